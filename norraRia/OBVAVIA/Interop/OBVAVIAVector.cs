using System;
using System.Linq;

namespace norraRia.OBVAVIA.Interop
{
    /// <summary>
    /// A mathematical 2D vector.
    /// Stores two double values to provide the vector's properties such
    /// as length, dot and cross product and allows to perform
    /// vector calculations like addition, subtraction and scalar multiplication.
    /// </summary>
    public struct OBVAVIAVector
    {
        #region Constants
        
        /// <summary>
        /// A zero-length vector with no direction.
        /// </summary>
        public static readonly OBVAVIAVector Zero = new OBVAVIAVector(0.0, 0.0);
        #endregion

        #region Fields

        /// <summary>
        /// The horizontal component of the vector in cartesian space.
        /// A positive X axis usually points towards the right of the screen.
        /// </summary>
        public double X;

        /// <summary>
        /// The vertical component of the vector in cartesian space.
        /// A positive Y axis usually points towards the top of the screen.
        /// </summary>
        public double Y; 
        #endregion

        #region Properties

        /// <summary>
        /// Gets the length (magnitude) of the vector.
        /// </summary>
        public double Length
        {
            get
            {
                // For example, the vector (3, 4) has length 5.
                return Math.Sqrt(X * X + Y * Y);
            }
        }

