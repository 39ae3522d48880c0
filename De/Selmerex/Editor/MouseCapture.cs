using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using De.Selmerex.Editor.View;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor
{
	/// <summary>
	/// Rubber band rectangle for the zoom window and the selection: while captured, the first click
	/// sets one corner, the frame follows the mouse and the second click closes it.
	/// </summary>
	public class MouseCapture
	{
		private CncEditor myCncEditor;
		private bool myCapture = false;
		private bool myStarted = false;
		private Point myStart;
		private Rectangle myReadyScreen = Rectangle.Empty;
		private RectangleF myReadyMouseCapture = RectangleF.Empty;
		private Pen myPen = new Pen(Color.Black);

		public MouseCapture(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
			myPen.DashStyle = DashStyle.Dot;
		}

		public bool IsCaptured
		{
			get { return myCapture; }
		}

		/// <summary>
		/// True after the first corner is set.
		/// </summary>
		public bool IsStarted
		{
			get { return myStarted; }
		}

		/// <summary>
		/// The last closed rectangle in mm; X and Y are its lower values.
		/// </summary>
		public RectangleF ReadyMouseCapture
		{
			get { return myReadyMouseCapture; }
		}

		/// <summary>
		/// The last closed rectangle in screen pixels.
		/// </summary>
		public Rectangle ReadyScreenCapture
		{
			get { return myReadyScreen; }
		}

		/// <summary>
		/// Switches capturing on or off; off removes a frame being drawn.
		/// </summary>
		public void Capture(bool aCapture)
		{
			if (myStarted && myCncEditor.PictureBox != null)
			{
				myCncEditor.PictureBox.Invalidate();
			}
			myCapture = aCapture;
			myStarted = false;
			if (aCapture)
			{
				myCncEditor.View.CursorLook.Look = CursorLook.C_SelectCursorLook;
			}
		}

		/// <summary>
		/// Takes a click: the first sets the start corner, the second closes the rectangle and
		/// returns true.
		/// </summary>
		public bool Set(Point aLocation)
		{
			if (!myStarted)
			{
				myStart = aLocation;
				myStarted = true;
				return false;
			}
			myStarted = false;
			myReadyScreen = Rectangle.FromLTRB(Math.Min(myStart.X, aLocation.X), Math.Min(myStart.Y, aLocation.Y),
			                                   Math.Max(myStart.X, aLocation.X), Math.Max(myStart.Y, aLocation.Y));

			// Screen Y grows downward, so the lower screen corner gives the lower mm value.
			PointD lMin = myCncEditor.Calculation.GetPointFromScreenToMM(myReadyScreen.Left, myReadyScreen.Bottom);
			PointD lMax = myCncEditor.Calculation.GetPointFromScreenToMM(myReadyScreen.Right, myReadyScreen.Top);
			myReadyMouseCapture = new RectangleF((float)lMin.X, (float)lMin.Y, (float)(lMax.X - lMin.X), (float)(lMax.Y - lMin.Y));
			return true;
		}

		/// <summary>
		/// Draws the frame from the start corner to the mouse over the picture.
		/// </summary>
		public void MoveMouseCapture(PictureBox aPictureBox, Graphics aGraphics, MouseEventArgs e)
		{
			if (!myStarted || aGraphics == null) return;

			if (aPictureBox.Image != null)
			{
				aGraphics.DrawImageUnscaled(aPictureBox.Image, 0, 0);
			}
			aGraphics.DrawRectangle(myPen, Math.Min(myStart.X, e.X), Math.Min(myStart.Y, e.Y), Math.Abs(e.X - myStart.X), Math.Abs(e.Y - myStart.Y));
		}
	}
}
