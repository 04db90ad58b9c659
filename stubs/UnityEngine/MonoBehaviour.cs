// Stand-in for UnityEngine.MonoBehaviour: Unity's messages (Awake, OnEnable, Start, Update, OnDisable)
// are found by name, private ones too, and an exception in one is printed, as Unity logs it.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool live;
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return new Coroutine(this, routine);
        }

        internal void refresh()
        {
            if (gameObject.activeInHierarchy && !awoken)
            {
                awoken = true;
                send("Awake");
            }
            if (awoken && isActiveAndEnabled != live)
            {
                live = !live;
                send(live ? "OnEnable" : "OnDisable");
            }
        }

        internal void send(string message)
        {
            for (Type type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    try
                    {
                        // A Start that returns IEnumerator is called here, but its enumerator is
                        // dropped, so its body never runs; Unity runs such a Start as a coroutine.
                        method.Invoke(this, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        Console.WriteLine(e.InnerException);
                    }
                    return;
                }
            }
        }
    }
}
