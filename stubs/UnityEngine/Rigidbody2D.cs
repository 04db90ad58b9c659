// Stand-in for UnityEngine.Rigidbody2D: only whether physics simulates the body.
namespace UnityEngine
{
    public class Rigidbody2D : Component
    {
        public bool simulated = true;
    }
}
