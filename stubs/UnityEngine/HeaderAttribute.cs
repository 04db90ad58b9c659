// Stand-in for UnityEngine.HeaderAttribute: an inspector heading, no behaviour.
namespace UnityEngine
{
    public class HeaderAttribute : System.Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }
}
