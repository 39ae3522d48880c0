/*
 * Runs native circle and line detection on a camera frame and copies the results into managed
 * arrays. ProcessImage makes two native calls in a fixed order. CAL_ProcessImage processes the
 * frame and reports how many circles and lines it found. CAL_GetCurrentData then fills unmanaged
 * buffers sized from those counts. After a successful first call the result object is replaced,
 * and the returned bitmap is either the camera's own bitmap or one rebuilt from the processed raw
 * image.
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
	public class CirclesAndLinesImageProcessor
	{
		[DllImport("norraRia.easyMarker.NativeProcessing.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int CAL_ProcessImage(int lineTreshold, int minLineLen, int maxLineGap, ref RawImageInfo imgInfo, ref int numCircles, ref int numLines);

		[DllImport("norraRia.easyMarker.NativeProcessing.dll", CallingConvention = CallingConvention.Cdecl)]
		public unsafe static extern int CAL_GetCurrentData(cvCircleInfo* circles, cvLineInfo* lines);

		/// <summary>
		/// The three line parameters go straight to the native call; if that call doesn't return 1,
		/// the method returns null and leaves finalInfo untouched.
		/// </summary>
		public unsafe Bitmap ProcessImage(int lineTreshold, int minLineLen, int maxLineGap, CameraImage camImage, bool getProcessedImage, ref ImageExtractedInformation finalInfo)
		{
			var imgInfo = camImage.RawImage;
			int numCircles = 0;
			int numLines = 0;
			int ret = CAL_ProcessImage(lineTreshold, minLineLen, maxLineGap, ref imgInfo, ref numCircles, ref numLines);
			if (ret != 1)
				return null;

			var finalBitmap = camImage.BitmapImage;
			if (getProcessedImage)
			{
				finalBitmap = ImageUtils.ConvertToBitmap(imgInfo, camImage.BitmapImage);
			}

			finalInfo = new ImageExtractedInformation();

			// Buffers are allocated only when something was found; with zero circles and zero
			// lines the fresh finalInfo gets no Circles or Lines assigned here.
			if (numCircles > 0 || numLines > 0)
			{
				// Each buffer holds count times the marshalled struct size; with 3 circles the
				// buffer is 3 times Marshal.SizeOf(cvCircleInfo) bytes.
				var circlesArraySize = numCircles * Marshal.SizeOf(typeof(cvCircleInfo));
				var circlesArray = (cvCircleInfo*)Marshal.AllocHGlobal(circlesArraySize);

				var linesArraySize = numLines * Marshal.SizeOf(typeof(cvLineInfo));
				var linesArray = (cvLineInfo*)Marshal.AllocHGlobal(linesArraySize);

				ret = CAL_GetCurrentData(circlesArray, linesArray);
				// On any other return code the managed arrays are not assigned, but both buffers
				// are still freed below.
				if (ret == 1)
				{
					finalInfo.Circles = new cvCircleInfo[numCircles];
					finalInfo.Lines = new cvLineInfo[numLines];

					for (int i = 0; i < numCircles; i++)
					{
						finalInfo.Circles[i].centerX = circlesArray[i].centerX;
						finalInfo.Circles[i].centerY = circlesArray[i].centerY;
						finalInfo.Circles[i].radius = circlesArray[i].radius;
					}

					for (int i = 0; i < numLines; i++)
					{
						finalInfo.Lines[i].x1 = linesArray[i].x1;
						finalInfo.Lines[i].y1 = linesArray[i].y1;
						finalInfo.Lines[i].x2 = linesArray[i].x2;
						finalInfo.Lines[i].y2 = linesArray[i].y2;
					}
				}
				
				// Memory from AllocHGlobal is not garbage collected, so both buffers are released
				// whether or not the copy ran.
				Marshal.FreeHGlobal((IntPtr)circlesArray);
				Marshal.FreeHGlobal((IntPtr)linesArray);
			}

			return finalBitmap;
		}
	}
}
