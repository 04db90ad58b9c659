/*
 * Runs the title screen: it wires the menu panels, routes controller input to menu changes, loads
 * or starts saved games, and builds and uploads custom sock patterns to the Steam Workshop. A
 * chosen PNG is split into left and right sprites and shown on several images. Four cameras are
 * then captured to PNG files in one folder, and createWorkshopItem later submits that folder. Each
 * menu switch goes through the local changeMenu, which also drives the sprocket animation. The
 * flags youSureModalUp and textInputEnabled decide whether Update reacts to input at all.
 */
using System.Collections;
using System.Collections.Generic;
using Steamworks;
using Steamworks.Ugc;
using SFB;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

public class TitleScreenController : MenuScreenController
{
    public static string labSceneName = "Localization Lab";

    [Header("Menus")]
    public TitleScreenMenuController mainMenu;
    public TitleScreenMenuController playMenu;
    public TitleScreenMenuController gameAMenu;
    public TitleScreenMenuController gameBMenu;
    public TitleScreenMenuController gameCMenu;
    public TitleScreenMenuController optionsMenu;
    public TitleScreenMenuController steamWorkshopMenu;
    public TitleScreenMenuController steamWorkshopPreviewMenu;
    public GameObject youSureModalDeleteGame;
    public GameObject youSureModalUploadSocks;

    [Header("Title Screen")]
    [SerializeField]
    private TitleScreenSprocketRandomizer sprocketRandomizer;
    /// <summary>
    /// Static, so the slot picked on the play menu is still readable after a modal confirms, as
    /// deleteGameDataHander does.
    /// </summary>
    public static GameDataSlot currentlySelectedGameDataSlot;
    public static GameDataSnapshot currentlySelectedGameDataSnapshot;
    /// <summary>
    /// Maps each save slot to its own submenu; filled in Awake and read by gameButtonHandler.
    /// </summary>
    public Dictionary<GameDataSlot, TitleScreenMenuController> gameMenus = new Dictionary<GameDataSlot, TitleScreenMenuController>();
    public GameObject debugMenu;
    /// <summary>
    /// Set while the debug button hold is being timed, so Update does not start a second timer.
    /// </summary>
    private bool debugTimerEngaged;
    public bool useGameMenus;
    public GameObject workshopObjects;

    public Camera newSockMenuCamera;
    public Camera newSockPreviewCamera;
    public Camera newSockLeftCamera;
    public Camera newSockRightCamera;
    private Texture openedImage;
    public Image newSockMenuLeft;
    public Image newSockMenuRight;
    public Image newSockPreviewLeft;
    public Image newSockPreviewRight;
    public Image newSockGameLeft;
    public Image newSockGameRight;
    public Image newSockPreviewUILeft;
    public Image newSockPreviewUIRight;
    private Sprite leftSprite;
    private Sprite rightSprite;
    private Sprite newLeftSock;
    private Sprite newRightSock;
    private Texture2D newSocksTexture2D;
    private string newSocksName;
    private string newSocksDescription;
    private string newSocksFilePath;
    public GameObject nameMenuButton;
    public GameObject nameInputField;
    public GameObject descriptionMenuButton;
    public GameObject descriptionInputField;

    private bool tagRed;
    private bool tagOrange;
    private bool tagYellow;
    private bool tagGreen;
    private bool tagBlue;
    private bool tagPurple;
    private bool tagPink;
    private bool tagWhite;
    private bool tagBlack;
    private bool tagGray;
    private bool tagMatched;
    private bool tagMismatched;
    private bool tagCrew;
    private bool tagDress;
    private bool tagQuarter;
    private bool tagNovelty;
    private bool tagSlippers;

    public SavingIndicatorController uploadIndicator;

