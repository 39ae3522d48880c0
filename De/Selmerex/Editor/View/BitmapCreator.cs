/*
 * Builds and shows the editor picture. A full redraw makes a new bitmap of the size the vector
 * layer reports, clears it to the editor background, and lets each layer in the draw list paint
 * onto it in turn; a copy then goes to the picture box. The other commands reuse that cached
 * bitmap: they paint cross, tangential or embossing symbols onto it, or draw it onto a given
 * Graphics. Every command passes through ThreadLock, so it runs on the editor's UI thread. The
 * colour and pause setters only change flags on the vector, drill and radius correction layers,
 * which take effect on the next full redraw.
 */
using System;
using System.Drawing;
using System.Collections;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Editor.View.Basics;
using De.Selmerex.Editor.Selector.Drawing;
using De.Selmerex.Editor.View.Symbols;

namespace De.Selmerex.Editor.View
{
	/// <summary>
	/// Zeichnet die Bitmap im CncEditor
	/// </summary>
	public class BitmapCreator
	{
		# region create-methods

		/// <summary>
		/// Command codes for DrawB; Redraw uses 0 for the full rebuild, and only their being
		/// distinct matters.
		/// </summary>
		private const int C_DrawBitmap = 97;
		private const int C_DrawCross1 = 98;
		private const int C_DrawCross2 = 99;
		private const int C_DrawEmbossing = 100;
		private const int C_DrawTangetial = 101;

		/// <summary>
		/// Cached picture that the overlays draw on; it is replaced on every full redraw that has a
		/// usable size.
		/// </summary>
		private Bitmap myBitmap;

		private SelectorDrawing mySelectorDrawing;
		private Symbol mySymbol;
		private VHScrollBar myVHScrollBar;
		private Vector myVector;
		private RadiusCorrection myRadiusCorrection;
		private RadiusLCorrection myRadiusLCorrection;
		private Drill myDrill;
		private ArrayList myDrawList = new ArrayList();

		protected Progress myProgress;
		protected CncEditor myCncEditor;
		private Color myBackGroundColor = System.Drawing.Color.DimGray;
		protected PointD3D myCross1Position = new PointD3D(0, 0, 0);
		protected PointD3D myCross2Position = new PointD3D(0, 0, 0);

		protected bool myRotate1;
		protected bool myRotate2;
		protected bool myEmbossingDown;

		public delegate void Action();

		#region constructor

		public BitmapCreator(CncEditor aCncEditor, PointD3D aCrossPosition)
		{
			myCncEditor    = aCncEditor;

			// Cross 1 keeps the caller's object, while cross 2 starts from a Clone of it.
			myCross1Position = aCrossPosition;
			myCross2Position = (PointD3D)aCrossPosition.Clone();

			myVHScrollBar = new VHScrollBar(myCncEditor);

			myProgress = new Progress(myCncEditor);
			myVector   = new Vector(myCncEditor);
			myDrill    = new Drill(myCncEditor);
			mySymbol   = new Symbol(myCncEditor);

			mySelectorDrawing   = new SelectorDrawing(myCncEditor);
			myRadiusCorrection  = new RadiusCorrection(myCncEditor);
			myRadiusLCorrection = new RadiusLCorrection(myCncEditor);
			
			SetDrawArrayList();
		}

		private void SetDrawArrayList()
		{
			// List order is paint order: Area, Material and Raster are painted first, and
			// SelectorDrawing is painted last, on top. Every entry must implement I_BitmapCreator,
			// or the cast in DrawBitmap fails.
			myDrawList.Add(new Basics.Area(myCncEditor));
			myDrawList.Add(new Material(myCncEditor));
			myDrawList.Add(new Raster(myCncEditor));

			myDrawList.Add(myVector);
			
			myDrawList.Add(myRadiusCorrection);
			myDrawList.Add(myRadiusLCorrection);

			myDrawList.Add(myDrill);
			
			myDrawList.Add(new RestrictedArea(myCncEditor));
			myDrawList.Add(new AutoTool(myCncEditor));
			myDrawList.Add(myProgress);
			myDrawList.Add(new Scan(myCncEditor));
			myDrawList.Add(new RotateAxis(myCncEditor));
			myDrawList.Add(mySymbol);
			myDrawList.Add(mySelectorDrawing);
		}
		#endregion

		#region get-properties

		public Progress Progress
		{
			get
			{
				return myProgress;
			}
		}

		public SelectorDrawing SelectorDrawing 
		{
			get 
			{ 
				return mySelectorDrawing; 
			}
		}
		#endregion

		#region VHScrollBar

		public VHScrollBar VHScrollBar
		{
			get
			{
				return myVHScrollBar;
			}
		}
		#endregion

		#region Color

		/// <summary>
		/// Sets one colour for vectors and drills and switches both to same-colour mode;
		/// SetToolColor switches both back to tool colours.
		/// </summary>
		public void SetColor(int aArgb)
		{
			SetVectorColor(aArgb);
			SetDrillColor(aArgb);
		}

		public void SetVectorColor(int aArgb)
		{
			myVector.Argb = aArgb;
			myVector.SameColor = true;
		}

		public void SetDrillColor(int aArgb)
		{
			myDrill.Argb = aArgb;
			myDrill.SameColor = true;
		}

		public void AddVectorTxxColorTypical(byte aTxx)
		{
			myVector.AddTxxColorTypical(aTxx);
		}

		public void ClearVectorTxxColorTypical( )
		{
			myVector.ClearVectorTxxColorTypical();
		}

