/*
 * Counts a duration in milliseconds from each frame's delta time, scaled or unscaled, while
 * registered with TimerRunner, whose Update calls advance. start registers the timer, stop removes
 * it and can zero the counts, and destroy also drops both callbacks.
 */
using System;
using UnityEngine;

namespace BrariZo
{
    /// <summary>
    /// Counts milliseconds of game time, or of real time, while started: onTick every tick interval and
    /// onComplete once at the end. A stopped timer never completes.
    /// </summary>
    public class Timer
    {
        float milliseconds;
        float tickMilliseconds;
        Action onComplete;
        Action onTick;
        bool useRealTime;
        float elapsed;
        /// <summary>
        /// This carries what is left past the last tick into the next frame.
        /// </summary>
        float sinceTick;

        public Timer(float milliseconds, Action onComplete = null, float tickMilliseconds = 0, Action onTick = null)
        {
            this.milliseconds = milliseconds;
            this.onComplete = onComplete;
            this.tickMilliseconds = tickMilliseconds;
            this.onTick = onTick;
        }

        public void start(bool useRealTime = false)
        {
            this.useRealTime = useRealTime;
            TimerRunner.add(this);
        }

        public void stop(bool reset = false)
        {
            TimerRunner.remove(this);
            if (reset)
            {
                elapsed = 0;
                sinceTick = 0;
            }
        }

        public void destroy()
        {
            stop(true);
            onComplete = null;
            onTick = null;
        }

        internal void advance()
        {
            float step = (useRealTime ? Time.unscaledDeltaTime : Time.deltaTime) * 1000;
            elapsed += step;
            sinceTick += step;
            // With a 100 ms tick, sinceTick 0 and a 250 ms step, onTick fires twice and 50 stays;
            // the running check ends the ticks if a callback stops the timer.
            while (tickMilliseconds > 0 && sinceTick >= tickMilliseconds && TimerRunner.isRunning(this))
            {
                sinceTick -= tickMilliseconds;
                onTick?.Invoke();
            }
            if (elapsed >= milliseconds && TimerRunner.isRunning(this))
            {
                // Stopping first takes the timer out of TimerRunner before onComplete runs;
                // elapsed is not reset here.
                stop();
                onComplete?.Invoke();
            }
        }
    }
}
