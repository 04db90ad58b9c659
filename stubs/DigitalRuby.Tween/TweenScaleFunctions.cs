// Stand-in for DigitalRuby.Tween's TweenScaleFunctions: easing curves over progress 0 to 1.
using System;

namespace DigitalRuby.Tween
{
    public static class TweenScaleFunctions
    {
        public static readonly Func<float, float> QuadraticEaseIn = progress => progress * progress;
        public static readonly Func<float, float> QuadraticEaseOut = progress => progress * (2 - progress);
    }
}
