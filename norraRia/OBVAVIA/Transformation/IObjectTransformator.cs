/*
 * Contract for building a 2D matrix from the context and marker positions, also reporting an
 * angle.
 */
using norraRia.OBVAVIA.Interop;
using norraRia.OBVAVIA.Model;
using System.Drawing.Drawing2D;

namespace norraRia.OBVAVIA.Transformation {
	public interface IObjectTransformator {
		Matrix CreateTransformation(ModuleContext context, OBVAVIAVector[] markerPositions, out double foundAngle);
	}
}
