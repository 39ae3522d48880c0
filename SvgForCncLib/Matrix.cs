namespace SvgForCncLib
{
    /// <summary>
    /// A rows x columns matrix of doubles, all 0 at first. Points are row vectors, so a point is
    /// transformed by [x, y, 1] * M (see MathHelper).
    /// </summary>
    public class Matrix
    {
        private double[,] values;

        public Matrix(int rows, int columns)
        {
            values = new double[rows, columns];
        }

        public double this[int row, int column]
        {
            get { return values[row, column]; }
            set { values[row, column] = value; }
        }

        public int getRows()
        {
            return values.GetLength(0);
        }

        public int getColumns()
        {
            return values.GetLength(1);
        }

        /// <summary>
        /// Matrix product; a's columns must equal b's rows.
        /// </summary>
        public static Matrix operator *(Matrix a, Matrix b)
        {
            Matrix m = new Matrix(a.getRows(), b.getColumns());
            for (int i = 0; i < a.getRows(); i++)
            {
                for (int j = 0; j < b.getColumns(); j++)
                {
                    double sum = 0.0;
                    for (int k = 0; k < a.getColumns(); k++)
                        sum += a[i, k] * b[k, j];
                    m[i, j] = sum;
                }
            }
            return m;
        }
    }
}