    public override void Awake()
    {
        base.Awake();

        debugMenu.SetActive(false);

        // setupGameData is skipped only on the first arrival after the splash screen; clearing the
        // flag makes every later return to the title screen reload save data.
        if(!SplashScreenController.firstRun)
        {
            SaveOperations.setupGameData();
        }
        else
        {
            SplashScreenController.firstRun = false;
        }

        Time.timeScale = GameManager.defaultTimeScale;
        
        // These entries must exist before gameButtonHandler runs, or its lookup by slot would find
        // no menu.
        gameMenus[GameDataSlot.A] = gameAMenu;
        gameMenus[GameDataSlot.B] = gameBMenu;
        gameMenus[GameDataSlot.C] = gameCMenu;

        // Every panel reports enable and disable to the shared handlers, so the base controller
        // can track which menu is showing.
        mainMenu.onMenuDisabled += menuDisabledHandler;
        mainMenu.onMenuEnabled += menuEnabledHandler;

        playMenu.onMenuDisabled += menuDisabledHandler;
        playMenu.onMenuEnabled += menuEnabledHandler;

        gameAMenu.onMenuDisabled += menuDisabledHandler;
        gameAMenu.onMenuEnabled += menuEnabledHandler;

        gameBMenu.onMenuDisabled += menuDisabledHandler;
        gameBMenu.onMenuEnabled += menuEnabledHandler;

        gameCMenu.onMenuDisabled += menuDisabledHandler;
        gameCMenu.onMenuEnabled += menuEnabledHandler;

        steamWorkshopMenu.onMenuDisabled += menuDisabledHandler;
        steamWorkshopMenu.onMenuEnabled += menuEnabledHandler;

        steamWorkshopPreviewMenu.onMenuDisabled += menuDisabledHandler;
        steamWorkshopPreviewMenu.onMenuEnabled += menuEnabledHandler;
    }

    void Start()
    {
        // Menus start hidden and the main menu appears only when the timer fires, through
        // changeMenu, so its entry animation and sprocket change both play.
        mainMenu.gameObject.SetActive(false);
        playMenu.gameObject.SetActive(false);

        steamWorkshopMenu.gameObject.SetActive(false);
        steamWorkshopPreviewMenu.gameObject.SetActive(false);
        BrariZo.Timer timer = new BrariZo.Timer(1000f, () => {changeMenu(mainMenu);});
        timer.start(true);
    }

    void Update()
    {
        // Input is ignored while a confirmation modal is up, while a text field has focus, or
        // before the first menu is shown; the else-if chain acts on at most one action per frame.
        if(!youSureModalUp && !textInputEnabled && currentMenu)
        {
            if (ControllerManager.getButtonDown(RewiredConsts.Action.menuBack))
            {
                backHandler();
            }
            else if(ControllerManager.getButtonDown(RewiredConsts.Action.menuWhich) && currentMenu == playMenu)
            {    
                GameButtonController gbc = eventSystem.currentSelectedGameObject.GetComponent<GameButtonController>();
                // Stats and delete apply only to slots that hold a game in progress; on an empty
                // slot the press does nothing.
                if(!SaveOperations.saveDataIsNewGame(gbc.gameDataSlot, gbc.gameDataSnapshot))
                {
                    statsButtonHandler();
                }
            }
            else if(ControllerManager.getButtonDown(RewiredConsts.Action.menuDelete) && currentMenu == playMenu)
            {    
                GameButtonController gbc = eventSystem.currentSelectedGameObject.GetComponent<GameButtonController>();
                if(!SaveOperations.saveDataIsNewGame(gbc.gameDataSlot, gbc.gameDataSnapshot))
                {
                    youSureModal = youSureModalDeleteGame;
                    engageYouSureModal();
                }
            }
            else if(currentMenu == playMenu && !debugTimerEngaged && ControllerManager.getButton(RewiredConsts.Action.menuDebugLeft) && ControllerManager.getButton(RewiredConsts.Action.menuDebugRight))
            {
                startDebugTimer();
                debugTimerEngaged = true;
            }
        }
    }

