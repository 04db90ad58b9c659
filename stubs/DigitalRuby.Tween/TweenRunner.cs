// Stand-in for DigitalRuby.Tween's hidden runner: one behaviour, made by the first tween of a scene, whose
// Update moves every tween on and calls its completion when it ends.
using System.Collections.Generic;
using UnityEngine;

namespace DigitalRuby.Tween
{
    public class TweenRunner : MonoBehaviour
    {
        static TweenRunner instance;
        List<FloatTween> tweens = new List<FloatTween>();

        internal static void add(FloatTween tween)
        {
            if (!instance)
            {
                instance = new GameObject("Tweens").AddComponent<TweenRunner>();
            }
            instance.tweens.RemoveAll(running => running.gameObject == tween.gameObject && Equals(running.key, tween.key));
            instance.tweens.Add(tween);
        }

        void Update()
        {
            foreach (FloatTween tween in tweens.ToArray())
            {
                if (tweens.Contains(tween) && tween.advance(Time.deltaTime))
                {
                    tweens.Remove(tween);
                    tween.completion?.Invoke(tween);
                }
            }
        }
    }
}
