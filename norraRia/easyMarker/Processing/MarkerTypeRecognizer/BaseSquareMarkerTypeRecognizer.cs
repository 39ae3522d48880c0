/*
 * Helpers for square-shaped marker recognizers: one turns a raw four-corner rect into a point
 * list, and the other tests whether a point lies inside a polygon given as such a list. The
 * filled-square recognizer uses them together to find squares that overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using norraRia.easyMarker.Interop;

namespace norraRia.easyMarker.Processing.MarkerTypeRecognizer
{
    public abstract class BaseSquareMarkerTypeRecognizer<ImageProcessorType> : BaseMarkerTypeRecognizer<ImageProcessorType>
    {
        #region Constructors

        protected BaseSquareMarkerTypeRecognizer(IMarkerTypeInfo ti, ImageProcessorType imageProcessor) : base(ti, imageProcessor) { }

        #endregion

        /// <summary>
        /// Gets list of points from raw points info.
        /// </summary>
        protected List<eMVector> getPointsFromRect(cvRectInfo input)
        {
            // Corners are listed as pt0, pt3, pt2, pt1, and isPointInside treats each neighbouring
            // pair in this list, plus the last-to-first pair, as one polygon edge.
            return new List<eMVector>() { 
                    new eMVector(input.pt0_x, input.pt0_y),
                    new eMVector(input.pt3_x, input.pt3_y),
                    new eMVector(input.pt2_x, input.pt2_y),
                    new eMVector(input.pt1_x, input.pt1_y) 
                };
        }

        /// <summary>
        /// Returns true if point is inside of boundaries.
        /// </summary>
        protected bool isPointInside(IList<eMVector> bound, eMVector point)
        {
            // Crossing-number test: count the edges that a ray from the point towards +X crosses.
            // The bound must hold at least one point, because bound[0] is read before the loop.
            int _cn = 0;    // the crossing number counter

            // loop through all edges of the polygon
            eMVector _first = bound[0];
            // Running i up to Count and taking i % Count closes the polygon with the edge from the
            // last point back to the first.
            for (int i = 1; i <= bound.Count; i++)
            {    // edge from V[i] to  V[i+1]
                eMVector _second = bound[i % bound.Count];

                // The Y range excludes the lower end and includes the upper end, so a vertex
                // shared by two edges is counted once. Horizontal edges are skipped, which also
                // keeps the division below from dividing by zero.
                if ((point.Y > Math.Min(_first.Y, _second.Y)) && (point.Y <= Math.Max(_first.Y, _second.Y)) && (point.X <= Math.Max(_first.X, _second.X)) && (_first.Y != _second.Y))
                {
                    // This is the X of the edge at the point's Y. For example, the edge
                    // (0,0)-(2,4) at Y = 2 gives X = 1.
                    double _intersection = (((point.Y - _first.Y) * (_second.X - _first.X)) / (_second.Y - _first.Y)) + _first.X;
                    if ((_first.X == _second.X) || (point.X <= _intersection))
                        _cn++;
                }
                _first = _second;
            }

            // An odd count means the point is inside.
            if (_cn % 2 == 0)
                return false;
            else
                return true;
        }
    }
}
