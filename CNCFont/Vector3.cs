/*
 * A three-dimensional vector of floats with public, mutable x, y and z. It has the squared length,
 * normalizing in place, the dot product and subtraction, but no addition or scaling.
 */
using System;

namespace CNCFont
{
    [Serializable]
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float LengthSquared
        {
            get { return x * x + y * y + z * z; }
        }

        /// <summary>
        /// Scales the vector to length 1; a zero vector stays zero.
        /// </summary>
        public void Normalize()
        {
            // The length is taken once, before any component is divided; (2, 3, 6) has length 7
            // and becomes (2/7, 3/7, 6/7).
            float len = (float)Math.Sqrt(LengthSquared);
            if (len > 0)
            {
                x /= len;
                y /= len;
                z /= len;
            }
        }

        /// <summary>
        /// For two unit vectors this is the cosine of the angle between them.
        /// </summary>
        public float Dot(Vector3 other)
        {
            return x * other.x + y * other.y + z * other.z;
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }
    }
}
