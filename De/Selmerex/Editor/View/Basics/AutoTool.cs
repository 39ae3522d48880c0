/*
 * Draws the automatic tool change layout onto the editor bitmap, but only while it is switched on
 * in the settings. Tool positions are not stored absolutely: starting at the configured start
 * position, each offset in the list is added to the previous position, so the offsets form a chain
 * in millimetres. A first pass joins the visible positions with dashed lines and may draw the
 * lift-off outline. A second pass repeats the same chain and puts a numbered marker on each
 * visible position: a square for the first active tool and a circle for the others.
 */
using System.Drawing;

namespace De.Selmerex.Editor.View.Basics
{
	/// <summary>
	/// Zeichnet die Automatische Werkzeugnahme
	/// </summary>
	public class AutoTool : I_BitmapCreator
	{
		/// <summary>
		/// Marker edge in pixels; the -10 used with it centres the 20-pixel marker on the position.
		/// </summary>
		private const int C_ToolSize = 20;
		private CncEditor myCncEditor;

		public AutoTool(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}
		#region Draw

		public void Draw(Bitmap aBitmap)
		{
			if(myCncEditor.Settings.AutoTool.On)
			{
				DrawAutoTool(aBitmap);
			}
		}

		private void DrawAutoTool(Bitmap aBitmap)
		{
			Graphics myGraphics = Graphics.FromImage(aBitmap);

			De.Selmerex.Utility.Formulary.PointD myM   = new De.Selmerex.Utility.Formulary.PointD((double)myCncEditor.Settings.AutoTool.StartPosition.X,(double)myCncEditor.Settings.AutoTool.StartPosition.Y);
			Point               myP   = myCncEditor.Calculation.GetPointFromMMToScreen((double)myCncEditor.Settings.AutoTool.StartPosition.X,(double)myCncEditor.Settings.AutoTool.StartPosition.Y);
			Point               myP2  = new Point();
			Pen                 myPen = new Pen(Color.Black);

			myPen.DashStyle        = System.Drawing.Drawing2D.DashStyle.Dash;

			// Offsets are cumulative: with start (100, 50) and offsets (10, 0) and (10, 0), the
			// positions are (110, 50) and (120, 50). A hidden offset still moves the position, and
			// the next visible one is joined straight to the last visible one.
			for(int i = 0;i < myCncEditor.Settings.AutoTool.AutoToolOffset.Count;i++)
			{
				De.Selmerex.SMC5D.Settings.AutoToolOffset myOffSet = myCncEditor.Settings.AutoTool.AutoToolOffset[i];
				
				myM.X += myOffSet.X;
				myM.Y += myOffSet.Y;

				if(myOffSet.View)
				{
					myP2 = myCncEditor.Calculation.GetPointFromMMToScreen(myM.X, myM.Y);

					myGraphics.DrawLine(myPen, myP, myP2);
					
					myP.X = myP2.X;
					myP.Y = myP2.Y;
				}
			}

			// myP goes back to the start, while myP2 keeps the screen point of the last visible
			// position from the loop above; the outline below runs between these two points.
			myP = myCncEditor.Calculation.GetPointFromMMToScreen((double)myCncEditor.Settings.AutoTool.StartPosition.X,(double)myCncEditor.Settings.AutoTool.StartPosition.Y);

			// Only a purely horizontal or purely vertical lift-off move is drawn: the chain line
			// is repeated, shifted by that length, and both ends are joined to the original. If
			// both components or neither is set, nothing is drawn here.
			if(myCncEditor.Settings.AutoTool.MoveAfterAutoToolUp.X != 0 && 
			   myCncEditor.Settings.AutoTool.MoveAfterAutoToolUp.Y == 0)
			{
				int myLength = myCncEditor.Calculation.GetNumberFromMMToScreen(myCncEditor.Settings.AutoTool.MoveAfterAutoToolUp.X);
			
				myGraphics.DrawLine(myPen, myP.X + myLength, myP.Y, myP2.X + myLength, myP2.Y);

				myGraphics.DrawLine(myPen, myP.X + myLength, myP.Y, myP.X, myP.Y);
				
				myGraphics.DrawLine(myPen, myP2.X + myLength, myP2.Y, myP2.X, myP2.Y);
			}
			if(myCncEditor.Settings.AutoTool.MoveAfterAutoToolUp.Y != 0 && 
				myCncEditor.Settings.AutoTool.MoveAfterAutoToolUp.X == 0)
			{
				int myLength = myCncEditor.Calculation.GetNumberFromMMToScreen(myCncEditor.Settings.AutoTool.MoveAfterAutoToolUp.Y);
			
				myGraphics.DrawLine(myPen, myP.X, myP.Y - myLength, myP2.X, myP.Y - myLength);
				
				myGraphics.DrawLine(myPen, myP.X, myP.Y - myLength, myP.X, myP.Y);
				
				myGraphics.DrawLine(myPen, myP2.X, myP2.Y - myLength, myP2.X, myP2.Y);
			}

			Font                myFont       = new Font("Arial",10.0F);		
			Brush               myBrush      = new SolidBrush(Color.White);
			
			// Same accumulation as the first pass, so the markers land on exactly the points the
			// lines joined.
			myM   = new De.Selmerex.Utility.Formulary.PointD((double)myCncEditor.Settings.AutoTool.StartPosition.X,(double)myCncEditor.Settings.AutoTool.StartPosition.Y);
			myP   = myCncEditor.Calculation.GetPointFromMMToScreen((double)myCncEditor.Settings.AutoTool.StartPosition.X,(double)myCncEditor.Settings.AutoTool.StartPosition.Y);
			
			int myIndex = GetFirstActivTool();

			for(int i = 0;i < myCncEditor.Settings.AutoTool.AutoToolOffset.Count;i++)
			{
				De.Selmerex.SMC5D.Settings.AutoToolOffset myOffSet = myCncEditor.Settings.AutoTool.AutoToolOffset[i];
				
				myM.X += myOffSet.X;
				myM.Y += myOffSet.Y;

				if(myOffSet.View)
				{
					Point myMyP = myCncEditor.Calculation.GetPointFromMMToScreen(myM.X, myM.Y);

					Rectangle myMyRectangle = new Rectangle(myMyP.X -10 , myMyP.Y - 10, C_ToolSize, C_ToolSize);
					// Tool numbers count from one along the offset list, so offset i belongs to
					// tool i + 1; e.g. if tool 3 is the first active tool, offset 2 gets the
					// square.
					if(myIndex != -1 && myIndex == (i + 1))
					{
						SetRectangle(myGraphics, myMyRectangle, i);
					}
					else
					{
						SetRound(myGraphics, myMyRectangle, i);
					}
					// With UseT0 the labels count from 0, otherwise from 1. Two-digit labels start
					// 1 pixel in and single-digit ones 5 pixels in, so they sit roughly centred;
					// e.g. offset 12 without T0 shows "13" starting 1 pixel in.
					if(myCncEditor.Settings.AutoTool.UseT0)
					{
						if(i > 9) 
						{ 
							myMyRectangle = new Rectangle(myMyP.X - 10 + 1, myMyP.Y - 10 + 3, C_ToolSize, C_ToolSize); 
						}
						else 
						{ 
							myMyRectangle = new Rectangle(myMyP.X - 10 + 5, myMyP.Y - 10 + 3, C_ToolSize, C_ToolSize); 
						}
						myGraphics.DrawString(i.ToString(),myFont,myBrush,myMyRectangle);
					}
					else
					{
						if(i + 1 > 9) 
						{ 
							myMyRectangle = new Rectangle(myMyP.X - 10 + 1, myMyP.Y - 10 + 3, C_ToolSize, C_ToolSize); 
						}
						else 
						{ 
							myMyRectangle = new Rectangle(myMyP.X - 10 + 5, myMyP.Y - 10 + 3, C_ToolSize, C_ToolSize); 
						}
						myGraphics.DrawString(((i + 1).ToString()),myFont,myBrush,myMyRectangle);
					}

					myP.X = myMyP.X;
					myP.Y = myMyP.Y;
				}
			}
		}

