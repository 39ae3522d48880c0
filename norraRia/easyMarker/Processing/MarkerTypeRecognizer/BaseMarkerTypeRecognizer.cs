using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Model;

namespace norraRia.easyMarker.Processing.MarkerTypeRecognizer
{
    /// <summary>
    /// Base for marker recognizers: keeps the marker type info and an image processor of the type
    /// given by the generic parameter, and supplies XML settings load/save, segment intersection
    /// and marker-list helpers to derived recognizers.
    /// </summary>
    public abstract class BaseMarkerTypeRecognizer<ImageProcessorType> : IMarkerTypeRecognizer
    {
        #region IMarkerTypeRecognizer Members

        /// <summary>
        /// Gets marker type info object.
        /// </summary>
        public IMarkerTypeInfo MarkerTypeInfo
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets controls for current type of recognizer.
        /// </summary>
        public abstract UserControl RecognizerControls { get; }

        /// <summary>
        /// Processes image.
        /// </summary>
        /// <param name="camImage">Image from camera.</param>
        /// <returns>bitmap with processing info on it or null if image processing was unsuccessful.</returns>
        public abstract Bitmap ProcessImage(CameraImage camImage, bool getProcessedImage, ref ImageExtractedInformation finalInfo);

        /// <summary>
        /// Executes recognition for this type of marker.
        /// </summary>
        public abstract void ExecuteRecognition(MarkerRecognizerSettings settings, List<Marker> markers, ImageExtractedInformation extractedInfo);

        /// <summary>
        /// Loads settings of current recognizer from XML elements.
        /// </summary>
        public abstract void LoadSettings(IFileSystemContext fsContext, List<XmlElement> xmlSettings, int defaultLineThreshold, int defaultMinLineLen, int defaultMaxLineGap);

        /// <summary>
        /// Saves settings of current recognizer to XML element.
        /// </summary>
        public abstract bool SaveSettings(IFileSystemContext fsContext, out XmlElement destElement);

        #endregion

        protected BaseMarkerTypeRecognizer(IMarkerTypeInfo ti, ImageProcessorType imageProcessor)
        {
            this.MarkerTypeInfo = ti;
            this.ImageProcessor = imageProcessor;
        }

        /// <summary>
        /// Gets image processor.
        /// </summary>
        protected ImageProcessorType ImageProcessor
        {
            get;
            set;
        }

        /// <summary>
        /// Gets path of file with settings of current recognizer.
        /// </summary>
        protected virtual string getRecognizerSettingsFile()
        {
            // The cast throws InvalidCastException if MarkerTypeInfo holds some other
            // IMarkerTypeInfo implementation, so every subclass that keeps this default must pass
            // a MarkerTypeInfo.
            MarkerTypeInfo _mti = (MarkerTypeInfo)this.MarkerTypeInfo;
            return "eMMarkerTypeRec_" + _mti.Type.ToString() + ".xml";
        }

        /// <summary>
        /// Loads settings from stream.
        /// </summary>
        /// <typeparam name="SettingsType">Type of settings object.</typeparam>
        /// <param name="stream">Input stream to load data from.</param>
        protected virtual SettingsType loadRecognizerSettingsFromStream<SettingsType>(Stream stream)
        {
            SettingsType _rSettings = default(SettingsType);

            XmlReader _reader = XmlReader.Create(stream);
            // Max items in graph is int.MaxValue and object references are preserved, so the XML
            // may carry z:Id/z:Ref attributes; the save path uses the same options, so the two
            // must be changed together.
            var _ser = new DataContractSerializer(typeof(SettingsType), null, int.MaxValue, false, true, null);
            _rSettings = (SettingsType)_ser.ReadObject(_reader);
            // The reader is closed only when ReadObject succeeds; a failed read leaves the
            // exception to the caller with the reader unclosed.
            _reader.Close();

            return _rSettings;
        }

