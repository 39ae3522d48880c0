/*
 * Deforms an object's points so they follow the movement of its markers, and is exported through
 * MEF as an object transformator. Each point is first expressed as fractions of the box formed by
 * the source markers. The destination markers are turned into a 3x3 grid of control points, and
 * each point is rebuilt as a quadratic Bernstein-weighted blend of that grid. Fewer than three
 * markers give an empty result, and three markers get a fourth built by parallelogram completion.
 */
using System.Collections.Generic;
using norraRia.easyMarker.Model;
using System.ComponentModel.Composition;
using System.Linq;
using norraRia.easyMarker.Interop.Result;
using norraRia.easyMarker.Interop;
using System.Drawing.Drawing2D;
using System;

namespace norraRia.easyMarker.Transformation {
    [Export(typeof(IObjectTransformator))]
    public class FFDTransformator : 
        IObjectTransformator
    {


        public eMVectorIdxList TransformObject(eMVectorIdxList inputObject, IList<eMRecognizedMarker> recognizedMarkers) {
            // Fewer than three markers return an empty list rather than null.
            if (recognizedMarkers.Count < 3)
                return new eMVectorIdxList();

            if (recognizedMarkers.Count == 3) {
                // Three markers are completed to four because createControlPoints accepts exactly
                // four.
                recognizedMarkers = addMissingMarker(recognizedMarkers);
            }

            // write all relative verts coords... for starters we need them

            var srcMarkers = recognizedMarkers.Select(el => el.SourcePosition);
            var dstMarkers = recognizedMarkers.Select(el => el.RecognizedPosition);

            // Relative coordinates come from the source marker positions.
            var toTransform = createFFDVerts(inputObject, new eMVectorList(srcMarkers));
            // The control grid comes from the recognized marker positions.
            var ctrlPts = createControlPoints(new eMVectorList(dstMarkers));
            var transformed = transform(toTransform, ctrlPts);

            return transformed;
        }

        private IList<eMRecognizedMarker> addMissingMarker(IList<eMRecognizedMarker> input) {
            if (input.Count != 3)
                throw new System.ArgumentException("input markers list should have 3 items");

            var rm1 = input[0];
            var rm2 = input[1];
            var rm3 = input[2];
            // rm4 and rm5 each complete the parallelogram on rm1, rm2 and rm3 and are
            // algebraically the same point, so their average equals it. For example, rm1 (0,0),
            // rm2 (10,0) and rm3 (10,10) give (0,10).
            var rm4 = new eMRecognizedMarker {
                SourcePosition = rm3.SourcePosition + (rm1.SourcePosition - rm2.SourcePosition),
                RecognizedPosition = rm3.RecognizedPosition + (rm1.RecognizedPosition - rm2.RecognizedPosition)
            };
            var rm5 = new eMRecognizedMarker {
                SourcePosition = rm1.SourcePosition + (rm3.SourcePosition - rm2.SourcePosition),
                RecognizedPosition = rm1.RecognizedPosition + (rm3.RecognizedPosition - rm2.RecognizedPosition),
            };
            var newMarker = new eMRecognizedMarker {
                SourcePosition = (rm4.SourcePosition + rm5.SourcePosition) * 0.5,
                RecognizedPosition = (rm4.RecognizedPosition + rm5.RecognizedPosition) * 0.5
            };

            // Copies the input list, so the caller's list keeps three items.
            var l = new List<eMRecognizedMarker>(input);
            l.Add(newMarker);
            return l;
        }


        
        // standard free-form deformation algorithm
        #region FFD code

        struct ffdVert {
            /// <summary>
            /// The original point and its coordinates relative to the source marker box; both carry
            /// the point's index.
            /// </summary>
            public eMVectorIdx Vert;
            public eMVectorIdx Rel;
        }


        // create a list of original coords and their relative coords
        IList<ffdVert> createFFDVerts(eMVectorIdxList src, eMVectorList markers) {
            // calculate verts relative coords according to original 
            // image controll markers
            
            var width = markers.TopRight.X - markers.TopLeft.X;
            // Width is measured along the top edge and height down the left edge; a zero width or
            // height makes the divisions below yield infinite or NaN values.
            var height = markers.BottomLeft.Y - markers.TopLeft.Y;

            var xBase = markers.TopLeft.X;
            var yBase = markers.TopLeft.Y;

            var l = new List<ffdVert>();
            // 1. for each vert in src calculate its relative coords
            foreach (var vert in src) {
                // relative coords on source
                var v = vert;
                // Relative coordinates are fractions of the box. For example, base (0,0), width
                // 100, height 50 and point (25,40) give (0.25,0.8); points outside the box fall
                // below 0 or above 1.
                var o = new ffdVert {
                    Vert = v,
                    Rel = new eMVectorIdx(
                        new eMVector {
                            X = (v.Point.X - xBase) / width,
                            Y = (v.Point.Y - yBase) / height
                        },
                        v.Index)
                };
                l.Add(o);
            }
            return l;
        }

        // create the control points for ffd
        // markers must hold the coords of the destination marker set
        eMVector[,] createControlPoints(eMVectorList markers) {
            // Exactly four destination markers are required, which is why three-marker input is
            // completed first.
            if (markers.Count != 4)
                throw new System.ArgumentException("input markers list should have 4 items");

            var controlPoints = new eMVector[3, 3];
            eMVector tl, tr, bl, br;
            // The out arguments come back in the order tl, tr, br, bl, and the corners fill the
            // grid's corner cells.
            markers.GetBoundaryElements(out tl, out tr, out br, out bl);
            controlPoints[0, 0] = tl;
            // Edge midpoints are averages of adjacent corners, so with Bernstein weights each edge
            // of the grid maps linearly between its corners.
            controlPoints[1, 0] = (tr + tl) * 0.5;
            controlPoints[2, 0] = tr;

            controlPoints[0, 1] = (tl + bl) * 0.5;
            controlPoints[2, 1] = (tr + br) * 0.5;

            controlPoints[0, 2] = bl;
            controlPoints[1, 2] = (br + bl) * 0.5;
            controlPoints[2, 2] = br;

            // The center is the mean of the left and right midpoints, which equals the mean of all
            // four corners.
            controlPoints[1, 1] = (controlPoints[0, 1] + controlPoints[2, 1]) * 0.5;

            return controlPoints;
        }

        // transform with ctrlPoints
        eMVectorIdxList transform(IList<ffdVert> verts, eMVector[,] ctrlPoints) {
            var dstMarkers = new eMVectorIdxList();

            foreach (var vert in verts) {
                var v = vert;
                var p = new eMVector {
                };
                // Each weight triple sums to 1, so relative (0,0) maps to tl and (1,1) maps to br;
                // for example, t=0.5 gives weights 0.25, 0.5 and 0.25.
                var factor_i = bernstein2(v.Rel.Point.X);
                var factor_j = bernstein2(v.Rel.Point.Y);
                for (int i = 0; i <= 2; i++)
                    for (int j = 0; j <= 2; j++) {
                        p += factor_i[i] * factor_j[j] * ctrlPoints[i, j];
                    }
                // The transformed point keeps the original point's index.
                dstMarkers.Add(new eMVectorIdx(p, v.Rel.Index));
            }
            return dstMarkers;
        }

        /// <summary>
        /// Degree-2 Bernstein basis at t: (1-t)^2, 2(1-t)t and t^2.
        /// </summary>
        double[] bernstein2(double t) {

            return new double[] {
                (1.0 - t)*(1.0 - t),
                2.0 * (1.0 - t) * t,
                t * t
            };
        }
        
        #endregion
    }
}
