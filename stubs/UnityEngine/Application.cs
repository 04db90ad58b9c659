// Stand-in for UnityEngine.Application: the host sets the data paths; Quit and OpenURL are recorded and printed.
namespace UnityEngine
{
    public static class Application
    {
        public static string persistentDataPath;
        public static string streamingAssetsPath;
        // The stand-in's own: true once the game has asked to quit.
        public static bool hasQuit;

        public static void Quit()
        {
            hasQuit = true;
        }

        public static void OpenURL(string url)
        {
            System.Console.WriteLine("OpenURL " + url);
        }
    }
}
