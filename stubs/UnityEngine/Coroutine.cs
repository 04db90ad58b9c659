// Stand-in for UnityEngine.Coroutine: runs to its first yield at once, then resumes once a frame after the
// Updates (null), when its AsyncOperation is done, or at the end of the frame (WaitForEndOfFrame).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Coroutine
    {
        static List<Coroutine> running = new List<Coroutine>();
        MonoBehaviour owner;
        IEnumerator routine;
        int frame;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
            step();
        }

        void step()
        {
            running.Remove(this);
            frame = Time.frameCount;
            try
            {
                if (routine.MoveNext())
                {
                    running.Add(this);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        internal static void resume(bool endOfFrame)
        {
            foreach (Coroutine coroutine in running.ToArray())
            {
                object wait = coroutine.routine.Current;
                if (!coroutine.owner)
                {
                    running.Remove(coroutine);
                }
                else if (endOfFrame ? wait is WaitForEndOfFrame : !(wait is WaitForEndOfFrame) && coroutine.frame < Time.frameCount && !(wait is AsyncOperation operation && !operation.isDone))
                {
                    coroutine.step();
                }
            }
        }
    }
}
