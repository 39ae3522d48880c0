using System.Collections.Generic;

using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Interop.Result;

namespace norraRia.easyMarker.Transformation
{
    /// <summary>
    /// Interface to perform object transformation.
    /// </summary>
    public interface IObjectTransformator
    {
        /// <summary>
        /// Returns a new instance of a transformed object
        /// </summary>
        eMVectorIdxList TransformObject(eMVectorIdxList inputObject, IList<eMRecognizedMarker> recognizedMarkers);
    }
}
