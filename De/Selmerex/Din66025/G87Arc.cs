using System;
using System.Collections;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Din66025
{
	/// <summary>
	/// Builds the points of a circular pocket from the values G87 read: the centre is the
	/// polygon's X and Y, R the pocket radius, Z the final depth, D the depth per pass (its size;
	/// 0 cuts the whole depth at once), K the sideways step between the rings (0 takes half the
	/// tool diameter), H the height the tool comes from and goes back to, E a wait at the bottom
	/// (as given, in the units of Polygon.Wait) and F the feed of the cutting moves. The tool is
	/// DinProperties.ToolDiameter, which the reader sets before each pocket.
	/// Each pass goes down at the centre, then cuts circles counter-clockwise at the ring radii K,
	/// 2K, ... up to R minus the tool radius, and back to the centre.
	/// </summary>
	public class G87Arc
	{
		private DinProperties myDinProperties;
		private ArrayList myArrayList = new ArrayList();

		public G87Arc(DinProperties aDinProperties)
		{
			myDinProperties = aDinProperties;
		}

		public void Create(Polygon aPolygon, G87 aG87)
		{
			myArrayList.Clear();
			double toolRadius = myDinProperties.ToolDiameter / 2;
			double outer = aG87.R - toolRadius;
			double step = aG87.K > 0 ? aG87.K : toolRadius;
			double depth = Math.Abs(aG87.D);
			if (depth == 0)
			{
				depth = Math.Abs(aG87.Z);
			}

			Polygon polygon = aPolygon.Clone();
			polygon.Z = (float)aG87.H;
			polygon.SetUp();
			myArrayList.Add(polygon.Clone());

			// Steps down from 0 by the depth per pass until Z is reached; the last pass ends on Z
			// exactly.
			double z = 0;
			do
			{
				z = (z - depth > aG87.Z) ? z - depth : aG87.Z;
				polygon = aPolygon.Clone();
				polygon.Z = (float)z;
				polygon.Speed = (float)aG87.F;
				polygon.SetDown();
				myArrayList.Add(polygon.Clone());
				if (outer > 0 && step > 0)
				{
					double radius = 0;
					do
					{
						radius = Math.Min(radius + step, outer);
						AddCircle(polygon, radius);
					}
					while (radius < outer);
					myArrayList.Add(polygon.Clone());
				}
			}
			while (z != aG87.Z);

			if (aG87.E != 0)
			{
				polygon.Wait = (uint)aG87.E;
				myArrayList.Add(polygon.Clone());
				polygon.Wait = 0;
			}
			polygon.Z = (float)aG87.H;
			polygon.SetUp();
			myArrayList.Add(polygon.Clone());
		}

		/// <summary>
		/// The points in order, as Polygon.
		/// </summary>
		public ArrayList GetArrayList()
		{
			return myArrayList;
		}

		/// <summary>
		/// A cutting move from the centre aCentre out to the ring, then the full circle back to that
		/// point.
		/// </summary>
		private void AddCircle(Polygon aCentre, double aRadius)
		{
			Polygon start = aCentre.Clone();
			start.X = (float)(aCentre.X + aRadius);
			myArrayList.Add(start.Clone());
			Arc arc = new Arc(myDinProperties.ArcSolution, myDinProperties.GetVectorLength(), myDinProperties.DecimalPlaces);
			arc.SetParams(aCentre.X, aCentre.Y, start.X, start.Y, start.Z, Arc.C_G03, start, false, 0f, 0f);
			arc.Create();
			foreach (byte[] point in arc.PolygonList)
			{
				myArrayList.Add(new Polygon(point));
			}
		}
	}
}
