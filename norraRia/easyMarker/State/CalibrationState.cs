/*
 * Calibrates pixel scale from camera frames. Each frame's markers at or above 50 percent
 * confidence are paired, and the two shortest pair distances are compared. If they agree within a
 * factor of sqrt(1.5), their mean is stored on the context as the raster distance in pixels and
 * the context is told calibration is done. Radius filtering is switched off in this state, and
 * disposing saves the module's settings.
 */
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Model;
using norraRia.easyMarker.Processing;
using Marker = norraRia.easyMarker.Model.Marker;
using System;
using System.Collections.Generic;
using System.Linq;

namespace norraRia.easyMarker.State {
    public class CalibrationState : BaseState {
        eMModule _module;

        public CalibrationState(ModuleContext context, eMModule module
            ) : base(context) {
            _module = module;
        }

        public override bool RecognizeMarkers {
            get {
                return true;
            }
        }
        /// <summary>
        /// Turns radius filtering off for this state; the base default is true.
        /// </summary>
        public override bool FilterRecognizedMarkersByRadius {
            get {
                return false;
            }
        }

        /// <summary>
        /// One candidate pair of markers and the pixel distance between their centers.
        /// </summary>
        struct calibration_marks {
            public IImageSpaceMarker m1;
            public IImageSpaceMarker m2;
            public double distance;
        }

        public override void CameraImageUpdated(CameraImage cameraImage, IEnumerable<Model.Marker> markers) {
            base.CameraImageUpdated(cameraImage, markers);

            if (markers == null)
                return;
            var _markers = new List<Marker>();
            foreach (var marker in markers) {
                // Keeps only markers with at least 50 percent confidence, measured against the
                // configured maximum marker data count.
                if (marker.ImageSpaceMarker.GetMarkerConfidentialityPercent(_context.RecognizerSettings.MaxMarkerDataCount) >= 50) {
                    _markers.Add(marker);
                }
            }

            // A pair needs at least two markers, so with fewer the frame is ignored.
            if (_markers.Count < 2)
                return;

            // calculate all possible connections between markers, and their lengths
            // and find two connections with equal length.
            var conn = new List<calibration_marks>();
            // Pairs each marker with every later one, so n markers give n*(n-1)/2 pairs; for
            // example, 3 markers give 3 pairs.
            for (int i = 0; i < _markers.Count; i++) {
                var m1 = _markers[i].ImageSpaceMarker;
                for (int j = i + 1; j < _markers.Count; j++) {
                    var m2 = _markers[j].ImageSpaceMarker;
                    if (m1 != m2) {
                        var l = (m1.Center - m2.Center).Length;
                        var cmi = new calibration_marks() {
                            m1 = m1,
                            m2 = m2,
                            distance = l
                        };
                        conn.Add(cmi);
                    } else {
                        throw new Exception("wrong algorightm");
                    }
                }
            }

            // Two markers give only one pair, so in practice at least three confident markers are
            // needed to compare two distances.
            if (conn.Count < 2)
                return;

            conn.Sort((cm1, cm2) => {
                return cm1.distance.CompareTo(cm2.distance);
            });

            var cm_1 = conn[0];
            var cm_2 = conn[1];

            // now check if these distances are the same within the allowed variation
            var maxVar = Math.Sqrt(1.5);
            // Both ratios must stay below sqrt(1.5), about 1.225. For example, distances 100 and
            // 120 pass (120 < 122.5), but 100 and 130 do not.
            if (cm_1.distance < cm_2.distance * maxVar && cm_2.distance < cm_1.distance * maxVar) {
                // draw these segments
                if (_context.DrawObjects.HasFlag( DrawObject.CalibrationInfo )) {
                        if (cameraImage.BitmapImage != null) {
                            var seg1 = new Segment(cm_1.m1.Center, cm_1.m2.Center);
                            var seg2 = new Segment(cm_2.m1.Center, cm_2.m2.Center);

                            // The green lines are drawn straight onto the frame's own bitmap, so
                            // they become part of that image.
                            using (var g = System.Drawing.Graphics.FromImage(cameraImage.BitmapImage)) {
                                g.DrawLine(System.Drawing.Pens.Green, (int)seg1.Begin.X, (int)seg1.Begin.Y, (int)seg1.End.X, (int)seg1.End.Y);
                                g.DrawLine(System.Drawing.Pens.Green, (int)seg2.Begin.X, (int)seg2.Begin.Y, (int)seg2.End.X, (int)seg2.End.Y);
                            }
                        }                    

                    
                }

                // this will be calibration value
                var length = (cm_1.m1.Center - cm_1.m2.Center).Length / 2.0;
                // Halving and summing the two distances gives their mean; for example, 100 and 120
                // give 110.
                length += (cm_2.m1.Center - cm_2.m2.Center).Length / 2.0;

                _context.CalibrationRasterDistancePixels = length;

                _context.CameraCalibrated();


            }
        }

        /// <summary>
        /// Saves the module's settings on dispose when a module was supplied.
        /// </summary>
        public override void Dispose() {
            if (_module != null) {
                _module.setAndSaveSettings();
            }
            base.Dispose();
        }
    }
}
