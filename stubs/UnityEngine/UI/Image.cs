// Stand-in for UnityEngine.UI.Image: which sprite the UI shows.
namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
    }
}
