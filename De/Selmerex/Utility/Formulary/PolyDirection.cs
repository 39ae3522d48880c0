/*
 * Applies the shoelace formula to vertices stored as byte arrays and read through Polygon.GetX and
 * GetY. The closing edge from the last vertex to the first is added after the loop. Fewer than
 * three vertices give zero.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
	public class PolyDirection
	{
		private static double Area(IList<byte[]> poly)
		{
			int count = poly.Count - 1;
			if (count < 2)
				return 0;

			double a = 0;
			for (int i = 0; i < count; i++)
			{
				a += (Polygon.GetX(poly[i]) + Polygon.GetX(poly[i + 1])) * (Polygon.GetY(poly[i]) - Polygon.GetY(poly[i + 1]));
			}
			a += (Polygon.GetX(poly[count]) + Polygon.GetX(poly[0])) * (Polygon.GetY(poly[count]) - Polygon.GetY(poly[0]));

			a = a / 2;
			return a;
		}

		public static double PolyArea(IList<byte[]> poly)
		{
			double a = Area(poly);
			return Math.Abs(a);
		}

		public static bool IsPolyClockwise(IList<byte[]> poly)
		{
			double a = Area(poly);
			return a > 0;
		}
	}
}
