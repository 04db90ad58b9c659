// Stand-in for DigitalRuby.Tween's GameObject.Tween: starts a float tween, which replaces a running tween
// with the same key on the same object.
using System;
using UnityEngine;

namespace DigitalRuby.Tween
{
    public static class GameObjectTweenExtensions
    {
        public static FloatTween Tween(this GameObject gameObject, object key, float start, float end, float duration, Func<float, float> scaleFunc, Action<FloatTween> progress, Action<FloatTween> completion = null)
        {
            FloatTween tween = new FloatTween
            {
                gameObject = gameObject,
                key = key,
                start = start,
                end = end,
                duration = duration,
                scaleFunc = scaleFunc,
                progress = progress,
                completion = completion
            };
            TweenRunner.add(tween);
            return tween;
        }
    }
}
