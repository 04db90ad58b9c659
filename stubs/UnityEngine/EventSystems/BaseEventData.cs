// Stand-in for UnityEngine.EventSystems.BaseEventData: what a select or deselect is sent with.
namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
    }
}
