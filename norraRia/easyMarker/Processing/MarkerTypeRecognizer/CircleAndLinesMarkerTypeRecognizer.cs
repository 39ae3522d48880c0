/*
 * Recognises markers drawn as a circle with lines crossing inside it. Its line parameters live in
 * a settings object. The controls' LineSettingsChanged event updates that object, LoadSettings
 * fills it from a saved file or the caller's defaults, and SaveSettings writes it out.
 * ProcessImage hands the parameters to CirclesAndLinesImageProcessor. ExecuteRecognition then
 * intersects the detected lines and builds marker data for each circle that contains an
 * intersection: its centre averages the circle's centre with up to ten intersection points, and
 * its radius is the circle's radius.
 */
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Processing.ImageProcessor;
using norraRia.easyMarker.Processing.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Drawing;
using System.Windows.Forms;
using norraRia.easyMarker.Model;

using System.Xml;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace norraRia.easyMarker.Processing.MarkerTypeRecognizer
{
    [DataContract(Name = "CircleAndLinesMarkerTypeRecognizerSettings", Namespace = "norraRia.easyMarker.Processing")]
    public class CircleAndLinesMarkerTypeRecognizerSettings
    {
        [DataMember]
        public int LineThreshold { get; set; }

        [DataMember]
        public int MinLineLen { get; set; }

        [DataMember]
        public int MaxLineGap { get; set; }
    }

    [Export(typeof(IMarkerTypeRecognizer))]
    public class CircleAndLinesMarkerTypeRecognizer : BaseCircleMarkerTypeRecognizer<CirclesAndLinesImageProcessor>
    {
        private LinesRecognizerControls _controls;

        private CircleAndLinesMarkerTypeRecognizerSettings _settings;

        public CircleAndLinesMarkerTypeRecognizer()
            : base(new MarkerTypeInfo(MarkerType.CircleAndLines), new CirclesAndLinesImageProcessor())
        {
            _controls = new LinesRecognizerControls();
            // Edits in the controls are copied into _settings, so the next ProcessImage and
            // SaveSettings calls use them.
            _controls.LineSettingsChanged += new EventHandler(_controls_LineSettingsChanged);

            _settings = new CircleAndLinesMarkerTypeRecognizerSettings();
        }

        void _controls_LineSettingsChanged(object sender, EventArgs e)
        {
            _settings.LineThreshold = _controls.LineThreshold;
            _settings.MinLineLen = _controls.MinLineLen;
            _settings.MaxLineGap = _controls.MaxLineGap;
        }

        public override System.Windows.Forms.UserControl RecognizerControls
        {
            get
            {
                return _controls;
            }
        }

        public override void LoadSettings(IFileSystemContext fsContext, List<XmlElement> xmlSettings, int defaultLineThreshold, int defaultMinLineLen, int defaultMaxLineGap)
        {
            string fileName = fsContext.MapPath(getRecognizerSettingsFile());
            // When no saved file exists yet, the caller's defaults are used.
            if (!File.Exists(fileName))
            {
                _settings.LineThreshold = defaultLineThreshold;
                _settings.MaxLineGap = defaultMaxLineGap;
                _settings.MinLineLen = defaultMinLineLen;
            }
            else
            {
                CircleAndLinesMarkerTypeRecognizerSettings curSettings = loadRecognizerSettings<CircleAndLinesMarkerTypeRecognizerSettings>(fileName, xmlSettings);

                // A null load leaves the previous _settings in place; on the first load these are
                // the values the constructor left, all zero.
                if (curSettings != null) _settings = curSettings;
            }

            // The controls are refreshed from whichever settings won, so the UI shows the values
            // ProcessImage will use.
            _controls.LineThreshold = _settings.LineThreshold;
            _controls.MinLineLen = _settings.MinLineLen;
            _controls.MaxLineGap = _settings.MaxLineGap;
        }

        public override bool SaveSettings(IFileSystemContext fsContext, out XmlElement destElement)
        {
            string fileName = fsContext.MapPath(getRecognizerSettingsFile());
            return saveRecognizerSettings<CircleAndLinesMarkerTypeRecognizerSettings>(_settings, fileName, out destElement);
        }

        public override Bitmap ProcessImage(CameraImage camImage, bool getProcessedImage, ref ImageExtractedInformation finalInfo)
        {
            return ImageProcessor.ProcessImage(_settings.LineThreshold, _settings.MinLineLen, _settings.MaxLineGap, camImage, getProcessedImage, ref finalInfo);
        }

        public override void ExecuteRecognition(MarkerRecognizerSettings settings, List<Marker> markers, ImageExtractedInformation extractedInfo)
        {
            // Without circles there is nothing to centre a marker on, so the lines are not
            // examined at all.
            if (extractedInfo.Circles == null)
            {
                return;
            }

            //find lines intersections
            List<eMVector> interPoints = findLinesIntersections(extractedInfo.Lines);
            if (interPoints.Count == 0)
            {
                return;
            }

            foreach (cvCircleInfo curCircle in extractedInfo.Circles)
            {
                //calc center - average of all points of intersection inside
                eMVector avgCenter = new eMVector(curCircle.centerX, curCircle.centerY);
                int avgCnt = 1;

                foreach (eMVector pt in interPoints)
                {
                    if (isInCircle(curCircle, pt))
                    {
                        avgCenter += pt;
                        ++avgCnt;
                    }

                    // Stops once ten intersection points have been added, so at most eleven points
                    // are averaged.
                    if (avgCnt > 10) break;
                }

                // A circle with no intersection inside it yields no marker data.
                if (avgCnt == 1)
                {
                    continue;
                }

                // Example: centre (100,100) with intersections (102,98) and (104,102) sums to
                // (306,300) over 3 points, giving (102,100).
                avgCenter = new eMVector(avgCenter.X / avgCnt, avgCenter.Y / avgCnt);

                //add marker data for average center and radius
                var data = new MarkerData(avgCenter, curCircle.radius);
                addMakerData(data, settings, markers);
            }
        }
    }
}
