using System;
using System.Collections.Generic;
using System.Linq;

namespace norraRia.OBVAVIA.Interop
{
    /// <summary>
    /// List of OBVAVIAVectors. Provides some helper methods.
    /// </summary>
    public class OBVAVIAVectorList : List<OBVAVIAVector>
    {
        /// <summary>
        /// The extents, found again at each read of a corner, as items may have been added or
        /// removed since the last one.
        /// </summary>
        private OBVAVIAVector? _topLeft;

        private OBVAVIAVector? _bottomRight;

        /// <summary>
        /// Gets the top left end of the list.
        /// </summary>
        public OBVAVIAVector TopLeft
        {
            get
            {
                // On an empty list, findExtends throws InvalidOperationException from Min, so no
                // Zero fallback is reached.
                findExtends();

                return _topLeft ?? OBVAVIAVector.Zero;
            }
        }

        /// <summary>
        /// Gets the top right end of the list.
        /// </summary>
        public OBVAVIAVector TopRight
        {
            get
            {
                // Composed from the corners, not from an actual element of the list.
                return new OBVAVIAVector(BottomRight.X, TopLeft.Y);
            }
        }

        /// <summary>
        /// Gets the bottom right end of the list.
        /// </summary>
        public OBVAVIAVector BottomRight
        {
            get
            {
                findExtends();

                return _bottomRight ?? OBVAVIAVector.Zero;
            }
        }


        /// <summary>
        /// Gets the bottom left end of the list.
        /// </summary>
        public OBVAVIAVector BottomLeft
        {
            get
            {
                return new OBVAVIAVector(TopLeft.X, BottomRight.Y);
            }
        }

        /// <summary>
        /// Initializes a new instance of the OBVAVIAVectorList class.
        /// </summary>
        public OBVAVIAVectorList() : base() { }

		/// <summary>
		/// Initializes a new instance of the OBVAVIAVectorList class from another enumerable.
		/// </summary>
		public OBVAVIAVectorList(IEnumerable<OBVAVIAVector> src) : base(src) { }

        private void findExtends()
        {
            // Each axis is scanned separately, so the corners form a bounding box and need not be
            // points in the list.
            Double minX = this.Min(e => e.X);
            Double minY = this.Min(e => e.Y);

            Double maxX = this.Max(e => e.X);
            Double maxY = this.Max(e => e.Y);

            _topLeft = new OBVAVIAVector(minX, minY);
            _bottomRight = new OBVAVIAVector(maxX, maxY);
        }

        /// <summary>
        /// Gets the 4 boundary elements of a vector container.
        /// </summary>
        /// <param name="minXminY">minimal X and minimal Y.</param>
        /// <param name="maxXminY">maximal X and manimal Y.</param>
        /// <param name="maxXmaxY">maximal X and maximal Y.</param>
        /// <param name="minXmaxY">minimal X and maximal Y.</param>
        public void GetBoundaryElements(out OBVAVIAVector minXminY, out OBVAVIAVector maxXminY, out OBVAVIAVector maxXmaxY, out OBVAVIAVector minXmaxY) 
        {
            if (Count < 4)
                throw new InvalidOperationException("there must be at leat 4 elements to find all 4 boundary elements");

            // Sorting by distance from the origin assumes the points lie around a roughly
            // axis-aligned rectangle away from the origin; the nearest becomes minXminY and the
            // farthest maxXmaxY.
            var cont = this.OrderBy(x => x.LengthSquared).ToList();

            minXminY = cont.First();
            maxXmaxY = cont.Last();

            // Removes the two chosen corners so the remaining smallest and largest X select the
            // other two corners.
            cont.RemoveAt(0);
            cont.RemoveAt(cont.Count - 1);

            // With more than 4 points, the extremes by X among the rest are taken, which need not
            // be true corners.
            var ordered = cont.OrderBy(x => x.X);

            minXmaxY = ordered.First();
            maxXminY = ordered.Last();
        }
    }
}
