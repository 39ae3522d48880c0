/*
 * Builds a rotation matrix from the direction between two markers. The unit direction is compared
 * with the x axis through a dot and cross product to find an angle, then the matrix rotates by it
 * around the pivot the context selects.
 */
using System;
using System.ComponentModel.Composition;
using System.Drawing;
using norraRia.OBVAVIA.Interop;
using norraRia.OBVAVIA.Model;
using System.Drawing.Drawing2D;

namespace norraRia.OBVAVIA.Transformation {
    [Export(typeof(IObjectTransformator))]
    public class ObjectRotator : IObjectTransformator {
		
		#region Implementation of IObjectTransformator

		public Matrix CreateTransformation(ModuleContext context, OBVAVIAVector[] markerPositions, out double foundAngle) {
			foundAngle = 0.0;
			
			if(markerPositions.Length != 2)
				throw new NotImplementedException("Supports only 2 markers!");

			var m0 = markerPositions[0];
			var m1 = markerPositions[1];

			var mdiff = m1-m0;
			mdiff.Normalize();

			var v = new OBVAVIAVector(1, 0);

			var dot = v.Dot(mdiff);
			var cross = v.Cross(mdiff);

			// acos gives 0 to 180 degrees; the branches below fold it into -90 to 90. Dot -0.6
			// gives 126.87, becoming 53.13 with a negative cross or -53.13 with a positive one. A
			// zero dot or cross keeps the acos value, e.g. dot 0 stays 90.
			var rad = Math.Acos(dot);

			foundAngle = rad * (180.0 / Math.PI);

			// second and third quadrant need to be handled differently

			if(cross < 0 && dot < 0)
				foundAngle = 180.0 - foundAngle;
			else if(cross < 0 && dot > 0)
				foundAngle = -foundAngle;
			else if(cross > 0 && dot < 0)
				foundAngle = -(180.0 - foundAngle);

			// calculate rotation

			var matrix = new Matrix();
			
			PointF pos = new PointF();
			// An unlisted enum value leaves the pivot at (0, 0).
			switch(context.RotationPointType) {
				case RotationPointType.AroundMarker1: pos = new PointF((float)m0.X, (float)m0.Y); break;
				case RotationPointType.AroundMarker2: pos = new PointF((float)m1.X, (float)m1.Y); break;
				case RotationPointType.AroundCustom: pos = context.CustomPoint; break;
			}

			matrix.RotateAt((float)foundAngle, pos);

			return matrix;

		}

		#endregion

	}
}
