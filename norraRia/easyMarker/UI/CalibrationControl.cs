/*
 * Binds the module's shared settings context (`_context`, inherited from `BaseVideoControl`) to
 * camera, position, calibration, recognition and diagnostics controls. The constructor fills the
 * lists, then `updateGroupsStatuses` copies the context values into the controls. From then on,
 * each control handler writes its value back into the context. The processing buttons switch the
 * module between empty processing and idle, and toggle the diagnostic draw flags. `ControlClosing`
 * restores those flags, idles the module and unsubscribes from calibration completion, so it must
 * run before the control is dropped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using norraRia.easyMarker.Interop.Settings;
using norraRia.easyMarker.Processing;
using norraRia.easyMarker.Model;
using System.Linq;


namespace norraRia.easyMarker.UI
{
    /// <summary>
    /// Control used for calibration
    /// </summary>
    public partial class CalibrationControl : BaseVideoControl
    {
        /// <summary>
        /// The module this control drives; it supplies the camera list, the current camera, the
        /// marker recognizer and the execution modes.
        /// </summary>
        eMModule _module;

        /// <summary>
        /// True while the constructor binds data sources and pushes the initial values. The three
        /// `SelectedIndexChanged` handlers check it, so the first list item is not written into the
        /// context before the stored selection is applied.
        /// </summary>
        bool _initializing;

        // Derives from eMCameraInterfaceInfo, the cameras' own info type, so the list's Name
        // property, which Mono takes from the first entry's type, reads every entry.
        class dummyCameraInterfaceInfo : eMCameraInterfaceInfo
        {
            /// <summary>
            /// The null second argument and zero third argument make this entry carry no camera
            /// type.
            /// </summary>
            public dummyCameraInterfaceInfo() : base(eMResurces.NoCamera, null, 0)
            {
            }
        }

        /// <summary>
        /// Pairs a localized caption with an orientation value. `ValueMember` then makes the
        /// combo's `SelectedValue` the enum itself, which `updateSettingsControls` and the handler
        /// both rely on.
        /// </summary>
        class camOrientationData
        {
            public string Name { get; set; }
            public CameraOrientationMode Mode { get; set; }
        }
        
        /// <summary>
        /// Same caption/value pairing as above, for the marker search direction.
        /// </summary>
        class findDirData
        {
            public string Name { get; set; }
            public FindMarkerDir Dir { get; set; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="module">MAin module instance</param>
        public CalibrationControl(eMModule module)
        {
            // Must run first, because every control field used below is created here.
            InitializeComponent();

            // Set before any `DataSource` assignment, because assigning a data source raises
            // `SelectedIndexChanged` on the combos.
            _initializing = true;

            _module = module;

            // Empty camera list fill before the current camera initialized
            var cameras = _module.GetAvailableCameraInterfaces().ToList();

            _cameraInterfacesList.Items.Clear();

            // `DisplayMember` is set before `DataSource` so the captions are resolved when the
            // binding happens.
            _cameraInterfacesList.DisplayMember = nameof(IeMCameraInterfaceInfo.Name);
            // Index 0 is kept for the no-camera entry, so it is the default selection in the list.
            cameras.Insert(0, new dummyCameraInterfaceInfo());
            _cameraInterfacesList.DataSource = cameras;

            _cameraInitStatus.Visible = false;

            if (_module.CurrentCameraInterface != null)
            {
                _cameraInitStatus.Visible = true;

                // Matches on the runtime type of the active camera. If no listed entry has that
                // type, `FirstOrDefault` yields null and the selection is cleared.
                _cameraInterfacesList.SelectedItem = cameras.FirstOrDefault(el => el.Type == _module.CurrentCameraInterface.GetType());

                _module.resetCurrentCamera(true);

                _cameraInitStatus.Text = eMResurces.CameraInitialized;
            }

            // Camera orientations
            var cams = new[]
            {
                new camOrientationData() { Mode = CameraOrientationMode.AlongOX, Name = eMResurces.AlongOX },
                new camOrientationData() { Mode = CameraOrientationMode.AlongOY, Name = eMResurces.AlongOY },
                new camOrientationData() { Mode = CameraOrientationMode.AlongNegativeOX, Name = eMResurces.AlongNegativeOX },
                new camOrientationData() { Mode = CameraOrientationMode.AlongNegativeOY, Name = eMResurces.AlongNegativeOY }
            };

            _cameraOrientation.DisplayMember = nameof(camOrientationData.Name);
            _cameraOrientation.ValueMember = nameof(camOrientationData.Mode);
            _cameraOrientation.DataSource = cams;

            // Marker types
            _markerTypeList.DisplayMember = nameof(IMarkerTypeInfo.Name);
            // `SelectedValue` becomes the marker type id, which
            // `_markerTypeList_SelectedIndexChanged` casts to int.
            _markerTypeList.ValueMember = nameof(IMarkerTypeInfo.TypeId);
            _markerTypeList.DataSource = _module.MarkerRecognizer.AvailableMarkerTypes;

            // Directions
            var dirs = new[]
            {
                new findDirData() { Dir = FindMarkerDir.CCW, Name = eMResurces.CCW },
                new findDirData() { Dir = FindMarkerDir.CW, Name = eMResurces.CW }
            };
            _directionsTypeList.DisplayMember = nameof(findDirData.Name);
            _directionsTypeList.ValueMember = nameof(findDirData.Dir);
            _directionsTypeList.DataSource = dirs;

            _recognitionPrecision.Minimum = 0;
            // The slider indexes the precision table. With four entries, for example, the range is
            // 0 to 3.
            _recognitionPrecision.Maximum = _context.MarkerRecognitionPrecisionDatas.Length - 1;

            // With no stored index the slider starts at 0, and the context stays unset until the
            // user scrolls.
            _recognitionPrecision.Value = _context.MarkerRecognitionPrecisionIndex ?? 0;

            // Runs while `_initializing` is still true, so the selection changes it makes reach
            // the controls but do not re-enter the combo handlers.
            updateGroupsStatuses();

            // Refreshes the controls with the new calibration state once calibration finishes.
            // `ControlClosing` removes this subscription.
            _context.OnCalibrationCompleted += _context_OnCalibrationCompleted;

            // Cleared only after all bindings and initial values are in place. Later selection
            // changes come from the user.
            _initializing = false;

            // The license label has three states: not activated, registered (a negative day
            // count), or trial with days left. A count of 0 still shows the trial text, with 0.
            if (!module.IsModuleActivated)
            {
                _licenseInfo.Text = eMResurces.NoLicense;
                return;
            }

            if (module.TrialDaysLeft < 0)
            {
                _licenseInfo.Text = eMResurces.LicenseRegistered;
                return;
            }

            _licenseInfo.Text = string.Format(eMResurces.LicenseTime, module.TrialDaysLeft);
        }

        #region Events handling

        private void _context_OnCalibrationCompleted(object sender, EventArgs e)
        {
            updateSettingsControls();
        }

        #endregion

        #region BaseVideoControl members

        /// <summary>
        /// The video pipeline renders into the picture box through this property. Reading it
        /// returns null when the current image is not a `Bitmap`.
        /// </summary>
        public override Bitmap RenderTargetBitmap
        {
            get
            {
                return _cameraImage.Image as Bitmap;
            }

            set
            {
                _cameraImage.Image = value;
                // A null value only clears the image and keeps the current size. Otherwise the box
                // is resized to the frame, for example a 640×480 frame sets Width 640 and Height
                // 480.
                if (value != null)
                {
                    if (_cameraImage.Width != value.Width)
                        _cameraImage.Width = value.Width;

                    if (_cameraImage.Height != value.Height)
                        _cameraImage.Height = value.Height;
                }
            }
        }
        #endregion

        #region Helper methods
        /// <summary>
        /// Change groups enabled state depending of the modules state
        /// </summary>
        void updateGroupsStatuses()
        {
            var cameraInitialized = _module.CurrentCameraInterface != null;
            // Every settings tab stays disabled until a camera interface exists, since calibration
            // and recognition need live frames.
            _tabs.Enabled = cameraInitialized;

            updateSettingsControls();
        }

        /// <summary>
        /// Update settings controls values 
        /// </summary>
        void updateSettingsControls()
        {
            var recognizerSettings = _context.RecognizerSettings;

            // Each `NumericUpDown.Value` assignment throws if the context value lies outside the
            // control's range. For example, markers per object must be 3 or 4. These assignments
            // also raise `ValueChanged`, whose handlers write the value back into the context.
            _distanceFromObject.Value = recognizerSettings.MarkerDistanceFromObject;
            _markersForObject.Value = _context.MarkersCountForObject;

            _calibrationRaster.Value = _context.CalibrationRasterDistanceMM;
            _calibrationState.Text = _context.IsCalibrationInfoPresent ? eMResurces.Calibrated : eMResurces.NotCalibrated;

            // Rounded to match the three decimal places of the spin box. For example, 1.23456
            // shows as 1.235, and the `ValueChanged` handler then stores 1.235 back.
            _cameraOffsetX.Value = decimal.Round((decimal)_context.CameraSettings.CameraOffsetX, 3);
            _cameraOffsetY.Value = decimal.Round((decimal)_context.CameraSettings.CameraOffsetY, 3);
            _cameraZ.Value = _context.CameraSettings.CameraZ;
            // Selection is by enum value through `ValueMember`, so the list order is irrelevant.
            _cameraOrientation.SelectedValue = _context.CameraSettings.OrientationMode;

            _markerTypeList.SelectedValue = _context.RecognizerSettings.MarkerTypeId;
            _markerSize.Value = (decimal)_context.RecognizerSettings.MarkerDiameterMM;
            _diameterTolerance.Value = (decimal)_context.RecognizerSettings.MarkerDiameterToleranceMM;
            _directionsTypeList.SelectedValue = _context.FindMarkerDirection;

            // Switches the diagnostics checkboxes off without touching the draw flags, and
            // refreshes the exposure and recognizer panels.
            updateAdvancedControls(false);
        }

        /// <summary>
        /// Modify rendering objects flags - add or remove piece of data
        /// </summary>
        /// <param name="isChecked">Render flag state</param>
        /// <param name="drawObject">Modified flags value</param>
        void setDrawObject(bool isChecked, DrawObject drawObject)
        {
            // Only the bits of `drawObject` change; other flags are kept. For example, clearing
            // `Lines` from `Marker|Lines` leaves `Marker`.
            if (isChecked)
            {
                _context.DrawObjects |= drawObject;
            }
            else
            {
                _context.DrawObjects &= ~drawObject;
            }
        }
        #endregion


        #region Controls evnet handlers

        #region TabPage1
        /// <summary>
        /// Choosing and initializing camera
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">ignored</param>
        private void _chooseCameraInterface_Click(object sender, EventArgs e)
        {
            // Binding puts the list objects themselves in `SelectedItem`, so the cast gives the
            // entry chosen by the user.
            var cameraInterfaceInfo = _cameraInterfacesList.SelectedItem as IeMCameraInterfaceInfo;

            if (cameraInterfaceInfo == null)
            {
                MessageBox.Show(eMResurces.ChooseCameraInterface);
                return;
            }

            _cameraInitStatus.Visible = true;

            var ini = _module.initializeCamera(cameraInterfaceInfo.Type, true);

            // On failure the status and the camera's error message are shown, and the stored
            // interface name is left unchanged.
            if (ini.CameraStatus != eMCameraStatus.Success)
            {
                MessageBox.Show(eMResurces.ErrorCameraInitialization + ": " + ini.CameraStatus + Environment.NewLine + eMResurces.ErrorDetails + " " + ini.CameraErrorMessage);

                _cameraInitStatus.Text = eMResurces.ErrorCameraInitialization;
            }
            else
            {
                // An entry with a null type counts as "no camera", so the status label is hidden
                // instead of reporting success.
                if (cameraInterfaceInfo.Type != null)
                {
                    _cameraInitStatus.Text = eMResurces.CameraInitialized;
                }
                else
                {
                    _cameraInitStatus.Visible = false;
                }

                _context.CameraSettings.CameraInterfaceName = cameraInterfaceInfo.Name;
            }

            // Runs on both success and failure, so the tabs follow whether a current camera exists
            // after the attempt.
            updateGroupsStatuses();
        }
        #endregion

        #region TabPage2

        private void _recognitionPrecision_Scroll(object sender, EventArgs e)
        {
            // Fires only on user scrolling, so the stored index changes only by user action.
            _context.MarkerRecognitionPrecisionIndex = _recognitionPrecision.Value;
        }
        #endregion

        #region TabPage3

        private void _calibrate_Click(object sender, EventArgs e)
        {
            // Diagnostics overlays are turned off before calibration, so only markers are drawn
            // during it.
            restoreDiagnosticsDrawStatus();
            updateAdvancedControls(false);

            // Previously found markers are dropped so calibration starts from a fresh detection.
            _module.MarkerRecognizer.ResetMarkers();

            // The raster distance is stored before `ExecuteCalibration`, which runs with the
            // context's settings.
            _context.CalibrationRasterDistanceMM = Decimal.ToInt32(_calibrationRaster.Value);
            _module.ExecuteCalibration();
        }

        /// <summary>
        /// Reset calibration data, stop image capturing and processing
        /// </summary>
        public override void ControlClosing()
        {
            // The recognizer's own panel is removed before the module goes idle.
            _recognizerControls.Controls.Clear();

            restoreDiagnosticsDrawStatus();

            _module.ExecuteIdle();

            // Detaching here stops a closed control from receiving calibration callbacks.
            _context.OnCalibrationCompleted -= _context_OnCalibrationCompleted;

            base.ControlClosing();
        }

        private void _cameraOffsetX_ValueChanged(object sender, EventArgs e)
        {
            _context.CameraSettings.CameraOffsetX = Decimal.ToDouble(_cameraOffsetX.Value);
        }

        private void _cameraOffsetY_ValueChanged(object sender, EventArgs e)
        {
            _context.CameraSettings.CameraOffsetY = Decimal.ToDouble(_cameraOffsetY.Value);
        }

        private void _cameraZ_ValueChanged(object sender, EventArgs e)
        {
            _context.CameraSettings.CameraZ = Decimal.ToInt32(_cameraZ.Value);
        }

        private void _cameraOrientation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the null selection seen while the data source rebinds, and the selection set
            // during construction.
            if (_cameraOrientation.SelectedItem == null || _initializing)
                return;

            _context.CameraSettings.OrientationMode = (CameraOrientationMode)_cameraOrientation.SelectedValue;
        }

        private void _distanceFromObject_ValueChanged(object sender, EventArgs e)
        {
            _context.RecognizerSettings.MarkerDistanceFromObject = Decimal.ToInt32(_distanceFromObject.Value);
        }

        private void _markerTypeList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_markerTypeList.SelectedItem == null || _initializing)
                return;

            // The recognizer panel is rebuilt for the new type, because its settings controls
            // depend on the marker type id.
            _context.RecognizerSettings.MarkerTypeId = (int) _markerTypeList.SelectedValue;

            var markerRecognizerControl = _module.MarkerRecognizer.GetRecognizerControls(_context.RecognizerSettings);

            // Clearing first keeps at most one recognizer panel hosted. A null control leaves the
            // panel empty.
            _recognizerControls.Controls.Clear();

            if (markerRecognizerControl != null)
            {
                _recognizerControls.Controls.Add(markerRecognizerControl);
                markerRecognizerControl.Dock = DockStyle.Fill;
            }
        }

        private void _markerSize_ValueChanged(object sender, EventArgs e)
        {
            _context.RecognizerSettings.MarkerDiameterMM = Decimal.ToDouble(_markerSize.Value);
        }

        private void _diameterTolerance_ValueChanged(object sender, EventArgs e)
        {
            _context.RecognizerSettings.MarkerDiameterToleranceMM = Decimal.ToDouble(_diameterTolerance.Value);
        }

        private void _markersForObject_ValueChanged(object sender, EventArgs e)
        {
            _context.MarkersCountForObject = Decimal.ToInt32(_markersForObject.Value);
        }

        /// <summary>
        /// Update data processing parameters contols state
        /// </summary>
        /// <param name="enable">Controls enable state</param>
        void updateAdvancedControls(bool enable)
        {
            // With `false`, only the checkboxes are disabled; the context keeps whatever flags it
            // had.
            _showProcessedImage.Enabled = enable;
            _showMarkers.Enabled = enable;
            _showLines.Enabled = enable;
            _showCircles.Enabled = enable;
            _showData.Enabled = enable;

            // With `true`, the current checkbox states are copied into the context, so processing
            // starts with the visible choices.
            if (enable)
            {
                _context.RecognizerSettings.RetrieveProcessedImage = _showProcessedImage.Checked;

                setDrawObject(_showMarkers.Checked, DrawObject.Marker);

                setDrawObject(_showLines.Checked, DrawObject.Lines);

                setDrawObject(_showCircles.Checked, DrawObject.Circles);

                setDrawObject(_showData.Checked, DrawObject.DiagnosticsData);
            }

            if (_module.CurrentCameraInterface != null)
            {
                // A camera reporting zero exposure steps disables both the slider and the save
                // button.
                if (_module.CurrentCameraInterface.Info.ExposuresSteps == 0)
                {
                    _cameraExposure.Enabled = false;
                    _saveExposure.Enabled = false;
                }
                else
                {
                    _cameraExposure.Enabled = true;
                    _saveExposure.Enabled = true;

                    _cameraExposure.Minimum = 0;
                    // N steps map to slider positions 0 to N−1. For example, 8 steps gives 0 to 7.
                    // The stored step must lie in that range, or the `Value` assignment throws.
                    _cameraExposure.Maximum = _module.CurrentCameraInterface.Info.ExposuresSteps - 1;

                    _cameraExposure.Value = _context.CameraSettings.ExposureStep;
                }
            }

            var markerRecognizerControl = _module.MarkerRecognizer.GetRecognizerControls(_context.RecognizerSettings);

            _recognizerControls.Controls.Clear();

            if (markerRecognizerControl != null)
            {
                _recognizerControls.Controls.Add(markerRecognizerControl);
                markerRecognizerControl.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Restore diagnostics data rendering params
        /// </summary>
        void restoreDiagnosticsDrawStatus()
        {
            // Resets to the default view: marker outlines on, processed image and the other
            // overlays off. Draw flags not listed here are left unchanged.
            _context.RecognizerSettings.RetrieveProcessedImage = false;
            setDrawObject(true, DrawObject.Marker);
            setDrawObject(false, DrawObject.Lines);
            setDrawObject(false, DrawObject.Circles);
            setDrawObject(false, DrawObject.DiagnosticsData);
        }

        private void _processImage_Click(object sender, EventArgs e)
        {
            // Draw options are applied before processing starts, so the first processed frame
            // already uses them.
            updateAdvancedControls(true);

            _module.ExecuteEmptyProcessing();
        }

        private void _stopProcessing_Click(object sender, EventArgs e)
        {
            // Overlays are reset and the options locked before the module returns to idle.
            restoreDiagnosticsDrawStatus();

            updateAdvancedControls(false);

            _module.ExecuteIdle();
        }

        private void _showProcessedImage_CheckedChanged(object sender, EventArgs e)
        {
            _context.RecognizerSettings.RetrieveProcessedImage = _showProcessedImage.Checked;
        }

        private void _showMarkers_CheckedChanged(object sender, EventArgs e)
        {
            setDrawObject(_showMarkers.Checked, DrawObject.Marker);
        }

        private void _showLines_CheckedChanged(object sender, EventArgs e)
        {
            setDrawObject(_showLines.Checked, DrawObject.Lines);
        }

        private void _showCircles_CheckedChanged(object sender, EventArgs e)
        {
            setDrawObject(_showCircles.Checked, DrawObject.Circles);
        }

        private void _saveExposure_Click(object sender, EventArgs e)
        {
            // The step is saved to settings even when no camera is active. When a camera is
            // active, it is also applied to that camera immediately.
            _context.CameraSettings.ExposureStep = _cameraExposure.Value;

            if (_module.CurrentCameraInterface != null)
            {
                _module.CurrentCameraInterface.ExposureStep = _cameraExposure.Value;
            }
        }

        private void _directionsTypeList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_directionsTypeList.SelectedItem == null || _initializing)
                return;

            _context.FindMarkerDirection = (FindMarkerDir) _directionsTypeList.SelectedValue; 
        }

        private void _showData_CheckedChanged(object sender, EventArgs e)
        {
            setDrawObject(_showData.Checked, DrawObject.DiagnosticsData);
        }
        #endregion

        #region Common

        private void _licenseInfo_DoubleClick(object sender, EventArgs e)
        {
            // The dialog receives a snapshot array of the current validation messages.
            var form = new LicenseInfoForm(_context.ValidationMessages.ToArray());
            form.ShowDialog();
        }
        #endregion

        #endregion
    }

}
