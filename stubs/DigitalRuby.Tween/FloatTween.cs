// Stand-in for DigitalRuby.Tween's FloatTween: a value eased from start to end over a number of seconds.
using System;
using UnityEngine;

namespace DigitalRuby.Tween
{
    public class FloatTween
    {
        internal GameObject gameObject;
        internal object key;
        internal float start;
        internal float end;
        internal float duration;
        internal Func<float, float> scaleFunc;
        internal Action<FloatTween> progress;
        internal Action<FloatTween> completion;
        float elapsed;
        public float CurrentValue;

        // Moves the tween on; true when it has finished.
        internal bool advance(float seconds)
        {
            elapsed += seconds;
            float done = Math.Min(1, elapsed / duration);
            CurrentValue = start + (end - start) * scaleFunc(done);
            progress?.Invoke(this);
            return done >= 1;
        }
    }
}
