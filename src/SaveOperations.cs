/*
 * Keeps an in-memory table of game data for each slot and snapshot, filled from disk by
 * setupGameData and reset by deleteGameData. saveDataIsNewGame reads only the table, never the
 * files.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Save data: one JSON file a slot and snapshot in the persistent data folder, named after both
/// (A_current.json). Where there is no file the slot holds fresh data.
/// </summary>
public static class SaveOperations
{
    /// <summary>
    /// Indexing before setupGameData throws KeyNotFoundException, since the inner dictionaries are
    /// made there.
    /// </summary>
    public static Dictionary<GameDataSlot, Dictionary<GameDataSnapshot, GameData>> gameDatas = new Dictionary<GameDataSlot, Dictionary<GameDataSnapshot, GameData>>();

    public static void setupGameData()
    {
        foreach (GameDataSlot slot in System.Enum.GetValues(typeof(GameDataSlot)))
        {
            gameDatas[slot] = new Dictionary<GameDataSnapshot, GameData>();
            foreach (GameDataSnapshot snapshot in System.Enum.GetValues(typeof(GameDataSnapshot)))
            {
                gameDatas[slot][snapshot] = getGameData(slot, snapshot);
            }
        }
    }

    public static GameData getGameData(GameDataSlot slot, GameDataSnapshot snapshot)
    {
        string path = filePath(slot, snapshot);
        return File.Exists(path) ? JsonUtility.FromJson<GameData>(File.ReadAllText(path)) : new GameData(slot, snapshot);
    }

    public static bool saveDataIsNewGame(GameDataSlot slot, GameDataSnapshot snapshot)
    {
        return gameDatas[slot][snapshot].newGame;
    }

    public static void setCurrentGameData(GameData data)
    {
        GameManager.currentGameData = data;
    }

    public static void deleteGameData(GameDataSlot slot)
    {
        foreach (GameDataSnapshot snapshot in System.Enum.GetValues(typeof(GameDataSnapshot)))
        {
            // File.Delete does nothing for a missing file, so an unsaved slot is still reset.
            File.Delete(filePath(slot, snapshot));
            gameDatas[slot][snapshot] = new GameData(slot, snapshot);
        }
    }

    static string filePath(GameDataSlot slot, GameDataSnapshot snapshot)
    {
        // Slot and snapshot join with nothing between them: A and _current give A_current.json.
        return Application.persistentDataPath + "/" + slot + snapshot + ".json";
    }
}
