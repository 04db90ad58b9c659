// Stand-in for UnityEngine.UI.Text.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
