// Stand-in for UnityEngine.EventSystems.ISelectHandler.
namespace UnityEngine.EventSystems
{
    public interface ISelectHandler
    {
        void OnSelect(BaseEventData eventData);
    }
}
