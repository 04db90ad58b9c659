/*
 * Builds each scene's objects in code and registers one builder per scene name with
 * SceneManager.sceneBuilders: the splash, the title screen, and a shuttlebay of three barrels.
 * make creates every object, optionally parented and inactive. The helpers menu, button,
 * gameButton, textField, modal and camera each add and wire the components that one kind of title
 * element needs. The title builder fills TitleScreenController's public fields directly and its
 * private sprocketRandomizer by reflection. It also hooks buttons, toggles and text fields to the
 * controller's handler methods.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Events;

/// <summary>
/// What the scene files would hold, built in code: the objects, their components and their wiring.
/// </summary>
public static class Scenes
{
    public static void register()
    {
        SceneManager.sceneBuilders["Splash"] = () => make("Splash").AddComponent<SplashScreenController>();
        // The title is keyed by the enum's name, "titleScreen", which is what the splash and
        // TransitionScreenController pass to LoadScene.
        SceneManager.sceneBuilders[WidgetSatchelScene.titleScreen.ToString()] = buildTitle;
        SceneManager.sceneBuilders["Shuttlebay"] = buildShuttlebay;
    }

    /// <summary>
    /// Parent is a Component so callers may pass a controller or a Transform; null makes a root
    /// object.
    /// </summary>
    static GameObject make(string name, Component parent = null, bool active = true)
    {
        GameObject gameObject = new GameObject(name);
        gameObject.transform.SetParent(parent ? parent.transform : null);
        // Deactivating here means an object made inactive stays so until something activates it,
        // as menus and modals do.
        gameObject.SetActive(active);
        return gameObject;
    }

    static void buildShuttlebay()
    {
        ShuttlebayBarrelController controller = make("Barrels").AddComponent<ShuttlebayBarrelController>();
        controller.barrels = new List<Rigidbody2D>();
        for (int i = 1; i <= 3; i++)
        {
            Rigidbody2D barrel = make("Barrel " + i, controller).AddComponent<Rigidbody2D>();
            // The barrels start with physics off.
            barrel.simulated = false;
            controller.barrels.Add(barrel);
        }
    }

    static void buildTitle()
    {
        TitleScreenController title = make("Title").AddComponent<TitleScreenController>();
        // The EventSystem sits on its own root object named EventSystem, which Host finds by that
        // name.
        title.eventSystem = make("EventSystem").AddComponent<EventSystem>();
        title.transitionScreen = make("Transition").AddComponent<TransitionScreenController>();
        title.prompts = make("Prompts").AddComponent<ButtonPromptsController>();
        // The four prompts are children of Prompts, which is what changePrompts walks; each menu
        // below lists which of them to show.
        GameObject select = make("Select Prompt", title.prompts);
        GameObject back = make("Back Prompt", title.prompts);
        GameObject stats = make("Stats Prompt", title.prompts);
        GameObject delete = make("Delete Prompt", title.prompts);

        TitleScreenSprocketRandomizer hero = make("Hero").AddComponent<TitleScreenSprocketRandomizer>();
        // Host's status reports this x, formatted to two decimals.
        hero.transform.localPosition = new Vector2(7.5f, -1.5f);
        hero.gameObject.AddComponent<Animator>();
        hero.armUnanarmed = make("Unarmed", hero);
        hero.armWrench = make("Wrench", hero);
        hero.armEmpty = make("Empty Hand", hero);
        hero.armMagnet = make("Magnet", hero);
        hero.leftBoot = make("Boots", hero);
        hero.rightBoot = make("Right Boot", hero);
        hero.leftSock = make("Left Sock", hero).AddComponent<SpriteRenderer>();
        hero.rightSock = make("Right Sock", hero).AddComponent<SpriteRenderer>();
        hero.antigrav = make("Antigrav", hero);
        hero.keysCard = make("Keys Card", hero);
        hero.satchel = make("Satchel", hero).AddComponent<SatchelController>();
        // The field is not public, so it is set by reflection; if no such field exists, GetField
        // returns null and this throws.
        typeof(TitleScreenController).GetField("sprocketRandomizer", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(title, hero);
        foreach (string name in new[] { "Planet", "Comet", "Satellite" })
        {
            GameObject decoration = make(name);
            decoration.AddComponent<Animator>();
            decoration.AddComponent<TitleScreenObjectController>();
        }

        // The main menu has no menu to go back to, so backHandler does nothing there.
        title.mainMenu = menu("Main Menu", null, select);
        button("Play", title.mainMenu, title.playButtonHandler);
        button("Options", title.mainMenu, title.optionsButtonHandler);
        button("Workshop", title.mainMenu, title.steamWorkshopButtonHandler);
        button("Credits", title.mainMenu, title.creditsButtonHandler);
        button("Exit", title.mainMenu, title.exitGame);
        title.optionsMenu = menu("Options Menu", title.mainMenu, back);
        title.playMenu = menu("Play Menu", title.mainMenu, select, back, stats, delete);
        foreach (GameDataSlot slot in new[] { GameDataSlot.A, GameDataSlot.B, GameDataSlot.C })
        {
            // These start as _current, but showGameData switches them to _complete when that save
            // is not a new game.
            gameButton("Slot " + slot, title, title.playMenu, slot, GameDataSnapshot._current);
        }
        // The debug menu is a plain child object of the play menu, not a
        // TitleScreenMenuController, so it shows with the play menu unless turned off.
        title.debugMenu = make("Debug Menu", title.playMenu);
        for (int level = 1; level <= 5; level++)
        {
            // Each handler is found by name, e.g. Level 3 binds skipToLevel3Handler; a missing
            // method makes CreateDelegate throw.
            button("Level " + level, title.debugMenu.transform, (Action)Delegate.CreateDelegate(typeof(Action), title, "skipToLevel" + level + "Handler"));
        }
        button("Lab", title.debugMenu.transform, title.skipToLabSceneHandler);
        // The name passed must match the builder key registered for Shuttlebay.
        button("Shuttlebay", title.debugMenu.transform, () => title.loadDebugLevel("Shuttlebay"));
        title.gameAMenu = menu("Game A Menu", title.playMenu, select, back);
        title.gameBMenu = menu("Game B Menu", title.playMenu, select, back);
        title.gameCMenu = menu("Game C Menu", title.playMenu, select, back);
        // Continue buttons keep _snapshot, the one snapshot showGameData never rewrites.
        gameButton("Continue A", title, title.gameAMenu, GameDataSlot.A, GameDataSnapshot._snapshot);
        gameButton("Continue B", title, title.gameBMenu, GameDataSlot.B, GameDataSnapshot._snapshot);
        gameButton("Continue C", title, title.gameCMenu, GameDataSlot.C, GameDataSnapshot._snapshot);

        title.steamWorkshopMenu = menu("Workshop Menu", title.mainMenu, select, back);
        button("View Workshop", title.steamWorkshopMenu, title.viewWorkshopButtonHandler);
        button("Download Template", title.steamWorkshopMenu, title.downloadTemplateButtonHandler);
        button("Submit Socks", title.steamWorkshopMenu, title.submitCustomSocksButtonHandler);
        // The chained assignment keeps the same menu in the field and in preview; textField reads
        // the field, so it must be set first.
        TitleScreenMenuController preview = title.steamWorkshopPreviewMenu = menu("Preview Menu", title.steamWorkshopMenu, select, back);
        title.nameMenuButton = button("Name", preview, title.newSocksNameButtonHandler);
        title.nameInputField = textField("NameField", title, title.newSocksNameExitHandler);
        title.descriptionMenuButton = button("Description", preview, title.newSocksDescriptionButtonHandler);
        title.descriptionInputField = textField("DescriptionField", title, title.newSocksDescriptionExitHandler);
        // Each public method whose name starts with setTag gets a Toggle named after the rest
        // (setTagX gives X); a method that is not void with one bool makes CreateDelegate throw.
        foreach (MethodInfo setTag in typeof(TitleScreenController).GetMethods())
        {
            if (setTag.Name.StartsWith("setTag"))
            {
                make(setTag.Name.Substring("setTag".Length), preview).AddComponent<Toggle>().onValueChanged.AddListener(setTag.CreateDelegate<Action<bool>>(title));
            }
        }
        button("Upload", preview, title.uploadNewSocksButtonHandler);

        // Both modals start inactive and share dismissYouSureModal as their no action.
        title.youSureModalDeleteGame = modal("Delete Modal", title.deleteGameDataHander, title.dismissYouSureModal);
        title.youSureModalUploadSocks = modal("Upload Modal", title.uploadNewSocksConfirmHandler, title.dismissYouSureModal);
        // The indicator starts hidden and gets the Animator that indicatorUp and indicatorDown
        // play on.
        title.uploadIndicator = make("Upload Indicator", null, false).AddComponent<SavingIndicatorController>();
        title.uploadIndicator.gameObject.AddComponent<Animator>();

        title.workshopObjects = make("Workshop Objects");
        // Each camera renders into its own texture of the given size with a 24-bit depth buffer,
        // e.g. 512 by 512 for the preview.
        title.newSockMenuCamera = camera("Menu Camera", title.workshopObjects, 460, 215);
        title.newSockPreviewCamera = camera("Preview Camera", title.workshopObjects, 512, 512);
        title.newSockLeftCamera = camera("Left Sock Camera", title.workshopObjects, 300, 325);
        title.newSockRightCamera = camera("Right Sock Camera", title.workshopObjects, 300, 325);
        // A local function that parents every sock image under the workshop objects.
        Image image(string name) => make(name, title.workshopObjects.transform).AddComponent<Image>();
        title.newSockMenuLeft = image("Menu Left Sock");
        title.newSockMenuRight = image("Menu Right Sock");
        title.newSockPreviewLeft = image("Preview Left Sock");
        title.newSockPreviewRight = image("Preview Right Sock");
        title.newSockGameLeft = image("Game Left Sock");
        title.newSockGameRight = image("Game Right Sock");
        title.newSockPreviewUILeft = image("Preview UI Left Sock");
        title.newSockPreviewUIRight = image("Preview UI Right Sock");
    }

    // A menu starts off; its On and Off animations end in enableMenu and disableMenu.
    static TitleScreenMenuController menu(string name, TitleScreenMenuController backTo, params GameObject[] prompts)
    {
        // A menu built inactive also keeps its children's OnEnable, such as a save button's label
        // refresh, from running until changeMenu activates it.
        GameObject gameObject = make(name, null, false);
        Animator animator = gameObject.AddComponent<Animator>();
        animator.AddState("On", 0.25f, "enableMenu");
        animator.AddState("Off", 0.25f, "disableMenu");
        TitleScreenMenuController menu = gameObject.AddComponent<TitleScreenMenuController>();
        menu.animator = animator;
        menu.menutoGoBackTo = backTo;
        // These are what menuEnabledHandler hands to changePrompts when this menu is shown.
        menu.buttonPrompts = prompts;
        return menu;
    }

    static GameObject button(string name, Component parent, Action onClick)
    {
        // The returned object is what fields like nameMenuButton keep.
        GameObject gameObject = make(name, parent);
        gameObject.AddComponent<Button>().onClick.AddListener(onClick);
        return gameObject;
    }

    static void gameButton(string name, TitleScreenController title, TitleScreenMenuController menu, GameDataSlot slot, GameDataSnapshot snapshot)
    {
        GameButtonController gameButton = make(name, menu).AddComponent<GameButtonController>();
        gameButton.titleScreen = title;
        gameButton.gameDataSlot = slot;
        gameButton.gameDataSnapshot = snapshot;
        // The label shares the button's object; showGameData writes "Empty" or the save's scene
        // name into it.
        gameButton.label = gameButton.gameObject.AddComponent<Text>();
        // The click forwards this button's slot and snapshot to the title's gameButtonHandler.
        gameButton.gameObject.AddComponent<Button>().onClick.AddListener(gameButton.clickHandler);
    }

    static GameObject textField(string name, TitleScreenController title, Action<string> onEndEdit)
    {
        GameObject gameObject = make(name, title.steamWorkshopPreviewMenu);
        gameObject.AddComponent<InputField>().onEndEdit.AddListener(onEndEdit);
        // SelectTrigger forwards the field's select and deselect to the title's text-input
        // handlers.
        SelectTrigger trigger = gameObject.AddComponent<SelectTrigger>();
        trigger.onSelect = title.onTextInputSelect;
        trigger.onDeselect = title.onTextInputDeselect;
        return gameObject;
    }

    static GameObject modal(string name, Action onYes, Action onNope)
    {
        YouSureModalController modal = make(name, null, false).AddComponent<YouSureModalController>();
        // The yes event runs the given confirm handler; the no event runs the dismiss handler.
        modal.onYes = new UnityEvent();
        modal.onYes.AddListener(onYes);
        modal.onNope = new UnityEvent();
        modal.onNope.AddListener(onNope);
        return modal.gameObject;
    }

    static Camera camera(string name, GameObject parent, int width, int height)
    {
        Camera camera = make(name, parent.transform).AddComponent<Camera>();
        camera.targetTexture = new RenderTexture(width, height, 24);
        return camera;
    }
}
