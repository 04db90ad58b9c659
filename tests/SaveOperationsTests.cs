/*
 * Checks the save layer against a fresh temporary data folder. A slot written to disk before setup
 * loads as started, and slots with no file come back as new games tagged with their own slot and
 * snapshot. getGameData rereads the file rather than returning the cached entry, and deleting a
 * slot removes its file, so the slot reads as new again.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class SaveOperationsTests
{
    [Fact]
    public void savedSlotsAreReadFreshDataFillsTheRestAndDeleteRemovesTheSlot()
    {
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        string saved = Path.Combine(Application.persistentDataPath, "B_snapshot.json");
        // The file name joins the slot with the snapshot's enum name, as in B plus _snapshot, and
        // the file must exist before setupGameData runs.
        File.WriteAllText(saved, TestGame.started(GameDataSlot.B, GameDataSnapshot._snapshot, WidgetSatchelScene.level2));
        SaveOperations.setupGameData();

        GameData snapshot = SaveOperations.gameDatas[GameDataSlot.B][GameDataSnapshot._snapshot];
        Assert.False(SaveOperations.saveDataIsNewGame(GameDataSlot.B, GameDataSnapshot._snapshot));
        Assert.Equal(WidgetSatchelScene.level2, snapshot.currentScene);
        GameData fresh = SaveOperations.gameDatas[GameDataSlot.C][GameDataSnapshot._complete];
        Assert.True(fresh.newGame);
        Assert.Equal(GameDataSlot.C, fresh.slot);
        Assert.Equal(GameDataSnapshot._complete, fresh.snapshot);

        File.WriteAllText(saved, TestGame.started(GameDataSlot.B, GameDataSnapshot._snapshot, WidgetSatchelScene.level4));
        Assert.Equal(WidgetSatchelScene.level4, SaveOperations.getGameData(GameDataSlot.B, GameDataSnapshot._snapshot).currentScene);
        Assert.NotSame(snapshot, SaveOperations.getGameData(GameDataSlot.B, GameDataSnapshot._snapshot));

        SaveOperations.deleteGameData(GameDataSlot.B);
        Assert.False(File.Exists(saved));
        Assert.True(SaveOperations.saveDataIsNewGame(GameDataSlot.B, GameDataSnapshot._snapshot));
    }
}
