using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using De.Selmerex.Editor.View;

namespace De.Selmerex.Editor.Selector.Drawing
{
	/// <summary>
	/// Draws the selection frame with its centre mark into the view bitmap and, while the selection
	/// is moved or turned with the mouse, the moved or turned frame onto the picture box.
	/// </summary>
	public class SelectorDrawing : I_BitmapCreator
	{
		private CncEditor myCncEditor;
		private Pen myPen = new Pen(Color.Blue);
		/// <summary>
		/// Mouse position where the move began.
		/// </summary>
		private Point myStart;
		private bool myRotateModus = false;

		public SelectorDrawing(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
			myPen.DashStyle = DashStyle.Dash;
		}

		public Point Start
		{
			get { return myStart; }
			set { myStart = value; }
		}

		/// <summary>
		/// True while the selection is turned about its centre by the mouse.
		/// </summary>
		public bool RotateModus
		{
			get { return myRotateModus; }
			set { myRotateModus = value; }
		}

		public void Draw(Bitmap aBitmap)
		{
			// The lists may have been replaced (a file opened) since the selection was made.
			myCncEditor.Edit.SelectorRectPreparer.Update();
			if (myCncEditor.Edit.SelectorRectPreparer.Enabled && myCncEditor.Edit.SelectorRectPreparer.IsSelected)
			{
				SelectorRect lSelectorRect = new SelectorRect(myCncEditor);
				lSelectorRect.SetMinMaxRect();
				Graphics lGraphics = Graphics.FromImage(aBitmap);
				DrawFrame(lGraphics, GetCorners(lSelectorRect.Rectangle));
				DrawCentre(lGraphics, lSelectorRect.Centre);
			}
		}

		/// <summary>
		/// Shows the frame moved by the way of the mouse since Start.
		/// </summary>
		public void Move(Point aMouse)
		{
			if (!myCncEditor.Edit.SelectorRectPreparer.MoveModus) return;

			Graphics lGraphics = GetRestoredGraphics();
			if (lGraphics == null) return;
			SelectorRect lSelectorRect = new SelectorRect(myCncEditor);
			lSelectorRect.SetMinMaxRect();
			Rectangle lRectangle = lSelectorRect.Rectangle;
			lRectangle.Offset(aMouse.X - myStart.X, aMouse.Y - myStart.Y);
			DrawFrame(lGraphics, GetCorners(lRectangle));
			lGraphics.Dispose();
		}

		/// <summary>
		/// Shows the frame turned by GetAngle about its centre, with a line from the centre to the
		/// mouse.
		/// </summary>
		public void Rotate(Point aMouse)
		{
			if (!myRotateModus) return;

			Graphics lGraphics = GetRestoredGraphics();
			if (lGraphics == null) return;
			SelectorRect lSelectorRect = new SelectorRect(myCncEditor);
			lSelectorRect.SetMinMaxRect();
			Point lCentre = lSelectorRect.Centre;
			double lRadian = GetAngle(aMouse) * Math.PI / 180;
			PointF[] lCorners = GetCorners(lSelectorRect.Rectangle);
			for (int i = 0; i < lCorners.Length; i++)
			{
				// Screen Y grows downward, so counterclockwise subtracts the sine part from Y.
				float lX = lCorners[i].X - lCentre.X;
				float lY = lCorners[i].Y - lCentre.Y;
				lCorners[i] = new PointF((float)(lCentre.X + lX * Math.Cos(lRadian) + lY * Math.Sin(lRadian)),
				                         (float)(lCentre.Y - lX * Math.Sin(lRadian) + lY * Math.Cos(lRadian)));
			}
			DrawFrame(lGraphics, lCorners);
			lGraphics.DrawLine(myPen, lCentre, aMouse);
			lGraphics.Dispose();
		}

		/// <summary>
		/// Direction from the centre of the selection to the mouse in degrees, counterclockwise from
		/// the X axis.
		/// </summary>
		public float GetAngle(Point aMouse)
		{
			SelectorRect lSelectorRect = new SelectorRect(myCncEditor);
			lSelectorRect.SetMinMaxRect();
			return (float)(Math.Atan2(lSelectorRect.Centre.Y - aMouse.Y, aMouse.X - lSelectorRect.Centre.X) * 180 / Math.PI);
		}

		/// <summary>
		/// A graphics of the picture box showing the picture without earlier previews, or null.
		/// </summary>
		private Graphics GetRestoredGraphics()
		{
			Graphics lGraphics = myCncEditor.CreateGraphics();
			if (lGraphics != null && myCncEditor.PictureBox.Image != null)
			{
				lGraphics.DrawImageUnscaled(myCncEditor.PictureBox.Image, 0, 0);
			}
			return lGraphics;
		}

		private PointF[] GetCorners(Rectangle aRectangle)
		{
			return new PointF[] { new PointF(aRectangle.Left, aRectangle.Top), new PointF(aRectangle.Right, aRectangle.Top),
			                      new PointF(aRectangle.Right, aRectangle.Bottom), new PointF(aRectangle.Left, aRectangle.Bottom) };
		}

		private void DrawFrame(Graphics aGraphics, PointF[] aCorners)
		{
			aGraphics.DrawPolygon(myPen, aCorners);
		}

		private void DrawCentre(Graphics aGraphics, Point aCentre)
		{
			int lSize = SelectorRect.C_CentreSize;
			aGraphics.DrawEllipse(Pens.Blue, aCentre.X - lSize, aCentre.Y - lSize, 2 * lSize, 2 * lSize);
			aGraphics.DrawLine(Pens.Blue, aCentre.X - lSize, aCentre.Y, aCentre.X + lSize, aCentre.Y);
			aGraphics.DrawLine(Pens.Blue, aCentre.X, aCentre.Y - lSize, aCentre.X, aCentre.Y + lSize);
		}
	}
}
