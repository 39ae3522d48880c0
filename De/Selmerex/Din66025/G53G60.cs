using System;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.Parser;

namespace De.Selmerex.Din66025
{
	/// <summary>
	/// Zero points. PointXYZ is the shift added to every written point. G54 to G59 each keep a zero
	/// point: with X, Y or Z on the line they set it, and the shift becomes that zero point. After
	/// G60 the values of G54 to G59 shift on from the current zero point instead. G53 clears the
	/// shift and ends G60.
	/// </summary>
	public class G53G60
	{
		private PointD3D[] myZeroPoints = new PointD3D[] { new PointD3D(), new PointD3D(), new PointD3D(), new PointD3D(), new PointD3D(), new PointD3D() };
		private PointD3D myPointXYZ = new PointD3D();
		private bool myG60 = false;

		public G53G60()
		{
		}

		public PointD3D PointXYZ
		{
			get { return myPointXYZ; }
		}

		public void SetG53()
		{
			myPointXYZ = new PointD3D();
			myG60 = false;
		}

		/// <summary>
		/// aGxx is 54 to 59; X, Y and Z are read after aIndex. Returns the position after the last
		/// value read, or aIndex when the line has none.
		/// </summary>
		public int SetG54_G59(int aGxx, string aLine, int aIndex)
		{
			PointD3D zeroPoint = myZeroPoints[aGxx - 54];
			PointD3D values = new PointD3D();
			if (myG60)
			{
				values = new PointD3D(myPointXYZ.X, myPointXYZ.Y, myPointXYZ.Z);
			}
			bool given = false;
			int end = aIndex;
			int index = aLine.IndexOf('X', aIndex);
			if (index != -1)
			{
				values.X += DllString.StrToD(aLine.Substring(index + 1));
				given = true;
				end = Math.Max(end, index + 1);
			}
			index = aLine.IndexOf('Y', aIndex);
			if (index != -1)
			{
				values.Y += DllString.StrToD(aLine.Substring(index + 1));
				given = true;
				end = Math.Max(end, index + 1);
			}
			index = aLine.IndexOf('Z', aIndex);
			if (index != -1)
			{
				values.Z += DllString.StrToD(aLine.Substring(index + 1));
				given = true;
				end = Math.Max(end, index + 1);
			}
			if (given)
			{
				zeroPoint = values;
				myZeroPoints[aGxx - 54] = zeroPoint;
			}
			myPointXYZ = new PointD3D(zeroPoint.X, zeroPoint.Y, zeroPoint.Z);
			return end;
		}

		public void SetG60()
		{
			myG60 = true;
		}
	}
}
