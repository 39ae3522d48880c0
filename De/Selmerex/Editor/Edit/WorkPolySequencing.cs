using System.Collections.Generic;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Editor.Edit
{
	/// <summary>
	/// Work order of the polylines of the editor's drawing (container of CncEdit): where a polyline
	/// ends and moving it to another place of the work order.
	/// </summary>
	public class WorkPolySequencing
	{
		private CncEditor myCncEditor;

		public WorkPolySequencing(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}

		/// <summary>
		/// End (exclusive) of the polyline starting at aStart: its first record and the down records
		/// after it.
		/// </summary>
		public int GetEnd(PolygonList aList, int aStart)
		{
			int lEnd = aStart + 1;
			while (lEnd < aList.List.Count && Polygon.IsDown(aList.List[lEnd])) lEnd++;
			return lEnd;
		}

		/// <summary>
		/// Moves the polyline starting at aStart so that it starts at aTarget (not after aStart);
		/// returns the index after it at its new place.
		/// </summary>
		public int Move(PolygonList aList, int aStart, int aTarget)
		{
			int lEnd = GetEnd(aList, aStart);
			List<byte[]> lPolyline = aList.List.GetRange(aStart, lEnd - aStart);
			aList.List.RemoveRange(aStart, lPolyline.Count);
			aList.List.InsertRange(aTarget, lPolyline);
			return aTarget + lPolyline.Count;
		}
	}
}
