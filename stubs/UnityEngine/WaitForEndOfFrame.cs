// Stand-in for UnityEngine.WaitForEndOfFrame: a coroutine that yields it resumes after the frame's animators.
namespace UnityEngine
{
    public class WaitForEndOfFrame
    {
    }
}
