using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Base of a screen of menus: changes between them, keeps the selection on the menu shown, and puts up
/// and takes down a you-sure modal.
/// </summary>
public class MenuScreenController : MonoBehaviour
{
    public TitleScreenMenuController currentMenu;
    public EventSystem eventSystem;
    public TransitionScreenController transitionScreen;
    public ButtonPromptsController prompts;
    public GameObject youSureModal;
    public bool youSureModalUp;
    public bool textInputEnabled;
    public GameObject currentlySelectedButton;

    public virtual void Awake()
    {
    }

    public virtual void backHandler()
    {
        if (currentMenu.menutoGoBackTo)
        {
            changeMenu(currentMenu.menutoGoBackTo);
        }
    }

    /// <summary>
    /// The current menu animates off while the next animates on; their animations end in
    /// menuDisabledHandler and menuEnabledHandler.
    /// </summary>
    protected void changeMenu(TitleScreenMenuController nextMenu, bool instantChange = false)
    {
        if (currentMenu)
        {
            if (instantChange)
            {
                currentMenu.gameObject.SetActive(false);
            }
            else
            {
                currentMenu.animateOff();
            }
        }
        currentMenu = nextMenu;
        currentMenu.gameObject.SetActive(true);
        if (instantChange)
        {
            menuEnabledHandler(currentMenu);
        }
        else
        {
            currentMenu.animateOn();
        }
    }

    public void menuEnabledHandler(TitleScreenMenuController menu)
    {
        eventSystem.SetSelectedGameObject(menu.firstSelectedObject);
        prompts.changePrompts(menu.buttonPrompts);
    }

    public void menuDisabledHandler(TitleScreenMenuController menu)
    {
        if (eventSystem.currentSelectedGameObject && eventSystem.currentSelectedGameObject.transform.parent == menu.transform)
        {
            eventSystem.SetSelectedGameObject(null);
        }
    }

    public void engageYouSureModal()
    {
        currentlySelectedButton = eventSystem.currentSelectedGameObject;
        youSureModal.SetActive(true);
        youSureModalUp = true;
        eventSystem.enabled = false;
    }

    public void dismissYouSureModal()
    {
        youSureModal.SetActive(false);
        youSureModalUp = false;
        eventSystem.enabled = true;
        eventSystem.SetSelectedGameObject(currentlySelectedButton);
    }
}
