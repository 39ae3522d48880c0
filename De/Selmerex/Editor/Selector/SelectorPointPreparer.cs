using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Selector
{
	/// <summary>
	/// Selects the polygon whose line passes a point. Works on the radius list when it has entries,
	/// otherwise on the vectors.
	/// </summary>
	public class SelectorPointPreparer
	{
		/// <summary>
		/// Catch distance in screen pixels.
		/// </summary>
		private const int C_Fang = 5;

		private CncEditor myCncEditor;
		private PolygonList mySelectedVectorList = new PolygonList();
		private SelectorPoint mySelectorPoint = new SelectorPoint();

		public SelectorPointPreparer(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}

		/// <summary>
		/// Copies of the records of the last selected polygon: its start record and the down records
		/// after it.
		/// </summary>
		public PolygonList SelectedVectorList
		{
			get { return mySelectedVectorList; }
		}

		public SelectorPoint SelectorPoint
		{
			get { return mySelectorPoint; }
		}

		/// <summary>
		/// Searches the line nearest to aLocation (file units) among the records whose selection
		/// equals aSelected and marks its polygon selected in the list; false when no line is near.
		/// </summary>
		public bool Select(PointD aLocation, bool aSelected)
		{
			PolygonList lList = myCncEditor.GetRadius().List.Count > 0 ? myCncEditor.GetRadius() : myCncEditor.GetVectors();
			double lFang = myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY().X, C_Fang * myCncEditor.Calculation.Zoom);

			mySelectedVectorList = new PolygonList();
			int lIndex = lList.GetNearLine(lFang, aLocation, aSelected);
			if (lIndex == -1)
			{
				mySelectorPoint = new SelectorPoint();
				return false;
			}

			int lStart = lList.GetStartPolygon(lIndex);
			for (int i = lStart; i < lList.List.Count && (i == lStart || Polygon.IsDown(lList.List[i])); i++)
			{
				Polygon.Select(lList.List[i], true);
				mySelectedVectorList.List.Add((byte[])lList.List[i].Clone());
			}
			mySelectorPoint = new SelectorPoint(lStart, lList.DistanceBetweenPiontAndLine, new Txx(Polygon.GetTx(lList.List[lIndex])));
			return true;
		}
	}
}