    public void startDebugTimer()
    {
        // Declared first so that the tick callback can stop the timer it belongs to.
        BrariZo.Timer timer = null;
        timer = new BrariZo.Timer(100f, () => {
            debugTimerEngaged = false;
            debugMenu.SetActive(!debugMenu.activeSelf);
            eventSystem.SetSelectedGameObject(playMenu.firstSelectedObject);
            Debug.Log("complete!");
        }, 50, () => {
            // Releasing either button, or the flag being cleared elsewhere, stops and destroys the
            // timer and resets the flag, so a fresh hold of both buttons can start over.
            if (!debugTimerEngaged || !ControllerManager.getButton(RewiredConsts.Action.menuDebugLeft) || !ControllerManager.getButton(RewiredConsts.Action.menuDebugRight))
            {
                timer.stop(true);
                timer.destroy();
                timer = null;
                debugTimerEngaged = false;
            }
            Debug.Log("tick!");
        });
        timer.start(true);
    }

    public override void backHandler()
    {
        base.backHandler();
    }    

    public void playButtonHandler()
    {
        changeMenu(playMenu);
    }

    public void optionsButtonHandler()
    {
        changeMenu(optionsMenu);
    }

    public void creditsButtonHandler()
    {
        SaveOperations.setCurrentGameData(null);
        transitionScreen.transitionToScene(WidgetSatchelScene.creditsScreen);
    }

    public void steamWorkshopButtonHandler()
    {
        changeMenu(steamWorkshopMenu);
    }

    public void exitGame()
    {
        Application.Quit();
    }

    public void gameButtonHandler(GameDataSlot gameDataSlot, GameDataSnapshot gameDataSnapshot)
    {
        useGameMenus = false;
        // useGameMenus is forced false just above, so only a _complete save opens its slot menu;
        // for example slot B with _complete opens gameBMenu, and any other snapshot loads the game
        // directly.
        if(gameDataSnapshot == GameDataSnapshot._complete || useGameMenus)
        {
            changeMenu(gameMenus[gameDataSlot]);
        }
        else
        {
            // Non-snapshot saves are loaded through getGameData and relabelled _current, so the
            // play session writes to the current save and not to the one that was picked.
            if(gameDataSnapshot != GameDataSnapshot._snapshot)
            {
                SaveOperations.setCurrentGameData(SaveOperations.getGameData(gameDataSlot, gameDataSnapshot));
                GameManager.currentGameData.snapshot = GameDataSnapshot._current;
            }
            else
            {
                SaveOperations.setCurrentGameData(SaveOperations.gameDatas[gameDataSlot][gameDataSnapshot]);
            }

            // A new game clears its flag, records the title screen as its scene, and goes to
            // whatever scene SceneManifest lists after the title; an existing game resumes at its
            // saved scene.
            if(GameManager.currentGameData.newGame)
            {
                GameManager.currentGameData.newGame = false;
                GameManager.currentGameData.currentScene = WidgetSatchelScene.titleScreen;
                transitionScreen.transitionToScene(SceneManifest.nextScene[WidgetSatchelScene.titleScreen]);
            }
            else
            {
                transitionScreen.transitionToScene(GameManager.currentGameData.currentScene);
            }
        }
    }

    public void deleteGameDataHander()
    {
        // currentlySelectedGameDataSlot must have been set before the modal opened; the button is
        // then told to show itself as empty.
        SaveOperations.deleteGameData(currentlySelectedGameDataSlot);
        currentlySelectedButton.GetComponent<GameButtonController>().gameDataDeletedHandler();
        dismissYouSureModal();
    }

    public void skipToLevel1Handler()
    {
        // Each skip handler wipes the NEW slot and starts a fresh current game in it, so the jump
        // to a level never touches the player's A, B or C saves.
        SaveOperations.deleteGameData(GameDataSlot.NEW);
        SaveOperations.setCurrentGameData(new GameData(GameDataSlot.NEW, GameDataSnapshot._current));
        GameManager.currentGameData.currentScene = WidgetSatchelScene.titleScreen;
        transitionScreen.transitionToScene(WidgetSatchelScene.level1);
    }

