/*
 * Holds a camera status value together with an accompanying error message.
 */
using norraRia.easyMarker.Interop;

namespace norraRia.easyMarker.Model {
    public class CameraInitializationResult {
        public eMCameraStatus CameraStatus { get; set; }
        public string CameraErrorMessage { get; set; }
    }
}
