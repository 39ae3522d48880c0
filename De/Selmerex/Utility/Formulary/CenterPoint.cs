namespace De.Selmerex.Utility.Formulary
{
	public class CenterPoint
	{
		/// <summary>
		/// Speichert den gerechneten Punkt
		/// </summary>
		private PointD myCentre = new PointD();
		public CenterPoint() { }

		/// <summary>
		/// rechnet den Kreismittelpunkt von drei Punkten aus
		/// </summary>
		public PointD Get(double aX1, double aY1, double aX2, double aY2, double aX3, double aY3) {
			double myA = 2.0 * aX2 - 2 * aX1; // Ax
			double myB = 2.0 * aY2 - 2 * aY1; // Ay
			double myC = aX1 * aX1 + aY1 * aY1 - aX2 * aX2 - aY2 * aY2; // Bx            
			double myD = 2 * aX3 - 2 * aX2; // By
			double myE = 2 * aY3 - 2 * aY2; // Cx
			double myF = aX2 * aX2 + aY2 * aY2 - aX3 * aX3 - aY3 * aY3; // Cy        
			myCentre.Y = (myD * myC - myF * myA) / (myE * myA - myB * myD);
            if (System.Math.Abs(myA) < System.Math.Abs(myD))
            {
                myCentre.X = (-myF - myCentre.Y * myE) / myD;
            }
            else
                myCentre.X = (-myC - myCentre.Y * myB) / myA;
			return myCentre;
		}
	}
}
