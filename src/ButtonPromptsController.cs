using UnityEngine;

/// <summary>
/// The row of button prompts: its children, of which only the current menu's show.
/// </summary>
public class ButtonPromptsController : MonoBehaviour
{
    public void changePrompts(params GameObject[] buttonPrompts)
    {
        for (int i = 0; i < transform.childCount; i++)
        {
            GameObject prompt = transform.GetChild(i).gameObject;
            prompt.SetActive(System.Array.IndexOf(buttonPrompts, prompt) >= 0);
        }
    }
}
