/*
 * Integration tests that start the title scene through TestGame and drive it with Host commands.
 * They then assert on the active scene, the current menu, the selected button, the save files and
 * GameManager.currentGameData. The tests cover splash timing, menu navigation, starting,
 * continuing and inspecting save slots, the delete confirmation, the debug menu, the workshop,
 * credits and exit buttons, and how title objects behave at start. Each test starts on its own
 * data folder, but statics such as Application.hasQuit carry over from earlier tests.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class TitleScreenTests
{
    [Fact]
    public void splashSetsUpSaveDataThenTheMainMenuAndHeroComeOnAfterASecond()
    {
        Host host = TestGame.start(TestGame.slotBAtLevel3);
        // Save data is set up before the first wait, so slot B already reads as started and the
        // empty slot A as new.
        Assert.Equal("titleScreen", SceneManager.GetActiveScene().name);
        Assert.False(SaveOperations.saveDataIsNewGame(GameDataSlot.B, GameDataSnapshot._current));
        Assert.True(SaveOperations.saveDataIsNewGame(GameDataSlot.A, GameDataSnapshot._current));
        host.run("wait 900");
        Assert.Null(TestGame.title.currentMenu);
        host.run("wait 200");
        Transform hero = GameObject.Find("Hero").transform;
        // After 1100 of waiting, the hero is still moving in and sits between 7.6 and 9.7; by 1500
        // it has stopped at exactly 7.5 and is idle.
        Assert.InRange(hero.localPosition.x, 7.6f, 9.7f);
        host.run("wait 400");
        Assert.Equal("Main Menu", TestGame.title.currentMenu.gameObject.name);
        Assert.Equal("Play", TestGame.selected);
        Assert.Equal(7.5f, hero.localPosition.x);
        Assert.Equal("Idle", hero.GetComponent<Animator>().currentState);
    }

    [Fact]
    public void menusOpenWithTheirFirstButtonAndPromptsAndBackReturns()
    {
        Host host = TestGame.start();
        TestGame.toPlayMenu(host);
        Assert.Equal("Play Menu", TestGame.title.currentMenu.gameObject.name);
        Assert.Equal("Slot A", TestGame.selected);
        // The Delete Prompt shows only with the Play Menu, and the Main Menu is hidden while the
        // Play Menu is up, so Find returns null for it.
        Assert.NotNull(GameObject.Find("Delete Prompt"));
        Assert.Null(GameObject.Find("Main Menu"));
        // Back returns to the Main Menu with Play selected again, the button that opened the Play
        // Menu.
        host.run("press menuBack");
        host.run("wait 300");
        Assert.Equal("Play", TestGame.selected);
        Assert.Null(GameObject.Find("Delete Prompt"));
        host.run("click Workshop");
        host.run("wait 300");
        Assert.Equal("View Workshop", TestGame.selected);
    }

    [Fact]
    public void emptySlotStartsANewGameInTheSceneAfterTheTitle()
    {
        Host host = TestGame.start();
        TestGame.toPlayMenu(host);
        // The scene loads within the click, with no wait. The new-game flag is already cleared
        // while currentScene still names the title, so an empty slot goes to the scene after it,
        // level1.
        host.run("click Slot A");
        Assert.Equal("level1", SceneManager.GetActiveScene().name);
        Assert.Equal(GameDataSlot.A, GameManager.currentGameData.slot);
        Assert.False(GameManager.currentGameData.newGame);
        Assert.Equal(WidgetSatchelScene.titleScreen, GameManager.currentGameData.currentScene);
    }

    [Fact]
    public void startedSlotContinuesAndCompletedSlotOffersItsSnapshot()
    {
        Host host = TestGame.start(TestGame.slotBAtLevel3);
        TestGame.toPlayMenu(host);
        // A slot with only a current save goes straight to its saved scene.
        host.run("click Slot B");
        Assert.Equal("level3", SceneManager.GetActiveScene().name);
        Assert.Equal(GameDataSnapshot._current, GameManager.currentGameData.snapshot);

        // With both a complete file and a snapshot file, the slot opens a menu focused on Continue
        // C instead of loading, and continuing loads the snapshot's scene, level4.
        host = TestGame.start(("C_complete.json", TestGame.started(GameDataSlot.C, GameDataSnapshot._complete, WidgetSatchelScene.creditsScreen)),
            ("C_snapshot.json", TestGame.started(GameDataSlot.C, GameDataSnapshot._snapshot, WidgetSatchelScene.level4)));
        TestGame.toPlayMenu(host);
        host.run("click Slot C");
        host.run("wait 300");
        Assert.Equal("Continue C", TestGame.selected);
        host.run("click Continue C");
        Assert.Equal("level4", SceneManager.GetActiveScene().name);
        Assert.Equal(GameDataSnapshot._snapshot, GameManager.currentGameData.snapshot);
    }

    [Fact]
    public void statsOpensOnlyForAStartedSlot()
    {
        Host host = TestGame.start(TestGame.slotBAtLevel3);
        TestGame.toPlayMenu(host);
        // On opening, the Play Menu selects the empty Slot A, so menuWhich does nothing there;
        // only with the started Slot B selected does it open that slot's stats screen.
        host.run("press menuWhich");
        Assert.Equal("titleScreen", SceneManager.GetActiveScene().name);
        host.run("select Slot B");
        host.run("press menuWhich");
        Assert.Equal("statsScreen", SceneManager.GetActiveScene().name);
        Assert.Equal(GameDataSlot.B, GameManager.currentGameData.slot);
    }

    [Fact]
    public void deleteAsksFirstIgnoresEarlyAnswersAndRemovesTheSlotOnYes()
    {
        Host host = TestGame.start(TestGame.slotBAtLevel3);
        string saved = Path.Combine(Application.persistentDataPath, "B_current.json");
        TestGame.toPlayMenu(host);
        host.run("select Slot B");
        // A started slot's label shows its saved scene's name, and an emptied slot shows Empty.
        Assert.Equal("level3", GameObject.Find("Slot B").GetComponent<UnityEngine.UI.Text>().text);
        host.run("press menuDelete");
        // The click and the tap that come right after the modal opens are ignored: the modal stays
        // up and the selection does not leave Slot B.
        host.run("click Slot A");
        host.run("press tap");
        Assert.NotNull(GameObject.Find("Delete Modal"));
        Assert.Equal("Slot B", TestGame.selected);
        host.run("wait 400");
        // After the 400 wait, answers count: rename answers no and keeps the file, while tap
        // answers yes and deletes it.
        host.run("press rename");
        Assert.Null(GameObject.Find("Delete Modal"));
        Assert.True(File.Exists(saved));

        host.run("press menuDelete");
        host.run("wait 400");
        host.run("press tap");
        Assert.Null(GameObject.Find("Delete Modal"));
        Assert.False(File.Exists(saved));
        Assert.Equal("Empty", GameObject.Find("Slot B").GetComponent<UnityEngine.UI.Text>().text);
        // The selection stays on the slot that was just deleted.
        Assert.Equal("Slot B", TestGame.selected);
    }

    [Fact]
    public void holdingBothDebugButtonsTogglesTheDebugMenuWhoseJumpsStartFreshInSlotNew()
    {
        Host host = TestGame.start(("NEW_current.json", TestGame.started(GameDataSlot.NEW, GameDataSnapshot._current, WidgetSatchelScene.level2)));
        TestGame.toPlayMenu(host);
        host.run("hold menuDebugLeft");
        host.run("hold menuDebugRight");
        // Pressing both buttons and releasing at once does not toggle the menu; it opens only
        // after both were held together across a 100 wait.
        host.run("release menuDebugRight");
        host.run("wait 200");
        Assert.False(TestGame.title.debugMenu.activeSelf);
        host.run("hold menuDebugRight");
        host.run("wait 100");
        host.run("release menuDebugLeft");
        host.run("release menuDebugRight");
        host.run("wait 200");
        Assert.True(TestGame.title.debugMenu.activeSelf);

        // A debug jump loads the level at once into the NEW slot with fresh data: currentScene
        // names the title, and the earlier NEW save file is gone.
        host.run("click Level 3");
        Assert.Equal("level3", SceneManager.GetActiveScene().name);
        Assert.Equal(GameDataSlot.NEW, GameManager.currentGameData.slot);
        Assert.Equal(WidgetSatchelScene.titleScreen, GameManager.currentGameData.currentScene);
        Assert.False(File.Exists(Path.Combine(Application.persistentDataPath, "NEW_current.json")));
    }

    [Fact]
    public void workshopPageCreditsAndExit()
    {
        Host host = TestGame.start();
        host.run("wait 1300");
        host.run("click Workshop");
        host.run("wait 300");
        StringWriter output = new StringWriter();
        // Console output is captured because opening the workshop page shows up as text written to
        // the console.
        Console.SetOut(output);
        host.run("click View Workshop");
        Assert.Contains("steam://url/SteamWorkshopPage/STEAM_APP_ID", output.ToString());
        host.run("press menuBack");
        host.run("wait 300");
        // hasQuit is static, so it is reset before Exit; the host keeps running after Exit, which
        // lets the test go on to Credits.
        Application.hasQuit = false;
        host.run("click Exit");
        Assert.True(Application.hasQuit);
        // currentGameData is set first, so the null after Credits shows that Credits clears it.
        GameManager.currentGameData = new GameData(GameDataSlot.A, GameDataSnapshot._current);
        host.run("click Credits");
        Assert.Equal("creditsScreen", SceneManager.GetActiveScene().name);
        Assert.Null(GameManager.currentGameData);
    }

    [Fact]
    public void heroLoadoutShowsOnePieceOfEachPairAndMatchingSocksFromTheSheet()
    {
        TestGame.start();
        TitleScreenSprocketRandomizer hero = GameObject.Find("Hero").GetComponent<TitleScreenSprocketRandomizer>();
        int socks = 0;
        for (int i = 0; i < 40; i++)
        {
            // Forty random loadouts are checked: each arm pair shows exactly one piece, boots come
            // in pairs, the satchel holds 0 to 24 widgets, and socks, when shown, are a matching L
            // and R pair.
            hero.randomizeSprocket(true);
            Assert.NotEqual(hero.armWrench.activeSelf, hero.armUnanarmed.activeSelf);
            Assert.NotEqual(hero.armMagnet.activeSelf, hero.armEmpty.activeSelf);
            Assert.Equal(hero.leftBoot.activeSelf, hero.rightBoot.activeSelf);
            Assert.InRange(hero.satchel.currentRealWidgets, 0, 24);
            Assert.Equal(hero.leftSock.enabled, hero.rightSock.enabled);
            if (hero.leftSock.enabled)
            {
                socks++;
                Assert.Matches("^Sock ([1-9]|[12][0-9]) L$", hero.leftSock.sprite.name);
                Assert.Equal(hero.leftSock.sprite.name.Replace(" L", " R"), hero.rightSock.sprite.name);
                // Each sock sprite is one 16-wide cell of a sheet 29 cells wide, matching the
                // numbers 1 to 29 in the names.
                Assert.Equal(16, hero.leftSock.sprite.rect.width);
                Assert.Equal(29 * 16, hero.leftSock.sprite.texture.width);
            }
        }
        // At least one of the 40 draws must show socks, so this check depends on chance.
        Assert.True(socks > 0);
    }

    [Fact]
    public void titleObjectsStartTheirAnimationsAtDifferentWholeSeconds()
    {
        TestGame.start();
        // The title's first frame ran Start, then moved every animator one frame on.
        float[] starts = new[] { "Planet", "Comet", "Satellite" }.Select(name => GameObject.Find(name).GetComponent<Animator>().time - EngineLoop.frameSeconds).ToArray();
        // What remains is the start offset each animator was given: a whole number of seconds from
        // 0 to 19, and not every offset is 0.
        Assert.All(starts, start => Assert.InRange(start, -0.001f, 19.001f));
        Assert.All(starts, start => Assert.Equal(Math.Round(start), start, 3));
        Assert.Contains(starts, start => start >= 1);
    }

    [Fact]
    public void shuttlebayBarrelsAreSimulatedOnStart()
    {
        Host host = TestGame.start();
        TestGame.title.loadDebugLevel("Shuttlebay");
        // After the first wait 0, the three barrels are still unsimulated; the second wait 0
        // switches them all on.
        host.run("wait 0");
        Rigidbody2D[] barrels = GameObject.Find("Barrels").GetComponent<ShuttlebayBarrelController>().barrels.ToArray();
        Assert.Equal(3, barrels.Length);
        Assert.All(barrels, barrel => Assert.False(barrel.simulated));
        host.run("wait 0");
        Assert.All(barrels, barrel => Assert.True(barrel.simulated));
    }
}
