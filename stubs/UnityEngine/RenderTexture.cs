// Stand-in for UnityEngine.RenderTexture: a camera's target, which ReadPixels copies from.
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        public static RenderTexture active;

        public RenderTexture(int width, int height, int depth) : base(width, height)
        {
        }
    }
}
