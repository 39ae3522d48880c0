/*
 * Detects markers that are plain circles: circles found by the circles-and-lines processor become
 * markers unless a line intersection lies inside them. The shared base adds an inclusive
 * point-in-circle test, which CrossOnlyMarkerTypeRecognizer uses the other way round. Detection
 * parameters are fixed, so nothing is loaded, saved or shown as controls.
 */
using System.Collections.Generic;
using System.Drawing;
using norraRia.easyMarker.Model;
using norraRia.easyMarker.Interop;
using System.ComponentModel.Composition;
using norraRia.easyMarker.Processing.ImageProcessor;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace norraRia.easyMarker.Processing.MarkerTypeRecognizer
{
	public abstract class BaseCircleMarkerTypeRecognizer<ImageProcessorType> : BaseMarkerTypeRecognizer<ImageProcessorType>
	{
		protected BaseCircleMarkerTypeRecognizer(IMarkerTypeInfo ti, ImageProcessorType imageProcessor) : base(ti, imageProcessor)
		{
			//nothing
		}

		/// <summary>
		/// The boundary counts as inside: a circle at (10,10) with radius 5 contains (13,14), which
		/// is exactly 5 away.
		/// </summary>
		protected bool isInCircle(cvCircleInfo circle, eMVector vec)
		{
			var c = new eMVector(circle.centerX, circle.centerY);
			double dist = (c - vec).Length;
			return dist <= circle.radius;
		}
	}


	/// <summary>
	/// Export lets MEF composition discover this class as an IMarkerTypeRecognizer.
	/// </summary>
	[Export(typeof(IMarkerTypeRecognizer))]
	public class CircleOnlyMarkerTypeRecognizer : BaseCircleMarkerTypeRecognizer<CirclesAndLinesImageProcessor>
	{
		public CircleOnlyMarkerTypeRecognizer()
			: base(new MarkerTypeInfo(MarkerType.CircleOnly), new CirclesAndLinesImageProcessor())
		{
		}

		public override UserControl RecognizerControls
		{
			get { return null; }
		}

		public override void LoadSettings(norraRia.easyMarker.Model.IFileSystemContext fsContext, List<System.Xml.XmlElement> xmlSettings, int defaultLineThreshold, int defaultMinLineLen, int defaultMaxLineGap)
		{
			//nothing
		}

		public override bool SaveSettings(norraRia.easyMarker.Model.IFileSystemContext fsContext, out System.Xml.XmlElement destElement)
		{
			destElement = null;
			return true;
		}

		/// <summary>
		/// Uses a fixed line threshold of 40, minimum line length of 30 and maximum gap of 10, the
		/// same three values the cross recognizer reads from its settings.
		/// </summary>
		public override Bitmap ProcessImage(CameraImage camImage, bool getProcessedImage, ref ImageExtractedInformation finalInfo)
		{
			return ImageProcessor.ProcessImage(
					40,
					30,
					10,
					camImage, getProcessedImage, ref finalInfo);
		}

		/// <summary>
		/// Intersections come from all detected lines; a circle holding any of them is skipped, and
		/// each other circle becomes a marker with its own center and radius.
		/// </summary>
		public override void ExecuteRecognition(MarkerRecognizerSettings settings, List<Marker> markers, ImageExtractedInformation extractedInfo)
		{
			if (extractedInfo.Circles == null)
				return;
			var clippedLinesIntersections = findLinesIntersections(extractedInfo.Lines);
			foreach (var circle in extractedInfo.Circles)
			{
				var circleVector = new eMVector(circle.centerX, circle.centerY);

				var addMarker = 0;
				foreach (var clippedLinesIntersection in clippedLinesIntersections)
				{
					if (isInCircle(circle, clippedLinesIntersection) == true)
					{
						addMarker = 1;
						break;
					}
				}

				// addMarker is 1 once an intersection was found inside this circle, so only
				// circles with none inside are added.
				if (addMarker <= 0)
				{
					var marker = new MarkerData(circleVector, circle.radius);
					addMakerData(marker, settings, markers);
				}
			}
		}
	}
}
