/*
 * Runs native square detection on a camera frame and copies the found rectangles into managed
 * form. SQ_ProcessImage reports a count first. SQ_GetCurrentData then fills an unmanaged buffer of
 * that many cvRectInfo entries, which is copied into finalInfo.Rects and freed.
 */
using System;
using System.Drawing;
using norraRia.easyMarker.Model;
using norraRia.easyMarker.Interop;
using Point = System.Drawing.Point;
using System.Runtime.InteropServices;
using norraRia.easyMarker.Utils;

using norraRia.easyMarker.Processing.MarkerTypeRecognizer;


namespace norraRia.easyMarker.Processing.ImageProcessor
{
	public class SquaresImageProcessor
	{
		[DllImport("norraRia.easyMarker.NativeProcessing.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int SQ_ProcessImage(ref RawImageInfo imgInfo, int getContoursImage, int drawContours, ref int squares);

		[DllImport("norraRia.easyMarker.NativeProcessing.dll", CallingConvention = CallingConvention.Cdecl)]
		public unsafe static extern int SQ_GetCurrentData(cvRectInfo* squares);

		/// <summary>
		/// The two contour flags are sent as 1 or 0; a native return other than 1 yields null and
		/// leaves finalInfo unchanged.
		/// </summary>
		public unsafe Bitmap ProcessImage(bool getContoursImage, bool drawContours, CameraImage camImage, bool getProcessedImage, ref ImageExtractedInformation finalInfo)
		{
			var imgInfo = camImage.RawImage;
			int squares = 0;
			int ret = SQ_ProcessImage(ref imgInfo, getContoursImage ? 1 : 0, drawContours ? 1 : 0, ref squares);
			if (ret != 1)
				return null;

			var finalBitmap = camImage.BitmapImage;
			if (getProcessedImage)
			{
				finalBitmap = ImageUtils.ConvertToBitmap(imgInfo, camImage.BitmapImage);
			}

			finalInfo = new ImageExtractedInformation();

			// With zero squares finalInfo is still replaced by a fresh instance, but Rects is not
			// assigned.
			if (squares > 0)
			{
				var size = squares * Marshal.SizeOf(typeof(cvRectInfo));
				var sqArray = (cvRectInfo*)Marshal.AllocHGlobal(size);
				ret = SQ_GetCurrentData(sqArray);
				if (ret == 1)
				{
					finalInfo.Rects = new cvRectInfo[squares];
					for (int i = 0; i < squares; i++)
					{
						// Whole structs are copied out of the unmanaged buffer before it is freed.
						finalInfo.Rects[i] = sqArray[i];
					}
				}
				Marshal.FreeHGlobal((IntPtr)sqArray);
			}

			return finalBitmap;
		}
	}
}
