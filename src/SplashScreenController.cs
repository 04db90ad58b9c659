using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The game's first scene: sets up the save data, then loads the title screen.
/// </summary>
public class SplashScreenController : MonoBehaviour
{
    public static bool firstRun = true;

    void Start()
    {
        SaveOperations.setupGameData();
        SceneManager.LoadScene(WidgetSatchelScene.titleScreen.ToString());
    }
}
