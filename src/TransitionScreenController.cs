/*
 * Loads a scene by its enum name, e.g. level1 loads "level1".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TransitionScreenController : MonoBehaviour
{
    public void transitionToScene(WidgetSatchelScene scene)
    {
        SceneManager.LoadScene(scene.ToString());
    }
}
