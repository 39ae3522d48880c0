/*
 * Turns the output of the star processor, set up for five-armed filled stars, into markers. The
 * drawing and debug-image flags come from a StarsRecognizerControls instance read on each
 * ProcessImage call, and no settings are loaded or saved. Each star is delivered as a circle
 * record, and its center and radius become one marker.
 */
using System.Collections.Generic;
using System.Drawing;
using norraRia.easyMarker.Model;
using norraRia.easyMarker.Interop;
using System.ComponentModel.Composition;
using norraRia.easyMarker.Processing.ImageProcessor;
using Point = System.Drawing.Point;
using System.Windows.Forms;
using norraRia.easyMarker.Processing.UI;
using System.Xml;

namespace norraRia.easyMarker.Processing.MarkerTypeRecognizer
{
	[Export(typeof(IMarkerTypeRecognizer))]
	public class FilledStarMarkerTypeRecognizer : BaseMarkerTypeRecognizer<StarsImageProcessor>
	{
		private StarsRecognizerControls _controls;

		/// <summary>
		/// Arm count and fill choice are fixed here; only the flags in the control can change.
		/// </summary>
		public FilledStarMarkerTypeRecognizer()
			: base(new MarkerTypeInfo(MarkerType.FilledStar), new StarsImageProcessor(5, true))
		{
			_controls = new StarsRecognizerControls();
		}

		public override UserControl RecognizerControls
		{
			get { return _controls; }
		}

		public override void LoadSettings(norraRia.easyMarker.Model.IFileSystemContext fsContext, List<System.Xml.XmlElement> xmlSettings, int defaultLineThreshold, int defaultMinLineLen, int defaultMaxLineGap)
		{
			//no settings
		}

		public override bool SaveSettings(norraRia.easyMarker.Model.IFileSystemContext fsContext, out System.Xml.XmlElement destElement)
		{
			destElement = null;
			return true;
		}

		/// <summary>
		/// Reads the four flags from the control at call time, so a change there applies to the
		/// next frame.
		/// </summary>
		public override Bitmap ProcessImage(CameraImage camImage, bool getProcessedImage, ref ImageExtractedInformation finalInfo)
		{
			return ImageProcessor.ProcessImage(
				_controls.GetContoursImage,
				_controls.DrawContours,
				_controls.GetBinaryImage,
				_controls.DrawDefects,
				camImage, getProcessedImage, ref finalInfo);
		}

		public override void ExecuteRecognition(MarkerRecognizerSettings settings, List<Marker> markers, ImageExtractedInformation extractedInfo)
		{
			// Without a Circles array there are no star records to turn into markers.
			if (extractedInfo.Circles == null)
				return;
			foreach (var circle in extractedInfo.Circles)
			{
				// Every delivered star becomes a marker, passed to addMakerData together with the
				// recognizer settings.
				var marker = new MarkerData(new eMVector(circle.centerX, circle.centerY), circle.radius);
				addMakerData(marker, settings, markers);
			}
		}
	}
}
