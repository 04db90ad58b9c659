// Stand-in for UnityEngine.HideInInspector: an inspector hint, no behaviour.
namespace UnityEngine
{
    public class HideInInspector : System.Attribute
    {
    }
}
