using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Editor.Selector
{
	/// <summary>
	/// The polygon found by the last point selection: where it starts in its list, how far the
	/// click lay from its line (file units) and its tool.
	/// </summary>
	public class SelectorPoint
	{
		private int mySelectedPolygonStartIndex = -1;
		private double myDistanceBetweenPiontAndLine;
		private Txx mySelectedTxx;

		public SelectorPoint()
		{
		}

		public SelectorPoint(int aSelectedPolygonStartIndex, double aDistanceBetweenPiontAndLine, Txx aSelectedTxx)
		{
			mySelectedPolygonStartIndex = aSelectedPolygonStartIndex;
			myDistanceBetweenPiontAndLine = aDistanceBetweenPiontAndLine;
			mySelectedTxx = aSelectedTxx;
		}

		/// <summary>
		/// Null when nothing was found.
		/// </summary>
		public Txx GetSelectedTxx()
		{
			return mySelectedTxx;
		}

		public int SelectedPolygonStartIndex
		{
			get { return mySelectedPolygonStartIndex; }
		}

		public double DistanceBetweenPiontAndLine
		{
			get { return myDistanceBetweenPiontAndLine; }
		}
	}
}
