using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Processing;

namespace norraRia.easyMarker.Model
{
    /// <summary>
    /// A recognized marker in machine space: Center and Radius are millimetres once the camera is
    /// calibrated, pixels before. ImageSpaceMarker is the marker in the camera image it came from.
    /// </summary>
    public class Marker
    {
        public eMVector Center { get; set; }
        public double Radius { get; set; }
        public IImageSpaceMarker ImageSpaceMarker { get; set; }
    }
}
