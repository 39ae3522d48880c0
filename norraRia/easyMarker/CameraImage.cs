/*
 * Pairs a raw camera frame description with a bitmap of that frame.
 */
using System.Drawing;

namespace norraRia.easyMarker {
    public class CameraImage {
        public RawImageInfo RawImage { get; set; }
        public Bitmap BitmapImage { get; set; }

    }
}
