// Stand-in for UnityEngine.Events.UnityEvent and UnityEvent<T0>: listeners called in turn.
using System;

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        Action calls;

        public void AddListener(Action call)
        {
            calls += call;
        }

        public void Invoke()
        {
            calls?.Invoke();
        }
    }

    public class UnityEvent<T0>
    {
        Action<T0> calls;

        public void AddListener(Action<T0> call)
        {
            calls += call;
        }

        public void Invoke(T0 value)
        {
            calls?.Invoke(value);
        }
    }
}
