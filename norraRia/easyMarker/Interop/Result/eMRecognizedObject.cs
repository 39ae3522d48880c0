/*
 * Links an input vector object, by its index, to an output point list and its recognized markers.
 */
using System.Collections.Generic;

namespace norraRia.easyMarker.Interop.Result
{
    public class eMRecognizedObject
    {
        public int ObjectIndex { get; set; }
        public eMVectorObject InputObject { get; set; }
        public eMVectorIdxList OutputObject { get; set; }
        public IList<eMRecognizedMarker> Markers { get; set; }
    }
}
