/*
 * Recognizes hollow star markers by passing each camera frame to a StarsImageProcessor, with
 * drawing and output options taken from StarsRecognizerControls, then turning every circle the
 * processor reports into a marker sample for the shared marker list. MarkerRecognizer calls
 * ProcessImage first, which fills finalInfo, and then ExecuteRecognition, which reads its Circles.
 * No settings are persisted.
 */
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Processing.ImageProcessor;
using norraRia.easyMarker.Processing.UI;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Drawing;
using System.Windows.Forms;
using norraRia.easyMarker.Model;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml;

namespace norraRia.easyMarker.Processing.MarkerTypeRecognizer
{
    [Export(typeof(IMarkerTypeRecognizer))]
    public class HollowStarMarkerTypeRecognizer : BaseMarkerTypeRecognizer<StarsImageProcessor>
    {
        private StarsRecognizerControls _controls;

        /// <summary>
        /// The star processor is configured with 5 and false. Each circle it reports becomes one
        /// marker sample.
        /// </summary>
        public HollowStarMarkerTypeRecognizer()
            : base(new MarkerTypeInfo(MarkerType.HollowStar), new StarsImageProcessor(5, false))
        {
            _controls = new StarsRecognizerControls();
        }

        public override System.Windows.Forms.UserControl RecognizerControls
        {
            get
            {
                return _controls;
            }
        }

        /// <summary>
        /// The caller's default line values are ignored, because this recognizer has nothing to
        /// load.
        /// </summary>
        public override void LoadSettings(IFileSystemContext fsContext, List<XmlElement> xmlSettings, int defaultLineThreshold, int defaultMinLineLen, int defaultMaxLineGap)
        {
        }

        public override bool SaveSettings(IFileSystemContext fsContext, out XmlElement destElement)
        {
            // MarkerRecognizer.SaveSettings skips a null element, and returning true keeps its
            // overall result successful.
            destElement = null;
            return true;
        }

        public override Bitmap ProcessImage(CameraImage camImage, bool getProcessedImage, ref ImageExtractedInformation finalInfo)
        {
            // The four control flags are read anew on each call, so their current values apply to
            // every frame.
            return ImageProcessor.ProcessImage(_controls.GetContoursImage, _controls.DrawContours
                                                , _controls.GetBinaryImage, _controls.DrawDefects
                                                , camImage, getProcessedImage, ref finalInfo);
        }

        public override void ExecuteRecognition(MarkerRecognizerSettings settings, List<Marker> markers, ImageExtractedInformation extractedInfo)
        {
            // With no circles nothing is added, but findMarkers still ages the existing markers.
            if (extractedInfo.Circles == null)
            {
                return;
            }

            // No overlap or intersection test is applied here, so every reported circle becomes
            // one sample.
            foreach (cvCircleInfo circle in extractedInfo.Circles)
            {
                //add result
                var data = new MarkerData(new eMVector(circle.centerX, circle.centerY), circle.radius);
                addMakerData(data, settings, markers);
            }
        }
    }
}
