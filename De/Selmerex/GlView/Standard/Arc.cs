using System;
using System.Collections.Generic;
using System.Drawing;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.GlView.Standard
{
	/// <summary>
	/// A circular arc as a DXF ARC gives it: centre and radius in the entity's own coordinate
	/// system (the plane normal to the extrusion direction), angles in degrees, counter-clockwise
	/// from the start to the end angle. Vertices stays null until UpdateRefinement breaks the arc
	/// into points.
	/// </summary>
	public class Arc : Entity
	{
		private float myX;
		private float myY;
		private float myZ;
		private float myRadius;
		private float myStartAngle;
		private float myEndAngle;
		private double[] myExtrusion;
		private ArcDetail myArcSolution = ArcDetail.Medium;
		private decimal myVectorLength = 0;

		public Arc(float x, float y, float z, float radius, float startAngle, float endAngle, double[] extrusionDir, Color aColor)
		{
			myX = x;
			myY = y;
			myZ = z;
			myRadius = radius;
			myStartAngle = startAngle;
			myEndAngle = endAngle;
			myExtrusion = extrusionDir;
			myColor = aColor;
		}

		/// <summary>
		/// The angle step between the points (see Entity.GetStep).
		/// </summary>
		public ArcDetail ArcSolution
		{
			get { return myArcSolution; }
			set { myArcSolution = value; }
		}

		/// <summary>
		/// Smallest spacing between the points; 0 leaves it to UpdateRefinement's argument.
		/// </summary>
		public decimal VectorLength
		{
			get { return myVectorLength; }
			set { myVectorLength = value; }
		}

		/// <summary>
		/// Breaks the arc into points from the start to the end angle, first and last point on the
		/// arc's ends. An end angle not above the start angle goes once more round, so equal
		/// angles give a full circle. aMinLength is the smallest spacing when VectorLength is 0.
		/// </summary>
		public void UpdateRefinement(float aMinLength)
		{
			double sweep = myEndAngle - myStartAngle;
			while (sweep <= 0)
			{
				sweep += 360;
			}
			int count = (int)Math.Ceiling(sweep / GetStep(myArcSolution));
			double[] ax;
			double[] ay;
			double[] az;
			GetAxes(out ax, out ay, out az);
			List<double[]> points = new List<double[]>();
			for (int i = 0; i <= count; i++)
			{
				double angle = MathEx.Radian(myStartAngle + sweep * i / count);
				double x = myX + myRadius * Math.Cos(angle);
				double y = myY + myRadius * Math.Sin(angle);
				points.Add(new double[] {
					x * ax[0] + y * ay[0] + myZ * az[0],
					x * ax[1] + y * ay[1] + myZ * az[1],
					x * ax[2] + y * ay[2] + myZ * az[2] });
			}
			SetVertices(points, myVectorLength > 0 ? (double)myVectorLength : aMinLength);
		}

		/// <summary>
		/// The axes of the entity's coordinate system in drawing coordinates, by the DXF arbitrary
		/// axis rule: az is the extrusion direction; ax is Y x az when az lies within 1/64 of the
		/// Z axis, else Z x az; ay = az x ax. Extrusion (0, 0, 1) gives the drawing's own axes,
		/// (0, 0, -1) mirrors X.
		/// </summary>
		private void GetAxes(out double[] ax, out double[] ay, out double[] az)
		{
			az = Normalize(myExtrusion);
			if (az == null)
			{
				az = new double[] { 0, 0, 1 };
			}
			if (Math.Abs(az[0]) < 1.0 / 64 && Math.Abs(az[1]) < 1.0 / 64)
			{
				ax = Normalize(Cross(new double[] { 0, 1, 0 }, az));
			}
			else
			{
				ax = Normalize(Cross(new double[] { 0, 0, 1 }, az));
			}
			ay = Cross(az, ax);
		}

		private static double[] Cross(double[] a, double[] b)
		{
			return new double[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
		}

		private static double[] Normalize(double[] a)
		{
			double length = Math.Sqrt(a[0] * a[0] + a[1] * a[1] + a[2] * a[2]);
			if (length == 0)
			{
				return null;
			}
			return new double[] { a[0] / length, a[1] / length, a[2] / length };
		}
	}
}
