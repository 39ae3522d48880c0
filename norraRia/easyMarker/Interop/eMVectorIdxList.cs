/*
 * A list of indexed points that also gives the corners of their axis-aligned bounding box. The
 * minimum and maximum corners are computed together on the first request and then cached. The two
 * mixed corners combine their coordinates.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace norraRia.easyMarker.Interop
{
    public class eMVectorIdxList : List<eMVectorIdx>
    {
        #region Lazy loaded poperties

        /// <summary>
        /// Both stay null until findExtends runs, and that call fills the two of them together.
        /// </summary>
        private eMVector? _minXY;
        private eMVector? _maxXY;

        #endregion


        #region Properties

        public eMVector MinXMinY
        {
            get
            {
                if (!this._minXY.HasValue)
                    this.findExtends();

                // Once filled, the cache is kept through later Add or Remove calls, so the corners
                // describe the list as it was at the first read.
                return this._minXY ?? eMVector.Zero;
            }
        }

        public eMVector MaxXMinY
        {
            get
            {
                // For points (1,5) and (4,2), MinXMinY is (1,2) and MaxXMaxY is (4,5), so this
                // corner is (4,2).
                return new eMVector(this.MaxXMaxY.X, this.MinXMinY.Y);
            }
        }

        public eMVector MaxXMaxY
        {
            get
            {
                if (!this._maxXY.HasValue)
                    this.findExtends();

                return this._maxXY ?? eMVector.Zero;
            }
        }

        public eMVector MinXMaxY
        {
            get
            {
                return new eMVector(this.MinXMinY.X, this.MaxXMaxY.Y);
            }
        }

        #endregion


        #region Constructors

        public eMVectorIdxList()
            : base()
        {
        }

        public eMVectorIdxList(IEnumerable<eMVectorIdx> src)
            : base(src)
        {
        }

        private void findExtends()
        {
            // On an empty list Min throws InvalidOperationException, so the corner getters throw
            // rather than fall back to Zero.
            var x1 = this.Min(e => e.Point.X);
            var y1 = this.Min(e => e.Point.Y);

            var x2 = this.Max(e => e.Point.X);
            var y2 = this.Max(e => e.Point.Y);

            this._minXY = new eMVector(x1, y1);
            this._maxXY = new eMVector(x2, y2);
        }

        #endregion
    }
}
