// Stand-in for UnityEngine.EventSystems.IDeselectHandler.
namespace UnityEngine.EventSystems
{
    public interface IDeselectHandler
    {
        void OnDeselect(BaseEventData eventData);
    }
}
