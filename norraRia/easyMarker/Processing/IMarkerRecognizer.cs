using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using norraRia.easyMarker.Model;

namespace norraRia.easyMarker.Processing
{
    #region Markers

    public interface IImageSpaceMarker
    {
        /// <summary>
        /// Returns Marker center
        /// </summary>
        Interop.eMVector Center { get; }

        /// <summary>
        /// Returns marker approximate radius
        /// </summary>
        double Radius { get; }

        /// <summary>
        /// Returns marker decoding confidentiality
        /// </summary>
        /// <param name="maxMarkerDataCount">Maximal marker data count</param>
        int GetMarkerConfidentialityPercent(int maxMarkerDataCount);

        /// <summary>
        /// Resets marker distances
        /// </summary>
        void Reset();
    }

    #endregion

    #region Marker Recognition

    /// <summary>
    /// Implements IDisposable, so its owner must dispose it.
    /// </summary>
    public interface IMarkerRecognizer : IDisposable
    {
        IEnumerable<IMarkerTypeInfo> AvailableMarkerTypes { get; }

        void LoadSettings(IFileSystemContext fsContext, List<System.Xml.XmlElement> xmlSettings, int defaultLineThreshold, int defaultMinLineLen, int defaultMaxLineGap);

        /// <summary>
        /// Every implementation must assign the out list, even when it returns false.
        /// </summary>
        bool SaveSettings(IFileSystemContext fsContext, out List<System.Xml.XmlElement> savedXmlSettings);

        /// <summary>
        /// Because result is passed by ref, an implementation can replace the caller's value, not
        /// only modify it.
        /// </summary>
        IEnumerable<IImageSpaceMarker> RecognizeMarkers(MarkerRecognizerSettings settings, CameraImage camImage, ref MarkerRecognizerResult result);

        void SetCulture(CultureInfo culture);

        /// <summary>
        /// Resets recognized markers
        /// </summary>
        void ResetMarkers();

        /// <summary>
        /// Returns user controls, which can be inserted into the recognizer settings form.
        /// </summary>
        UserControl GetRecognizerControls(MarkerRecognizerSettings settings);
    }
    public interface IMarkerTypeInfo
    {
        int TypeId { get; }
        string Name { get; }

    }
    /// <summary>
    /// Intermediate is zero, so it is the default mode.
    /// </summary>
    public enum MarkerRecognitionMode
    {
        Intermediate,
        History
    }
    #endregion

    #region Hough transformation result

    /// <summary>
    /// Value type with integer pixel coordinates, so changing a copy leaves the original unchanged.
    /// </summary>
    public struct CircleInfo
    {
        public Point Center;
        public int Radius;
    }

    public struct LineInfo
    {
        public Point Start;
        public Point End;
    }
    #endregion
}