    public void skipToLevel2Handler()
    {
        SaveOperations.deleteGameData(GameDataSlot.NEW);
        SaveOperations.setCurrentGameData(new GameData(GameDataSlot.NEW, GameDataSnapshot._current));
        GameManager.currentGameData.currentScene = WidgetSatchelScene.titleScreen;
        transitionScreen.transitionToScene(WidgetSatchelScene.level2);
    }

    public void skipToLevel3Handler()
    {
        SaveOperations.deleteGameData(GameDataSlot.NEW);
        SaveOperations.setCurrentGameData(new GameData(GameDataSlot.NEW, GameDataSnapshot._current));
        GameManager.currentGameData.currentScene = WidgetSatchelScene.titleScreen;
        transitionScreen.transitionToScene(WidgetSatchelScene.level3);
    }

    public void skipToLevel4Handler()
    {
        SaveOperations.deleteGameData(GameDataSlot.NEW);
        SaveOperations.setCurrentGameData(new GameData(GameDataSlot.NEW, GameDataSnapshot._current));
        GameManager.currentGameData.currentScene = WidgetSatchelScene.titleScreen;
        transitionScreen.transitionToScene(WidgetSatchelScene.level4);
    }

    public void skipToLevel5Handler()
    {
        SaveOperations.deleteGameData(GameDataSlot.NEW);
        SaveOperations.setCurrentGameData(new GameData(GameDataSlot.NEW, GameDataSnapshot._current));
        GameManager.currentGameData.currentScene = WidgetSatchelScene.titleScreen;
        transitionScreen.transitionToScene(WidgetSatchelScene.level5);
    }

    public void skipToLabSceneHandler()
    {
        SaveOperations.deleteGameData(GameDataSlot.NEW);
        SaveOperations.setCurrentGameData(new GameData(GameDataSlot.NEW, GameDataSnapshot._current));
        GameManager.currentGameData.currentScene = WidgetSatchelScene.titleScreen;
        transitionScreen.transitionToScene(WidgetSatchelScene.LAB);
    }

    public void statsButtonHandler()
    {
        GameButtonController gbc = eventSystem.currentSelectedGameObject.GetComponent<GameButtonController>();
        // Reads the cached entry for the selected button's slot and snapshot, so the stats screen
        // shows that save without loading it again.
        SaveOperations.setCurrentGameData(SaveOperations.gameDatas[gbc.gameDataSlot][gbc.gameDataSnapshot]);

        transitionScreen.transitionToScene(WidgetSatchelScene.statsScreen);
    }

    public void viewWorkshopButtonHandler()
    {
        Application.OpenURL("steam://url/SteamWorkshopPage/STEAM_APP_ID");
    }

    public void downloadTemplateButtonHandler()
    {
        
    }

    public void submitCustomSocksButtonHandler()
    {
        // The file panel allows only one PNG; a cancelled panel returns no paths and nothing
        // happens.
        var paths = StandaloneFileBrowser.OpenFilePanel("Submit Sock Pattern", "", "png", false);
        if (paths.Length > 0)
        {
            // The local path is turned into a file URI so that UnityWebRequest can load it like a
            // download.
            StartCoroutine(openImageRoutine(new System.Uri(paths[0]).AbsoluteUri));
        }
    }

