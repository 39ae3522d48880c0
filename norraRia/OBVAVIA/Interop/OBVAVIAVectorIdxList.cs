using System;
using System.Collections.Generic;
using System.Linq;

namespace norraRia.OBVAVIA.Interop
{
    /// <summary>
    /// A list of indexed points with bounding-box corners, found again at each read of a corner
    /// so that they follow changes to the list.
    /// </summary>
    public class OBVAVIAVectorIdxList : List<OBVAVIAVectorIdx>
    {
        private OBVAVIAVector? _minXY;

        private OBVAVIAVector? _maxXY;

        /// <summary>
        /// Gets the lowest X and lowest Y element of the list.
        /// </summary>
        public OBVAVIAVector MinXMinY
        {
            get
            {
                // Throws InvalidOperationException on an empty list, because Min has no elements
                // to compare.
                findExtends();

                return _minXY ?? OBVAVIAVector.Zero;
            }
        }

        /// <summary>
        /// Gets the highest X and lowest Y element of the list.
        /// </summary>
        public OBVAVIAVector MaxXMinY
        {
            get
            {
                // A bounding-box corner built from the extents, not necessarily an element of the
                // list.
                return new OBVAVIAVector(MaxXMaxY.X, MinXMinY.Y);
            }
        }

        /// <summary>
        /// Gets the highest X and highest Y element of the list.
        /// </summary>
        public OBVAVIAVector MaxXMaxY
        {
            get
            {
                findExtends();

                return _maxXY ?? OBVAVIAVector.Zero;
            }
        }

        /// <summary>
        /// Gets the lowest X and highest Y of the list.
        /// </summary>
        public OBVAVIAVector MinXMaxY
        {
            get
            {
                return new OBVAVIAVector(MinXMinY.X, MaxXMaxY.Y);
            }
        }

        /// <summary>
        /// Initializes a new instance of the OBVAVIAVectorIdxList class.
        /// </summary>
        public OBVAVIAVectorIdxList() : base() { }

        /// <summary>
        /// Initializes a new instance of the OBVAVIAVectorIdxList class from another enumerable.
        /// </summary>
        public OBVAVIAVectorIdxList(IEnumerable<OBVAVIAVectorIdx> src)
            : base(src) { }

        private void findExtends()
        {
            // For example, points (1, 5) and (4, 2) give min (1, 2) and max (4, 5).
            Double minX = this.Min(e => e.Point.X);
            Double minY = this.Min(e => e.Point.Y);

            Double maxX = this.Max(e => e.Point.X);
            Double maxY = this.Max(e => e.Point.Y);

            _minXY = new OBVAVIAVector(minX, minY);
            _maxXY = new OBVAVIAVector(maxX, maxY);
        } 
        
    }
}
