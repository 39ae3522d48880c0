/*
 * Connects a Basler GigE camera to the marker program through MEF, which exports the class both as
 * ICameraInterface and as itself. The constructor builds a fixed exposure table and checks that
 * the native libraries load; if either fails, Info returns null. Initialize must run first: it
 * starts native capture at exposure 6000. Frames are then pulled through Native, and ExposureStep
 * maps a step to its value and sends it to the camera. Dispose releases the capture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Interop.Settings;
using System.ComponentModel.Composition;
using System.Drawing;

namespace norraRia.easyMarker.BaslerGigECameraInterface3_2
{
    [Export(typeof(ICameraInterface))]
    [Export]
    public class BaslerGigECameraInterface3_2 : ICameraInterface, IDisposable
    {
        /// <summary>
        /// Every library listed must load for the camera to be offered; see checkBaslerExistance.
        /// </summary>
        private static string[] BaslerLibs = new string[] { "GCBASE_MD_VC100_V2_3.DLL", "PYLONBASE_MD_VC100.DLL" };
        /// <summary>
        /// Pairs an exposure step index with the value that is passed to Native.SetExposure.
        /// </summary>
        internal struct exposureInfo
        {
            internal int step;
            internal int value;
            internal exposureInfo(int s, int v) { step = s; value = v; }
        }

        private eMCameraInterfaceInfo _info;
        private int _width;
        private int _height;
        private bool _isBaslerAvailable;
        private int _exposureStep;
        private int _exposureValue;
        private IList<exposureInfo> _exposures;

        public BaslerGigECameraInterface3_2()
        {
            _exposures = new List<exposureInfo>();
            // Steps 0–3 get 200, 400, 600 and 800, and steps 4–15 get 1000 up to 12000, so the
            // table holds 16 entries, which is the count given to the info object.
            for (int i = 0; i < 4; i++) _exposures.Add(new exposureInfo(i, i * 200 + 200));
            for (int i = 0; i < 12; i++) _exposures.Add(new exposureInfo(i + 4, (i + 1) * 1000));

            _info = new eMCameraInterfaceInfo("Basler GigE 3.2", this.GetType(), _exposures.Count);
            checkBaslerExistance();
        }
        private void checkBaslerExistance()
        {
            _isBaslerAvailable = true;
            foreach (string s in BaslerLibs)
            {
                // Stops at the first library that fails to load and leaves the interface marked
                // unavailable.
                if (!Native.IsLibraryExisting(s)) { _isBaslerAvailable = false; return; }
            }
        }
        private int getExposureStepByValue(int val)
        {
            // FirstOrDefault on a struct yields default when nothing matches, so a value not in
            // the table returns step 0.
            return _exposures.FirstOrDefault<exposureInfo>(x => x.value == val).step;
        }
        private int getExposureValueByStep(int step)
        {
            return _exposures.FirstOrDefault<exposureInfo>(x => x.step == step).value;
        }
        
        public norraRia.easyMarker.Interop.Settings.IeMCameraInterfaceInfo Info
        {
            get
            {
                if (!_isBaslerAvailable) return null;
                return _info;
            }
        }
        public int ExposureStep
        {
            get
            {
                return _exposureStep;
            }
            set
            {
                _exposureStep = value;
                // A step with no table entry yields value 0, and that value is still sent to the
                // camera.
                _exposureValue = getExposureValueByStep(_exposureStep);
                Native.SetExposure(_exposureValue);
            }
        }
        public void Reset()
        {
        }
        public bool Initialize()
        {
            _exposureValue = 6000; // default exposure value for the camera
            // 6000 comes from the second loop at i = 5, so it maps to step 9.
            _exposureStep = getExposureStepByValue(_exposureValue);

            // The native call fills _width and _height and reports success only as 1.
            int f = Native.InitCameraCapture(out _width, out _height, _exposureValue);
            return (f == 1);
        }
        public OperationStatus UpdateCameraImage()
        {
            return (OperationStatus)Native.UpdateCurrentCameraImage();
        }
        public CameraImage GetOrUpdateCurrentCameraImage(Bitmap bitmapToUpdate)
        {
            return Native.GetOrUpdateCurrentCameraImage(bitmapToUpdate);
        }
        public void Dispose()
        {
            Native.ReleaseCameraCapture();
        }
    }
}
