// Stand-in for UnityEngine.EventSystems.EventSystem: the selection, with OnDeselect and OnSelect sent to the
// old and new selected objects' scripts.
namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        public GameObject currentSelectedGameObject { get; private set; }

        public void SetSelectedGameObject(GameObject selected)
        {
            if (selected == currentSelectedGameObject)
            {
                return;
            }
            BaseEventData eventData = new BaseEventData();
            if (currentSelectedGameObject)
            {
                // Handlers here are called even on disabled scripts, whereas Unity's ExecuteEvents
                // skips components that are not active and enabled.
                foreach (IDeselectHandler handler in currentSelectedGameObject.GetComponents<IDeselectHandler>())
                {
                    handler.OnDeselect(eventData);
                }
            }
            currentSelectedGameObject = selected;
            if (selected)
            {
                foreach (ISelectHandler handler in selected.GetComponents<ISelectHandler>())
                {
                    handler.OnSelect(eventData);
                }
            }
        }
    }
}
