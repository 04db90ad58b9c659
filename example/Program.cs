using System;
using UnityEngine;

/// <summary>
/// The start: runs the game from typed commands, one a line (see README). The argument is the
/// persistent data folder, SaveData under the working directory when none is given.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        Host host = new Host(args.Length > 0 ? args[0] : "SaveData");
        Console.WriteLine(host.status());
        string line;
        while (!Application.hasQuit && (line = Console.ReadLine()) != null && line != "quit")
        {
            try
            {
                Console.WriteLine(host.run(line));
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e.Message);
            }
        }
    }
}
