// The stand-in's own: runs one frame of the engine as Unity's player loop would. Starts, then Updates
// (tweens and timers advance from behaviours' Updates), coroutines, animators, end-of-frame coroutines,
// and last a scene load asked for during the frame.
using System.Linq;

namespace UnityEngine
{
    public static class EngineLoop
    {
        public static float frameSeconds = 0.02f;

        public static void RunFrame()
        {
            Time.frameCount++;
            Time.unscaledDeltaTime = frameSeconds;
            Time.deltaTime = frameSeconds * Time.timeScale;
            foreach (MonoBehaviour behaviour in behaviours<MonoBehaviour>().Where(behaviour => behaviour.live && !behaviour.started))
            {
                behaviour.started = true;
                behaviour.send("Start");
            }
            foreach (MonoBehaviour behaviour in behaviours<MonoBehaviour>().Where(behaviour => behaviour.live && behaviour.started))
            {
                behaviour.send("Update");
            }
            Coroutine.resume(false);
            foreach (Animator animator in behaviours<Animator>().Where(animator => animator.isActiveAndEnabled))
            {
                animator.Update(Time.deltaTime);
            }
            Coroutine.resume(true);
            SceneManagement.SceneManager.finishLoad();
        }

        static T[] behaviours<T>()
        {
            return GameObject.all.SelectMany(gameObject => gameObject.GetComponents<T>()).ToArray();
        }
    }
}
