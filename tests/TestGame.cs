/*
 * Shared helpers for the integration tests. They start a Host on a temporary folder seeded with
 * save files, build save JSON, find the title controller and the selected button by name, and
 * drive the menus with Host command strings. Parallel runs are switched off because the tests
 * share static state, such as persistentDataPath, GameManager.currentGameData and the console
 * streams.
 */
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the host on a fresh data folder holding the given save files, as the program starts.
/// </summary>
public static class TestGame
{
    public static Host start(params (string file, string json)[] saves)
    {
        string folder = Directory.CreateTempSubdirectory().FullName;
        foreach ((string file, string json) in saves)
        {
            File.WriteAllText(Path.Combine(folder, file), json);
        }
        return new Host(folder);
    }

    public static string started(GameDataSlot slot, GameDataSnapshot snapshot, WidgetSatchelScene scene)
    {
        // Enums are written as their integer values and newGame is false, so the slot loads as
        // started.
        return "{\"slot\":" + (int)slot + ",\"snapshot\":" + (int)snapshot + ",\"newGame\":false,\"currentScene\":" + (int)scene + "}";
    }

    public static readonly (string, string) slotBAtLevel3 = ("B_current.json", started(GameDataSlot.B, GameDataSnapshot._current, WidgetSatchelScene.level3));

    public static TitleScreenController title
    {
        get { return GameObject.Find("Title").GetComponent<TitleScreenController>(); }
    }

    public static string selected
    {
        get { return title.eventSystem.currentSelectedGameObject.name; }
    }

    public static void toPlayMenu(Host host)
    {
        host.run("wait 1300");
        host.run("click Play");
        host.run("wait 300");
    }
}
