/*
 * Drives marker recognition for one camera frame and keeps the markers it finds across frames.
 * LoadSettings must run first, because it fetches the recognizers from ServiceLocator and builds
 * AvailableMarkerTypes; until then the recognizer field is null, so RecognizeMarkers, SaveSettings
 * and GetRecognizerControls would throw. RecognizeMarkers picks the recognizer whose TypeId
 * matches, has it extract shapes, and copies those shapes into the caller's result. It then lets
 * the recognizer update the shared marker list and ages every marker by one tick. Marker smooths a
 * centre and radius from a bounded window of samples and drops outliers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Globalization;

using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Processing.UI;

using norraRia.easyMarker.Processing.MarkerTypeRecognizer;
using System.ComponentModel.Composition;
using norraRia.easyMarker.Model;
using norraRia.easyMarker.Processing.ImageProcessor;

namespace norraRia.easyMarker.Processing 
{
    /// <summary>
    /// native image processing methods wrapper
    /// </summary>
    public class NativeProcessing
    {
        /// <summary>
        /// Called once from the MarkerRecognizer constructor and balanced by ReleaseMemStorage in
        /// Dispose.
        /// </summary>
        [DllImport("norraRia.easyMarker.NativeProcessing.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int InitMemStorage();

        [DllImport("norraRia.easyMarker.NativeProcessing.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReleaseMemStorage();
    }

    /// <summary>
    /// Exported through MEF as the IMarkerRecognizer. It keeps one list of tracked markers shared
    /// across frames, so results build up over calls until ResetMarkers or an Intermediate-mode call
    /// clears them.
    /// </summary>
    [Export(typeof(IMarkerRecognizer))]
    public class MarkerRecognizer : IMarkerRecognizer, IDisposable
    {
        /// <summary>
        /// Recognizers add or update entries here during ExecuteRecognition, and findMarkers
        /// removes entries whose life runs out.
        /// </summary>
        private List<Marker> _markers;

        /// <summary>
        /// Stays null until LoadSettings calls initMarkerTypes, and every lookup and loop over it
        /// assumes that call has happened.
        /// </summary>
        private IEnumerable<IMarkerTypeRecognizer> _typeRecognizers;

        public MarkerRecognizer()
        {
            _markers = new List<Marker>();

            NativeProcessing.InitMemStorage();
        }

        private void fillRecognizerResultFromInfo(ImageExtractedInformation finalInfo, ref MarkerRecognizerResult result)
        {
            // A null result skips the copy entirely. The ref is never reassigned; only its members
            // are set.
            if (result != null)
            {
                result.Circles = null;
                result.Lines = null;

                if (finalInfo.Circles != null)
                {
                    // This is a deferred LINQ query over the Circles array, so the points are
                    // projected each time result.Circles is enumerated, not here.
                    result.Circles = from c in finalInfo.Circles
                                     select new CircleInfo()
                                     {
                                         Center = new Point(c.centerX, c.centerY),
                                         Radius = c.radius
                                     };
                }

                // When both arrays are null, result.Lines stays null from the reset above instead
                // of becoming an empty list.
                if (finalInfo.Lines != null || finalInfo.Rects != null)
                {
                    List<LineInfo> allLines = new List<LineInfo>();

                    if (finalInfo.Lines != null)
                    {
                        allLines.AddRange(from l in finalInfo.Lines
                                          select new LineInfo()
                                          {
                                              Start = new Point(l.x1, l.y1),
                                              End = new Point(l.x2, l.y2)
                                          });
                    }

                    if (finalInfo.Rects != null)
                    {
                        // Each rectangle becomes four closed edges, pt0→pt1→pt2→pt3→pt0, appended
                        // after any plain lines; two rects add eight lines.
                        foreach (var r in finalInfo.Rects)
                        {
                            allLines.Add(new LineInfo()
                            {
                                Start = new Point(r.pt0_x, r.pt0_y),
                                End = new Point(r.pt1_x, r.pt1_y)
                            });
                            allLines.Add(new LineInfo()
                            {
                                Start = new Point(r.pt1_x, r.pt1_y),
                                End = new Point(r.pt2_x, r.pt2_y)
                            });
                            allLines.Add(new LineInfo()
                            {
                                Start = new Point(r.pt2_x, r.pt2_y),
                                End = new Point(r.pt3_x, r.pt3_y)
                            });
                            allLines.Add(new LineInfo()
                            {
                                Start = new Point(r.pt3_x, r.pt3_y),
                                End = new Point(r.pt0_x, r.pt0_y)
                            });
                        }
                    }

                    result.Lines = allLines;
                }
            }
        }

        public IEnumerable<IImageSpaceMarker> RecognizeMarkers(MarkerRecognizerSettings settings, CameraImage camImage, ref MarkerRecognizerResult result)
        {
            // FirstOrDefault takes the first recognizer with a matching TypeId, in the order
            // ServiceLocator returned them.
            IMarkerTypeRecognizer recognizer = (from x in _typeRecognizers where x.MarkerTypeInfo.TypeId == settings.MarkerTypeId select x).FirstOrDefault();
            if (recognizer == null)
            {
                // Returns null rather than an empty sequence, and leaves result untouched, when no
                // recognizer handles the requested type.
                return null;
            }

            ImageExtractedInformation finalExtractedInfo = new ImageExtractedInformation();

            // The recognizer fills finalExtractedInfo through the ref. The returned bitmap
            // replaces the camera image only when a processed image was requested and the bitmap
            // is non-null.
            Bitmap img = recognizer.ProcessImage(camImage, settings.RetrieveProcessedImage, ref finalExtractedInfo);
            if (settings.RetrieveProcessedImage && img != null)
            {
                camImage.BitmapImage = img;
            }

            // The result is filled before findMarkers runs, so it shows this frame's raw
            // detections whether or not they become markers.
            fillRecognizerResultFromInfo(finalExtractedInfo, ref result);
            return findMarkers(recognizer, finalExtractedInfo, settings);
        }

        public void LoadSettings(IFileSystemContext fsContext, List<XmlElement> xmlSettings, int defaultLineThreshold, int defaultMinLineLen, int defaultMaxLineGap)
        {
            initMarkerTypes();

            foreach (IMarkerTypeRecognizer recognizer in _typeRecognizers) 
            {
                recognizer.LoadSettings(fsContext, xmlSettings, defaultLineThreshold, defaultMinLineLen, defaultMaxLineGap);
            }
        }

        public bool SaveSettings(IFileSystemContext fsContext, out List<XmlElement> savedXmlSettings)
        {
            savedXmlSettings = new List<XmlElement>();
            bool result = true;

            foreach (IMarkerTypeRecognizer recognizer in _typeRecognizers)
            {
                XmlElement curElement = null;
                // A failing recognizer marks the whole save as failed, but the loop continues so
                // the others still save. A successful save that returns a null element, as
                // HollowSquareMarkerTypeRecognizer does, adds nothing to the list.
                if (!recognizer.SaveSettings(fsContext, out curElement))
                {
                    result = false;
                }
                else
                {
                    if (curElement != null) savedXmlSettings.Add(curElement);
                }
            }

            return result;
        }

        public System.Windows.Forms.UserControl GetRecognizerControls(MarkerRecognizerSettings settings)
        {
            IMarkerTypeRecognizer recognizer = (from x in _typeRecognizers where x.MarkerTypeInfo.TypeId == settings.MarkerTypeId select x).FirstOrDefault();
            if (recognizer == null) return null;

            return recognizer.RecognizerControls;
        }

        public void ResetMarkers()
        {
            _markers.Clear();
        }

        public void Dispose()
        {
            NativeProcessing.ReleaseMemStorage();
        }

        public IEnumerable<IMarkerTypeInfo> AvailableMarkerTypes
        {
            get;
            private set;
        }

        public void SetCulture(CultureInfo culture)
        {
            // Culture is set through the type name, so it changes the culture for every user of
            // these resources, not just this instance.
            ProcesingResource.Culture = culture;
        }

        private void initMarkerTypes()
        {
            _typeRecognizers = ServiceLocator.Instance.GetInstances<IMarkerTypeRecognizer>();

            // ToList materialises the infos here, so AvailableMarkerTypes is a snapshot from the
            // latest LoadSettings call and is null before the first one.
            AvailableMarkerTypes = _typeRecognizers.Select(x => x.MarkerTypeInfo).ToList();
        }

        /// <summary>
        /// In Intermediate mode, history is discarded so that only this frame's detections count.
        /// </summary>
        private IEnumerable<IImageSpaceMarker> findMarkers(IMarkerTypeRecognizer recognizer, ImageExtractedInformation extractedInfo, MarkerRecognizerSettings settings)
        {
            if (settings.RecognitionMode == MarkerRecognitionMode.Intermediate)
            {
                _markers.Clear();
            }

            // ExecuteRecognition receives the live list, so the markers it adds or updates are the
            // same ones aged below.
            recognizer.ExecuteRecognition(settings, _markers, extractedInfo);

            // The index advances only when a marker is kept, because RemoveAt shifts the next
            // marker into the current slot. Every marker, including one updated in this frame,
            // loses one life per call.
            for (int markerIdx = 0; markerIdx < _markers.Count; )
            {
                if (!_markers[markerIdx].LifeTick())
                {
                    _markers.RemoveAt(markerIdx);
                }
                else
                {
                    ++markerIdx;
                }
            }

            // Cast yields a view over _markers, not a copy, so enumerating it after a later
            // RecognizeMarkers or ResetMarkers reflects the list as changed by then.
            return _markers.Cast<IImageSpaceMarker>();
        }
    }

    public struct MarkerData
    {
        public eMVector Center { get; set; }
        public double Radius { get; set; }

        /// <summary>
        /// Chaining to this() lets the constructor assign the struct's auto-properties under the
        /// older C# rules for struct constructors.
        /// </summary>
        public MarkerData(eMVector cen, double rad)
            : this()
        {
            Center = cen;
            Radius = rad;
        }
    }

    public class Marker : IImageSpaceMarker
    {
        /// <summary>
        /// Centre and radius are the mean of the samples' centres and radii, recomputed by
        /// updateCenterRadius. They keep their last values when the samples are cleared.
        /// </summary>
        private eMVector _center;
        private double _radius;
        private List<MarkerData> _data;

        public eMVector Center
        {
            get
            {
                return _center;
            }
        }

        public double Radius
        {
            get
            {
                return _radius;
            }
        }

        /// <summary>
        /// Both stay at -1 until AddMarkerData first runs with more than three samples, and
        /// afterwards hold the values from the latest such run.
        /// </summary>
        private double _curMedian;
        private double _curDeviation;

        /// <summary>
        /// Starts at 0. AddMarkerData refills it and LifeTick counts it down.
        /// </summary>
        private int _markerLife;

        public int MarkerLife
        {
            get
            {
                return _markerLife;
            }
        }

        public int MarkerDataCount
        {
            get
            {
                return _data.Count; 
            }
        }

        public double Median
        {
            get
            {
                return _curMedian; 
            }
        }

        public double Deviation
        {
            get 
            { 
                return _curDeviation;
            }
        }

        public Marker()
        {
            _center = new eMVector();
            _radius = 0;
            _data = new List<MarkerData>();

            _curDeviation = -1.0;
            _curMedian = -1.0;
        }

        public int GetMarkerConfidentialityPercent(int maxMarkerDataCount)
        {
            // Gives the share of the sample window in use: 7 samples with a cap of 10 gives
            // round(0.7 × 100) = 70. Expects a positive maxMarkerDataCount.
            return (int)Math.Round((float)MarkerDataCount / (float)maxMarkerDataCount * 100f);
        }

        public bool CheckMarkerData(MarkerData md)
        {
            // Accepts a sample whose centre lies within the current radius, boundary included. A
            // new marker, with radius 0 at the origin, accepts only a centre exactly at the
            // origin.
            if ((md.Center - _center).Length > _radius)
                return false;

            return true;
        }

        public bool LifeTick()
        {
            // Example: a marker whose life AddMarkerData set to 5 falls to 4 on the same frame's
            // tick. With no further updates it is removed on the fourth following call.
            _markerLife--;
            if (_markerLife <= 0) return false;

            return true;
        }

        public void Reset()
        {
            // A life of 0 makes the next LifeTick return false, so findMarkers drops the marker.
            // Centre and radius are left as they were.
            _data.Clear();
            _markerLife = 0;
        }

        public void AddMarkerData(MarkerData newMarkerData, int maxMarkerLife, int maxMarkerDataCount)
        {
            _data.Add(newMarkerData);
            // Keeps only the newest maxMarkerDataCount samples by dropping the oldest one, at most
            // one per call.
            if (_data.Count > maxMarkerDataCount)
            {
                _data.RemoveAt(0);
            }

            // Three or fewer samples are too few for spread statistics, so the estimate is just
            // their mean and the life is refreshed.
            if (_data.Count <= 3)
            {
                updateCenterRadius();
                _markerLife = maxMarkerLife;
                return;
            }
            
            // sum ends as the mean distance of the samples from the current centre, which still
            // comes from the samples before this one was added. sumD accumulates the squared
            // differences from that mean.
            double sum = 0, sumD = 0;
            foreach(MarkerData md in _data)
            {
                sum += (md.Center - Center).Length;
            }
            sum = sum / _data.Count;

            foreach (MarkerData md in _data)
            {
                eMVector d = md.Center - Center;
                double len = d.Length;

                sumD += (len - sum) * (len - sum);
            }
            // This is the population standard deviation of the distances, dividing by the sample
            // count.
            _curDeviation = Math.Sqrt(sumD / _data.Count);

            _curMedian = calcMedian();
            // If the distances scatter by more than an eighth of the radius, every sample is
            // discarded. The method then returns without refreshing centre, radius or life, so the
            // marker keeps ageing until new data rebuilds it. For example, radius 16 allows a
            // deviation of up to 2.
            if (_curDeviation > _radius / 8.0)
            {
                _data.Clear();
                return;
            }

            // Keeps samples whose distance lies within median ± min(10 × deviation, radius).
            // Example: median 3, deviation 1.5 and radius 16 give a half-width of min(15, 16) =
            // 15, so distances from -12 to 18 stay.
            double highBd = _curMedian + Math.Min(_curDeviation * 10.0, _radius);
            double lowBd = _curMedian - Math.Min(_curDeviation * 10.0, _radius);
            // RemoveAt shifts the next sample into place, so the index advances only when a sample
            // is kept.
            for (int markerIdx = 0; markerIdx < _data.Count; )
            {
                double len = (_data[markerIdx].Center - Center).Length;
                if (len > highBd || len < lowBd)
                {
                    _data.RemoveAt(markerIdx);
                }
                else
                {
                    ++markerIdx;
                }
            }

            updateCenterRadius();
            _markerLife = maxMarkerLife;
        }

        private double calcMedian()
        {
            List<double> arr = new List<double>();
            foreach (MarkerData md in _data)
            {
                arr.Add((md.Center - Center).Length);
            }
            arr.Sort();

            // An odd count n takes the middle element: n = 5 gives idx (5+1)/2 - 1 = 2. An even
            // count averages the two middle elements: n = 4 averages arr[1] and arr[2]. It is only
            // called with more than three samples, so the list is never empty.
            if (arr.Count % 2 > 0)
            {
                int idx = (arr.Count + 1) / 2;
                --idx;
                return arr[idx];
            }
            else
            {
                int idx = (arr.Count / 2);
                return (arr[idx] + arr[idx - 1]) / 2.0;
            }
        }

        private void updateCenterRadius()
        {
            // Takes the plain mean of the sample centres and radii. It divides by _data.Count, so
            // it is only called after a sample has been added.
            eMVector newCenter = new eMVector();
            double newRadius = 0;
            foreach (MarkerData md in _data)
            {
                newCenter += md.Center;
                newRadius += md.Radius;
            }

            _center = new eMVector(newCenter.X / _data.Count, newCenter.Y / _data.Count);
            _radius = newRadius / _data.Count;
        }
    }

}
