/*
 * A list of points with cached bounding-box corners: TopLeft holds the minimum X and Y, and
 * BottomRight holds the maximum X and Y. GetBoundaryElements instead picks four of the actual
 * points. It ranks them by squared distance from the origin and then by X.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace norraRia.easyMarker.Interop
{
    public class eMVectorList : List<eMVector>
    {
        #region Lazy loaded poperties

        private eMVector? _topLeft;
        private eMVector? _bottomRight;

        #endregion


        #region Properties

        public eMVector TopLeft
        {
            get
            {
                // The cache is filled once and kept through later changes to the list. An empty
                // list makes findExtends throw from Min.
                if (!this._topLeft.HasValue)
                    this.findExtends();

                return this._topLeft ?? eMVector.Zero;
            }
        }

        public eMVector TopRight 
        {
            get
            {
                // Takes the maximum X and the minimum Y; for (2,3) and (8,9), this gives (8,3).
                return new eMVector(this.BottomRight.X, this.TopLeft.Y);
            }
        }

        public eMVector BottomRight
        {
            get
            {
                if (!this._bottomRight.HasValue)
                    this.findExtends();

                return this._bottomRight ?? eMVector.Zero;
            }
        }

        public eMVector BottomLeft
        {
            get
            {
                return new eMVector(this.TopLeft.X, this.BottomRight.Y);
            }
        }

        #endregion


        #region Constructors

        public eMVectorList()
            : base()
        {
        }

        public eMVectorList(IEnumerable<eMVector> src)
            : base(src)
        {
        }

        private void findExtends()
        {
            var x1 = this.Min(e => e.X);
            var y1 = this.Min(e => e.Y);

            var x2 = this.Max(e => e.X);
            var y2 = this.Max(e => e.Y);

            this._topLeft = new eMVector(x1, y1);
            this._bottomRight = new eMVector(x2, y2);
        }

        #endregion

        public void GetBoundaryElements(out eMVector minXminY, out eMVector maxXminY, out eMVector maxXmaxY, out eMVector minXmaxY)
        {
            // Four points are needed so that at least two remain for the X sort after the nearest
            // and farthest are removed.
            if (this.Count < 4)
            {
                throw new InvalidOperationException("there must be at leat 4 elements to find all 4 boundary elements");
            }

            // For (0,0), (10,0), (0,10) and (10,10), the squared lengths are 0, 100, 100 and 200,
            // which gives (0,0) and (10,10). The remaining points, sorted by X, give minXmaxY
            // (0,10) and maxXminY (10,0). OrderBy is stable, so ties keep their list order.
            var orderlist = this.OrderBy(x => x.LengthSquared).ToList();

            minXminY = orderlist.First();
            maxXmaxY = orderlist.Last();

            // Index zero goes first; the last index is then recomputed on the shortened list.
            orderlist.RemoveAt(0);
            orderlist.RemoveAt(orderlist.Count - 1);

            var orderlist2 = orderlist.OrderBy(x => x.X);

            minXmaxY = orderlist2.First();
            maxXminY = orderlist2.Last();
        }
    }
}
