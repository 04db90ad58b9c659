using System.Collections.Generic;
using UnityEngine;

namespace BrariZo
{
    /// <summary>
    /// Moves the running timers on once a frame. The first timer started in a scene makes it, and its
    /// timers go with the scene.
    /// </summary>
    public class TimerRunner : MonoBehaviour
    {
        static TimerRunner instance;
        List<Timer> timers = new List<Timer>();

        internal static void add(Timer timer)
        {
            if (!instance)
            {
                instance = new GameObject("Timers").AddComponent<TimerRunner>();
            }
            if (!instance.timers.Contains(timer))
            {
                instance.timers.Add(timer);
            }
        }

        internal static void remove(Timer timer)
        {
            if (instance)
            {
                instance.timers.Remove(timer);
            }
        }

        internal static bool isRunning(Timer timer)
        {
            return instance && instance.timers.Contains(timer);
        }

        void Update()
        {
            foreach (Timer timer in timers.ToArray())
            {
                if (timers.Contains(timer))
                {
                    timer.advance();
                }
            }
        }
    }
}
