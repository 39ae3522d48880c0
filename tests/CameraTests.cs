/*
 * Tests the camera-side code of the program against small synthetic inputs: native shape finders
 * on drawn bitmaps, the marker recognizer taken from the program's own MEF catalog, a recognition
 * state driven by camera frames, the FFD transformator and the OBVAVIA rotation module. Process
 * builds each test image and passes it as a CameraImage carrying both the Bitmap and a raw pointer
 * to its locked pixels; the test's callback must do all of its pixel work inside that call. Near
 * is the shared tolerance check used for every coordinate, radius and angle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Xml;
using De.Selmerex.Program;
using norraRia.easyMarker;
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Interop.Result;
using norraRia.easyMarker.Processing;
using norraRia.easyMarker.Processing.ImageProcessor;
using norraRia.easyMarker.Processing.MarkerTypeRecognizer;
using norraRia.easyMarker.Transformation;
using norraRia.OBVAVIA;
using norraRia.OBVAVIA.Interop;
using norraRia.OBVAVIA.Interop.Result;
using norraRia.OBVAVIA.Interop.Settings;
using Xunit;

namespace De.Selmerex.Tests
{
    public class CameraTests
    {
        /// <summary>
        /// A white 200 x 150 image with what aDraw draws in black, handed to aProcess as the camera
        /// image (24-bit BGR, as the cameras give it).
        /// </summary>
        static ImageExtractedInformation Process(Action<Graphics> aDraw, Func<CameraImage, ImageExtractedInformation> aProcess)
        {
            // Runs on every call, so each image is processed after this call whatever order the
            // tests run in.
            NativeProcessing.InitMemStorage();
            using (Bitmap bitmap = new Bitmap(200, 150, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    aDraw(g);
                }
                // The pixels stay locked only until the finally block below unlocks them, so Scan0
                // is valid only while aProcess runs. Nothing that keeps the pointer may outlive
                // the call. At 200 pixels of 3 bytes a row is 600 bytes, a multiple of four, so
                // the stride carries no padding.
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, 200, 150), ImageLockMode.ReadOnly, bitmap.PixelFormat);
                try
                {
                    CameraImage image = new CameraImage { BitmapImage = bitmap };
                    // Three channels match Format24bppRgb, which stores each pixel in memory as
                    // blue, green, red.
                    image.RawImage = new RawImageInfo { width = 200, height = 150, stride = data.Stride, channels = 3, data = data.Scan0 };
                    return aProcess(image);
                }
                finally
                {
                    bitmap.UnlockBits(data);
                }
            }
        }

        static void Near(double aExpected, double aActual, double aTolerance)
        {
            // Both ends are inclusive, so a value exactly a tolerance away still passes.
            Assert.InRange(aActual, aExpected - aTolerance, aExpected + aTolerance);
        }

        [Fact]
        public void NativeProcessingFindsCirclesAndLines()
        {
            ImageExtractedInformation info = Process(g =>
            {
                // The 40 x 40 ellipse at 40,30 has its centre at 60,50 and a radius of 20, the
                // values checked below.
                g.FillEllipse(Brushes.Black, 40, 30, 40, 40);
                // The bar covers rows 119 to 121, so any line found along it lies near y = 120 and
                // spans up to 160 pixels.
                g.FillRectangle(Brushes.Black, 20, 119, 160, 3);
            }, image =>
            {
                ImageExtractedInformation found = new ImageExtractedInformation();
                new CirclesAndLinesImageProcessor().ProcessImage(40, 30, 10, image, false, ref found);
                return found;
            });
            cvCircleInfo circle = Assert.Single(info.Circles);
            Near(60, circle.centerX, 2);
            Near(50, circle.centerY, 2);
            Near(20, circle.radius, 2);
            Assert.Contains(info.Lines, l => Math.Abs(l.y1 - 120) <= 2 && Math.Abs(l.y2 - 120) <= 2 && Math.Abs(l.x2 - l.x1) > 100);
        }

        [Fact]
        public void NativeProcessingFindsSquaresAndStars()
        {
            // The square covers x 80..120 and y 50..90. The corner order is not fixed, so the test
            // compares the minimum and maximum of the corners.
            ImageExtractedInformation squares = Process(g => g.FillRectangle(Brushes.Black, 80, 50, 40, 40), image =>
            {
                ImageExtractedInformation found = new ImageExtractedInformation();
                new SquaresImageProcessor().ProcessImage(false, false, image, false, ref found);
                return found;
            });
            cvRectInfo square = Assert.Single(squares.Rects);
            int[] xs = { square.pt0_x, square.pt1_x, square.pt2_x, square.pt3_x };
            int[] ys = { square.pt0_y, square.pt1_y, square.pt2_y, square.pt3_y };
            Near(80, xs.Min(), 2);
            Near(120, xs.Max(), 2);
            Near(50, ys.Min(), 2);
            Near(90, ys.Max(), 2);

            // a five-armed star around (100, 75), outer radius 50
            PointF[] star = Enumerable.Range(0, 10).Select(i => new PointF(
                100 + (float)((i % 2 == 0 ? 50 : 20) * Math.Sin(i * Math.PI / 5)),
                75 - (float)((i % 2 == 0 ? 50 : 20) * Math.Cos(i * Math.PI / 5)))).ToArray();
            // The star's even points lie at radius 50 and its odd points at radius 20, starting
            // straight up at (100, 25). The circle found is expected to match the outer radius.
            ImageExtractedInformation stars = Process(g => g.FillPolygon(Brushes.Black, star), image =>
            {
                ImageExtractedInformation found = new ImageExtractedInformation();
                new StarsImageProcessor(5, true).ProcessImage(false, false, false, false, image, false, ref found);
                return found;
            });
            cvCircleInfo found1 = Assert.Single(stars.Circles);
            Near(100, found1.centerX, 2);
            Near(75, found1.centerY, 2);
            Near(50, found1.radius, 3);
        }

        [Fact]
        public void RecogniserPicksCircleMarkersFromAnImage()
        {
            // ServiceLocator.Instance is set before the recognizer is taken from the container. It
            // remains set after the test as static state.
            CompositionContainer container = new CompositionContainer(new AssemblyCatalog(typeof(MainForm).Assembly));
            ServiceLocator.Instance = new ServiceLocator(container);
            IMarkerRecognizer recognizer = container.GetExportedValue<IMarkerRecognizer>();
            recognizer.LoadSettings(new norraRia.easyMarker.Model.ModuleContext(), new List<XmlElement>(), 60, 70, 50);
            MarkerRecognizerSettings settings = new MarkerRecognizerSettings
            {
                MarkerTypeId = (int)MarkerType.CircleOnly,
                RecognitionMode = MarkerRecognitionMode.History,
                MaxMarkerDataCount = 10,
                MaxMarkerLifeTicks = 10
            };
            MarkerRecognizerResult result = new MarkerRecognizerResult();
            List<IImageSpaceMarker> markers = null;
            // Five identical frames go through History mode, and markers keeps only the result of
            // the last frame. The 24 x 24 ellipses at 30,40 and 138,88 have their centres at 42,52
            // and 150,100. The test expects 50 percent after these five frames with a
            // MaxMarkerDataCount of 10.
            for (int i = 0; i < 5; i++)
            {
                Process(g =>
                {
                    g.FillEllipse(Brushes.Black, 30, 40, 24, 24);
                    g.FillEllipse(Brushes.Black, 138, 88, 24, 24);
                }, image =>
                {
                    markers = recognizer.RecognizeMarkers(settings, image, ref result).ToList();
                    // The markers are passed out through the captured variable, so the returned
                    // information is only a placeholder.
                    return new ImageExtractedInformation();
                });
            }
            Assert.Equal(2, markers.Count);
            IImageSpaceMarker left = markers.OrderBy(m => m.Center.X).First();
            IImageSpaceMarker right = markers.OrderBy(m => m.Center.X).Last();
            Near(42, left.Center.X, 2);
            Near(52, left.Center.Y, 2);
            Near(150, right.Center.X, 2);
            Near(100, right.Center.Y, 2);
            Assert.Equal(50, left.GetMarkerConfidentialityPercent(settings.MaxMarkerDataCount));
        }

        [Fact]
        public void RecognitionStopsWithAnErrorWhenTheMachineRefusesTheMove()
        {
            // the program's machine for the plug-in, over a connector whose board is licensed for
            // no move
            norraRia.easyMarker.Model.ModuleContext context = new norraRia.easyMarker.Model.ModuleContext();
            context.Machine = new CameraMachine(MachineTests.NewConnector());
            context.GoToPositionIntervalMS = 0;
            List<eMRecognitionResult> results = new List<eMRecognitionResult>();
            context.OnRecognized += results.Add;
            eMVectorObject job = new eMVectorObject { ObjectSpace = eMObjectSpaceType.Milimeters };
            job.Points.Add(new eMVectorIdx(new eMVector(10, 10), 0));
            job.Points.Add(new eMVectorIdx(new eMVector(30, 30), 1));
            norraRia.easyMarker.State.RecognitionState state = new norraRia.easyMarker.State.RecognitionState(
                new List<norraRia.easyMarker.Model.PathObject> { new norraRia.easyMarker.Model.PathObject(job, 10) }, false, context);

            // Only BitmapImage is set here and no RawImage is given. The frame is blank and the
            // marker list is empty.
            using (Bitmap frame = new Bitmap(200, 150))
            {
                // Each OnRecognized call adds to results, so the test expects exactly one outcome
                // over three frames, and that outcome is an error.
                for (int i = 0; i < 3; i++)
                {
                    state.CameraImageUpdated(new CameraImage { BitmapImage = frame }, new List<norraRia.easyMarker.Model.Marker>());
                }
            }
            eMRecognitionResult result = Assert.Single(results);
            Assert.Equal(eMRecognitionResultType.Error, result.ResultType);
        }

        [Fact]
        public void FFDTransformatorMapsTheSquareOntoTheMovedMarkers()
        {
            eMVector[] corners = { new eMVector(10, 10), new eMVector(30, 10), new eMVector(30, 30), new eMVector(10, 30) };
            eMVector[] moved = { new eMVector(12, 11), new eMVector(33, 12), new eMVector(31, 33), new eMVector(11, 32) };
            eMVectorIdxList square = new eMVectorIdxList();
            for (int i = 0; i < 4; i++)
            {
                square.Add(new eMVectorIdx(corners[i], i));
            }
            // The centre point gets index 4 and no marker, so where it lands depends on the four
            // corner markers alone.
            square.Add(new eMVectorIdx(new eMVector(20, 20), 4));
            List<eMRecognizedMarker> markers = Enumerable.Range(0, 4).Select(i => new eMRecognizedMarker { SourcePosition = corners[i], RecognizedPosition = moved[i] }).ToList();

            eMVectorIdxList result = new FFDTransformator().TransformObject(square, markers);

            for (int i = 0; i < 4; i++)
            {
                // Points are looked up by Index, so the order of the result list does not matter.
                eMVectorIdx point = result.Single(p => p.Index == i);
                Near(moved[i].X, point.Point.X, 1e-9);
                Near(moved[i].Y, point.Point.Y, 1e-9);
            }
            // the centre goes to the middle of the four markers
            Near(21.75, result.Single(p => p.Index == 4).Point.X, 1e-9);
            // (11 + 12 + 33 + 32) / 4 = 22, just as the X above is (12 + 33 + 31 + 11) / 4 = 87 /
            // 4 = 21.75.
            Near(22, result.Single(p => p.Index == 4).Point.Y, 1e-9);
        }

        [Fact]
        public void OBVAVIATurnsTheJobByTheAngleOfTheTwoMarkers()
        {
            OBVAVIAModule module = new OBVAVIAModule(new norraRia.OBVAVIA.Model.ModuleContext(), new norraRia.OBVAVIA.Transformation.ObjectRotator());
            module.SetMarkerPosition(0, new OBVAVIAVector(10, 10));
            // The markers are 10√3 apart in X and 10 apart in Y, so atan(10 / 10√3) gives the 30°
            // checked below.
            module.SetMarkerPosition(1, new OBVAVIAVector(10 + 10 * Math.Sqrt(3), 20));
            OBVAVIAVectorIdxList job = new OBVAVIAVectorIdxList
            {
                new OBVAVIAVectorIdx(new OBVAVIAVector(10, 10), 3),
                new OBVAVIAVectorIdx(new OBVAVIAVector(20, 10), 5)
            };
            // The settings are built before the job list is changed below. After RemoveAt(2) the
            // list again holds only its two original points when Transform runs.
            OBVAVIATransformationSettings settings = new OBVAVIATransformationSettings(new List<OBVAVIAVectorIdxList> { job });

            // the corners follow a change of the list
            Near(20, job.MaxXMaxY.X, 1e-9);
            job.Add(new OBVAVIAVectorIdx(new OBVAVIAVector(30, 40), 6));
            Near(40, job.MinXMaxY.Y, 1e-9);
            job.RemoveAt(2);
            // OBVAVIAVectorList is checked in the same way through its BottomRight and BottomLeft
            // corners.
            OBVAVIAVectorList corners = new OBVAVIAVectorList(job.Select(p => p.Point));
            Near(20, corners.BottomRight.X, 1e-9);
            corners.Add(new OBVAVIAVector(30, 40));
            Near(40, corners.BottomLeft.Y, 1e-9);

            OBVAVIATransformationResult result = module.Transform(settings);

            Near(30, result.Angle, 1e-3);
            OBVAVIAVectorIdxList turned = Assert.Single(result.TransformedObjects).OutputObject;
            // The indices 3 and 5 pass through unchanged and in their original order.
            Assert.Equal(new[] { 3, 5 }, turned.Select(p => p.Index));
            // about marker 1: it stays, (20, 10) goes 30° round it
            Near(10, turned[0].Point.X, 1e-3);
            Near(10, turned[0].Point.Y, 1e-3);
            // (20, 10) lies 10 to the right of (10, 10). Turned by 30°, it lands 10·cos 30° = 5√3
            // to the right and 10·sin 30° = 5 above.
            Near(10 + 5 * Math.Sqrt(3), turned[1].Point.X, 1e-3);
            Near(15, turned[1].Point.Y, 1e-3);

            // the markers give a line, not a direction: 120° turns as -60°
            module.SetMarkerPosition(1, new OBVAVIAVector(0, 10 + 10 * Math.Sqrt(3)));
            // The new offset (-10, 10√3) points at 120°. Taken as a line rather than a direction,
            // that is 120° − 180° = −60°.
            Near(-60, module.Transform(settings).Angle, 1e-3);
        }
    }
}
