/*
 * Rotates an object's points about the first marker's recognized position. Each later marker gives
 * the cosine of the angle between its source and recognized offsets from the first marker, and the
 * sign of their cross product votes for the direction. The mean cosine is turned into degrees and
 * applied with a System.Drawing matrix. A null list or fewer than two markers returns null.
 */
using System.Collections.Generic;
using norraRia.easyMarker.Model;
using System.ComponentModel.Composition;
using System.Linq;
using norraRia.easyMarker.Interop.Result;
using norraRia.easyMarker.Interop;
using System;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace norraRia.easyMarker.Transformation {
    public class ObjectRotator :
        IObjectTransformator
    {
        public eMVectorIdxList TransformObject(eMVectorIdxList inputObject, IList<eMRecognizedMarker> recognizedMarkers) {
            // it easy.
            // we find angle between markers (relative to the first one) and rotate object
            // about that angle
            
            if(recognizedMarkers == null || recognizedMarkers.Count < 2)
                return null;
            
            List<double> angles = new List<double>();

            norraRia.easyMarker.Interop.eMVector rm1p1 = recognizedMarkers[0].SourcePosition,
                                                rm1p2 = recognizedMarkers[0].RecognizedPosition;
            // Votes for rotation direction; a zero cross product counts as positive.
            int angles_pos = 0, angles_neg = 0;
            for (int i = 1; i < recognizedMarkers.Count; i++) {
                var rm1p1_nextpos = recognizedMarkers[i].SourcePosition;
                var rm1p2_nextpos = recognizedMarkers[i].RecognizedPosition;
                
                var befComp = rm1p1_nextpos - rm1p1;
                var aftComp = rm1p2_nextpos - rm1p2;
                befComp.Normalize();
                aftComp.Normalize();
                var dot = befComp.Dot( aftComp );
                var cross = befComp.Cross(aftComp);
                if (cross < 0) 
                    angles_neg++;
                else 
                    angles_pos++;
                // Cosines are averaged rather than angles; for example, cosines 1 and 0 average to
                // 0.5, which is 60 degrees, not the 45-degree mean of the angles.
                angles.Add(dot);
                
            }

            // calculate angles
            var avgangle = angles.Average();
            
            // Clamping keeps Acos inside its domain so rounding cannot produce NaN.
            var angle = Math.Acos(Math.Max(-1.0, Math.Min(1.0, avgangle)));

            double a2 = angle * (180 / Math.PI);
            // The direction follows the majority sign, and a tie stays positive.
            if (angles_neg > angles_pos)
                a2 = -a2;

            var m = new Matrix();
            m.RotateAt((float)a2, new PointF((float)rm1p2.X, (float)rm1p2.Y));

            var pts = inputObject.Select((v) => { return new PointF { X = (float)v.Point.X, Y = (float)v.Point.Y }; }).ToArray();

            // TransformPoints overwrites pts in place, and its order matches inputObject, so
            // indexes can be paired below.
            m.TransformPoints(pts);

            var rotatedObj = new eMVectorIdxList();
            for (int i = 0; i < inputObject.Count; i++)
                rotatedObj.Add( new eMVectorIdx(new eMVector {X = (double)pts[i].X, Y = (double)pts[i].Y }, inputObject[i].Index) );

            return rotatedObj;
        }        
    }
}
