/*
 * Recognises hollow square markers from the rectangles SquaresImageProcessor finds in a frame. It
 * keeps no stored settings: LoadSettings does nothing, SaveSettings reports success with no
 * element, and ProcessImage takes its options from the SquaresRecognizerControls.
 * ExecuteRecognition first flags each pair of rectangles in which a point of one lies inside the
 * other. It then turns each flagged rectangle into marker data, using the mean of its points as
 * the centre and their mean distance from that centre as the radius, and passes the data to
 * addMakerData.
 */
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Processing.ImageProcessor;
using norraRia.easyMarker.Processing.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using norraRia.easyMarker.Model;
using System.Drawing.Drawing2D;
using System.Xml;

namespace norraRia.easyMarker.Processing.MarkerTypeRecognizer
{
    [Export(typeof(IMarkerTypeRecognizer))]
    public class HollowSquareMarkerTypeRecognizer : BaseSquareMarkerTypeRecognizer<SquaresImageProcessor>
    {
        private SquaresRecognizerControls _controls;

        public HollowSquareMarkerTypeRecognizer()
            : base(new MarkerTypeInfo(MarkerType.HollowSquare), new SquaresImageProcessor())
        {
            _controls = new SquaresRecognizerControls();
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
        }

        public override bool SaveSettings(IFileSystemContext fsContext, out XmlElement destElement)
        {
            // Returning a null element with true tells MarkerRecognizer.SaveSettings that there is
            // nothing to store and that nothing failed.
            destElement = null;
            return true;
        }

        public override Bitmap ProcessImage(CameraImage camImage, bool getProcessedImage, ref ImageExtractedInformation finalInfo)
        {
            // Both options are read from the controls on every frame, so changes in the UI apply
            // immediately.
            return ImageProcessor.ProcessImage(_controls.GetContoursImage, _controls.ShowContours, camImage, getProcessedImage, ref finalInfo);
        }

        public override void ExecuteRecognition(MarkerRecognizerSettings settings, List<Marker> markers, ImageExtractedInformation extractedInfo)
        {
            if (extractedInfo.Rects == null || extractedInfo.Rects.Length == 0)
            {
                return;
            }

            // true means the rect has not yet been found overlapping another; the loops below
            // clear the flag.
            bool[] addToResult = new bool[extractedInfo.Rects.Length];
            for (int idx = 0; idx < addToResult.Length; ++idx)
            {
                addToResult[idx] = true;
            }

            //mark rects that intersect each other
            for (int firstIdx = 0; firstIdx < extractedInfo.Rects.Length; ++firstIdx)
            {
                // A rect whose flag is already cleared is not used as the first of a pair, but
                // later rects can still compare against it as the second.
                if (!addToResult[firstIdx]) continue;

                cvRectInfo firstRect = extractedInfo.Rects[firstIdx];
                var firstPoints = getPointsFromRect(firstRect);

                for (int secondIdx = firstIdx + 1; secondIdx < extractedInfo.Rects.Length; ++secondIdx)
                {
                    cvRectInfo secondRect = extractedInfo.Rects[secondIdx];
                    var secondPoints = getPointsFromRect(secondRect);

                    // Overlap is tested both ways, because a smaller rect inside a larger one has
                    // its points inside the larger but not the reverse.
                    if (secondPoints.Any(pt => isPointInside(firstPoints, pt))
                        || firstPoints.Any(pt => isPointInside(secondPoints, pt)))
                    {
                        // Both rects of an overlapping pair are cleared. A rect that overlaps
                        // several others is cleared repeatedly but still yields only one marker
                        // sample.
                        addToResult[firstIdx] = false;
                        addToResult[secondIdx] = false;
                    }
                }
            }

            //center and radius from points, add to result
            for (int idx = 0; idx < extractedInfo.Rects.Length; ++idx)
            {
                // Only rects cleared above, those overlapping another rect, go on to produce
                // marker data. A rect that stands alone is skipped.
                if (addToResult[idx]) continue;

                cvRectInfo curRect = extractedInfo.Rects[idx];
                var points = getPointsFromRect(curRect);

                //center - avg of points
                eMVector center = new eMVector(0, 0);
                foreach (var pt in points)
                {
                    center += pt;
                }
                // The centre is the mean of the rect's points; for example, corners (0,0), (10,0),
                // (10,10) and (0,10) give (5,5).
                center = new eMVector(center.X / points.Count, center.Y / points.Count);

                //radius - average distance from center
                double radius = 0;
                foreach (var pt in points)
                {
                    radius += (pt - center).Length;
                }
                // For that square each corner lies √50 ≈ 7.07 from the centre, so the radius is
                // about 7.07.
                radius /= points.Count;

                //add result
                var data = new MarkerData(center, radius);
                addMakerData(data, settings, markers);
            }
        }
    }
}
