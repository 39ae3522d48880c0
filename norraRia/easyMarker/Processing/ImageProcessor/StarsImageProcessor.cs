/*
 * Runs native star detection with an arm count and a filled-star choice fixed per instance, and
 * returns each star as a circle record. ST_ProcessImage processes the frame with these settings
 * and the per-call drawing flags, and reports the star count. ST_GetCurrentData then fills a
 * buffer of that many cvCircleInfo entries, which is copied into finalInfo.Circles before the
 * buffer is freed.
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
	public class StarsImageProcessor
	{
		/// <summary>
		/// Set once in the constructor and sent with every native call;
		/// FilledStarMarkerTypeRecognizer uses 5 arms and filled stars.
		/// </summary>
		int _numArms;
		bool _getFilled;

		[DllImport("norraRia.easyMarker.NativeProcessing.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int ST_ProcessImage(ref RawImageInfo imgInfo, int numArmsPerStar, int getFilledStars, int getContoursImage, int drawContours, int getBinaryImage, int drawDefects, ref int stars);

		[DllImport("norraRia.easyMarker.NativeProcessing.dll", CallingConvention = CallingConvention.Cdecl)]
		public unsafe static extern int ST_GetCurrentData(cvCircleInfo* stars);

		public StarsImageProcessor(int numArms, bool getFilled)
		{
			this._numArms = numArms;
			this._getFilled = getFilled;
		}

		/// <summary>
		/// Every bool flag is passed as 1 or 0; a native return other than 1 gives null with
		/// finalInfo unchanged.
		/// </summary>
		public unsafe Bitmap ProcessImage(bool getContoursImage, bool drawContours, bool getBinaryImage, bool drawDefects, CameraImage camImage, bool getProcessedImage, ref ImageExtractedInformation finalInfo)
		{
			var imgInfo = camImage.RawImage;
			int stars = 0;
			int ret = ST_ProcessImage(ref imgInfo, _numArms, _getFilled ? 1 : 0, getContoursImage ? 1 : 0, drawContours ? 1 : 0, getBinaryImage ? 1 : 0, drawDefects ? 1 : 0, ref stars);
			if (ret != 1)
				return null;

			var finalBitmap = camImage.BitmapImage;
			if (getProcessedImage)
			{
				finalBitmap = ImageUtils.ConvertToBitmap(imgInfo, camImage.BitmapImage);
			}

			finalInfo = new ImageExtractedInformation();

			// Stars use the circle record layout, so the results land in Circles rather than in a
			// separate array.
			if (stars > 0)
			{
				var size = stars * Marshal.SizeOf(typeof(cvCircleInfo));
				var circlesArray = (cvCircleInfo*)Marshal.AllocHGlobal(size);
				ret = ST_GetCurrentData(circlesArray);
				if (ret == 1)
				{
					finalInfo.Circles = new cvCircleInfo[stars];
					for (int i = 0; i < stars; i++)
					{
						finalInfo.Circles[i] = circlesArray[i];
					}
				}
				// Freed whether or not ST_GetCurrentData returned 1.
				Marshal.FreeHGlobal((IntPtr)circlesArray);
			}

			return finalBitmap;
		}
	}
}
