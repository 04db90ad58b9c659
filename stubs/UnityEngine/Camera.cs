// Stand-in for UnityEngine.Camera. There is no renderer here: Render draws nothing, so the target keeps
// its blank pixels.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public RenderTexture targetTexture;

        public void Render()
        {
        }
    }
}
