/*
 * Base class for drawn layers. Subclasses fill myPaths with GraphPath entries built from the two
 * scratch GraphicsPath objects, and CreateBitmap paints those entries. Init must run before any
 * paths are built, because it passes the current drawable size to the editor's calculation and
 * clears earlier shapes.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;

namespace De.Selmerex.Editor.View.Basics {
	public class Path {
		protected CncEditor myCncEditor;
		protected GraphicsPath myUpPath = new GraphicsPath();
		protected GraphicsPath myDownPath = new GraphicsPath();

		protected ArrayList myPaths = new ArrayList();

		public Path(CncEditor aCncEditor) {
			myCncEditor = aCncEditor;
		}

		protected void Init() {
			myCncEditor.Calculation.SetSize(this.GetSize());
			myPaths.Clear();
			myUpPath.Reset();
			myDownPath.Reset();
		}

		public Size GetSize() {
			// For example, a 500 x 400 picture box with a 17-pixel scrollbar leaves 481 x 381; if
			// either side is 19 or smaller, the size is returned unchanged.
			int lScrollBarHeight = myCncEditor.HScrollBar.Height + 2;//boarder width
			Size lSize = myCncEditor.PictureBox.Size;
			if(lSize.Width > lScrollBarHeight && lSize.Height > lScrollBarHeight) {
				lSize.Width -= lScrollBarHeight;
				lSize.Height -= lScrollBarHeight;
			}
			return lSize;
		}

		protected void CreateBitmap(Graphics aGraphics) {
			aGraphics.PixelOffsetMode = PixelOffsetMode.HighSpeed;
			aGraphics.CompositingMode = CompositingMode.SourceOver;	
			
			foreach(GraphPath lPath in myPaths) {
				// Filled entries use a solid brush; the others are outlined with the entry's own
				// pen width.
				if(lPath.FillRectangle) {
					aGraphics.FillPath(new SolidBrush(Color.FromArgb(lPath.Argb)), lPath.GraphicsPath);
				} else {
					aGraphics.DrawPath(new Pen(Color.FromArgb(lPath.Argb),lPath.PenWidth),lPath.GraphicsPath);
				}
			}
		}

		/// <summary>
		/// Returns the live list, so callers see, and can change, the shapes queued for the next
		/// paint.
		/// </summary>
		public ArrayList PathList {
			get { return myPaths; }
		}
	}
}
