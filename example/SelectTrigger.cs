using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// What an EventTrigger does for the title's text fields: passes their select and deselect on.
/// </summary>
public class SelectTrigger : MonoBehaviour, ISelectHandler, IDeselectHandler
{
    public Action onSelect;
    public Action onDeselect;

    public void OnSelect(BaseEventData eventData)
    {
        onSelect();
    }

    public void OnDeselect(BaseEventData eventData)
    {
        onDeselect();
    }
}
