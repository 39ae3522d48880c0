/*
 * Holds the line and circle detections that marker recognition reports.
 */
using System.Collections.Generic;

namespace norraRia.easyMarker.Processing
{
    public class MarkerRecognizerResult
    {
        public IEnumerable<LineInfo> Lines { get; set; }

        public IEnumerable<CircleInfo> Circles { get; set; }
    }
}
