// Stand-in for UnityEngine.UI.Selectable: what the event system can select.
namespace UnityEngine.UI
{
    public class Selectable : MonoBehaviour
    {
    }
}
