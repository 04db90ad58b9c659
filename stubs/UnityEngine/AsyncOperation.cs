// Stand-in for UnityEngine.AsyncOperation: a coroutine that yields it resumes once it is done.
namespace UnityEngine
{
    public class AsyncOperation
    {
        public bool isDone;
    }
}
