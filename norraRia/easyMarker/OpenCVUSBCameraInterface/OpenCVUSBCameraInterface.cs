/*
 * Wraps a native capture library as a camera interface that MEF can discover. Each call on the
 * wrapper class is forwarded to static P/Invoke functions in Native. Initialize opens a 640x480
 * capture on camera index 0, UpdateCameraImage requests a new frame, and
 * GetOrUpdateCurrentCameraImage reads the current frame into a CameraImage. None of these calls
 * pass a handle, so the capture state lives in the native library between calls, and Dispose
 * releases it.
 */
using norraRia.easyMarker.Interop.Settings;
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel.Composition;
using norraRia.easyMarker.Utils;

namespace norraRia.easyMarker.OpenCVUSBCameraInterface
{
    /// <summary>
    /// Exported under both the interface contract and its own type, so importers of either contract
    /// can obtain it.
    /// </summary>
    [Export(typeof(ICameraInterface))]
    [Export]
    public class OpenCVUSBCameraInterface : ICameraInterface, IDisposable
    {
        eMCameraInterfaceInfo _info;

        public OpenCVUSBCameraInterface()
        {
            _info = new eMCameraInterfaceInfo("VGA USB", this.GetType(), 0);
        }

        public IeMCameraInterfaceInfo Info
        {
            get { return _info; }
        }

        /// <summary>
        /// Exposure is not adjustable here: reads always give 0 and assignments are ignored.
        /// </summary>
        public int ExposureStep 
        {
            get
            {
                return 0;
            }
            set
            {  }
        }

        public void Reset()
        {

        }

        public bool Initialize()
        {
            int result = Native.InitCameraCapture(640, 480, 0);
            // The native call signals success with 1; any other value is reported as false.
            return result == 1;
        }

        public OperationStatus UpdateCameraImage()
        {
            // The native int is cast without a check, so native return codes must match
            // OperationStatus values.
            return (OperationStatus) Native.UpdateCurrentCameraImage();
        }

        public CameraImage GetOrUpdateCurrentCameraImage(Bitmap bitmapToUpdate)
        {
            return Native.GetOrUpdateCurrentCameraImage(bitmapToUpdate);
        }

        public void Dispose()
        {
            Native.ReleaseCameraCapture();
        }
    }

    public class Native
    {
        [DllImport("norraRia.easyMarker.OpenCVUSBNative.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int InitCameraCapture(int width, int height, int cameraIndex);

        [DllImport("norraRia.easyMarker.OpenCVUSBNative.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReleaseCameraCapture();

        [DllImport("norraRia.easyMarker.OpenCVUSBNative.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int UpdateCurrentCameraImage();

        [DllImport("norraRia.easyMarker.OpenCVUSBNative.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetCurrentCameraImage(ref RawImageInfo imgInfo);

        /// <summary>
        /// Returns null unless the native read returns 1; otherwise it pairs the raw image with a
        /// bitmap from ImageUtils.ConvertToBitmap, which is given updateThisBitmap.
        /// </summary>
        public static CameraImage GetOrUpdateCurrentCameraImage(Bitmap updateThisBitmap)
        {
            CameraImage image = new CameraImage();

            RawImageInfo img = new RawImageInfo();

            // Passed by ref so the native side fills in the struct.
            int result = GetCurrentCameraImage(ref img);

            if (result != 1)
            {
                return null;
            }

            image.RawImage = img;
            image.BitmapImage = ImageUtils.ConvertToBitmap(img, updateThisBitmap);

            return image;
        }

    }
}
