/*
 * Base for processing states that share one ModuleContext: each state says whether markers are
 * recognized and whether they are filtered by radius, and may react to new camera frames, a found
 * marker and disposal. By default the hooks do nothing and radius filtering is on.
 */
using System;
using norraRia.easyMarker.Model;
using norraRia.easyMarker.Interop;
namespace norraRia.easyMarker.State {
    public abstract class BaseState : IDisposable {
        protected ModuleContext _context;
        
        public BaseState(ModuleContext context) {
            _context = context;
        }

        public abstract bool RecognizeMarkers { get; }

        public virtual bool FilterRecognizedMarkersByRadius { 
            get {
                return true;
            } 
        }
        
        public virtual void CameraImageUpdated(CameraImage cameraImage, System.Collections.Generic.IEnumerable<Marker> markers) { }

        public virtual void CurrentMarkerFound(eMVector markerPosition) { }

        public virtual void Dispose() { }
    }
}
