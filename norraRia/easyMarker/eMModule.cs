/*
 * Exposes the marker module to its host: it owns the selected camera, the frame grabber, the
 * recognizer and the current processing state, and routes every grabbed frame through them.
 * InitModule applies culture, machine and directory from the host settings, loads context and
 * recognizer settings, and reopens the saved camera without starting capture. The Show methods
 * swap the single current video control, and the recognition and video views also restart
 * grabbing. The Execute methods replace the current state and dispose the previous one.
 * FrameGrabbed converts recognized image-space markers to machine millimetres, optionally filters
 * them by radius, and passes them to the state, the video control and OnCameraImageUpdated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using norraRia.easyMarker.FrameGrabber;
using norraRia.easyMarker.Interop.Result;
using norraRia.easyMarker.Interop.Settings;
using norraRia.easyMarker.Model;
using Marker = norraRia.easyMarker.Model.Marker;
using norraRia.easyMarker.Processing;
using norraRia.easyMarker.State;
using norraRia.easyMarker.Transformation;
using norraRia.easyMarker.UI;
using norraRia.easyMarker.Interop;
using System.Xml.Serialization;
using System.Xml;

namespace norraRia.easyMarker
{
    /// <summary>
    /// Entry point of The easyMarker.
    /// </summary>
    /// <remarks>
    /// Adding, edititng something in here (public interface), causes breaking changes! Be aware and do not change without any special reason. Depends on project context!
    /// </remarks>
    [Export(typeof(IeMModule))]
    public class eMModule : IeMModule, IDisposable, IFrameGrabberClient
    {
        /// <summary>
        /// The only video control handed out; each Show method closes and disposes the previous one
        /// before creating a new one, and TargetBitmap reads from it.
        /// </summary>
        private BaseVideoControl _currentVideoControl = null;
        private ICameraInterface _currentCameraInterface = null;
        private IMarkerRecognizer _markerRecognizer = null;
        /// <summary>
        /// Reused across frames: passed by ref to RecognizeMarkers and given to the video control
        /// on every frame, including frames where recognition did not run.
        /// </summary>
        private MarkerRecognizerResult _recognizerResult = null;
        private IFrameGrabber _frameGrabber = null;
        /// <summary>
        /// Null means idle: frames are still displayed, but no markers are recognized and no state
        /// receives them.
        /// </summary>
        private BaseState _currentState = null;
        private ModuleContext _context = null;
        /// <summary>
        /// When true, automatic recognition is skipped and the state receives an empty marker list
        /// instead.
        /// </summary>
        private bool _markerManualMode = false;

        /// <summary>
        /// One instance is reused for every OnCameraImageUpdated event; only CameraCenterMM is
        /// rewritten each frame, so a handler that keeps it will see later values.
        /// </summary>
        private CameraImageUpdatedArgs _cameraImageUpdatedArgs = new CameraImageUpdatedArgs();
        /// <summary>
        /// InitModule points this at the host-supplied settings collection, and both save methods
        /// merge elements into it by name.
        /// </summary>
        private SaveSettingsArgs _saveSettingsArgs = new SaveSettingsArgs() { Settings = new List<XmlElement>() };

        /// <summary>
        /// Built by MEF through the importing constructor, which supplies the exported recognizer,
        /// grabber, context and transformator.
        /// </summary>
        [ImportingConstructor]
        public eMModule(IMarkerRecognizer recognizer, IFrameGrabber frameGrabber, ModuleContext context, IObjectTransformator objectTransformator)
        {
            _markerRecognizer = recognizer;
            _frameGrabber = frameGrabber;
            _context = context;
            _context.ObjectTransformator = objectTransformator;

            // Defaults used before InitModule loads stored settings; members not set here stay 0,
            // so with MarkerDiameterMM 0 and tolerance 2.0 the radius filter would accept only
            // radii from -1 to 1 mm until loaded settings change them.
            _context.RecognizerSettings = new MarkerRecognizerSettings()
            {
                LineThreshold = 60,
                MaxLineGap = 50,
                MinLineLen = 70,
                RecognitionMode = MarkerRecognitionMode.History,
                RetrieveProcessedImage = false,
                MaxMarkerDataCount = 100,
                MaxMarkerLifeTicks = 50,
                MarkerDiameterToleranceMM = 2.0
            };
            _recognizerResult = new MarkerRecognizerResult();
        }

        /// <summary>
        /// Subscriptions go straight to the context's event, so this class never raises
        /// OnRecognized itself.
        /// </summary>
        public event RecognitionHandler OnRecognized
        {
            add
            {
                _context.OnRecognized += value;
            }
            remove
            {
                _context.OnRecognized -= value;
            }
        }

        public event CameraImageUpdatedHandler OnCameraImageUpdated;

        public event SaveSettingsHandler SaveSettingsRequest;
        #region public methods
        public bool IsCalibrated 
        { 
            get { return _context.IsCalibrationInfoPresent; } 
        }

        public bool IsModuleActivated
        {
            get { return _context.IsKeyValid; } 
        }

        public int TrialDaysLeft
        {
            get { return _context.TrialDaysLeft; }
        }

        public bool IsMarkerManualMode
        {
            get
            {
                return _markerManualMode;
            }
            set
            {
                _markerManualMode = value;
                // Manual mode clears the Marker flag in the shared DrawObjects mask so recognized
                // markers are not drawn; leaving manual mode sets it again.
                if (_markerManualMode)
                {
                    _context.DrawObjects &= ~DrawObject.Marker;
                }
                else
                {
                    _context.DrawObjects |= DrawObject.Marker;
                }
            }
        }
        #endregion

        #region camera
        /// <summary>
        /// Gets available camera interfaces.
        /// </summary>
        /// <returns>Returns collection of available camera interfaces.</returns>
        public IEnumerable<IeMCameraInterfaceInfo> GetAvailableCameraInterfaces()
        {
            // Gets every registered ICameraInterface from the service locator and returns each
            // one's Info; implementations with null Info are left out.
            var instances = ServiceLocator.Instance.GetInstances<ICameraInterface>();
            return instances.Select(el => el.Info).Where(el => el != null);
        }

        public bool HasCameraSet { get { return _currentCameraInterface != null; } }

        internal ICameraInterface CurrentCameraInterface
        {
            get
            {
                return _currentCameraInterface;
            }
        }
        #endregion

        internal IMarkerRecognizer MarkerRecognizer
        {
            get
            {
                return _markerRecognizer;
            }
        }

        #region module initialization
        public void InitModule(eMModuleSettings settings)
        {
            // Going through the property re-enables marker drawing as well as turning manual mode
            // off.
            IsMarkerManualMode = false;

            // An unrecognized CultureName makes the CultureInfo constructor throw before any other
            // setting is applied.
            var culture = new CultureInfo(settings.CultureName);
            eMResurces.Culture = culture;
            _markerRecognizer.SetCulture(culture);
            _context.Machine = settings.Machine;
            _context.BaseDirectory = settings.SettingsDirectory;

            // Later saves merge their elements into this collection.
            _saveSettingsArgs.Settings = settings.Settings;

            // Context settings must load first, because the recognizer call below reads the line
            // threshold, minimum length and gap from _context.RecognizerSettings.
            _context.LoadFromXmlSettingsOrFile(settings.Settings);
            _markerRecognizer.LoadSettings(_context, settings.Settings, _context.RecognizerSettings.LineThreshold,
                _context.RecognizerSettings.MinLineLen, _context.RecognizerSettings.MaxLineGap);

            // Reopens the camera named in the stored settings; the name match is case-sensitive,
            // and an unknown name simply leaves no camera selected.
            if (!string.IsNullOrWhiteSpace(_context.CameraSettings.CameraInterfaceName))
            {
                var cameraInterfaceInfo = GetAvailableCameraInterfaces().FirstOrDefault(el => el.Name.Equals(_context.CameraSettings.CameraInterfaceName));
                if (cameraInterfaceInfo != null)
                {
                    // initializeCamera overwrites the context ExposureStep with the camera's own
                    // value when it creates the interface, so the stored step is kept here and
                    // written back to both context and camera.
                    var tempExposureStep = _context.CameraSettings.ExposureStep;
                    // Passing false resets the camera without starting the grabber; frames begin
                    // only when a view or StartVideoCapture starts them.
                    initializeCamera(cameraInterfaceInfo.Type, false);
                    if (_currentCameraInterface != null)
                    {
                        _context.CameraSettings.ExposureStep = tempExposureStep;
                        _currentCameraInterface.ExposureStep = tempExposureStep;
                    }
                } 
            }
        }

        /// <summary>
        /// Serializes the context to one XML element and merges it into the shared list: an element
        /// whose name matches ignoring case is replaced at its index, otherwise it is appended.
        /// Nothing is merged or raised when no element is produced or nobody subscribes.
        /// </summary>
        internal void setAndSaveSettings()
        {
            XmlElement element = null;
            _context.SaveToXmlElementOrFile(out element);
            if (element != null && SaveSettingsRequest != null)
            {
                int indexFound = -1;
                for (int i = 0; i < _saveSettingsArgs.Settings.Count; i++)
                {
                    if (_saveSettingsArgs.Settings[i].Name.Equals(element.Name, StringComparison.OrdinalIgnoreCase))
                    {
                        indexFound = i;
                        break;
                    }
                }
                if (indexFound >= 0)
                {
                    _saveSettingsArgs.Settings[indexFound] = element;
                }
                else
                {
                    _saveSettingsArgs.Settings.Add(element);
                }
                SaveSettingsRequest(_saveSettingsArgs);
            }
        }

        /// <summary>
        /// Merges every element the recognizer returns, using the same case-insensitive name rule.
        /// Unlike setAndSaveSettings, the merge happens even without a subscriber, and the event is
        /// raised once after all elements are merged, or not at all if the recognizer returns none.
        /// </summary>
        private void saveMarkerRecognizerSettings()
        {
            var toSave = new List<XmlElement>();
            // The empty list created above is replaced by the out argument.
            _markerRecognizer.SaveSettings(_context, out toSave);

            if (toSave.Count > 0)
            {
                int indexFound = -1;
                foreach (var element in toSave)
                {
                    indexFound = -1;
                    for (int i = 0; i < _saveSettingsArgs.Settings.Count; i++)
                    {
                        if (_saveSettingsArgs.Settings[i].Name.Equals(element.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            indexFound = i;
                            break;
                        }
                    }
                    if (indexFound >= 0)
                    {
                        _saveSettingsArgs.Settings[indexFound] = element;
                    }
                    else
                    {
                        _saveSettingsArgs.Settings.Add(element);
                    }
                }
                if (SaveSettingsRequest != null)
                {
                    SaveSettingsRequest(_saveSettingsArgs);
                }
            }
        }

        /// <summary>
        /// Settings are saved whether or not the key validates, and the validation result is
        /// returned afterwards.
        /// </summary>
        public bool SetMachineID(string machineID)
        {
            var validationVal = _context.ValidateKey(machineID);
            setAndSaveSettings();
            return validationVal;
        }
        #endregion

        #region ui controls
        /// <summary>
        /// Notifies the control that it is closing before disposing it, then clears the field so a
        /// second call does nothing.
        /// </summary>
        private void closeCurrentVideoControl()
        {
            if (_currentVideoControl != null)
            {
                _currentVideoControl.ControlClosing();
                _currentVideoControl.Dispose();
                _currentVideoControl = null;
            }
        }

        /// <summary>
        /// Without a camera a placeholder control is returned and grabbing is not started.
        /// Otherwise the camera is reset and grabbing starts with this module as the client. The
        /// current state is left unchanged.
        /// </summary>
        public UserControl ShowRecognitionControl(eMRecognitionSettings settings)
        {
            closeCurrentVideoControl();
            if (_currentCameraInterface == null)
            {
                _currentVideoControl = new VideoNotAvailableControl();
            }
            else
            {
                _currentVideoControl = new RecognitionControl(this, settings);
                resetCurrentCamera(true);
            }
            return _currentVideoControl;
        }

        /// <summary>
        /// Leaves the camera and the grabber as they are, so grabbing continues only if it was
        /// already running.
        /// </summary>
        public UserControl ShowCalibrationControl()
        {
            closeCurrentVideoControl();
            _currentVideoControl = new CalibrationControl(this);
            return _currentVideoControl;
        }

        public UserControl ShowVideoControl()
        {
            closeCurrentVideoControl();
            // Forces the idle state before the plain video view is shown, which also stops object
            // drawing.
            ExecuteIdle();
            if (_currentCameraInterface == null)
            {
                _currentVideoControl = new VideoNotAvailableControl();
            }
            else
            {
                _currentVideoControl = new BasicVideoControl(this);
                resetCurrentCamera(true);
            }
            return _currentVideoControl;
        }

        /// <summary>
        /// Drops the state, saves context and recognizer settings, closes the control and only then
        /// stops the grabber.
        /// </summary>
        public void CurrentModuleControlHidden()
        {
            ExecuteIdle();
            setAndSaveSettings();
            saveMarkerRecognizerSettings();
            closeCurrentVideoControl();
            _frameGrabber.StopGrabbingFrames();
        }
        #endregion
        #region execution methods

        /// <summary>
        /// Ignored while the module is not activated. The CalibrationInfo draw flag set here is not
        /// cleared by ExecuteIdle.
        /// </summary>
        public void ExecuteCalibration()
        {
            if (!IsModuleActivated) return;
            _context.DrawObjects |= DrawObject.CalibrationInfo;
            setState(new CalibrationState(_context, this));
        }

        public void ExecuteEmptyProcessing()
        {
            if (!IsModuleActivated) return;
            // Clears the recognizer's marker history so the new state starts from no markers.
            _markerRecognizer.ResetMarkers();
            setState(new EmptyProcessingState(_context));
        }

        public bool ExecuteRecognition(eMRecognitionSettings settings)
        {
            // Returns false without changing state, drawing flags or markers when there are no
            // objects, no camera, or the module is not activated.
            if (settings.Objects == null || _currentCameraInterface == null || !IsModuleActivated)
            {
                return false;
            }
            _context.DrawObjects &= ~(DrawObject.DistancedObject | DrawObject.OriginalObject);
            _markerRecognizer.ResetMarkers();
            var objects = new List<PathObject>();
            foreach (var obj in settings.Objects)
            {
                // Each object is wrapped with the configured marker distance, which then applies
                // to every object of this run.
                objects.Add(new PathObject(obj, _context.RecognizerSettings.MarkerDistanceFromObject));
            }

            // Moves only along Z, to the camera height, keeping the current X and Y before the
            // state starts.
            _context.Machine.GoTo(_context.Machine.Position.X, _context.Machine.Position.Y, _context.CameraSettings.CameraZ);
            if (settings.IsTestMode)
            {
                setState(new SimulateRecognitionState(objects, _context, settings.TestModeOffset));
            }
            else
            {
                setState(new RecognitionState(objects, settings.StartFromCurrentPosition, _context));
            }
            return true;
        }

        public void ExecuteIdle()
        {
            _context.DrawObjects &= ~(DrawObject.DistancedObject | DrawObject.OriginalObject);
            // Disposes the current state; later frames are only displayed.
            setState(null);
        }

        public void AcceptCurrentPositionAsMarker()
        {
            // Only a state that recognizes markers accepts one. The machine position plus the
            // camera offset gives the point under the camera centre, and that point is reported as
            // the found marker.
            if (_currentState != null && _currentState.RecognizeMarkers)
            {
                var position = _context.Machine.Position;
                var cameraOffsetPosition = position + _context.CameraSettings.OffsetVector; //set position as marker
                _currentState.CurrentMarkerFound(cameraOffsetPosition);
            }
        }

        public eMVectorIdxList TransformObject(eMVectorIdxList inputObject, IList<eMRecognizedMarker> recognizedMarkers)
        {
            // Delegates to the transformator that the constructor stored in the context.
            return _context.ObjectTransformator.TransformObject(inputObject, recognizedMarkers);
        }
        #endregion

        public void Dispose()
        {
            // The grabber is stopped first so that no later tick reaches the control or camera
            // after they are disposed.
            _frameGrabber.StopGrabbingFrames();
            if (_currentVideoControl != null && !_currentVideoControl.IsDisposed)//dispose only if parent is not this, parent should not be set because of embedded control is used
            {
                _currentVideoControl.Dispose();
            }
            _currentVideoControl = null;

            if (_currentCameraInterface != null)
            {
                _currentCameraInterface.Dispose();
            }
            _currentCameraInterface = null;

            if (_markerRecognizer != null)
            {
                _markerRecognizer.Dispose();
            }
            _markerRecognizer = null;
        }

        public void StartVideoCapture()
        {
            // Resets the current camera and starts grabbing; this does nothing when no camera is
            // selected.
            resetCurrentCamera(true);
        }

        public void StopVideoCapture()
        {
            if (_frameGrabber != null)
            {
                _frameGrabber.StopGrabbingFrames();
            }
        }

        /// <summary>
        /// Initializes the camera.
        /// Stops and starts capture always.
        /// </summary>
        /// <param name="cameraInterfaceType">Camera interface type.</param>
        /// <returns>Returns camera initialization result.</returns>
        /// <param name="startGrabbingFrames">If set to <c>true</c> start grabbing frames.</param>
        internal CameraInitializationResult initializeCamera(System.Type cameraInterfaceType, bool startGrabbingFrames = true)
        {
            // Status starts as Unknown, and capture is always stopped before the camera is
            // changed.
            CameraInitializationResult res = new CameraInitializationResult();
            res.CameraStatus = eMCameraStatus.Unknown;
            StopVideoCapture();

            // A null type releases the current camera and counts as success.
            if (cameraInterfaceType == null)//release camera
            {
                if (_currentCameraInterface != null)
                {
                    _currentCameraInterface.Dispose();
                }
                _currentCameraInterface = null;

                res.CameraStatus = eMCameraStatus.Success;
                return res;
            }

            // An existing camera of the same type is reused without calling Initialize again; it
            // is only reset below.
            if (_currentCameraInterface == null || (_currentCameraInterface != null && _currentCameraInterface.GetType() != cameraInterfaceType))
            {
                if (_currentCameraInterface != null)
                {
                    _currentCameraInterface.Dispose();
                }
                _currentCameraInterface = null;
                // The old camera has already been disposed, so if creation or initialization fails
                // the module is left with no camera.
                _currentCameraInterface = ServiceLocator.Instance.GetInstance(cameraInterfaceType) as ICameraInterface;
                if (_currentCameraInterface == null)//not supported camera interface or use Visual Studio with 64 bit target platform instead of x86!
                {
                    res.CameraStatus = eMCameraStatus.UnsupportedInterfaceError;
                    res.CameraErrorMessage = String.Format(eMResurces.NoCameraInterfaceFound, cameraInterfaceType);
                }
                else if (!_currentCameraInterface.Initialize())//initialization error
                {
                    res.CameraStatus = eMCameraStatus.InitializationError;
                    _currentCameraInterface = null;
                }
                else
                {
                    // After a successful initialization the context takes its ExposureStep from
                    // the camera.
                    _context.CameraSettings.ExposureStep = _currentCameraInterface.ExposureStep; 
                }
            }
            if (_currentCameraInterface != null)
            {
                // Reached for a reused camera and for a newly initialized one; in both cases the
                // camera is reset and the result becomes Success.
                resetCurrentCamera(startGrabbingFrames);
                res.CameraStatus = eMCameraStatus.Success;
            }
            return res;
        }

        internal void resetCurrentCamera(bool startGrabbingFrames)
        {
            if (_currentCameraInterface != null)
            {
                // The reset always runs, but frames are grabbed only when requested.
                _currentCameraInterface.Reset();//init again
                if (startGrabbingFrames)
                {
                    _frameGrabber.StartGrabbingFrames(this, _currentCameraInterface);
                }
            }
        }

        private void setState(BaseState state)
        {
            if (_currentState != null)
            {
                // The previous state is disposed before it is replaced; passing null leaves the
                // module idle.
                _currentState.Dispose();
            }
            _currentState = state;
        }

        internal void videoImageClicked(int x, int y, Size imageSize)
        {
            // Clicks only move the machine in manual mode and while it is not already moving.
            if (!IsMarkerManualMode || _context.Machine.IsMoving)
            {
                return;
            }
            var position = _context.Machine.Position;
            // The clicked pixel's offset from the image centre is added to the machine position
            // itself, without the camera offset, and the machine moves there at camera height.
            var physicalSpacePosition = position + convertToPhysicalSpace(new eMVector(x, y), imageSize);
            _context.Machine.GoTo(physicalSpacePosition.X, physicalSpacePosition.Y, _context.CameraSettings.CameraZ);
        }

        /// <summary>
        /// currently displayed bitmap
        /// </summary>
        public Bitmap TargetBitmap
        {
            get
            {
                // The frame grabber reads this on every tick to get the bitmap that the camera
                // image is written into.
                return _currentVideoControl.RenderTargetBitmap;
            }
        }
        #region IFrameGrabberClient implementation
        /// <summary>
        /// Frames the grabbed.
        /// </summary>
        /// <param name="cameraImage">Camera image.</param>
        public void FrameGrabbed(CameraImage cameraImage)
        {
            // Stays null unless automatic recognition ran this frame, and that null is what the
            // video control receives.
            IEnumerable<IImageSpaceMarker> apiFoundMarkers = null;
            if (_currentState != null)
            {
                // Stays null for states that do not recognize markers; manual mode passes an empty
                // list instead.
                IEnumerable<Marker> foundMarkers = null;
                if (_currentState.RecognizeMarkers)
                {
                    if (IsMarkerManualMode)
                    {
                        foundMarkers = new List<Marker>();
                    }
                    else
                    {
                        apiFoundMarkers = _markerRecognizer.RecognizeMarkers(_context.RecognizerSettings, cameraImage, ref _recognizerResult);
                        foundMarkers = convertToPhysicalSpaceMarkers(apiFoundMarkers, cameraImage.BitmapImage.Size);
                        
                        // Radii are only in millimetres once calibration exists, so the filter
                        // runs only then and only if the state asks for it.
                        if (_context.IsCalibrationInfoPresent && _currentState.FilterRecognizedMarkersByRadius)
                        {
                            foundMarkers = filterMarkersByRadius(foundMarkers);
                        }
                    }
                }
                _currentState.CameraImageUpdated(cameraImage, foundMarkers);
            }
            // The display is refreshed even when no state is active.
            if (cameraImage.BitmapImage != null && _currentVideoControl != null)
            {
                _currentVideoControl.Update(apiFoundMarkers, _recognizerResult, cameraImage.BitmapImage);
            }
            if (OnCameraImageUpdated != null)
            {
                var position = _context.Machine.Position;
                // The camera centre in machine coordinates is the machine position plus the camera
                // offset.
                _cameraImageUpdatedArgs.CameraCenterMM = position + _context.CameraSettings.OffsetVector;
                OnCameraImageUpdated(_cameraImageUpdatedArgs);
            }
        }

        /// <summary>
        /// Returns an empty list for no markers or no machine. The machine position is read once
        /// here, but the Select runs lazily, so each marker is converted with the calibration and
        /// orientation in force when the result is enumerated.
        /// </summary>
        private IEnumerable<Marker> convertToPhysicalSpaceMarkers(IEnumerable<IImageSpaceMarker> imageSpaceMarkers, Size bitmapSize)
        {
            if (!imageSpaceMarkers.Any() || _context.Machine == null)
            {
                return new List<Marker>();
            }
            var position = _context.Machine.Position;
            var cameraPos = position + _context.CameraSettings.OffsetVector;
            return imageSpaceMarkers.Select((el) =>
            {
                return new Marker()
                {
                    Center = cameraPos + convertToPhysicalSpace(el.Center, bitmapSize),
                    Radius = convertToPhysicalSpace(el.Radius),
                    ImageSpaceMarker = el
                };
            });
        }
        #endregion

        private IEnumerable<Marker> filterMarkersByRadius(IEnumerable<Marker> inputList)
        {
            // The tolerance is a diameter tolerance, so it is halved for radii: with diameter 10
            // and tolerance 2, radii from 4 to 6 inclusive pass. The Where is also evaluated
            // lazily.
            var toleranceMM = _context.RecognizerSettings.MarkerDiameterToleranceMM / 2.0;
            var targetRadius = _context.RecognizerSettings.MarkerDiameterMM / 2.0;
            return inputList.Where(el => el.Radius >= (targetRadius - toleranceMM) && el.Radius <= (targetRadius + toleranceMM));
        }

        private eMVector convertToPhysicalSpace(eMVector bitmapPosition, Size bitmapSize)
        {
            if (_context.IsCalibrationInfoPresent)
            {
                // Integer division takes the image centre, so a 641-pixel width gives 320. The
                // pixel is subtracted from the centre: in a 640x480 image, pixel (400,300) gives x
                // = -80 and y = -60.
                var x = (bitmapSize.Width / 2) - bitmapPosition.X;
                var y = (bitmapSize.Height / 2) - bitmapPosition.Y;
                var retVal = new eMVector();
                switch (_context.CameraSettings.OrientationMode)
                {
                    case CameraOrientationMode.AlongOX:
                        // Continuing the example, AlongOX swaps the axes to (mm(-60), mm(-80));
                        // AlongNegativeOY below would give (mm(-80), mm(60)). Any other mode
                        // returns the default-constructed vector.
                        retVal = new eMVector(_context.CalculateDistanceMM(y), _context.CalculateDistanceMM(x));
                        break;
                    case CameraOrientationMode.AlongOY:
                        retVal = new eMVector(_context.CalculateDistanceMM(-x), _context.CalculateDistanceMM(y));
                        break;
                    case CameraOrientationMode.AlongNegativeOX:
                        retVal = new eMVector(_context.CalculateDistanceMM(-y), _context.CalculateDistanceMM(-x));
                        break;
                    case CameraOrientationMode.AlongNegativeOY:
                        retVal = new eMVector(_context.CalculateDistanceMM(x), _context.CalculateDistanceMM(-y));
                        break;
                }
                return retVal;
            }
            // Without calibration the raw pixel position is returned, not centred and not scaled.
            return bitmapPosition;
        }

        private double convertToPhysicalSpace(double radius)
        {
            if (_context.IsCalibrationInfoPresent)
            {
                // Converts a pixel radius to millimetres using the context's calibration; without
                // calibration the pixel value is returned unchanged.
                return _context.CalculateDistanceMM(radius);
            }
            return radius;
        }
    }
}