    private IEnumerator openImageRoutine(string url)
    {
        using (UnityWebRequest loader = UnityWebRequestTexture.GetTexture(url))
        {
            yield return loader.SendWebRequest();
            // On a load error the message is only logged and the screen stays on the current menu.
            if (loader.isNetworkError || loader.isHttpError)
            {
                Debug.Log(loader.error);
            }
            else
            {
                newSocksFilePath = url;

                openedImage = DownloadHandlerTexture.GetContent(loader);
                // The image is sliced into two 300 by 325 regions side by side: left covers x 0 to
                // 300 and right covers x 300 to 600, so a pattern 600 wide by 325 high fills both
                // socks exactly.
                leftSprite = Sprite.Create((Texture2D)openedImage, new Rect(0f, 0f, 300, 325), new Vector2(90f, 55f), 100);
                rightSprite = Sprite.Create((Texture2D)openedImage, new Rect(300, 0f, 300f, 325), new Vector2(90f, 55f), 100);
                newSockMenuLeft.sprite = leftSprite;
                newSockMenuRight.sprite = rightSprite;

                newSockPreviewLeft.sprite = leftSprite;
                newSockPreviewRight.sprite = rightSprite;

                newSockPreviewUILeft.sprite = leftSprite;
                newSockPreviewUIRight.sprite = rightSprite;

                newSockGameLeft.sprite = leftSprite;
                newSockGameRight.sprite = rightSprite;

                // These captures run only after every preview image has its new sprite; each
                // coroutine waits for the end of the frame, so the cameras render the updated
                // socks.
                StartCoroutine(saveCameraView(newSockMenuCamera, WorkshopAssetType.MENU_IMAGE));
                StartCoroutine(saveCameraView(newSockPreviewCamera, WorkshopAssetType.WORKSHOP_PREVIEW_IMAGE));
                StartCoroutine(saveCameraView(newSockLeftCamera, WorkshopAssetType.SOCK_LEFT));
                StartCoroutine(saveCameraView(newSockRightCamera, WorkshopAssetType.SOCK_RIGHT));

                // Passing false for randomizeSocks keeps the sprocket from being given random
                // socks while the preview shows the new pair walking.
                changeMenu(steamWorkshopPreviewMenu, false, "Walk", false);
                Debug.Log("changing menu!");
            }
        }
    }

    public IEnumerator saveCameraView(Camera camera, WorkshopAssetType workshopAssetType)
    {
        // Waiting for the end of the frame lets the scene finish rendering before the camera is
        // read back.
        yield return new WaitForEndOfFrame();
        // ReadPixels reads from the active RenderTexture, so the camera's target is made active
        // for the read and the previous one is put back afterwards.
        RenderTexture currentRenderTexture = RenderTexture.active;
        RenderTexture.active = camera.targetTexture;
        camera.Render();

        TextureFormat textureFormat;
        // The menu image is saved without alpha; the preview and sock images keep RGBA so their
        // transparent areas survive.
        if(workshopAssetType == WorkshopAssetType.MENU_IMAGE)
        {
            textureFormat = TextureFormat.RGB24;
        }
        else
        {
            textureFormat = TextureFormat.RGBA32;
        }

        Texture2D imageTexture = new Texture2D(camera.targetTexture.width, camera.targetTexture.height, textureFormat, false);
        imageTexture.ReadPixels(new Rect(0, 0, camera.targetTexture.width, camera.targetTexture.height), 0, 0);

        imageTexture.Apply();

        RenderTexture.active = currentRenderTexture;

        // The sock captures also become sprites cached on the sprocket randomizer, so the title
        // sprocket can wear the new pair.
        if(workshopAssetType == WorkshopAssetType.SOCK_LEFT)
        {
            newLeftSock = putOnSock(imageTexture);
            sprocketRandomizer.cachedSockLeft = newLeftSock;
        }
        else if(workshopAssetType == WorkshopAssetType.SOCK_RIGHT)
        {
            newRightSock = putOnSock(imageTexture);
            sprocketRandomizer.cachedSockRight = newRightSock;
        }

        // Each asset is written as its enum name plus .png, for example
        // WORKSHOP_PREVIEW_IMAGE.png, which is the exact file createWorkshopItem uses as the
        // preview image.
        byte[] bytes = imageTexture.EncodeToPNG();
        System.IO.Directory.CreateDirectory(Application.persistentDataPath + "/New Socks");
        System.IO.File.WriteAllBytes(Application.persistentDataPath + "/New Socks/" + workshopAssetType.ToString() + ".png", bytes);
    }

