using System.Drawing;
using norraRia.easyMarker;

namespace norraRia.easyMarker.FrameGrabber
{
    public interface IFrameGrabber
    {
        void StartGrabbingFrames(IFrameGrabberClient client, ICameraInterface cameraInterface);
        void StopGrabbingFrames();
    }
    /// <summary>
    /// Receives frames delivered by an IFrameGrabber that was started with this client.
    /// </summary>
    public interface IFrameGrabberClient
    {
        Bitmap TargetBitmap { get; }
        void FrameGrabbed(CameraImage img);
    }
}
