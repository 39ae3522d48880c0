/*
 * Contract for a disposable recognition module that raises recognition, camera-image and
 * save-settings events. It reports calibration, activation and camera state, lists camera
 * interfaces and is set up through InitModule with eMModuleSettings. It hands out WinForms
 * controls for recognition, calibration and video, and runs recognition or idle steps.
 * TransformObject maps an indexed point list to a new list using the markers that were recognized.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using norraRia.easyMarker.Interop.Settings;

namespace norraRia.easyMarker.Interop
{
    public interface IeMModule : IDisposable
    {   
        event RecognitionHandler OnRecognized;
        event CameraImageUpdatedHandler OnCameraImageUpdated;
        event SaveSettingsHandler SaveSettingsRequest;

        bool IsCalibrated { get; }
        bool IsModuleActivated { get; }
        bool IsMarkerManualMode { get; set; }
        bool HasCameraSet { get; }

        IEnumerable<IeMCameraInterfaceInfo> GetAvailableCameraInterfaces();
        void InitModule(eMModuleSettings settings);
        bool SetMachineID(string machineID);
        UserControl ShowRecognitionControl(eMRecognitionSettings settings);
        UserControl ShowCalibrationControl();
        UserControl ShowVideoControl();
        void CurrentModuleControlHidden();
        bool ExecuteRecognition(eMRecognitionSettings settings);
        void ExecuteIdle();
        void AcceptCurrentPositionAsMarker();
        void StartVideoCapture();
        void StopVideoCapture();
        eMVectorIdxList TransformObject(eMVectorIdxList inputObject, IList<Result.eMRecognizedMarker> recognizedMarkers);
    }
}
