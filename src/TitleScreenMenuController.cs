/*
 * One title screen panel: it remembers its first usable control, plays its On and Off animations,
 * and reports being enabled or disabled through delegates that TitleScreenController subscribes to
 * in Awake.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class TitleScreenMenuController : MonoBehaviour
{
    [System.NonSerialized]
    public GameObject firstSelectedObject;
    public Animator animator;
    public delegate void MenuEvent(TitleScreenMenuController submenuController);
    public MenuEvent onMenuEnabled;
    public MenuEvent onMenuDisabled;
    public TitleScreenMenuController menutoGoBackTo;
    public GameObject[] buttonPrompts;

    void Start()
    {
        animator = GetComponent<Animator>();
        for(int i = 0; i < gameObject.transform.childCount; i ++)
        {
            if(gameObject.transform.GetChild(i).gameObject.activeSelf && gameObject.transform.GetChild(i).gameObject.GetComponent<Selectable>())
            {
                firstSelectedObject = gameObject.transform.GetChild(i).gameObject;
                break;
            }
        }
    }

    public void animateOn()
    {
        animator.Play("On");
    }

    public void animateOff()
    {
        animator.Play("Off");
    }

    private void disableMenu()
    {
        // The event is raised before the panel is deactivated, so listeners still see it active.
        if(onMenuDisabled != null)
        {
            onMenuDisabled(this);
        }
        gameObject.SetActive(false);
    }

    private void enableMenu()
    {
        if(onMenuEnabled != null)
        {
            onMenuEnabled(this);
        }
    }
}
