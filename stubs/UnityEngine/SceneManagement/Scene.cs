// Stand-in for UnityEngine.SceneManagement.Scene.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }
}
