/*
 * Holds a recognition outcome: a result type and the recognized objects.
 */
using System.Collections.Generic;

namespace norraRia.easyMarker.Interop.Result
{
    public class eMRecognitionResult
    {
        public eMRecognitionResultType ResultType { get; set; }
        public IList<eMRecognizedObject> RecognizedObjects { get; set; }

        public eMRecognitionResult()
        {
            // Starts with an empty list, so callers can add objects without checking for null.
            this.RecognizedObjects = new List<eMRecognizedObject>();
        }
    }
}
