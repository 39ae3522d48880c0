using System;
using System.Drawing;
using De.Selmerex.Editor.View;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Selector
{
	/// <summary>
	/// The selector: while on, it selects vectors, polygons, drills or radius polygons inside a
	/// rectangle (or polygons by point, see SelectorPointPreparer) by their select flag, keeps the
	/// bounds of the selection in file units and moves or rotates the selection.
	/// </summary>
	public class SelectorRectPreparer
	{
		public delegate void SelectedModusEvent(object source, SelectedEventArgs e);
		/// <summary>
		/// Raised when the selector is switched on in a mode or switched off.
		/// </summary>
		public event SelectedModusEvent OnSelectedModus;

		private CncEditor myCncEditor;
		private SelectorMode mySelectedMode = SelectorMode.None;
		private bool myEnabled = false;
		private bool myMoveModus = false;
		private bool mySelected = false;
		private PointF myMin = new PointF(0, 0);
		private PointF myMax = new PointF(0, 0);
		private PolygonList mySelectedRadiusVectorList = new PolygonList();

		public SelectorRectPreparer(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}

		#region Properties

		public SelectorMode SelectedMode
		{
			get { return mySelectedMode; }
		}

		public bool Enabled
		{
			get { return myEnabled; }
		}

		/// <summary>
		/// True while the selection hangs on the mouse to be moved.
		/// </summary>
		public bool MoveModus
		{
			get { return myMoveModus; }
			set { myMoveModus = value; }
		}

		/// <summary>
		/// True when any record is selected.
		/// </summary>
		public bool IsSelected
		{
			get { return mySelected; }
		}

		/// <summary>
		/// Lower bound of the selected records in file units.
		/// </summary>
		public PointF Min
		{
			get { return myMin; }
		}

		/// <summary>
		/// Upper bound of the selected records in file units.
		/// </summary>
		public PointF Max
		{
			get { return myMax; }
		}

		/// <summary>
		/// Copies of the selected records of the radius list.
		/// </summary>
		public PolygonList SelectedRadiusVectorList
		{
			get { return mySelectedRadiusVectorList; }
		}

		#endregion

		#region On, off

		/// <summary>
		/// Switches the selector on in aMode; an earlier selection is removed.
		/// </summary>
		public void SetOn(SelectorMode aMode)
		{
			RemoveSelect();
			mySelectedMode = aMode;
			myEnabled = aMode != SelectorMode.None;
			myMoveModus = false;
			myCncEditor.View.CursorLook.Look = myEnabled ? CursorLook.C_SelectCursorLook : CursorLook.C_DefaultCursorLook;
			SendSelectedModus();
		}

		/// <summary>
		/// Switches the selector off and removes the selection; true when it was on.
		/// </summary>
		public bool DisableSelector()
		{
			if (!myEnabled) return false;

			RemoveSelect();
			mySelectedMode = SelectorMode.None;
			myEnabled = false;
			myMoveModus = false;
			myCncEditor.View.CursorLook.Look = CursorLook.C_DefaultCursorLook;
			SendSelectedModus();
			return true;
		}

		private void SendSelectedModus()
		{
			if (OnSelectedModus != null)
			{
				OnSelectedModus(this, new SelectedEventArgs(mySelectedMode));
			}
		}

		private void RemoveSelect()
		{
			myCncEditor.GetVectors().RemoveSelect();
			myCncEditor.GetDrills().RemoveSelect();
			myCncEditor.GetRadius().RemoveSelect();
			Update();
		}

		#endregion

		#region Select

		/// <summary>
		/// Selects by the mode what lies inside the rectangle of the two corners (file units),
		/// instead of the earlier selection: Vectors single points, Polygons whole polygons of the
		/// vectors, Drills the drills, All both, RadiusPolygon whole polygons of the radius list.
		/// </summary>
		public void Select(PointD aFirst, PointD aSecond)
		{
			RectangleF lRectangle = RectangleF.FromLTRB((float)Math.Min(aFirst.X, aSecond.X), (float)Math.Min(aFirst.Y, aSecond.Y),
			                                            (float)Math.Max(aFirst.X, aSecond.X), (float)Math.Max(aFirst.Y, aSecond.Y));
			myCncEditor.GetVectors().RemoveSelect();
			myCncEditor.GetDrills().RemoveSelect();
			myCncEditor.GetRadius().RemoveSelect();

			switch (mySelectedMode)
			{
				case SelectorMode.Vectors:
					foreach (byte[] lBytes in myCncEditor.GetVectors().List)
					{
						if (IsInside(lBytes, lRectangle)) Polygon.Select(lBytes, true);
					}
					break;
				case SelectorMode.Polygons:
					SelectPolygons(myCncEditor.GetVectors(), lRectangle);
					break;
				case SelectorMode.Drills:
					SelectPolygons(myCncEditor.GetDrills(), lRectangle);
					break;
				case SelectorMode.All:
					SelectPolygons(myCncEditor.GetVectors(), lRectangle);
					SelectPolygons(myCncEditor.GetDrills(), lRectangle);
					break;
				case SelectorMode.RadiusPolygon:
					SelectPolygons(myCncEditor.GetRadius(), lRectangle);
					break;
			}
			Update();
		}

		/// <summary>
		/// A polygon is a record that is not down with the down records after it; it is selected when
		/// all its records lie inside.
		/// </summary>
		private void SelectPolygons(PolygonList aList, RectangleF aRectangle)
		{
			int lStart = 0;
			while (lStart < aList.List.Count)
			{
				int lEnd = lStart + 1;
				while (lEnd < aList.List.Count && Polygon.IsDown(aList.List[lEnd])) lEnd++;

				bool lInside = true;
				for (int i = lStart; i < lEnd; i++)
				{
					if (!IsInside(aList.List[i], aRectangle)) lInside = false;
				}
				if (lInside)
				{
					for (int i = lStart; i < lEnd; i++) Polygon.Select(aList.List[i], true);
				}
				lStart = lEnd;
			}
		}

		/// <summary>
		/// Records without coordinates (-1e30) count as inside.
		/// </summary>
		private bool IsInside(byte[] aBytes, RectangleF aRectangle)
		{
			float lX = Polygon.GetX(aBytes);
			float lY = Polygon.GetY(aBytes);
			if (lX == Polygon.C_NotUsedValue || lY == Polygon.C_NotUsedValue) return true;
			return lX >= aRectangle.Left && lX <= aRectangle.Right && lY >= aRectangle.Top && lY <= aRectangle.Bottom;
		}

		/// <summary>
		/// Takes the bounds and the selected radius records anew from the select flags of the lists.
		/// </summary>
		public void Update()
		{
			mySelected = false;
			mySelectedRadiusVectorList = new PolygonList();
			foreach (PolygonList lList in new PolygonList[] { myCncEditor.GetVectors(), myCncEditor.GetDrills(), myCncEditor.GetRadius() })
			{
				foreach (byte[] lBytes in lList.List)
				{
					if (Polygon.IsSelected(lBytes))
					{
						if (lList == myCncEditor.GetRadius()) mySelectedRadiusVectorList.List.Add((byte[])lBytes.Clone());
						AddToBounds(Polygon.GetX(lBytes), Polygon.GetY(lBytes));
					}
				}
			}
			if (!mySelected)
			{
				myMin = new PointF(0, 0);
				myMax = new PointF(0, 0);
			}
			if (myEnabled)
			{
				myCncEditor.View.CursorLook.Look = mySelected ? CursorLook.C_SelectedCursorLook : CursorLook.C_SelectCursorLook;
			}
		}

		private void AddToBounds(float aX, float aY)
		{
			if (aX == Polygon.C_NotUsedValue || aY == Polygon.C_NotUsedValue) return;
			if (!mySelected)
			{
				myMin = new PointF(aX, aY);
				myMax = new PointF(aX, aY);
				mySelected = true;
				return;
			}
			myMin = new PointF(Math.Min(myMin.X, aX), Math.Min(myMin.Y, aY));
			myMax = new PointF(Math.Max(myMax.X, aX), Math.Max(myMax.Y, aY));
		}

		#endregion

		#region Move, rotate

		/// <summary>
		/// Moves the selected vectors and drills by aDistance (file units) as one undo step.
		/// </summary>
		public void MoveSelected(PointD aDistance)
		{
			myCncEditor.Edit.Undo.Save();
			foreach (PolygonList lList in new PolygonList[] { myCncEditor.GetVectors(), myCncEditor.GetDrills() })
			{
				foreach (byte[] lBytes in lList.List)
				{
					if (Polygon.IsSelected(lBytes))
					{
						if (Polygon.GetX(lBytes) != Polygon.C_NotUsedValue) Polygon.AddX(lBytes, (float)aDistance.X);
						if (Polygon.GetY(lBytes) != Polygon.C_NotUsedValue) Polygon.AddY(lBytes, (float)aDistance.Y);
					}
				}
			}
			EndChange();
		}

		/// <summary>
		/// Turns the selected vectors and drills by aAngle degrees counterclockwise about the centre
		/// of the selection, as one undo step.
		/// </summary>
		public void RotateSelected(float aAngle)
		{
			myCncEditor.Edit.Undo.Save();
			PointF lCentre = MathEx.GetCentre(myMax, myMin);
			foreach (PolygonList lList in new PolygonList[] { myCncEditor.GetVectors(), myCncEditor.GetDrills() })
			{
				// The list holds the selected records themselves, so turning it turns them in place.
				PolygonList lSelected = new PolygonList();
				foreach (byte[] lBytes in lList.List)
				{
					if (Polygon.IsSelected(lBytes)) lSelected.List.Add(lBytes);
				}
				myCncEditor.Edit.Rotate.RotateList(lSelected, lCentre, aAngle, false, lList == myCncEditor.GetDrills());
			}
			EndChange();
		}

		/// <summary>
		/// As with the other edits, the radius paths of the old geometry are dropped.
		/// </summary>
		private void EndChange()
		{
			myCncEditor.GetVectors().UpdateMinMax();
			myCncEditor.GetDrills().UpdateMinMax();
			myCncEditor.RadiusListClear();
			Update();
			myCncEditor.View.Redraw();
			myCncEditor.RadiusListDeletedEvent();
		}

		#endregion
	}
}
