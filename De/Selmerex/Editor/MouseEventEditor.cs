using System.Windows.Forms;
using De.Selmerex.Editor.Edit;
using De.Selmerex.Editor.Selector;
using De.Selmerex.Editor.Selector.Drawing;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor
{
	/// <summary>
	/// Hands the mouse clicks on the picture on: the left button goes to the running edit tool
	/// (bridge, polyline order, insert), else to the zoom window or the selector; the right button
	/// ends what runs.
	/// </summary>
	public class MouseEventEditor
	{
		private CncEditor myCncEditor;

		public MouseEventEditor(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}

		/// <summary>
		/// True while a rectangle is being drawn or the selection hangs on the mouse.
		/// </summary>
		public bool MouseStartedProcedure
		{
			get
			{
				return myCncEditor.View.MouseCapture.IsStarted || myCncEditor.Edit.SelectorRectPreparer.MoveModus ||
				       myCncEditor.View.SelectorDrawing.RotateModus;
			}
		}

		public void LeftButton(MouseEventArgs e, MouseCapture aMouseCapture)
		{
			if (e.Button != MouseButtons.Left) return;

			CncEdit lEdit = myCncEditor.Edit;
			if (lEdit.Bridge.IsOn())
			{
				lEdit.Bridge.NextSet(e.Location);
				return;
			}
			if (lEdit.WorkPolyStartEndSequencing.IsOn())
			{
				lEdit.WorkPolyStartEndSequencing.NextSelect(e.Location);
				return;
			}
			if (lEdit.WorkSequencing.IsOn())
			{
				lEdit.WorkSequencing.NextSelect(e.Location);
				return;
			}
			if (lEdit.SetInOut.IsOn())
			{
				lEdit.SetInOut.NextSet(e.Location);
				return;
			}
			if (lEdit.Insert.Set(e.X, e.Y)) return;

			if (myCncEditor.View.IsZoomWindow)
			{
				// A key zoom in between ends the capture; the click takes it up again.
				if (!aMouseCapture.IsCaptured) aMouseCapture.Capture(true);
				if (aMouseCapture.Set(e.Location))
				{
					myCncEditor.View.SetMaxMinMouseCapture(aMouseCapture);
					myCncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.ZoomWindow);
					myCncEditor.View.DelZoomWindow();
				}
				return;
			}

			SelectorRectPreparer lSelector = lEdit.SelectorRectPreparer;
			SelectorDrawing lSelectorDrawing = myCncEditor.View.SelectorDrawing;
			if (!lSelector.Enabled) return;

			// A second click puts down the moved or turned selection.
			if (lSelector.MoveModus)
			{
				lSelector.MoveModus = false;
				PointD lStart = GetFile(lSelectorDrawing.Start.X, lSelectorDrawing.Start.Y);
				PointD lEnd = GetFile(e.X, e.Y);
				lSelector.MoveSelected(new PointD(lEnd.X - lStart.X, lEnd.Y - lStart.Y));
				return;
			}
			if (lSelectorDrawing.RotateModus)
			{
				lSelectorDrawing.RotateModus = false;
				lSelector.RotateSelected(lSelectorDrawing.GetAngle(e.Location));
				return;
			}

			if (lSelector.SelectedMode == SelectorMode.Point)
			{
				lEdit.SelectorPointPreparer.Select(GetFile(e.X, e.Y), false);
				lSelector.Update();
				myCncEditor.View.Redraw();
				return;
			}

			// A click on the selection takes it up: on its centre to turn it, else to move it.
			// Selected radius paths are not moved.
			if (!aMouseCapture.IsStarted)
			{
				SelectorRect lSelectorRect = new SelectorRect(myCncEditor);
				lSelectorRect.SetMinMaxRect();
				if (lSelectorRect.IsInSelector() && lSelector.SelectedRadiusVectorList.List.Count == 0)
				{
					lSelectorDrawing.Start = e.Location;
					if (lSelectorRect.IsInCentreSelector())
						lSelectorDrawing.RotateModus = true;
					else
						lSelector.MoveModus = true;
					return;
				}
				aMouseCapture.Capture(true);
			}

			if (aMouseCapture.Set(e.Location))
			{
				aMouseCapture.Capture(false);
				lSelector.Select(GetFile(aMouseCapture.ReadyScreenCapture.Left, aMouseCapture.ReadyScreenCapture.Top),
				                 GetFile(aMouseCapture.ReadyScreenCapture.Right, aMouseCapture.ReadyScreenCapture.Bottom));
				myCncEditor.View.Redraw();
			}
		}

		/// <summary>
		/// Ends the innermost running thing: zoom window, rectangle, moving or turning, bridge,
		/// staged insert, else the selector.
		/// </summary>
		public void RightButton(MouseEventArgs e, MouseCapture aMouseCapture)
		{
			if (e.Button != MouseButtons.Right) return;

			CncEdit lEdit = myCncEditor.Edit;
			SelectorDrawing lSelectorDrawing = myCncEditor.View.SelectorDrawing;
			if (myCncEditor.View.IsZoomWindow)
			{
				myCncEditor.View.DelZoomWindow();
			}
			else if (aMouseCapture.IsCaptured)
			{
				aMouseCapture.Capture(false);
			}
			else if (lEdit.SelectorRectPreparer.MoveModus || lSelectorDrawing.RotateModus)
			{
				lEdit.SelectorRectPreparer.MoveModus = false;
				lSelectorDrawing.RotateModus = false;
				myCncEditor.PictureBox.Invalidate();
			}
			else if (lEdit.WorkSequencing.IsOn())
			{
				lEdit.WorkSequencing.Abort();
			}
			else if (lEdit.Bridge.IsOn())
			{
				lEdit.Bridge.Abbort();
			}
			else if (!lEdit.Insert.Reset() && lEdit.SelectorRectPreparer.DisableSelector())
			{
				myCncEditor.View.Redraw();
			}
		}

		private PointD GetFile(int aX, int aY)
		{
			return myCncEditor.Calculation.GetPointFFromScreenToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), aX, aY);
		}
	}
}
