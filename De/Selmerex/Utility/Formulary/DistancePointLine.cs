using System.Drawing;

namespace De.Selmerex.Utility.Formulary
{
    /// <summary>
    /// fängt einen Punkt an einem StraightLine
    /// </summary>
    public class DistancePointLine
    {
        private double myFang;

        private double myDistance;

        private DistancePointStraightLine myDistancePointStraightLine
            = new DistancePointStraightLine();

        public DistancePointLine() { }
        public DistancePointLine(double aFang) 
        {
            myFang = aFang;
        }

        /// <summary>
        /// schreibt die Schnappentfernung zu dem Punkt
        /// </summary>
        public double Fang
        {
            get
            {
                return myFang;
            }
            set
            {
                myFang = value;
            }
        }

        /// <summary>
        /// Erechnete Entfernung von der Geraden 
        /// </summary>
        public double Distance
        {
            get
            {
                return myDistance;
            }
            set
            {
                myDistance = value;
            }
        }

        /// <summary>
        /// ist der Punkt nah genug an der Geraden vorbei
        /// </summary>
        public bool ISNearLine(PointF aP1, PointF aP2, PointF aPoint)
        {
            PointF myMinPointF = MathEx.GetMinXY(aP1, aP2);

            PointF myMaxPointF = MathEx.GetMaxXY(aP1, aP2);

            double myDistance = DistancePointStraightLine.Get(myMinPointF, myMaxPointF, aPoint);

            // prüft die Gerade auf seine Abweichung
            if (myDistance < myFang)
            {
                // die 4 Seiten annäherung
                // Punkt liegt links im entsprechenden Rechteck.
                if ((aPoint.X < myMinPointF.X) && (aPoint.X < myMaxPointF.X)
                    && (aPoint.Y > myMinPointF.Y) && (aPoint.Y < myMaxPointF.Y))
                {
                    this.myDistance = myDistance;
                    return true;
                }

                // Punkt liegt rechts im entsprechenden Rechteck.
                if ((aPoint.X > myMinPointF.X) && (aPoint.X > myMaxPointF.X) &&
                    (aPoint.Y > myMinPointF.Y) && (aPoint.Y < myMaxPointF.Y))
                {
                    this.myDistance = myDistance;
                    return true;
                }

                // Punkt liegt unter dem entsprechenden Rechteck.
                if ((aPoint.X > myMinPointF.X) && (aPoint.X < myMaxPointF.X) &&
                    (aPoint.Y > myMinPointF.Y) && (aPoint.Y > myMaxPointF.Y))
                {
                    this.myDistance = myDistance;
                    return true;
                }

                // Punkt liegt über dem entsprechenden Rechteck.
                if ((aPoint.X > myMinPointF.X) && (aPoint.X < myMaxPointF.X) &&
                    (aPoint.Y < myMinPointF.Y) && (aPoint.Y < myMaxPointF.Y))
                {
                    this.myDistance = myDistance;
                    return true;
                }

                // Punkt liegt im entsprechenden Rechteck oder auf seinem Rand.
                if ((aPoint.X >= myMinPointF.X) && (aPoint.X <= myMaxPointF.X) &&
                    (aPoint.Y >= myMinPointF.Y) && (aPoint.Y <= myMaxPointF.Y))
                {
                    this.myDistance = myDistance;
                    return true;
                }

            }

            return false;
        }
    }
}
