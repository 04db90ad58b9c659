// Stand-in for UnityEngine.Animator: plays named states over time. A state the host adds may have a length
// and, as Unity's animation event, a method called by name on the object's scripts when it ends.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        Dictionary<string, (float length, string endEvent)> states = new Dictionary<string, (float length, string endEvent)>();
        bool ended;
        // The stand-in's own: the state playing and the seconds it has played.
        public string currentState;
        public float time;

        // The stand-in's own: what the animator controller would hold.
        public void AddState(string name, float length, string endEvent)
        {
            states[name] = (length, endEvent);
        }

        public void Play(string stateName)
        {
            currentState = stateName;
            time = 0;
            ended = false;
        }

        public void Update(float deltaTime)
        {
            time += deltaTime;
            if (!ended && currentState != null && states.TryGetValue(currentState, out var state) && time >= state.length)
            {
                ended = true;
                foreach (MonoBehaviour behaviour in gameObject.GetComponents<MonoBehaviour>())
                {
                    behaviour.send(state.endEvent);
                }
            }
        }
    }
}
