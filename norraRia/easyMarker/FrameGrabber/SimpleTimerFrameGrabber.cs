/*
 * Polls a camera on a Windows Forms timer every 50 ms and passes each successfully updated frame
 * to a client. StartGrabbingFrames stores the client and camera and starts the timer.
 * StopGrabbingFrames stops the timer and clears both references. On each tick the camera updates
 * its image, fills the client's target bitmap and hands a non-null frame back to the client.
 */
using System;
using System.ComponentModel.Composition;

namespace norraRia.easyMarker.FrameGrabber
{
    [Export(typeof(IFrameGrabber))]
    public class SimpleTimerFrameGrabber : IFrameGrabber
    {
        /// <summary>
        /// A Windows Forms timer raises Tick through the message loop of the thread that created
        /// it, so frames reach the client on that thread.
        /// </summary>
        private System.Windows.Forms.Timer _cameraTimer = null;
        private IFrameGrabberClient _client = null;
        private ICameraInterface _cameraInterface = null;

        public SimpleTimerFrameGrabber()
        {
            _cameraTimer = new System.Windows.Forms.Timer();
            _cameraTimer.Interval = 50;//ms
            _cameraTimer.Tick += _cameraTimer_Tick;
        }

        public void StartGrabbingFrames(IFrameGrabberClient client, ICameraInterface cameraInterface)
        {
            _client = client;
            _cameraInterface = cameraInterface;
            _cameraTimer.Start();
        }

        public void StopGrabbingFrames()
        {
            _cameraTimer.Stop();
            _cameraInterface = null;
            _client = null;
        }

        private void _cameraTimer_Tick(object sender, EventArgs e)
        {
            // Ticks that arrive before a start or after StopGrabbingFrames find null references
            // and do nothing.
            if (_cameraInterface == null || _client == null)
            {
                return;
            }
            if (_cameraInterface.UpdateCameraImage() != OperationStatus.Success)
            {
                return;
            }
            // The client's current TargetBitmap is passed in, so the camera may fill that bitmap
            // instead of creating a new one.
            var cameraFrame = _cameraInterface.GetOrUpdateCurrentCameraImage(_client.TargetBitmap);
            if (cameraFrame != null)
            {
                _client.FrameGrabbed(cameraFrame);
            }
        }
    }
}
