/*
 * Holds a list of V100 Polygon points with a format type and lists of active and failed tool
 * numbers, shaped for XmlSerializer: each list is written as repeated Polygon, ActiveTools or
 * FailedTools elements with no wrapper element. The type is one of the four constants and starts
 * as C_Unknown. Min and Max are read-only, so they are not serialized, and nothing here changes
 * them from (0, 0, 0).
 */
using System;
using System.Xml.Serialization;
using System.Collections;

namespace De.Selmerex.Grf.V100
{
	/// <summary>
	/// Zusammenfassung für PolygonList.
	/// </summary>
	[Serializable]
	public class PolygonList
	{
		public const int C_Unknown = 1;
		public const int C_Din66025 = 2;
		public const int C_Hpgl = 3;
		public const int C_SiebMaier = 4;
        private ArrayList myLines = new ArrayList();
		private int myType = C_Unknown;
		private ArrayList myActiveToolNumbers = new ArrayList();
		private ArrayList myFailedToolNumbers = new ArrayList();
        private PointF3D myMin = new PointF3D(0, 0, 0);
        private PointF3D myMax = new PointF3D(0, 0, 0);

		public PolygonList()
		{
		}

		public PolygonList(int aType)
		{
			myType = aType;
		}

		/// <summary>
		/// Rebuilds the list with each distinct T of Lines in order of first appearance, down or
		/// not: T values 3, 1, 3 give 3 and 1. Every element of Lines must be a Polygon, or the
		/// cast in foreach throws.
		/// </summary>
		public void UpdateActiveToolNumbers()
		{
			myActiveToolNumbers.Clear();

			foreach(Polygon polygon in myLines)
			{
				if (!IsInActiveToolNumber(polygon.T))
					myActiveToolNumbers.Add(new Txx(polygon.T));
			}
		}

		private bool IsInActiveToolNumber(int aTxx)
		{
			IEnumerator e = myActiveToolNumbers.GetEnumerator();

			while(e.MoveNext())
			{
				Txx txx= (Txx)e.Current;
				if (txx.T == aTxx)
					return true;
			}
			return false;
		}

		public int Type
		{
			set
			{
				myType = value;
			}
			get
			{
				return myType;
			}
		}

		[XmlElement("Polygon", Type=typeof(Polygon))]
		public ArrayList Lines
		{
			set
			{
				myLines = value;
			}
			get
			{
				return myLines;
			}
		}

		[XmlElement("ActiveTools", Type=typeof(Txx))]
		public ArrayList ActiveToolNumbers
		{
			set
			{
				myActiveToolNumbers = value;
			}
			get
			{
				return myActiveToolNumbers;
			}
		}

		[XmlElement("FailedTools", Type=typeof(Txx))]
		public ArrayList FailedToolNumbers
		{
			set
			{
				myFailedToolNumbers = value;
			}
			get
			{
				return myFailedToolNumbers;
			}
		}

		public PointF3D Min
		{
			get
			{
				return myMin;
			}
		}

		public PointF3D Max
		{
			get
			{
				return myMax;
			}
		}
	}
}