		/// <summary>
		/// Walks the active tool list in order and returns the tool number of the first entry whose
		/// tool property is marked active, or -1 when none is, which leaves every marker round.
		/// </summary>
		private int GetFirstActivTool()
		{
			for(int i = 0;i < myCncEditor.GetVectors().ActiveTools.Count;i++)
			{
				De.Selmerex.Utility.CNC.ToolProperty myToolProperty = myCncEditor.GetVectors().Tools.GetTool(myCncEditor.GetVectors().ActiveTools[i].T);

				if(myToolProperty.Activ)
					return myToolProperty.T;
			}
			return -1;
		}

		/// <summary>
		/// aIndex is the zero-based offset index, while SelectedToolNumber counts from one, hence
		/// the -1. The selected tool is filled with SelectedTxxArgb and all others with TxxArgb,
		/// each with a black outline.
		/// </summary>
		private void SetRound(Graphics aGraphics, Rectangle aRectangle, int aIndex)
		{
			if(aIndex != myCncEditor.Settings.SelectedToolNumber-1)
			{
				aGraphics.FillEllipse(new SolidBrush(Color.FromArgb(myCncEditor.Settings.AutoTool.TxxArgb)), aRectangle);
			}
			else
			{
				aGraphics.FillEllipse(new SolidBrush(Color.FromArgb(myCncEditor.Settings.AutoTool.SelectedTxxArgb)), aRectangle);
			}
			aGraphics.DrawEllipse(new Pen(Color.Black),aRectangle);
		}

		/// <summary>
		/// Same colour rule as SetRound, drawn as a square for the first active tool.
		/// </summary>
		private  void SetRectangle(Graphics aGraphics, Rectangle aRectangle, int aIndex)
		{
			if(aIndex != myCncEditor.Settings.SelectedToolNumber-1)
			{
				aGraphics.FillRectangle(new SolidBrush(Color.FromArgb(myCncEditor.Settings.AutoTool.TxxArgb)), aRectangle);
			}
			else
			{
				aGraphics.FillRectangle(new SolidBrush(Color.FromArgb(myCncEditor.Settings.AutoTool.SelectedTxxArgb)), aRectangle);
			}
			aGraphics.DrawRectangle(new Pen(Color.Black), aRectangle);
		}

		#endregion
	}
}
