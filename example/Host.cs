/*
 * Drives the game from text commands with no window. The constructor points Unity's data paths at
 * a folder, registers the scenes built in code, loads the splash scene and runs three frames
 * before any command arrives. Each run call parses one command and acts through the EventSystem, a
 * UI component or Rewired's first player. It then runs one more frame and returns status, a
 * one-line account of the scene, menu, selection and hero.
 */
using System;
using System.IO;
using System.Linq;
using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Unity's part: loads the splash scene, then takes one command a line, runs a frame after it, and tells
/// what the screen shows.
/// </summary>
public class Host
{
    public Host(string dataFolder)
    {
        // CreateDirectory also returns the folder when it already exists, and FullName makes a
        // relative name such as SaveData absolute against the working directory; SaveOperations
        // writes its JSON files here.
        Application.persistentDataPath = Directory.CreateDirectory(dataFolder).FullName;
        Application.streamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        // Builders must be registered before LoadScene, which looks them up by scene name.
        Scenes.register();
        SceneManager.LoadScene("Splash");
        for (int frame = 0; frame < 3; frame++)
        {
            EngineLoop.RunFrame();
        }
    }

    public string run(string line)
    {
        // A count of 2 keeps the rest whole, so "type NameField two words" gives the command
        // "type" and the rest "NameField two words".
        string[] words = line.Split(' ', 2);
        string rest = words.Length > 1 ? words[1] : "";
        // This is null outside the title scene, since only the title builder makes an object named
        // EventSystem.
        EventSystem eventSystem = GameObject.Find("EventSystem")?.GetComponent<EventSystem>();
        switch (words[0])
        {
            case "click":
                Button button = GameObject.Find(rest)?.GetComponent<Button>();
                // engageYouSureModal disables the EventSystem, so while a modal is up, clicks do
                // nothing.
                if (button && eventSystem.enabled)
                {
                    // Selecting first lets a save-slot button's OnSelect record its slot and
                    // snapshot before its click handler reads them.
                    eventSystem.SetSelectedGameObject(button.gameObject);
                    button.onClick.Invoke();
                }
                break;
            case "select":
                if (eventSystem.enabled)
                {
                    eventSystem.SetSelectedGameObject(GameObject.Find(rest));
                }
                break;
            case "type":
                string[] field = rest.Split(' ', 2);
                GameObject.Find(field[0]).GetComponent<InputField>().onEndEdit.Invoke(field.Length > 1 ? field[1] : "");
                break;
            case "toggle":
                // The last space splits the tag from the state, so a tag name may hold spaces; any
                // word but "on" counts as off.
                int last = rest.LastIndexOf(' ');
                GameObject.Find(rest.Substring(0, last)).GetComponent<Toggle>().onValueChanged.Invoke(rest.Substring(last + 1) == "on");
                break;
            case "press":
                // The action is held for exactly one frame, so that frame sees it go down and the
                // trailing frame below sees it come up.
                setButton(rest, true);
                EngineLoop.RunFrame();
                setButton(rest, false);
                break;
            case "hold":
            case "release":
                setButton(rest, words[0] == "hold");
                break;
            case "wait":
                // Frames run until their summed length reaches MS/1000 seconds, plus the trailing
                // frame; "wait 0" runs only the trailing frame, and a non-number throws.
                for (float waited = 0; waited < int.Parse(rest) / 1000f; waited += EngineLoop.frameSeconds)
                {
                    EngineLoop.RunFrame();
                }
                break;
            default:
                // An unknown command returns this help without running a frame.
                return "commands: click NAME, select NAME, type FIELD TEXT, toggle TAG on|off, press|hold|release ACTION, wait MS, quit";
        }
        EngineLoop.RunFrame();
        return status();
    }

    static void setButton(string action, bool pressed)
    {
        // The action is found by constant name, e.g. "menuBack" gives 0; an unknown name makes
        // GetField return null and throws.
        ReInput.players.GetPlayer(0).SetButton((int)typeof(RewiredConsts.Action).GetField(action).GetRawConstantValue(), pressed);
    }

    public string status()
    {
        string scene = "scene " + SceneManager.GetActiveScene().name;
        TitleScreenController title = GameObject.Find("Title")?.GetComponent<TitleScreenController>();
        // Scenes without the title controller report only their name.
        if (!title)
        {
            return scene;
        }
        TitleScreenSprocketRandomizer hero = GameObject.Find("Hero").GetComponent<TitleScreenSprocketRandomizer>();
        // Only active parts are listed, in this fixed order, by object name.
        string loadout = string.Join(", ", new[] { hero.armWrench, hero.armMagnet, hero.leftBoot, hero.keysCard, hero.antigrav }
            .Where(part => part.activeSelf).Select(part => part.name));
        return scene + " | menu " + (title.currentMenu ? title.currentMenu.gameObject.name : "none")
            + " | selected " + (title.eventSystem.currentSelectedGameObject ? title.eventSystem.currentSelectedGameObject.name : "none")
            + " | modal " + (title.youSureModal && title.youSureModal.activeSelf ? title.youSureModal.name : "none")
            + " | debug menu " + (title.debugMenu.activeSelf ? "on" : "off")
            + " | hero x " + hero.transform.localPosition.x.ToString("0.00")
            + " | loadout " + loadout + ", socks " + (hero.leftSock.enabled ? hero.leftSock.sprite?.name ?? "custom" : "none")
            + ", " + hero.satchel.currentRealWidgets + " widgets";
    }
}
