using System;

namespace norraRia.easyMarker.Interop
{
    /// <summary>
    /// Mutable value type: Normalize changes the copy it is called on, so calling it on a property
    /// or list element leaves the stored value unchanged.
    /// </summary>
    public struct eMVector
    {
        public static readonly eMVector Zero = new eMVector(0, 0);

        public double X, Y;

        /// <summary>
        /// Use this for comparing distances to skip the square root; (3, 4) gives 25.
        /// </summary>
        public double LengthSquared { get { return (this.X * this.X + this.Y * this.Y); } }
        public double Length { get { return (double)Math.Sqrt(this.LengthSquared); } }

        public eMVector(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }

        public static eMVector Add(eMVector left, eMVector right)
        {
            return left + right;
        }

        public static eMVector operator +(eMVector left, eMVector right)
        {
            return new eMVector(left.X + right.X, left.Y + right.Y);
        }

        public static eMVector Subtract(eMVector left, eMVector right)
        {
            return left - right;
        }

        public static eMVector operator -(eMVector left, eMVector right)
        {
            return new eMVector(left.X - right.X, left.Y - right.Y);
        }

        public static eMVector Multiply(eMVector left, double scalar)
        {
            return left * scalar;
        }

        public static eMVector operator *(eMVector left, double scalar)
        {
            return new eMVector(left.X * scalar, left.Y * scalar);
        }

        public static eMVector Multiply(double scalar, eMVector right)
        {
            return scalar * right;
        }

        public static eMVector operator *(double scalar, eMVector right)
        {
            return new eMVector(right.X * scalar, right.Y * scalar);
        }

        public static eMVector Negate(eMVector left)
        {
            return -left;
        }
        
        public static eMVector operator -(eMVector left)
        {
            return new eMVector(-left.X, -left.Y);
        }

        /// <summary>
        /// Muuttaa vektorin yksikkövektoriksi. Eli vektorin pituus on 1.0. 
        /// </summary>
        public void Normalize()
        {
            // Vectors of length zero or near it are left unchanged, which avoids dividing by zero.
            double length = this.Length;

            if (length > double.Epsilon)
            {
                // Rounding here follows double arithmetic; (3, 4) becomes (0.6, 0.8).
                double inverse = 1f / this.Length;

                this.X *= inverse;
                this.Y *= inverse;
            }
        }

        /// <summary>
        /// Laske pisteulo kahdella vektorilla. dotProduct kertoo jotain hyödyllisiä juttuja kahden vektorin tilanteesta vektoriavaruudessa. Eli esimerkiksi ovatko vektorit kohtisuorassa toisiansa vastaan. 
        /// </summary>
        /// <param name="vector">Vektori jonka kanssa tulo muodostetaan.</param>
        /// <returns>Skalaari joka kertoo vektoreiden välisen kohtisuorisuuden</returns>
        public double Dot(eMVector vector)
        {
            // Zero means perpendicular; (1, 0)·(0, 1) = 0.
            double result = 0d;

            result += this.X * vector.X;
            result += this.Y * vector.Y;

            return result;
        }

        /// <summary>
        /// Laske ristitulo kahdella vektorilla. Normaalisti ristitulo on kolmiulotteinen, tässä lasketaan vain sen Z-komponentti. 
        /// </summary>
        /// <param name="vector">Vektori jonka kanssa ristitulo lasketaan.</param>
        /// <returns>Ristitulon Z-komponentti skalaarina</returns>
        public double Cross(eMVector vector)
        {
            // Positive when the argument lies counter-clockwise of this vector; (1, 0)×(0, 1) = 1.
            return this.X * vector.Y - this.Y * vector.X;
        }

        public override string ToString()
        {
            // N3 uses the current culture's separators, so the text is for display, not parsing.
            return string.Format("({0:N3}, {1:N3})", this.X, this.Y);
        }
    }
}
