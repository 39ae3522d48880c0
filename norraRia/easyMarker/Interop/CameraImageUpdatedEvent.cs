/*
 * Delegate signature for handlers that receive CameraImageUpdatedArgs when the camera image is
 * updated.
 */
namespace norraRia.easyMarker.Interop
{
    public delegate void CameraImageUpdatedHandler(CameraImageUpdatedArgs args);
}
