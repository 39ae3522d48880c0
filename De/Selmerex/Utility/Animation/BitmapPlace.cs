/*
 * Draws a symbol bitmap onto a Graphics at a given point. On every call after the first, it first
 * restores the area the previous symbol covered by repainting the background bitmap clipped to
 * that area. Draw records the symbol's rectangle and Redraw paints into it, so the two methods
 * share that rectangle. A static lock serialises the calls across all instances.
 */
namespace De.Selmerex.Utility.Animation
{
    using System.Drawing;

    public class BitmapPlace
    {
        public const int C_Centre = 1;
        public const int C_Zero = 2;
        private static object myThisLock = new object();
        private Rectangle myLastRectangle;
        private bool myDrawn;

        public BitmapPlace()
        {
        }

        public void Draw(Graphics aGraphics, Bitmap aBitmap, Bitmap aSymbol, Point aPoint, int aTyp)
        {
            int x;
            int y;
            lock (myThisLock)
            {
                if (myDrawn)
                {
                    // Redraw takes the same lock again, which does not block because Monitor locks
                    // are re-entrant for the owning thread.
                    this.Redraw(aBitmap, aGraphics);
                }
                else
                {
                    this.myDrawn = true;
                }
                x = aPoint.X;
                y = aPoint.Y;
                // Centring uses integer division, so a 21x10 symbol at (100,50) is drawn at
                // (90,45). Any other aTyp, including C_Zero, puts the symbol's top-left corner on
                // the point.
                if (aTyp == C_Centre)
                {
                    x = aPoint.X - (aSymbol.Size.Width / 2);
                    y = aPoint.Y - (aSymbol.Size.Height / 2);
                }
                this.myLastRectangle = new Rectangle(x, y, aSymbol.Size.Width, aSymbol.Size.Height);
                try
                {
					aGraphics.DrawImage(aSymbol, x, y);
                }
                catch
                {
                }
            }
        }

        public void Redraw(Bitmap aBitmap, Graphics aGraphics)
        {
            lock (myThisLock)
            {
                aGraphics.SetClip(this.myLastRectangle);
                aGraphics.DrawImage(aBitmap, 0, 0);
                aGraphics.ResetClip();
            }
        }
    }
}
