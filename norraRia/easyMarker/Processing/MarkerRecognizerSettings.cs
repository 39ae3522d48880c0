using System.Linq;
using System.Runtime.Serialization;

namespace norraRia.easyMarker.Processing
{
    /// <summary>
    /// Marker recognize settings.
    /// </summary>
    [DataContract(Namespace = "norraRia.easyMarker.Processing", Name = "MarkerRecognizerSettings")]
    public class MarkerRecognizerSettings
    {
        /// <summary>
        /// Line threshold.
        /// </summary>
        /// <value>The line threshold.</value>
        [DataMember]
        public int LineThreshold { get; set; }

        /// <summary>
        /// Minimum length of the line.
        /// </summary>
        /// <value>The min line len.</value>
        [DataMember]
        public int MinLineLen { get; set; }

        /// <summary>
        /// Max gap between lines.
        /// </summary>
        /// <value>The max line gap.</value>
        [DataMember]
        public int MaxLineGap { get; set; }

        /// <summary>
        /// Indicates whether processed image (bitmap) should be returned in recognition result.
        /// Only valid for diagnostic purpose! Not supported (set on false) for embedded video control.
        /// </summary>
        [DataMember]
        public bool RetrieveProcessedImage { get; set; }

        /// <summary>
        /// Recognition mode.
        /// </summary>
        [DataMember]
        public MarkerRecognitionMode RecognitionMode { get; set; }

        /// <summary>
        /// Maximum life ticks of the marker.
        /// </summary>
        [DataMember]
        public int MaxMarkerLifeTicks { get; set; }

        /// <summary>
        /// Maximum data count (data history).
        /// </summary>
        [DataMember]
        public int MaxMarkerDataCount { get; set; }

        /// <summary>
        /// Distance of the marker from the processed part and generated paths.
        /// </summary>
        [DataMember]
        public int MarkerDistanceFromObject { get; set; }

        /// <summary>
        /// Gets or sets the marker type identifier.
        /// </summary>
        /// <value>The marker type identifier.</value>
        [DataMember]
        public int MarkerTypeId { get; set; }

        /// <summary>
        /// Gets or sets the marker diameter in mm.
        /// </summary>
        [DataMember]
        public double MarkerDiameterMM { get; set; }

        /// <summary>
        /// Gets or sets the tolerance of the marker diameter.
        /// </summary>
        /// <value>The marker diameter tolerance.</value>
        [DataMember]
        public double MarkerDiameterToleranceMM { get; set; }

    }
}