    private Sprite putOnSock(Texture2D texture2D)
    {
        // Uses the whole captured texture with a pivot at 40% across and 20% up, at 200 pixels per
        // unit.
        return Sprite.Create(texture2D, new Rect(0, 0, texture2D.width, texture2D.height), new Vector2(0.4f, 0.2f), 200);

    }

    public void newSocksNameButtonHandler()
    {
        // Moves controller focus into the text field; the matching exit handler stores the text
        // and puts focus back on the button.
        eventSystem.SetSelectedGameObject(nameInputField);
    }

    public void newSocksNameExitHandler(string value)
    {
        newSocksName = value;
        eventSystem.SetSelectedGameObject(nameMenuButton);
    }

    public void newSocksDescriptionButtonHandler()
    {
        eventSystem.SetSelectedGameObject(descriptionInputField);
    }

    public void newSocksDescriptionExitHandler(string value)
    {
        newSocksDescription = value;
        eventSystem.SetSelectedGameObject(descriptionMenuButton);
    }

    public void uploadNewSocksButtonHandler()
    {
        youSureModal = youSureModalUploadSocks;
        engageYouSureModal();
    }

    public void uploadNewSocksConfirmHandler()
    {
        // The upload method is async void, so this call returns at its first await and the modal
        // hides while the upload is still running.
        createWorkshopItem();
        youSureModal.SetActive(false);
    }

    /// <summary>
    /// async void: any exception from SubmitAsync cannot be caught by the caller. A failed upload
    /// leaves the preview menu up so that it can be tried again.
    /// </summary>
    public async void createWorkshopItem()
    {
        prompts.changePrompts();
        uploadIndicator.gameObject.SetActive(true);
        uploadIndicator.indicatorUp();
        // Each With call returns an updated editor, so the result is reassigned every time;
        // without that, the tag or setting would be lost.
        Editor newItem = Editor.NewCommunityFile;

        // A tag is added for each flag set to true by its toggle; the flags are never reset here,
        // so a second upload in the same session starts from the previous choices.
        if(tagRed)
        {
            newItem = newItem.WithTag("Red");
        }
        if(tagOrange)
        {
            newItem = newItem.WithTag("Orange");
        }
        if(tagYellow)
        {
            newItem = newItem.WithTag("Yellow");
        }
        if(tagGreen)
        {
            newItem = newItem.WithTag("Green");
        }
        if(tagBlue)
        {
            newItem = newItem.WithTag("Blue");
        }
        if(tagPurple)
        {
            newItem = newItem.WithTag("Purple");
        }
        if(tagPink)
        {
            newItem = newItem.WithTag("Pink");
        }
        if(tagBlack)
        {
            newItem = newItem.WithTag("Black");
        }
        if(tagWhite)
        {
            newItem = newItem.WithTag("White");
        }
        if(tagGray)
        {
            newItem = newItem.WithTag("Gray");
        }
        if(tagMatched)
        {
            newItem = newItem.WithTag("Matched");
        }
        if(tagMismatched)
        {
            newItem = newItem.WithTag("Mismatched");
        }
        if(tagCrew)
        {
            newItem = newItem.WithTag("Crew");
        }
        if(tagDress)
        {
            newItem = newItem.WithTag("Dress");
        }
        if(tagQuarter)
        {
            newItem = newItem.WithTag("Quarter");
        }
        if(tagNovelty)
        {
            newItem = newItem.WithTag("Novelty");
        }
        if(tagSlippers)
        {
            newItem = newItem.WithTag("Slippers/Shoes");
        }

        newItem = newItem.WithTitle(newSocksName);
        newItem = newItem.WithDescription(newSocksDescription);
        // The whole New Socks folder becomes the item's content, so the upload must follow the
        // captures that write its files.
        newItem = newItem.WithContent(Application.persistentDataPath + "/New Socks");
        newItem = newItem.WithPreviewFile(Application.persistentDataPath + "/New Socks/WORKSHOP_PREVIEW_IMAGE.png");
        newItem = newItem.WithPublicVisibility();
        PublishResult publishResult = await newItem.SubmitAsync();
        Debug.Log((publishResult.Success ? "Success!: " : "Upload failed: ") + publishResult.NeedsWorkshopAgreement.ToString() + publishResult.Success.ToString());
        // If the Steam account has not accepted the Workshop agreement, its page is opened in the
        // browser.
        if(publishResult.NeedsWorkshopAgreement)
        {
            Application.OpenURL("https://steamcommunity.com/sharedfiles/workshoplegalagreement");
        }
        uploadIndicator.indicatorDown();
        // The delay leaves the indicator time to animate down before the menu returns.
        BrariZo.Timer timer = new BrariZo.Timer(1250f, () => {
            // The event system is switched back on and youSureModalUp cleared here, so Update and
            // menu navigation react to input again only after the upload finishes.
            eventSystem.enabled = true;
            youSureModalUp = false;
            // Success returns to the workshop menu; failure stays on the preview menu with the
            // last button reselected and that menu's prompts restored.
            if(publishResult.Success)
            {
                changeMenu(steamWorkshopMenu);
            }
            else
            {
                eventSystem.SetSelectedGameObject(currentlySelectedButton);
                prompts.changePrompts(currentMenu.buttonPrompts);
            }
        });
        timer.start(true);
    }

