/*
 * Simulates a recognition pass without the camera. On construction, each path object gets
 * synthetic markers at the corners of its bounding box widened by its margins, shifted by a fixed
 * offset, and is run through the context's object transformator. The resulting recognized objects
 * are handed to the context immediately. Marker recognition is reported as off for this state.
 */
using System.Collections.Generic;
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Interop.Result;
using norraRia.easyMarker.Model;
using norraRia.easyMarker.Transformation;


namespace norraRia.easyMarker.State{
    public class SimulateRecognitionState : BaseState
    {
        /// <summary>
        /// Filled during construction and then passed to the context in one call.
        /// </summary>
        private IList<eMRecognizedObject> _recognizedObjects;

        public override bool RecognizeMarkers {
            get {
                return false;
            }
        }

        public SimulateRecognitionState(IList<PathObject> objects, ModuleContext context, eMVector offset) : base(context)
        {
            _recognizedObjects = new List<eMRecognizedObject>();

            // The loop index becomes the object index stored in each result.
            for (int i = 0; i < objects.Count; i++)
                transformObject(i, objects[i], offset.X, offset.Y);

            _context.ObjectsRecognized(_recognizedObjects);
        }
        private void transformObject(int objIndex, PathObject obj, double offsetX, double offsetY) {
            var tr = _context.ObjectTransformator;
            // Without a transformator no object is added, so the context can receive an empty
            // list.
            if (tr == null)
                return;
            
            // The corners are m1 at min-x/min-y, m2 at max-x/min-y, m3 at max-x/max-y and m4 at
            // min-x/max-y, each pushed outward by the margin of its sides; for example, min x 10
            // with left margin 5 puts m1.X at 5.
            eMVector m1 = new eMVector {
                X = obj.OriginalObject.Points.MinXMinY.X - obj.MarkerLeftMargin,
                Y = obj.OriginalObject.Points.MinXMinY.Y - obj.MarkerTopMargin,
            };
            eMVector m2 = new eMVector {
                X = obj.OriginalObject.Points.MaxXMaxY.X + obj.MarkerRightMargin,
                Y = obj.OriginalObject.Points.MinXMinY.Y - obj.MarkerTopMargin,
            };
            eMVector m3 = new eMVector {
                X = obj.OriginalObject.Points.MaxXMaxY.X + obj.MarkerRightMargin,
                Y = obj.OriginalObject.Points.MaxXMaxY.Y + obj.MarkerBottomMargin,
            };
            eMVector m4 = new eMVector {
                X = obj.OriginalObject.Points.MinXMinY.X - obj.MarkerLeftMargin,
                Y = obj.OriginalObject.Points.MaxXMaxY.Y + obj.MarkerBottomMargin,
            };
            var markers = new List<eMRecognizedMarker> {
                new eMRecognizedMarker() {
                    // The recognized position is the source position moved by the offset; for
                    // example, source (5,5) with offset (2,-1) gives (7,4).
                    SourcePosition = m1,
                    RecognizedPosition = m1 + new eMVector(offsetX, offsetY)
                },
                new eMRecognizedMarker() {
                    SourcePosition = m2,
                    RecognizedPosition = m2 + new eMVector(offsetX, offsetY)
                },
                new eMRecognizedMarker() {
                    SourcePosition = m3,
                    RecognizedPosition = m3 + new eMVector(offsetX, offsetY)
                },
            };
            // The fourth corner is added only when the context expects four markers per object;
            // otherwise three are passed on.
            if (_context.MarkersCountForObject == 4) {
                markers.Add(new eMRecognizedMarker() {
                    SourcePosition = m4,
                    RecognizedPosition = m4 + new eMVector(offsetX, offsetY)
                });
            }

            // Transforms the original points using the synthetic source and recognized marker
            // pairs.
            var result = tr.TransformObject(obj.OriginalObject.Points, markers);

            var recognizedObj = new eMRecognizedObject();
            recognizedObj.InputObject = obj.OriginalObject;
            recognizedObj.Markers = markers;
            recognizedObj.ObjectIndex = objIndex;
            recognizedObj.OutputObject = result;

            _recognizedObjects.Add(recognizedObj);

        }
   
    }
}
