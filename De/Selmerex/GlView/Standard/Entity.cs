using System;
using System.Collections.Generic;
using System.Drawing;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.GlView.Standard
{
	/// <summary>
	/// Base of the drawing entities. Vertices holds one row (x, y, z) per point in drawing order;
	/// offset is added to every point when the points are written; T is the layer (tool) number.
	/// </summary>
	public class Entity
	{
		private string myName;
		private string myBlockName;
		private byte myT;
		protected Color myColor;

		public float[,] Vertices;
		public float[] offset = new float[3];

		public string Name
		{
			get { return myName; }
			set { myName = value; }
		}

		/// <summary>
		/// Name of the block the entity was read in, or null.
		/// </summary>
		public string BlockName
		{
			get { return myBlockName; }
			set { myBlockName = value; }
		}

		public byte T
		{
			get { return myT; }
			set { myT = value; }
		}

		/// <summary>
		/// Angle step in degrees for curves, the same steps as the program's arc formula: Fine 12,
		/// Medium 6, Coarse 2, Rough 1.5, ExtremelyRough 0.5. A value outside them uses Medium.
		/// </summary>
		protected static double GetStep(ArcDetail aArcDetail)
		{
			switch (aArcDetail)
			{
				case ArcDetail.Fine:
					return 12;
				case ArcDetail.Coarse:
					return 2;
				case ArcDetail.Rough:
					return 1.5;
				case ArcDetail.ExtremelyRough:
					return 0.5;
				default:
					return 6;
			}
		}

		/// <summary>
		/// Puts aPoints into Vertices. The first and the last point are always kept; a point in
		/// between is dropped when it lies closer than aMinLength to the last point kept.
		/// </summary>
		protected void SetVertices(List<double[]> aPoints, double aMinLength)
		{
			List<double[]> points = new List<double[]>();
			for (int i = 0; i < aPoints.Count; i++)
			{
				if (points.Count > 0 && i < aPoints.Count - 1)
				{
					double[] last = points[points.Count - 1];
					double dx = aPoints[i][0] - last[0];
					double dy = aPoints[i][1] - last[1];
					double dz = aPoints[i][2] - last[2];
					if (Math.Sqrt(dx * dx + dy * dy + dz * dz) < aMinLength)
					{
						continue;
					}
				}
				points.Add(aPoints[i]);
			}
			Vertices = new float[points.Count, 3];
			for (int i = 0; i < points.Count; i++)
			{
				Vertices[i, 0] = (float)points[i][0];
				Vertices[i, 1] = (float)points[i][1];
				Vertices[i, 2] = (float)points[i][2];
			}
		}
	}
}
