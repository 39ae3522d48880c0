/*
 * Event data that carries the camera center as an eMVector for image-update handlers.
 */
using System;

namespace norraRia.easyMarker.Interop
{
    public class CameraImageUpdatedArgs : EventArgs
    {
        public eMVector CameraCenterMM { get; set; }
    }
}