        /// <summary>
        /// Loads settings of this recognizer from XML elements or from file at specified path and returns them.
        /// </summary>
        /// <typeparam name="SettingsType">Type of settings object.</typeparam>
        /// <param name="path">Path of settings file.</param>
        protected virtual SettingsType loadRecognizerSettings<SettingsType>(string path, List<XmlElement> xmlSettings)
        {
            // Result stays default(SettingsType), null for reference types, when neither the XML
            // elements nor the file give a readable object.
            SettingsType _rSettings = default(SettingsType);

            try
            {
                // Load from string first
                string _typeName = typeof(SettingsType).Name;
                // An element is matched by the settings type's short class name, ignoring case;
                // only the first match is used.
                XmlElement _appSettingsXmlElement = xmlSettings.FirstOrDefault(x => x.Name.Equals(_typeName, StringComparison.OrdinalIgnoreCase));
                // Any failure while reading the element, including a null xmlSettings list, is
                // swallowed and loading falls through to the file.
                if ((_appSettingsXmlElement != null) && !string.IsNullOrWhiteSpace(_appSettingsXmlElement.OuterXml))
                {
                    using (MemoryStream _stream =
                        new MemoryStream(Encoding.UTF8.GetBytes(_appSettingsXmlElement.OuterXml)))
                    {
                        _rSettings = loadRecognizerSettingsFromStream<SettingsType>(_stream);
                    }
                    return _rSettings;
                }
            }
            catch
            {
            }

            // Load from file
            try
            {
                // OpenOrCreate creates an empty file when none exists; reading it then fails, the
                // exception is swallowed and the default value is returned.
                using (FileStream _fs = new FileStream(path, FileMode.OpenOrCreate))
                {
                    _rSettings = loadRecognizerSettingsFromStream<SettingsType>(_fs);
                }
            }
            catch (Exception) { }

            return _rSettings;
        }

        /// <summary>
        /// Saves settings object to stream.
        /// </summary>
        /// <typeparam name="SettingsType">type of settings object.</typeparam>
        /// <param name="stream">Output stream to save data in.</param>
        /// <param name="settingsObj">Settings object to save.</param>
        private void saveRecognizerSettingsToStream<SettingsType>(Stream stream, SettingsType settingsObj, bool omitXmlDeclaration)
        {
            // UTF-8 without a byte-order mark, so the in-memory bytes start directly with the XML
            // text.
            XmlWriterSettings _xmlWS = new XmlWriterSettings()
            {
                Indent = true,
                OmitXmlDeclaration = omitXmlDeclaration,
                Encoding = new UTF8Encoding(false)
            };
            XmlWriter _writer = XmlWriter.Create(stream, _xmlWS);

            var _ser = new DataContractSerializer(typeof(SettingsType), null, int.MaxValue, false, true, null);
            _ser.WriteObject(_writer, settingsObj);
            _writer.Close();
        }

        /// <summary>
        /// Saves settings of this recognizer to XML element or, failing that, to file at specified path.
        /// </summary>
        /// <typeparam name="SettingsType">Type of settings object.</typeparam>
        /// <param name="path">Path of settings file.</param>
        protected virtual bool saveRecognizerSettings<SettingsType>(SettingsType settingsObj, string path, out XmlElement destElement)
        {
            destElement = null;
            try
            {
                using (MemoryStream _nonFileStream = new MemoryStream())
                {
                    // The in-memory copy omits the XML declaration so the text can be loaded into
                    // an XmlDocument and handed back as a bare element.
                    saveRecognizerSettingsToStream(_nonFileStream, settingsObj, true);
                    _nonFileStream.Seek(0, SeekOrigin.Begin);
                    // Bytes were written as UTF-8 and are decoded as UTF-8.
                    string _xmlStr = Encoding.UTF8.GetString(_nonFileStream.ToArray());
                    XmlDocument _xmlDoc = new XmlDocument();
                    _xmlDoc.LoadXml(_xmlStr);

                    // On success the element is returned and the file at path is never written;
                    // the file is written only if building the element fails.
                    destElement = _xmlDoc.DocumentElement;
                }
                return true;
            }
            catch { }

            try
            {
                // FileMode.Create truncates an existing file before writing.
                using (FileStream _fs = new FileStream(path, FileMode.Create))
                {
                    saveRecognizerSettingsToStream(_fs, settingsObj, false);
                }
            }
            catch (Exception) { return false; }
            return true;
        }