    public void onTextInputSelect()
    {
        // While set, Update ignores back, delete and stats input, so typing in a field does not
        // also drive the menus.
        textInputEnabled = true;
    }

    public void onTextInputDeselect()
    {
        textInputEnabled = false;
    }

    /// <summary>
    /// Each tag setter stores one toggle state that createWorkshopItem reads at upload time.
    /// </summary>
    public void setTagRed(bool value)
    {
        tagRed = value;
    }

    public void setTagOrange(bool value)
    {
        tagOrange = value;
    }

    public void setTagYellow(bool value)
    {
        tagYellow = value;
    }

    public void setTagGreen(bool value)
    {
        tagGreen = value;
    }

    public void setTagBlue(bool value)
    {
        tagBlue = value;
    }

    public void setTagPurple(bool value)
    {
        tagPurple = value;
    }

    public void setTagPink(bool value)
    {
        tagPink = value;
    }

    public void setTagBlack(bool value)
    {
        tagBlack = value;
    }

    public void setTagWhite(bool value)
    {
        tagWhite = value;
    }

    public void setTagGray(bool value)
    {
        tagGray = value;
    }

    public void setTagMatched(bool value)
    {
        tagMatched = value;
    }

    public void setTagMismatched(bool value)
    {
        tagMismatched = value;
    }

    public void setTagCrew(bool value)
    {
        tagCrew = value;
    }

    public void setTagDress(bool value)
    {
        tagDress = value;
    }
    
    public void setTagQuarter(bool value)
    {
        tagQuarter = value;
    }

    public void setTagNovelty(bool value)
    {
        tagNovelty = value;
    }

    public void setTagSlippers(bool value)
    {
        tagSlippers = value;
    }
    
    //debug
    public void loadDebugLevel(string nameOfLevel)
    {
        // Loads the named scene at once, skipping the transition screen and any change to the
        // current game data.
        SceneManager.LoadScene(nameOfLevel);
    }

    /// <summary>
    /// Hides the base changeMenu with extra options; by default the sprocket goes to its Idle state
    /// and gets random socks.
    /// </summary>
    protected void changeMenu(TitleScreenMenuController _nextMenu, bool instantChange = false, string sprocketAnimationState = "Idle", bool randomizeSocks = true)
    {
        base.changeMenu(_nextMenu, instantChange);
        sprocketRandomizer.changeSprocketOut(sprocketAnimationState, randomizeSocks);
    }
}
