/*
 * Tracks the longest segment of a run of pen-down segments and supplies a 2-pixel pen with an
 * arrow end cap for drawing it. Callers feed each pen-down segment to Save and read Down to know
 * whether a run is pending. They then clear Down and draw from X1,Y1 to X2,Y2 with Pen, so the
 * arrow marks the direction at the run's longest segment.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.View.Basics
{
    public class GdiVectorCap
    {
        Pen myPen;
        Pen myPenDisable;

        private int myX1 = 0;
        private int myY1 = 0;
        private int myX2 = 0;
        private int myY2 = 0;

        private bool myDown = false;

        private AdjustableArrowCap myArrow = new AdjustableArrowCap(6, 6);

        /// <summary>
        /// Captured only at the first segment of a run, so Pen reflects the active state at the
        /// start of the run.
        /// </summary>
        private bool myActive = true;

        public GdiVectorCap(int aARGB, int aRGBDisable)
        {
            myPen = new Pen(Color.FromArgb(aARGB));
            myPenDisable = new Pen(Color.FromArgb(aRGBDisable));

            myPenDisable.CustomEndCap = myArrow;
            myPenDisable.Width = 2;
            myPen.CustomEndCap = myArrow;
            myPen.Width = 2;
        }

        public byte With
        {
            set
            {
                myPen.Width = value;
                myPenDisable.Width = value;
                // Replaces myArrow with a cap three times the pen width, for example 9 by 9 for a
                // width of 3.
                myArrow = new AdjustableArrowCap(myPen.Width * 3, myPen.Width * 3);
            }
        }

        public void Save(bool aDown, Point aFirst, Point aLast, bool aActive)
        {
            if (!myDown)
            {
                myX1 = aFirst.X;
                myY1 = aFirst.Y;
                myX2 = aLast.X;
                myY2 = aLast.Y;

                myActive = aActive;
            }
            else
            {
                // Lengths are truncated to integers before comparing, so 10.9 does not replace a
                // stored 10.1 because both count as 10.
                if ((int)MathEx.VectorLength(myX1, myY1, myX2, myY2) < (int)MathEx.VectorLength(aFirst, aLast))
                {
                    myX1 = aFirst.X;
                    myY1 = aFirst.Y;
                    myX2 = aLast.X;
                    myY2 = aLast.Y;
                }
            }
            // Stored last, so a Save with aDown false ends the run and the next Save starts a new
            // one.
            myDown = aDown;
        }

        public Pen Pen
        {
            get
            {
                if (myActive) return myPen;
                else return myPenDisable;
            }
        }

        public int X1
        {
            get { return myX1; }
            set { myX1 = value; }
        }

        public int Y1
        {
            get { return myY1; }
            set { myY1 = value; }
        }

        public int X2
        {
            get { return myX2; }
            set { myX2 = value; }
        }

        public int Y2
        {
            get { return myY2; }
            set { myY2 = value; }
        }

        public bool Down
        {
            get {return myDown;}
            set {myDown = value;}
        }
    }

}
