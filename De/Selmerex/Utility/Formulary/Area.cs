/*
 * Tests whether a line segment touches an axis-aligned rectangle. Point tests include the
 * rectangle's border. Each crossing check is passed to Cut, whose tolerance is exposed here.
 */
using System.Drawing;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
    public class Area
    {
        /// <summary>
        /// Checker used for every crossing test; Tolerance reads and writes its value.
        /// </summary>
        Cut myCut = new Cut();
        /// <summary>
        /// The default rectangle has zero size at the origin, so the point test then matches only
        /// (0,0).
        /// </summary>
        RectangleF myRectangleF = new RectangleF ( 0, 0, 0, 0);
        public Area()
        {
            
        }

        public Area(RectangleF aRectangleF)
        {
            myRectangleF = aRectangleF;
        }

        public float Tolerance
        {
            get
            {
                return myCut.Tolerance;
            }
            set
            {
                myCut.Tolerance = value;
            }
        }

        public RectangleF AreaRectangle
        {
            get
            {
                return myRectangleF;
            }
            set
            {
                myRectangleF = value;
            }
        }

        /// <summary>
        /// True if either end lies inside; otherwise the crossing tests decide. A segment passing
        /// right through has both ends outside and is found only by SearchCut.
        /// </summary>
        public bool IsInArea(PointF aFirst, PointF aSecond)
        {
            if (SearchPoint(aFirst) || SearchPoint(aSecond))
            {
                return true;
            }
            if (SearchCut(aFirst, aSecond))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stricter test: both ends must lie inside, so a segment reaching past the border counts
        /// as outside.
        /// </summary>
        public bool IsInAreaSimple(PointF aFirst, PointF aSecond)
        {
            if (SearchPoint(aFirst) && SearchPoint(aSecond))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks the segment in order against the diagonal from the low corner to the high corner,
        /// then the edges at maximum Y, maximum X and minimum Y, stopping at the first hit.
        /// </summary>
        bool SearchCut(PointF aFirst, PointF aSecond)
        {
            PointF lBegin = new PointF(myRectangleF.X, myRectangleF.Y); 
            PointF lEnd = new PointF(myRectangleF.X + myRectangleF.Width, myRectangleF.Y + myRectangleF.Height);
            
            bool lIsInArea = myCut.Search(aFirst, aSecond, lBegin, lEnd);
            if (lIsInArea == false)
            {
                lIsInArea = myCut.Search(aFirst, aSecond, new PointF(lBegin.X, lEnd.Y), new PointF(lEnd.X, lEnd.Y));
            }
            if (lIsInArea == false)
            {
                lIsInArea = myCut.Search(aFirst, aSecond, new PointF(lEnd.X, lBegin.Y), new PointF(lEnd.X, lEnd.Y));
            }
            if (lIsInArea == false)
            {
                lIsInArea = myCut.Search(aFirst, aSecond, new PointF(lBegin.X, lBegin.Y), new PointF(lEnd.X, lBegin.Y));
            }
            if (lIsInArea == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Inclusive bounds; e.g. rectangle (0,0,10,5) contains (10,5) but not (10,5.1). With a
        /// negative width or height, no point matches.
        /// </summary>
        bool SearchPoint(PointF aPointF)
        {
            PointF lBegin = new PointF(myRectangleF.X, myRectangleF.Y);
            PointF lEnd = new PointF(myRectangleF.X + myRectangleF.Width, myRectangleF.Y + myRectangleF.Height);

            if (aPointF.X >= lBegin.X && aPointF.X <= lEnd.X &&
                aPointF.Y >= lBegin.Y && aPointF.Y <= lEnd.Y)
            {
                return true;
            }
            return false;
        }
    }
}
