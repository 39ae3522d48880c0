using System;
using System.Collections.Generic;
using System.Drawing;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.GlView.Standard
{
	/// <summary>
	/// An ellipse or elliptical arc in the form of OpenCV's ellipse2Poly, whose image Y axis points
	/// down, turned up for the drawing: for a parameter angle t (degrees) the point is
	/// x = cx + a·cos t·cos θ − b·sin t·sin θ, y = cy − a·cos t·sin θ − b·sin t·cos θ, with the half
	/// axes a and b and the angle θ (degrees). Vertices stays null until cvEllipse2Poly.
	/// </summary>
	public class Ellipse : Entity
	{
		private double myX;
		private double myY;
		private double myZ;
		private double myAxisA;
		private double myAxisB;
		private double myAngle;
		private double myArcStart;
		private double myArcEnd;
		private ArcDetail myResolution = ArcDetail.Medium;
		private decimal myVectorLength = 0;

		/// <summary>
		/// The points run from aArcStart down to aArcEnd; an aArcEnd not below aArcStart goes once
		/// more round, so equal angles give the whole ellipse.
		/// </summary>
		public Ellipse(double x, double y, double z, double aAxisA, double aAxisB, double aAngle, double aArcStart, double aArcEnd, Color aColor)
		{
			myX = x;
			myY = y;
			myZ = z;
			myAxisA = aAxisA;
			myAxisB = aAxisB;
			myAngle = aAngle;
			myArcStart = aArcStart;
			myArcEnd = aArcEnd;
			myColor = aColor;
		}

		/// <summary>
		/// The parameter step between the points (see Entity.GetStep).
		/// </summary>
		public ArcDetail Resolution
		{
			get { return myResolution; }
			set { myResolution = value; }
		}

		/// <summary>
		/// Smallest spacing between the points; 0 keeps every step.
		/// </summary>
		public decimal VectorLength
		{
			get { return myVectorLength; }
			set { myVectorLength = value; }
		}

		/// <summary>
		/// Breaks the ellipse into points, first and last point on the arc's ends.
		/// </summary>
		public void cvEllipse2Poly()
		{
			double end = myArcEnd;
			while (end >= myArcStart)
			{
				end -= 360;
			}
			double sweep = myArcStart - end;
			int count = (int)Math.Ceiling(sweep / GetStep(myResolution));
			double cos = Math.Cos(MathEx.Radian(myAngle));
			double sin = Math.Sin(MathEx.Radian(myAngle));
			List<double[]> points = new List<double[]>();
			for (int i = 0; i <= count; i++)
			{
				double t = MathEx.Radian(myArcStart - sweep * i / count);
				double a = myAxisA * Math.Cos(t);
				double b = myAxisB * Math.Sin(t);
				points.Add(new double[] { myX + a * cos - b * sin, myY - a * sin - b * cos, myZ });
			}
			SetVertices(points, (double)myVectorLength);
		}
	}
}
