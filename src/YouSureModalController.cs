/*
 * Confirmation modal that raises onYes when TAP is released and onNope when RENAME is released.
 * Input counts only after a Timer started on each enable fires, and disabling closes that gate
 * again.
 */
using UnityEngine;
using UnityEngine.Events;
using BrariZo;

public class YouSureModalController : MonoBehaviour
{
    public UnityEvent onYes;
    public UnityEvent onNope;
    bool acceptingPrompts;

    void OnEnable()
    {
        Timer t = new Timer(400, () =>
        {
            acceptingPrompts = true;
        });
        t.start();
    }

    void OnDisable()
    {
        acceptingPrompts = false;
    }

    void Update()
    {
        if (acceptingPrompts)
        {
            // TAP is checked first, so if both buttons are released in one frame only onYes fires.
            if (ControllerManager.getButtonUp(CONTROLS.TAP))
            {
                onYes.Invoke();
            }
            else if (ControllerManager.getButtonUp(CONTROLS.RENAME))
            {
                onNope.Invoke();
            }
        }
    }
}
