/*
 * Plays the Up or Down state on the object's Animator to show or hide the indicator.
 */
using UnityEngine;

public class SavingIndicatorController : MonoBehaviour
{
    public void indicatorUp()
    {
        GetComponent<Animator>().Play("Up");
    }

    public void indicatorDown()
    {
        GetComponent<Animator>().Play("Down");
    }
}
