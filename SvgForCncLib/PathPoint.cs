namespace SvgForCncLib
{
    /// <summary>
    /// One point of a path in drawing coordinates; a new PathPoint() lies at 0, 0.
    /// </summary>
    public class PathPoint
    {
        private double x;
        private double y;

        public PathPoint()
        {
        }

        public PathPoint(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        public double X
        {
            get { return x; }
        }

        public double Y
        {
            get { return y; }
        }
    }
}
