using System;
using norraRia.easyMarker.Interop.Settings;
using System.Runtime.InteropServices;

namespace norraRia.easyMarker
{
    public interface ICameraInterface : IDisposable
    {
        IeMCameraInterfaceInfo Info { get; }
        int ExposureStep { get; set; }
        void Reset();
        bool Initialize();
        OperationStatus UpdateCameraImage();
        CameraImage GetOrUpdateCurrentCameraImage(System.Drawing.Bitmap bitmapToUpdate);
    }

    /// <summary>
    /// Unsupported is zero, so it is the default value, not Error.
    /// </summary>
    public enum OperationStatus
    {
        Error = -1,
        Unsupported = 0,
        Success = 1,
    }

    /// <summary>
    /// Sequential layout keeps this field order for native marshalling, so do not reorder or retype
    /// the fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RawImageInfo
    {
        public int width;
        public int height;
        public int stride;
        public int channels;
        public IntPtr data;
    }

}
