// Stand-in for UnityEngine.Vector2: the real math of the members the project calls.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        // Unsigned degrees between the two; 0 where either is a zero vector.
        public static float Angle(Vector2 from, Vector2 to)
        {
            float lengths = MathF.Sqrt((from.x * from.x + from.y * from.y) * (to.x * to.x + to.y * to.y));
            if (lengths < 1e-15f)
            {
                return 0;
            }
            return MathF.Acos(Mathf.Clamp((from.x * to.x + from.y * to.y) / lengths, -1, 1)) * Mathf.Rad2Deg;
        }

        public static implicit operator Vector3(Vector2 vector)
        {
            return new Vector3(vector.x, vector.y, 0);
        }

        public static implicit operator Vector2(Vector3 vector)
        {
            return new Vector2(vector.x, vector.y);
        }
    }
}