		public void AddDrillTxxColorTypical(byte aTxx)
		{
			myDrill.ColorTypical.TxxColorTypicalList.Add(aTxx);
		}

		public void ClearDrillTxxColorTypical( )
		{
			myDrill.ColorTypical.Clear();
		}

		#endregion

		#region pause

		/// <summary>
		/// RadiusLCorrection gets only the pause flag; the colour goes to the vector and drill
		/// layers.
		/// </summary>
		public void SetPauseView(int aArgb)
		{
			myVector.Pause = true;
			myRadiusLCorrection.Pause = true;
			myDrill.Pause = true;

			myVector.Argb = aArgb;
			myDrill.Argb = aArgb;
		}

		public void DelPauseView()
		{
			myVector.Pause = false;
			myRadiusLCorrection.Pause  = false;
			myDrill.Pause = false;
		}
		#endregion

		public void SetToolColor()
		{
			myVector.SameColor = false;
			myDrill.SameColor = false;
		}

		#endregion

		#region Methods

		public void Redraw()
		{
			ThreadLock(0, null);
		}

		protected void ShowBitmap(Graphics aGraphics)
		{
			ThreadLock(C_DrawBitmap, aGraphics);
		}

		// Draw first cross-cursor
		public void RedrawCross1()
		{
			ThreadLock(C_DrawCross1, null);
		}
		// Draw second cross-cursor
		public void RedrawCross2()
		{
			ThreadLock(C_DrawCross2, null);
		}
		// Draw tangential mark
		public void RedrawTangetial()
		{
			ThreadLock(C_DrawTangetial, null);
		}
		// Draw embossing mark
		public void RedrawEmbossing()
		{
			ThreadLock(C_DrawEmbossing, null);
		}

		//Ensures our bitmap stuff is done from the GUI thread
		private void ThreadLock(int aCommand, Graphics aGraphics)
		{
			// Nothing is drawn once the editor or its picture box is disposed. Invoke blocks until
			// the work has run on the UI thread.
			if (myCncEditor != null && !myCncEditor.PictureBox.IsDisposed && 
				!(myCncEditor.IsDisposed))
			{
				if (myCncEditor.InvokeRequired)
				{
					myCncEditor.Invoke(new Action(delegate()
					{
						DrawB(aCommand, aGraphics);
					}));
					return;
				}
				
				DrawB(aCommand, aGraphics);
			}
		
		}

		private void DrawB(int aCommand, Graphics aGraphics)
		{
			try
			{
				// A picture box with no width or height skips every command.
				if (myCncEditor.PictureBox.Width > 0 && myCncEditor.PictureBox.Height > 0)
				{
					//Wird jedes Mal neu erstellt
					switch (aCommand)
					{
						case 0:
							CreateBitmap();
							DrawBitmap();
							// The picture box gets its own copy, which leaves myBitmap free for
							// the later overlay commands.
							myCncEditor.PictureBox.Image = (Bitmap) myBitmap.Clone();
							myVHScrollBar.SetPosition();
							myCncEditor.View.CursorLook.DisableWait();
							break;
						case C_DrawBitmap:
							if (myBitmap != null) aGraphics.DrawImage(myBitmap, 0, 0);
							break;
						case C_DrawCross1:
							//Benutzen wir für den hm-Wert
							myProgress.DrawDiference(myBitmap);
							break;
						case C_DrawEmbossing:
							// Für Prägeposition
							myProgress.DrawDiference(myBitmap);
							break;
					}

					//Hier geht das Zeichnen dann weiter
					if (myBitmap != null)
					{
						if (aCommand == C_DrawCross1)
						{
							mySymbol.CreateCross1(myBitmap, myCross1Position, myRotate1);
						}
						if (aCommand == C_DrawTangetial)
						{
							mySymbol.CreateTangetial(myBitmap, myCross1Position, myRotate1);
						}
						if (aCommand == C_DrawCross2)
						{
							mySymbol.CreateCross2(myBitmap, myCross2Position, myRotate2);
						}
						if (aCommand == C_DrawEmbossing)
						{
							mySymbol.CreateEmbossing(myBitmap, myCross2Position, myEmbossingDown);
						}
					}
				}
			}
			catch 
			{}
		}

		private void DrawBitmap()
		{
			try
			{
				I_BitmapCreator aBitmapCreator;
				// A failing layer stops the layers after it; any error other than a thread abort
				// is shown with its stack trace.
				foreach(object myObject in myDrawList)
				{
					aBitmapCreator = (I_BitmapCreator) myObject;
					aBitmapCreator.Draw(myBitmap);
				}
			}
			catch(System.Threading.ThreadAbortException)
			{
				// KillThreadRedraw stopped the drawing on purpose.
			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
			}
		}

		private void CreateBitmap()
		{
			// The size comes from the vector layer. If it is not positive, the previous bitmap
			// stays and the layers paint over it again.
			Size mySize = myVector.GetSize();
			if (mySize.Width > 0 && mySize.Height > 0)
			{
				if (myBitmap != null)
				{
					// Drops the old bitmap reference and forces a collection, so the old bitmap
					// can be reclaimed before the next one is allocated.
					myBitmap = null;
					GC.Collect();
				}
				myBitmap = new Bitmap(mySize.Width, mySize.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

				Graphics myGraphics = Graphics.FromImage(myBitmap);

				myGraphics.Clear(myCncEditor.BackColor);
			}
		}
		#endregion
	}
}
