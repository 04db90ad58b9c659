/*
 * Advances the animator a random 0 to 19 seconds, putting copies out of step.
 */
using UnityEngine;

public class TitleScreenObjectController : MonoBehaviour
{
    private void Start()
    {
        GetComponent<Animator>().Update(WidgetSatchelUtilities.randomNumber.Next(0, 20));
    }
}
