/*
 * Recognizes filled square markers. ProcessImage hands the camera image to the squares image
 * processor, which fills the extracted info. ExecuteRecognition then takes the rects from that
 * info, drops any rect found to overlap another, and reduces each remaining rect to a centre and a
 * radius. That pair is passed to addMakerData, which updates the markers list. The settings load
 * and save methods store nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Model;
using norraRia.easyMarker.Processing.ImageProcessor;
using norraRia.easyMarker.Processing.UI;
namespace norraRia.easyMarker.Processing.MarkerTypeRecognizer
{
    /// <summary>
    /// Recognizer for FilledSquare marker type.
    /// </summary>
    [Export(typeof(IMarkerTypeRecognizer))]
    public class FilledSquareMarkerTypeRecognizer : BaseSquareMarkerTypeRecognizer<SquaresImageProcessor>
    {
        #region Fields

        /// <summary>
        /// Created in the constructor. Its GetContoursImage and ShowContours values are read on
        /// every ProcessImage call.
        /// </summary>
        private SquaresRecognizerControls _controls;

        #endregion

        #region Constructors

        public FilledSquareMarkerTypeRecognizer() : base(new MarkerTypeInfo(MarkerType.FilledSquare), new SquaresImageProcessor())
        {
            _controls = new SquaresRecognizerControls();
        }

        #endregion

        #region BaseMarkerTypeRecognizer Members

        public override UserControl RecognizerControls
        {
            get
            {
                return _controls;
            }
        }

        /// <summary>
        /// This recognizer has no settings, so the default line values are ignored.
        /// </summary>
        public override void LoadSettings(IFileSystemContext fsContext, List<XmlElement> xmlSettings, int defaultLineThreshold, int defaultMinLineLen, int defaultMaxLineGap) { }

        public override bool SaveSettings(IFileSystemContext fsContext, out XmlElement destElement)
        {
            destElement = null;
            // Reports success without producing any XML element.
            return true;
        }

        public override Bitmap ProcessImage(CameraImage camImage, bool getProcessedImage, ref ImageExtractedInformation finalInfo)
        {
            return ImageProcessor.ProcessImage(_controls.GetContoursImage, _controls.ShowContours, camImage, getProcessedImage, ref finalInfo);
        }

        public override void ExecuteRecognition(MarkerRecognizerSettings settings, List<Marker> markers, ImageExtractedInformation extractedInfo)
        {
            // With no rects, nothing is added to the markers.
            if ((extractedInfo.Rects == null) || (extractedInfo.Rects.Length == 0))
                return;

            // A flag is set when a rect overlaps any other rect. Flagged rects produce no marker
            // data.
            bool[] _intersected = new bool[extractedInfo.Rects.Length];
            for (int i = 0; i < _intersected.Length; i++)
                _intersected[i] = false;

            for (int i = 0; i < extractedInfo.Rects.Length; i++)
            {
                // Each pair is compared once, with i < j. A rect that is already flagged skips its
                // own comparisons.
                if (!_intersected[i])
                {
                    var _current = extractedInfo.Rects[i];
                    var _curPoints = getPointsFromRect(_current);
                    for (int j = i + 1; j < extractedInfo.Rects.Length; j++)
                    {
                        var _other = extractedInfo.Rects[j];
                        var _otherPoints = getPointsFromRect(_other);

                        // Corners are tested both ways, so a square lying wholly inside the other
                        // one is still caught.
                        if (_otherPoints.Any(pt => isPointInside(_curPoints, pt)) ||
                            _curPoints.Any(pt => isPointInside(_otherPoints, pt)))
                        {
                            _intersected[i] = true;
                            _intersected[j] = true;
                        }
                    }
                }
            }

            for (int i = 0; i < extractedInfo.Rects.Length; i++)
            {
                if (!_intersected[i])
                {
                    var _current = extractedInfo.Rects[i];
                    var _curPoints = getPointsFromRect(_current);
                    // The centre is the mean of the four corners. For example, (0,0), (4,0), (4,4)
                    // and (0,4) give (2,2).
                    eMVector _origin = new eMVector(0, 0);
                    foreach (var pt in _curPoints)
                        _origin = _origin + pt;
                    _origin = new eMVector(_origin.X / _curPoints.Count, _origin.Y / _curPoints.Count);
                    // Find radius of marker.
                    double _Mo = 0;
                    // The radius is the mean distance from the centre to the corners. For the
                    // square above, each distance is √8, so the radius is about 2.83.
                    foreach (var pt in _curPoints)
                        _Mo += (pt - _origin).Length;
                    _Mo /= _curPoints.Count;

                    var _curMarkerData = new MarkerData(_origin, _Mo);

                    // addMakerData chooses between joining an existing marker and starting a new
                    // one, according to the recognition mode.
                    addMakerData(_curMarkerData, settings, markers);
                }
            }
        }

        #endregion
    }
}
