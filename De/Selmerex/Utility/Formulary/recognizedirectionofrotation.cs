/*
 * Sums the segment lengths of a point sequence, giving each a sign chosen by the turn it makes, so
 * S weighs turns in one sense against the other. Call SetBegin, then Collect for each consecutive
 * point triple, then read S; myS and myStart carry state between calls.
 */
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
	public class RecognizeDirectionOfRotation
	{
		private double myS;
		/// <summary>
		/// While true, the next Collect also adds the first segment's length once, unsigned.
		/// </summary>
		private bool myStart = true;

		public RecognizeDirectionOfRotation()
		{
		}

		public void SetBegin()
		{
			myS = 0.0;
			myStart = true;
		}

		public void Collect(Polygon aPolygon1,
			Polygon aPolygon2, Polygon aPolygon3)
		{
			var lLength1 = MathEx.VectorLength(aPolygon1.GetPointD(), aPolygon2.GetPointD());
			var lLength2 = MathEx.VectorLength(aPolygon2.GetPointD(), aPolygon3.GetPointD());
			if (myStart)
			{
				myS += lLength1;
				myStart = false;
			}
			var lX1 = aPolygon1.X - aPolygon2.X;
			var lY1 = aPolygon1.Y - aPolygon2.Y;
			var lX2 = aPolygon2.X - aPolygon3.X;
			var lY2 = aPolygon2.Y - aPolygon3.Y;
			// Angle from the x axis, 0 to π/2, which decides only the same-quadrant cases.
			var lA1 = System.Math.Acos(System.Math.Abs(lX1 / lLength1));
			var lA2 = System.Math.Acos(System.Math.Abs(lX2 / lLength2));

			// Each test pairs the quadrants of both difference vectors and adds or subtracts the
			// second length; a triple matching no test leaves myS unchanged.
			if (lX1 <= 0 && lY1 >= 0 && lX2 <= 0 && lY2 <= 0)
				myS -= lLength2;
			if (lX1 >= 0 && lY1 >= 0 && lX2 >= 0 && lY2 <= 0)
				myS += lLength2;
			if (lX1 <= 0 && lY1 >= 0 && lX2 >= 0 && lY2 >= 0)
				myS += lLength2;
			if (lX1 <= 0 && lY1 <= 0 && lX2 >= 0 && lY2 <= 0)
				myS -= lLength2;
			if (lX1 <= 0 && lY1 <= 0 && lX2 <= 0 && lY2 >= 0)
				myS += lLength2;
			if (lX1 >= 0 && lY1 <= 0 && lX2 >= 0 && lY2 >= 0)
				myS -= lLength2;
			if (lX1 >= 0 && lY1 <= 0 && lX2 <= 0 && lY2 <= 0)
				myS += lLength2;
			if (lX1 >= 0 && lY1 >= 0 && lX2 <= 0 && lY2 >= 0)
				myS -= lLength2;
			if (lX1 < 0 && lY1 < 0 && lX2 < 0 && lY2 < 0)
			{
				if (lA1 < lA2) myS -= lLength2; else myS += lLength2;
			}
			if (lX1 > 0 && lY1 > 0 && lX2 > 0 && lY2 > 0)
			{
				if (lA1 < lA2) myS -= lLength2; else myS += lLength2;
			}
			if (lX1 > 0 && lY1 < 0 && lX2 > 0 && lY2 < 0)
			{
				if (lA1 < lA2) myS += lLength2; else myS -= lLength2;
			}
			if (lX1 < 0 && lY1 > 0 && lX2 < 0 && lY2 > 0)
			{
				if (lA1 < lA2) myS += lLength2; else myS -= lLength2;
			}
		}

		public double S
		{
			get
			{
				return myS;
			}
		}
	}
}
