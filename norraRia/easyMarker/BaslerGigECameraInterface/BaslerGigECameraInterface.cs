/*
 * Exposes a Basler GigE camera to the host as an exported ICameraInterface, with capture done by a
 * native DLL through P/Invoke. The constructor probes the two Basler libraries by loading and
 * freeing each one, and Info returns null if either cannot be loaded. Initialize starts native
 * capture with the stored exposure and receives the frame width and height. UpdateCameraImage
 * casts the native status code to OperationStatus, GetOrUpdateCurrentCameraImage fetches the raw
 * frame and converts it to a bitmap, and Dispose releases the native capture.
 */
using System;
using System.Drawing;
using norraRia.easyMarker.Interop.Settings;
using System.ComponentModel.Composition;
using System.Runtime.InteropServices;
using norraRia.easyMarker.Utils;

namespace norraRia.easyMarker.BaslerGigECameraInterface
{
    [Export(typeof(ICameraInterface)), Export]
    public class BaslerGigECameraInterface : ICameraInterface, IDisposable
    {
        /// <summary>
        /// Both libraries must load for the camera to count as available, and the check stops at
        /// the first one that does not.
        /// </summary>
        static string[] BaslerLibs = new string[] 
        { 
            "GCBASE_MD_VC100_V2_3.DLL", 
            "PYLONBASE_MD_VC100.DLL" 
        };

        private eMCameraInterfaceInfo _info;

        private int _width;
        private int _height;
        private int _exposure;

        private bool _isBaslerAvailable;


        #region --[Initialization]--
        
        public BaslerGigECameraInterface()
        {
            _info = new eMCameraInterfaceInfo("Basler GigE", GetType(), 0);
            // This is the exposure passed to InitCameraCapture; nothing else in the class changes
            // it.
            _exposure = 6000;

            checkBaslerExistance();
        }

        #endregion


        #region --[Helpers]--

        private void checkBaslerExistance()
        {
            // The flag starts true and turns false at the first library that fails to load, so an
            // empty list would count as available.
            _isBaslerAvailable = true;

            foreach (string file in BaslerLibs)
            {
                if (!Native.IsLibraryExisting(file))
                {
                    _isBaslerAvailable = false;
                    return;
                }
            }
        }

        #endregion


        #region --[ICameraInterface]--

        public IeMCameraInterfaceInfo Info
        {
            get
            {
                // If either library failed to load at construction, callers get null instead of
                // the camera info.
                if (!_isBaslerAvailable)
                {
                    return null;
                }
                return _info;
            }
        }

        public int ExposureStep
        {
            get { return 0; }
            set { }
        }

        public void Reset()
        {
        }

        public Boolean Initialize()
        {
            // The native call signals success with 1, so any other return value gives false.
            return Native.InitCameraCapture(out _width, out _height, _exposure) == 1;
        }

        public OperationStatus UpdateCameraImage()
        {
            return (OperationStatus)Native.UpdateCurrentCameraImage();
        }

        public CameraImage GetOrUpdateCurrentCameraImage(Bitmap bitmapToUpdate)
        {
            return Native.GetOrUpdateCurrentCameraImage(bitmapToUpdate);
        }

        #endregion


        #region --[IDisposable]--

        public void Dispose()
        {
            Native.ReleaseCameraCapture();
        }

        #endregion

    }

    public class Native
    {
        const string dll = "norraRia.easyMarker.BaslerGigENative.dll";

        [DllImport(dll, CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 InitCameraCapture(out Int32 width, out Int32 height, Int32 exposure);

        [DllImport(dll, CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 ReleaseCameraCapture();

        [DllImport(dll, CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 UpdateCurrentCameraImage();

        [DllImport(dll, CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 GetCurrentCameraImage(ref RawImageInfo imgInfo);

        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", SetLastError = true)]
        public static extern IntPtr LoadLibrary(string lpFileName);

        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", SetLastError = true)]
        public static extern bool FreeLibrary(IntPtr handle);

        public static CameraImage GetOrUpdateCurrentCameraImage(Bitmap updateThisBitmap)
        {
            CameraImage ci = new CameraImage();
            RawImageInfo rImg = new RawImageInfo();

            // Any result other than 1 returns null rather than a CameraImage with no frame.
            int res = Native.GetCurrentCameraImage(ref rImg);
            if (res != 1)
                return null;

            ci.RawImage = rImg;
            ci.BitmapImage = ImageUtils.ConvertToBitmap(rImg, updateThisBitmap);

            return ci;
        }

        public static Boolean IsLibraryExisting(string fileName)
        {
            // LoadLibrary gives a zero handle when the file cannot be loaded. On success the
            // handle is freed at once, so the probe leaves the library's reference count
            // unchanged.
            IntPtr intOut = LoadLibrary(fileName);
            if (intOut == IntPtr.Zero)
                return false;

            FreeLibrary(intOut);
            return true;
        }
    }
}
