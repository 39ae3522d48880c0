/*
 * Declares the data passed from image processing to marker recognition, and the contract that each
 * marker type recognizer fulfils. A caller first calls ProcessImage, which fills an
 * ImageExtractedInformation with the circles, line segments and four-corner rectangles found in a
 * camera image, and may return a processed bitmap. The caller then passes that information to
 * ExecuteRecognition, which updates a shared list of Marker objects. LoadSettings and SaveSettings
 * move per-type settings through XmlElements and a file system context, and RecognizerControls
 * supplies the settings UI for the type.
 */
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Model;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace norraRia.easyMarker.Processing
{
    public struct cvLineInfo
    {
        public int x1;
        public int y1;
        public int x2;
        public int y2;
    }

    public struct cvCircleInfo
    {
        public int centerX;
        public int centerY;
        public int radius;
    }

    /// <summary>
    /// Corners are read in order: MarkerRecognizer draws the edges pt0→pt1→pt2→pt3→pt0 from them.
    /// </summary>
    public struct cvRectInfo
    {
        public int pt0_x;
        public int pt0_y;
        public int pt1_x;
        public int pt1_y;
        public int pt2_x;
        public int pt2_y;
        public int pt3_x;
        public int pt3_y;
    }
}

namespace norraRia.easyMarker.Processing.MarkerTypeRecognizer
{
    /// <summary>
    /// Any of the three arrays may be null, and MarkerRecognizer and the recognizers test each one
    /// before reading it.
    /// </summary>
    public struct ImageExtractedInformation
    {
        public cvCircleInfo[] Circles;
        public cvLineInfo[] Lines;
        public cvRectInfo[] Rects;
    }

    public struct IntersectionInfo
    {
        public eMVector Intersection;
        public int FirstIdx;
        public int SecondIdx;
    }

    public interface IMarkerTypeRecognizer
    {
        IMarkerTypeInfo MarkerTypeInfo { get; }
        UserControl RecognizerControls { get; }

        Bitmap ProcessImage(CameraImage camImage, bool getProcessedImage, ref ImageExtractedInformation finalInfo);

        /// <summary>
        /// markers recognition
        /// </summary>
        void ExecuteRecognition(MarkerRecognizerSettings settings, List<Marker> markers, ImageExtractedInformation extractedInfo);

        //UI and setting storage load/save
        void LoadSettings(IFileSystemContext fsContext, List<XmlElement> xmlSettings, int defaultLineThreshold, int defaultMinLineLen, int defaultMaxLineGap);
        bool SaveSettings(IFileSystemContext fsContext, out XmlElement destElement);
    }
}
