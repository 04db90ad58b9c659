// Stand-in for SFB.StandaloneFileBrowser (a native file dialog): prints the title and reads a path from the
// console, given back in full as a dialog would; an empty line cancels.
using System;
using System.IO;

namespace SFB
{
    public static class StandaloneFileBrowser
    {
        public static string[] OpenFilePanel(string title, string directory, string extension, bool multiselect)
        {
            Console.WriteLine(title + " (." + extension + " path, empty to cancel):");
            string path = Console.ReadLine();
            return string.IsNullOrEmpty(path) ? new string[0] : new[] { Path.GetFullPath(path) };
        }
    }
}