        /// <summary>
        /// Gets the squared length (magnitude) of the vector.
        /// </summary>
        public double LengthSquared
        {
            get
            {
                // Avoids the square root, so it is cheaper when only comparing lengths; (3, 4)
                // gives 25.
                return X * X + Y * Y;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the OBVAVIAVector class from
        /// the given X and Y values.
        /// </summary>
        /// <param name="x">The X value.</param>
        /// <param name="y">The Y value.</param>
        public OBVAVIAVector(double x, double y)
        {
            X = x;
            Y = y;
        } 

        #endregion

        #region Operations

        /// <summary>
        /// Adds two vectors and returns the result as a new vector.
        /// </summary>
        /// <param name="left">The augend.</param>
        /// <param name="right">The addend.</param>
        /// <returns>The resulting vector.</returns>
        public static OBVAVIAVector Add(OBVAVIAVector left, OBVAVIAVector right)
        {
            // Named methods mirror the operators for languages without operator overloading.
            return left + right;
        }

        /// <summary>
        /// Adds two vectors and returns the result as a new vector.
        /// </summary>
        /// <param name="left">The augend.</param>
        /// <param name="right">The addend.</param>
        /// <returns>The resulting vector.</returns>
        public static OBVAVIAVector operator +(OBVAVIAVector left, OBVAVIAVector right)
        {
            return new OBVAVIAVector(left.X + right.X, left.Y + right.Y);
        }

        /// <summary>
        /// Subtracts one vector from another and returns the resulting vector.
        /// </summary>
        /// <param name="left">The minuend vector to subtract from.</param>
        /// <param name="right">The subtrahend vector to subtract with.</param>
        /// <returns>The difference vector.</returns>
        public static OBVAVIAVector Subtract(OBVAVIAVector left, OBVAVIAVector right)
        {
            return left - right;
        }

        /// <summary>
        /// Subtracts one vector from another and returns the resulting vector.
        /// </summary>
        /// <param name="left">The minuend vector to subtract from.</param>
        /// <param name="right">The subtrahend vector to subtract with.</param>
        /// <returns>The difference vector.</returns>
        public static OBVAVIAVector operator -(OBVAVIAVector left, OBVAVIAVector right)
        {
            return new OBVAVIAVector(left.X - right.X, left.Y - right.Y);
        }

        /// <summary>
        /// Multiplies a vector with a scalar and returns the resulting vector.
        /// </summary>
        /// <param name="left">The vector to scale.</param>
        /// <param name="scalar">The scaling value.</param>
        /// <returns>The scaled vector.</returns>
        public static OBVAVIAVector Multiply(OBVAVIAVector left, double scalar)
        {
            return left * scalar;
        }

        /// <summary>
        /// Multiplies a vector with a scalar and returns the resulting vector.
        /// </summary>
        /// <param name="left">The vector to scale.</param>
        /// <param name="scalar">The scaling value.</param>
        /// <returns>The scaled vector.</returns>
        public static OBVAVIAVector operator *(OBVAVIAVector left, double scalar)
        {
            return new OBVAVIAVector(left.X * scalar, left.Y * scalar);
        }

        /// <summary>
        /// Multiplies a vector with a scalar and returns the resulting vector.
        /// </summary>
        /// <param name="scalar">The scaling value.</param>
        /// <param name="right">The vector to scale.</param>
        /// <returns>The scaled vector.</returns>
        public static OBVAVIAVector Multiply(double scalar, OBVAVIAVector right)
        {
            return scalar * right;
        }

        /// <summary>
        /// Multiplies a vector with a scalar and returns the resulting vector.
        /// </summary>
        /// <param name="scalar">The scaling value.</param>
        /// <param name="right">The vector to scale.</param>
        /// <returns>The scaled vector.</returns>
        public static OBVAVIAVector operator *(double scalar, OBVAVIAVector right)
        {
            // Gives the same result as vector * scalar, so scaling is commutative.
            return new OBVAVIAVector(right.X * scalar, right.Y * scalar);
        }

        /// <summary>
        /// Negates a vector. Reverses it's direction.
        /// </summary>
        /// <param name="left">The vector to negate.</param>
        /// <returns>The negated vector.</returns>
        public static OBVAVIAVector Negate(OBVAVIAVector left)
        {
            return -left;
        }

        /// <summary>
        /// Negates a vector. Reverses it's direction.
        /// </summary>
        /// <param name="left">The vector to negate.</param>
        /// <returns>The negated vector.</returns>
        public static OBVAVIAVector operator -(OBVAVIAVector left)
        {
            return new OBVAVIAVector(-left.X, -left.Y);
        }

        /// <summary>
        /// Normalizes a vector to a magnitude of 1.
        /// </summary>
        public void Normalize()
        {
            // Normalize changes this instance in place; on a struct copy, such as a list element
            // or a readonly field, the change is lost.
            var len = Length;

            // A zero or near-zero vector is left unchanged rather than dividing by zero, so the
            // result is not always of length 1.
            if (len > Double.Epsilon)
            {
                // For example, (3, 4) is scaled by 0.2 to give (0.6, 0.8).
                var inv = 1.0 / Length;

                X *= inv;
                Y *= inv;
            }
        }

        /// <summary>
        /// Computes the dot product of the vector with another vector.
        /// </summary>
        /// <param name="vector">The vector with which to compute the dot product.</param>
        /// <returns>The dot product of the two vectors.</returns>
        public double Dot(OBVAVIAVector vector)
        {
            double result = 0.0;
            // For example, (1, 2) dot (3, 4) = 3 + 8 = 11; zero means the vectors are
            // perpendicular.
            result += (X * vector.X);
            result += (Y * vector.Y);

            return result;
        }

        /// <summary>
        /// Computes the cross product of the vector with another vector.
        /// </summary>
        /// <param name="vector">The vector with which to compute the cross product.</param>
        /// <returns>The Z component of the cross product of the two vectors.</returns>
        public double Cross(OBVAVIAVector vector)
        {
            // Positive when the given vector lies counter-clockwise from this one; for example,
            // (1, 0) cross (0, 1) = 1.
            return (X * vector.Y - Y * vector.X);
        }

        #endregion

        #region Overridden

        /// <summary>
        /// Uses the current culture's number format with three decimals, so the decimal separator
        /// can vary by locale.
        /// </summary>
        public override string ToString()
        {
            return string.Format("({0:N3}, {1:N3})", X, Y);
        } 

        #endregion
    }
}
