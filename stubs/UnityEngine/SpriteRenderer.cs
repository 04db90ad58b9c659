// Stand-in for UnityEngine.SpriteRenderer: which sprite is drawn, and whether it is.
namespace UnityEngine
{
    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public bool enabled = true;
    }
}
