/*
 * Declares calls into the native Basler capture library and into the Windows loader, and wraps two
 * of them. GetOrUpdateCurrentCameraImage fetches the current frame description and turns it into a
 * bitmap. IsLibraryExisting tests whether a DLL can be loaded.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Utils;

namespace norraRia.easyMarker.BaslerGigECameraInterface3_2
{
    public class Native
    {
        /// <summary>
        /// InitCameraCapture and GetCurrentCameraImage report success as 1, and the callers here
        /// check for that value.
        /// </summary>
        [DllImport("norraRia.easyMarker.BaslerGigENative3_2.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int InitCameraCapture(out int width, out int height, int exposure);
        
        [DllImport("norraRia.easyMarker.BaslerGigENative3_2.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReleaseCameraCapture();
        
        [DllImport("norraRia.easyMarker.BaslerGigENative3_2.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int UpdateCurrentCameraImage();
        
        [DllImport("norraRia.easyMarker.BaslerGigENative3_2.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetCurrentCameraImage(ref RawImageInfo imgInfo);
        
        [DllImport("norraRia.easyMarker.BaslerGigENative3_2.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetExposure(int exposure);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr LoadLibrary(string lpFileName);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool FreeLibrary(IntPtr handle);
        
        public static CameraImage GetOrUpdateCurrentCameraImage(Bitmap updateThisBitmap)
        {
            CameraImage retImage = new CameraImage();
            RawImageInfo imgInfo;
            imgInfo = default(RawImageInfo);
            
            // The native side fills imgInfo by reference. Any result other than 1 means there is
            // no frame, so null is returned instead of a partial image.
            int iRet = GetCurrentCameraImage(ref imgInfo);
            if (iRet != 1) return null;

            retImage.RawImage = imgInfo;
            // The raw frame and the caller's bitmap are handed to ImageUtils, and its result
            // becomes the returned bitmap.
            retImage.BitmapImage = ImageUtils.ConvertToBitmap(imgInfo, updateThisBitmap);

            return retImage;
        }
        public static bool IsLibraryExisting(string fileName)
        {
            IntPtr intPtr = LoadLibrary(fileName);
            // A zero handle means Windows could not find or load the file.
            if (intPtr == IntPtr.Zero) return false;

            // Freeing the handle right away removes this load's reference, so the probe does not
            // keep the library loaded on its own.
            FreeLibrary(intPtr);
            return true;
        }
    }
}
