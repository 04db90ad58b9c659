using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// A save-slot button: shows the scene its data is in, or Empty, and plays that data when clicked. A
/// play-menu slot button stands for the slot's completed game where there is one, else its current one.
/// </summary>
public class GameButtonController : MonoBehaviour, ISelectHandler
{
    public TitleScreenController titleScreen;
    public GameDataSlot gameDataSlot;
    public GameDataSnapshot gameDataSnapshot;
    public Text label;

    void OnEnable()
    {
        showGameData();
    }

    public void OnSelect(BaseEventData eventData)
    {
        TitleScreenController.currentlySelectedGameDataSlot = gameDataSlot;
        TitleScreenController.currentlySelectedGameDataSnapshot = gameDataSnapshot;
    }

    public void clickHandler()
    {
        titleScreen.gameButtonHandler(gameDataSlot, gameDataSnapshot);
    }

    public void gameDataDeletedHandler()
    {
        showGameData();
    }

    void showGameData()
    {
        if (gameDataSnapshot != GameDataSnapshot._snapshot)
        {
            gameDataSnapshot = SaveOperations.saveDataIsNewGame(gameDataSlot, GameDataSnapshot._complete) ? GameDataSnapshot._current : GameDataSnapshot._complete;
        }
        label.text = SaveOperations.saveDataIsNewGame(gameDataSlot, gameDataSnapshot) ? "Empty" : SaveOperations.gameDatas[gameDataSlot][gameDataSnapshot].currentScene.ToString();
    }
}
