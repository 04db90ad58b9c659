// Stand-in for UnityEngine.Mathf: float math over System.MathF.
using System;

namespace UnityEngine
{
    public static class Mathf
    {
        public const float Deg2Rad = MathF.PI / 180f;
        public const float Rad2Deg = 180f / MathF.PI;

        public static float Clamp(float value, float min, float max)
        {
            return value < min ? min : value > max ? max : value;
        }

        public static float Exp(float power)
        {
            return MathF.Exp(power);
        }

        public static float Pow(float value, float power)
        {
            return MathF.Pow(value, power);
        }

        public static float Sin(float radians)
        {
            return MathF.Sin(radians);
        }

        public static float Cos(float radians)
        {
            return MathF.Cos(radians);
        }

        public static float Ceil(float value)
        {
            return MathF.Ceiling(value);
        }

        public static float Floor(float value)
        {
            return MathF.Floor(value);
        }
    }
}
