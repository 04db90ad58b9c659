// Stand-in for UnityEngine.SerializeField: marks a private field the scene sets; the host sets it so.
namespace UnityEngine
{
    public class SerializeField : System.Attribute
    {
    }
}