        /// <summary>
        /// Finds intersection points of all lines in array (finds all intersections). Doesn't tolerate intersections which are not on segment.
        /// </summary>
        /// <param name="lines">Lines to find intersection for.</param>
        protected List<eMVector> findLinesIntersections(cvLineInfo[] lines)
        {
            List<eMVector> _allIntersections = new List<eMVector>();
            if (lines != null)
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    Segment _current = new Segment(lines[i].x1, lines[i].y1, lines[i].x2, lines[i].y2);
                    // Starting j at i + 1 tests each unordered pair once and skips a line against
                    // itself; n lines give at most n*(n-1)/2 points, e.g. 4 lines give up to 6.
                    for (int j = i + 1; j < lines.Length; j++)
                    {
                        Segment _secondary = new Segment(lines[j].x1, lines[j].y1, lines[j].x2, lines[j].y2);
                        eMVector _intersection = new eMVector();
                        if (_current.Intersection(_secondary, out _intersection))
                        {
                            _allIntersections.Add(_intersection);
                        }
                    }
                }
            }
            return _allIntersections;
        }

        /// <summary>
        /// Finds intersection info collection of all lines in array (finds all intersections). Doesn't tolerate intersections which are not on segment.
        /// </summary>
        /// <param name="lines">Lines to find intersection for.</param>
        protected List<IntersectionInfo> findLinesIntersectionsInfos(cvLineInfo[] lines)
        {
            List<IntersectionInfo> _allIntersections = new List<IntersectionInfo>();
            if (lines != null)
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    Segment _current = new Segment(lines[i].x1, lines[i].y1, lines[i].x2, lines[i].y2);
                    for (int j = i + 1; j < lines.Length; j++)
                    {
                        Segment _secondary = new Segment(lines[j].x1, lines[j].y1, lines[j].x2, lines[j].y2);
                        eMVector _intersection = new eMVector();
                        // FirstIdx is always lower than SecondIdx, and both index into the lines
                        // array passed in.
                        if (_current.Intersection(_secondary, out _intersection))
                        {
                            _allIntersections.Add(new IntersectionInfo()
                                {
                                    Intersection = _intersection,
                                    FirstIdx = i,
                                    SecondIdx = j
                                });
                        }
                    }
                }
            }
            return _allIntersections;
        }

        /// <summary>
        /// Adds marker data to list of markers. (Handles validation.)
        /// </summary>
        /// <param name="md">Data to add.</param>
        /// <param name="settings">Recognizer settings.</param>
        /// <param name="markers">List of markers.</param>
        protected void addMakerData(MarkerData md, MarkerRecognizerSettings settings, List<Marker> markers)
        {
            // In History mode the data joins the first existing marker whose CheckMarkerData
            // accepts it, otherwise it starts a new marker; Intermediate mode always starts a new
            // marker.
            if (settings.RecognitionMode == MarkerRecognitionMode.History)
            {
                bool _found = false;

                foreach (Marker _curMarker in markers)
                {
                    if (_curMarker.CheckMarkerData(md))
                    {
                        _curMarker.AddMarkerData(md, settings.MaxMarkerLifeTicks, settings.MaxMarkerDataCount);
                        _found = true;
                        break;
                    }
                }

                if (!_found)
                {
                    Marker _newMarker = new Marker();
                    _newMarker.AddMarkerData(md, settings.MaxMarkerLifeTicks, settings.MaxMarkerDataCount);
                    markers.Add(_newMarker);
                }
            }
            else if (settings.RecognitionMode == MarkerRecognitionMode.Intermediate)
            {
                Marker _newMarker = new Marker();
                _newMarker.AddMarkerData(md, settings.MaxMarkerLifeTicks, settings.MaxMarkerDataCount);
                markers.Add(_newMarker);
            }
        }
    }
}
