using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.Editor.Dialogs;
using De.Selmerex.Editor.Selector;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Edit
{
	/// <summary>
	/// Work order of the editor's drawing (container of CncEdit): after the tool is chosen in the
	/// dialog, its polylines are shown selected and each click takes the polyline under the mouse
	/// as the next one to work, from the place of the tool's first polyline on. The radius list is
	/// used when it has entries.
	/// </summary>
	public class WorkSequencing
	{
		private CncEditor myCncEditor;
		private SelectorPointPreparer mySelectorPointPreparer;
		private bool myIsOn = false;
		private bool mySaved = false;

		/// <summary>
		/// Where the next picked polyline goes.
		/// </summary>
		private int myNext = 0;

		public WorkSequencing(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
			mySelectorPointPreparer = new SelectorPointPreparer(myCncEditor);
		}

		public bool IsOn()
		{
			return myIsOn;
		}

		private PolygonList GetList()
		{
			return myCncEditor.GetRadius().List.Count > 0 ? myCncEditor.GetRadius() : myCncEditor.GetVectors();
		}

		/// <summary>
		/// Asks for the tool and selects its polylines.
		/// </summary>
		public void Start()
		{
			PolygonList lList = GetList();
			DlgWorkSequencing lDlgWorkSequencing = new DlgWorkSequencing();
			lDlgWorkSequencing.SetToolNumbers(lList.ActiveTools);
			if (lDlgWorkSequencing.ShowDialog(myCncEditor.ParentForm) != DialogResult.OK || lDlgWorkSequencing.ToolNumber == null)
				return;

			byte lTool = byte.Parse(lDlgWorkSequencing.ToolNumber);
			lList.RemoveSelect();
			lList.Select(lTool);
			myNext = -1;
			for (int i = 0; i < lList.List.Count && myNext == -1; i++)
			{
				if (Polygon.GetTx(lList.List[i]) == lTool && Polygon.IsDown(lList.List[i]))
					myNext = lList.GetStartPolygon(i);
			}
			myIsOn = myNext != -1;
			mySaved = false;
			myCncEditor.View.Redraw();
		}

		/// <summary>
		/// Takes the selected polyline under aLocation (screen) as the next in the work order; the
		/// order is done when no polyline is left.
		/// </summary>
		public void NextSelect(Point aLocation)
		{
			PointD lLocation = myCncEditor.Calculation.GetPointFFromScreenToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), aLocation.X, aLocation.Y);
			if (!mySelectorPointPreparer.Select(lLocation, true)) return;

			// One undo step for the whole order.
			if (!mySaved) myCncEditor.Edit.Undo.Save();
			mySaved = true;
			PolygonList lList = GetList();
			int lStart = mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex;
			int lEnd = myCncEditor.Edit.WorkPolySequencing.Move(lList, lStart, myNext);
			for (int i = myNext; i < lEnd; i++) Polygon.Select(lList.List[i], false);
			myNext = lEnd;
			if (!lList.IsSelected()) Abort();
			else myCncEditor.View.Redraw();
		}

		/// <summary>
		/// Ends the ordering; what is ordered stays.
		/// </summary>
		public void Abort()
		{
			myIsOn = false;
			GetList().RemoveSelect();
			GetList().SetID();
			myCncEditor.View.Redraw();
		}
	}
}
