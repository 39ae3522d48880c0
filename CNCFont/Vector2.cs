/*
 * A two-dimensional vector of floats with public, mutable x and y, used for the points of outlines
 * and centre lines. The operators always return a new vector, while Normalize changes the vector
 * it is called on.
 */
using System;

namespace CNCFont
{
    [Serializable]
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// Gives the length without a square root, for comparisons that need no root; (3, 4) gives
        /// 25.
        /// </summary>
        public float LengthSquared
        {
            get { return x * x + y * y; }
        }

        public float Length
        {
            get { return (float)Math.Sqrt(LengthSquared); }
        }

        /// <summary>
        /// Scales the vector to length 1; a zero vector stays zero.
        /// </summary>
        public void Normalize()
        {
            // The length is read once, before x changes; (3, 4) has length 5 and becomes (0.6,
            // 0.8).
            float len = Length;
            if (len > 0)
            {
                x /= len;
                y /= len;
            }
        }

        public static Vector2 operator +(Vector2 a, Vector2 b)
        {
            return new Vector2(a.x + b.x, a.y + b.y);
        }

        public static Vector2 operator -(Vector2 a, Vector2 b)
        {
            return new Vector2(a.x - b.x, a.y - b.y);
        }

        /// <summary>
        /// Only float times vector is defined, so the factor must stand on the left: 0.5f * v, not
        /// v * 0.5f.
        /// </summary>
        public static Vector2 operator *(float f, Vector2 v)
        {
            return new Vector2(f * v.x, f * v.y);
        }
    }
}
