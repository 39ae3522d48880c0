/*
 * Presents and edits a machine's motion settings: maximum, reference and start/stop speeds for XY,
 * Z, A and B, two acceleration trackbars each paired with a spin edit, curve and pause slopes, and
 * three probing speeds. A caller builds the panel with a settings object and an axis, pushes
 * stored values in through the properties and later reads them back the same way. Those properties
 * only convert between the editors' values and double, decimal, int or byte. When the control is
 * first created, SetMaxSpeed caps the maximum and reference speed editors from the settings'
 * frequency and axis resolutions. A one-second timer rebuilds a temporary settings object from the
 * current controls and shows the resulting acceleration way for XY and Z until StopTimers is
 * called. The smoothing and speed-reduction values work differently: the button handler edits them
 * in a separate dialog and writes them straight into the settings object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core.Mill;

namespace De.Selmerex.SMC5D.Dialogs.Settings {
    /// <summary>
    /// Apart from the editors' own MinValue, MaxValue and Increment, no validation sits between the
    /// properties and the controls.
    /// </summary>
    public class Speeds : XtraUserControl {
        LabelControl labelReferenceSpeedA;
        LabelControl labelReferenceSpeedZ;
        LabelControl labelReferenceSpeedXY;
        LabelControl labelMaximalSpeedA;
        LabelControl labellabelMaximalSpeedZ;
        LabelControl labelMaximalSpeedXY;
        LabelControl labelStartStopSpeedY;
        LabelControl labelStartStopSpeedA;
        LabelControl labelStartStopSpeedX;
        LabelControl labelStartStopSpeedZ;
        LabelControl labelReferenceSpeedAMMSec;
        LabelControl labelReferenceSpeedZMMSec;
        LabelControl labelReferenceSpeedXYMMSec;
        LabelControl labelMaximalSpeedAMMSec;
        LabelControl labelMaximalSpeedZMMSec;
        LabelControl labelMaximalSpeedXYMMSec;
        LabelControl labelStartStopSpeedYMMSec;
        LabelControl labelStartStopSpeedAMMSec;
        LabelControl labelStartStopSpeedZMMSec;
        LabelControl labelStartStopSpeedXMMSec;
        LabelControl labelReferenceAcceleration;
        LabelControl labelJobAcceleration;
        GroupControl groupControlMaximumSpeed;
        GroupControl groupControlReferenceSpeed;
        GroupControl groupControlStartStopSpeed;
        GroupControl groupControlAcceleration;
        ZoomTrackBarControl zoomTrackBarControlJobAcceleration;
        ZoomTrackBarControl zoomTrackBarControlReferenceAcceleration;
        CheckEdit checkEditConstantSpeed;
        LabelControl label7;
        LabelControl label8;
        LabelControl label5;
        LabelControl label6;
        SpinEdit spinEditStartStopSpeedX;
        SpinEdit spinEditStartStopSpeedB;
        SpinEdit spinEditStartStopSpeedA;
        SpinEdit spinEditStartStopSpeedZ;
        SpinEdit spinEditStartStopSpeedY;
        LabelControl label9;
        LabelControl label10;
        GroupControl groupControlZHeightMeasure;
        CalcEdit calcEditZheightForZeroPointMeasureSpeed;
        private LabelControl labelcalcEditZheightForZeroPointMeasureSpeedMMSec;
        private LabelControl labelSpeedZForZeroPointMeasure;
        private GroupControl groupControlMeasurementSpeed;
        private CalcEdit calcEditMeasurementSpeed;
        private LabelControl labelMeasurementSpeedMMSec;
        private LabelControl labelMeasurementSpeedZ;
        private GroupControl groupControlMeasuringSpeedScanner;
        private CalcEdit calcEditMeasuringSpeedScanner;
        private LabelControl labelMeasuringSpeedScannerMMSec;
        private LabelControl labelMeasuringSpeedScannerZ;
        private PanelControl panelControlScanZHeightSpeed;
        private PanelControl panelControlMeasureToolSpeed;
        private PanelControl panelControlScanMaterialSpeed;
        private SpinEdit spinEditSpeedXY;
        private SpinEdit spinEditMaximalSpeedZ;
        private SpinEdit spinEditMaximalSpeedA;
        private SpinEdit spinEditMaximalSpeedB;
        private SpinEdit spinEditReferenceSpeedXY;
        private SpinEdit spinEditReferenceSpeedZ;
        private SpinEdit spinEditReferenceSpeedA;
        private SpinEdit spinEditReferenceSpeedB;
        private LabelControl labelControlQuicklyRef;
        private LabelControl labelControlSlowlyRef;
        private LabelControl labelControlQuickly;
        private LabelControl labelControlSlowly;
        private LabelControl labelControlAccelerationXYWay;
        /// <summary>
        /// Created on the components container in InitializeComponent with a 1000 ms interval. The
        /// constructor starts it, and StopTimers is the only place here that stops it explicitly.
        /// </summary>
        private System.Windows.Forms.Timer timerWay;
        private LabelControl labelControlWayZMM;
        /// <summary>
        /// Read-only; each tick overwrites it with the Z way followed by " mm".
        /// </summary>
        private TextEdit textEditZway;
        private LabelControl labelControlAccelerationZWay;
        private LabelControl labelControlWayXYMM;
        /// <summary>
        /// Read-only; each tick overwrites it with the X way followed by " mm".
        /// </summary>
        private TextEdit textEditXYway;
        private LabelControl labelControlCurve;
        private SpinEdit spinEditCurve;
        private GroupControl groupControlCurve;
        private LabelControl labelControlDefaultSpeed;
        private LabelControl labelControl2;
        private SpinEdit spinEditPauseSlope;
        private LabelControl labelControlPause;
        private GroupControl groupControlPauseSpeed;
        /// <summary>
        /// Read only by timerWay_Tick, which hands it to Updater.UpdateFromControl.
        /// </summary>
        private Axis myAxis;
        /// <summary>
        /// Supplies Frequence and the axis resolutions for the speed caps and receives the
        /// DlgSpeeds results. The timer preview never writes into it.
        /// </summary>
        private De.Selmerex.SMC5D.Settings.SMCSettings mySettings;
        private GroupControl groupControlBraking;
        private LabelControl labelControl1;
        /// <summary>
        /// Numeric twin of the job-acceleration trackbar, range 1..2500, kept in step by the two
        /// EditValueChanged handlers.
        /// </summary>
        private SpinEdit spinEditMillNumber;
        /// <summary>
        /// Numeric twin of the reference-acceleration trackbar, range 1..2500.
        /// </summary>
        private SpinEdit spinEditMoveNumber;
        private SimpleButton simpleButtonSpeed;
        private LabelControl labelControlSpeed;
        private SpinEdit spinEditCurveSpeed;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private AccelerationBrakeWay myAccelerationBrakeWay = new AccelerationBrakeWay();
        /// <summary>
        /// Taken only in timerWay_Tick, around the whole preview rebuild.
        /// </summary>
        private object LockThis = new object();

        /// <summary>
        /// aSettings and aAxis are stored before the timer starts, because the first tick reads
        /// myAxis.
        /// </summary>
        public Speeds( De.Selmerex.SMC5D.Settings.SMCSettings aSettings, Axis aAxis ) {
            // Must come first: it creates timerWay and every editor, so starting the timer or
            // setting a value before it would hit null fields.
            InitializeComponent();
            mySettings = aSettings;
            myAxis = aAxis;
            timerWay.Start();
        }
        /// <summary>
        /// Caps each speed editor at the highest speed SpeedArea allows for that axis resolution at
        /// mySettings.Frequence. XY moves both X and Y, so XY takes the lower of the two limits. If
        /// X allows 120 and Y allows 100, the XY maximum is 100. Maximum and reference speeds get
        /// the same caps.
        /// </summary>
        public void SetMaxSpeed( double aResolutionX, double aResolutionY, double aResolutionZ, double aResolutionA,double aResolutionB ) {
            // GetMaxSpeed returns double; MaxValue needs decimal, hence the cast on every cap.
            spinEditSpeedXY.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed( SpeedArea.Axis.X, aResolutionX, mySettings.Frequence );
            if ( spinEditSpeedXY.Properties.MaxValue > (decimal)SpeedArea.GetMaxSpeed( SpeedArea.Axis.Y, aResolutionY, mySettings.Frequence ) )
                spinEditSpeedXY.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed( SpeedArea.Axis.Y, aResolutionY, mySettings.Frequence );

            // Z, A and B are not paired; each is capped by its own resolution alone.
            spinEditMaximalSpeedZ.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed( SpeedArea.Axis.Z, aResolutionZ, mySettings.Frequence );
            spinEditMaximalSpeedA.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed( SpeedArea.Axis.A, aResolutionA, mySettings.Frequence );
            spinEditMaximalSpeedB.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed( SpeedArea.Axis.B, aResolutionB, mySettings.Frequence );

            // Same minimum-of-X-and-Y rule as the maximum XY editor, computed again from SpeedArea
            // rather than copied from spinEditSpeedXY.
            spinEditReferenceSpeedXY.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed( SpeedArea.Axis.X, aResolutionX, mySettings.Frequence );
            if ( spinEditReferenceSpeedXY.Properties.MaxValue > (decimal)SpeedArea.GetMaxSpeed( SpeedArea.Axis.Y, aResolutionY, mySettings.Frequence ) )
                spinEditReferenceSpeedXY.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed( SpeedArea.Axis.Y, aResolutionY, mySettings.Frequence );

            spinEditReferenceSpeedZ.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed( SpeedArea.Axis.Z, aResolutionZ, mySettings.Frequence );
            spinEditReferenceSpeedA.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed( SpeedArea.Axis.A, aResolutionA, mySettings.Frequence );
            spinEditReferenceSpeedB.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed( SpeedArea.Axis.B, aResolutionB, mySettings.Frequence );
        }

        /// <summary>
        /// Reads the current resolutions from mySettings. Call this again after they change so the
        /// caps follow.
        /// </summary>
        public void SetMaxSpeed() {
            // mySettings must already be set, which the constructor ensures before OnCreateControl
            // can reach this.
            SetMaxSpeed( mySettings.GetXAxisResolution(), mySettings.GetYAxisResolution(), mySettings.GetZAxisResolution(), mySettings.GetAAxisResolution(),mySettings.GetBAxisResolution() );
        }

        /// <summary>
        /// The caps are applied before the base handler runs. This way the editors already have
        /// their limits when the control is first created.
        /// </summary>
        protected override void OnCreateControl() {
            SetMaxSpeed();
            base.OnCreateControl();
        }

        /// <summary>
        /// The probing and scanning speeds pass straight through between double and the decimal
        /// calc editors, with no limits applied here.
        /// </summary>
        public double ZheightForZeroPointMeasureSpeed {
            get {
                return (double)calcEditZheightForZeroPointMeasureSpeed.Value;
            }
            set {
                // Casting NaN, infinity or a double beyond decimal's range to decimal throws
                // OverflowException, so such input fails here. The same holds for every double
                // setter below.
                calcEditZheightForZeroPointMeasureSpeed.Value = (decimal)value;
            }
        }

        public double MeasurementSpeed {
            get {
                return (double)calcEditMeasurementSpeed.Value;
            }
            set {
                calcEditMeasurementSpeed.Value = (decimal)value;
            }
        }

        public double MeasuringSpeedScanner {
            get {
                return (double)calcEditMeasuringSpeedScanner.Value;
            }
            set {
                calcEditMeasuringSpeedScanner.Value = (decimal)value;
            }
        }

        /// <summary>
        /// The getter unboxes EditValue as decimal. This only works while EditValue holds a boxed
        /// decimal, which is what every setter here stores.
        /// </summary>
        public double MaximalSpeedXY {
            get {
                return (double)(decimal)spinEditSpeedXY.EditValue;
            }
            set {
                // Setting 12.5 stores a boxed 12.5m, which the getter unboxes back to 12.5.
                spinEditSpeedXY.EditValue = (decimal)value;
            }
        }

        public double MaximalSpeedZ {
            get {
                return (double)(decimal)spinEditMaximalSpeedZ.EditValue;
            }
            set {
                spinEditMaximalSpeedZ.EditValue = (decimal)value;
            }
        }

        public double MaximalSpeedA {
            get {
                return (double)(decimal)spinEditMaximalSpeedA.EditValue;
            }
            set {
                spinEditMaximalSpeedA.EditValue = (decimal)value;
            }
        }

        public double MaximalSpeedB {
            get {
                return (double)(decimal)spinEditMaximalSpeedB.EditValue;
            }
            set {
                spinEditMaximalSpeedB.EditValue = (decimal)value;
            }
        }

        public double ReferenceSpeedXY {
            get {
                return (double)(decimal)spinEditReferenceSpeedXY.EditValue;
            }
            set {
                spinEditReferenceSpeedXY.EditValue = (decimal)value;
            }
        }

        public double ReferenceSpeedZ {
            get {
                return (double)(decimal)spinEditReferenceSpeedZ.EditValue;
            }
            set {
                spinEditReferenceSpeedZ.EditValue = (decimal)value;
            }
        }

        public double ReferenceSpeedA {
            get {
                return (double)(decimal)spinEditReferenceSpeedA.EditValue;
            }
            set {
                spinEditReferenceSpeedA.EditValue = (decimal)value;
            }
        }

        public double ReferenceSpeedB {
            get {
                return (double)(decimal)spinEditReferenceSpeedB.EditValue;
            }
            set {
                spinEditReferenceSpeedB.EditValue = (decimal)value;
            }
        }

        /// <summary>
        /// The start/stop speed editors range from 0.1 to 50 in steps of 0.1. A value outside that
        /// range is subject to the editor's limits.
        /// </summary>
        public decimal StartStopSpeedX {
            get {
                // Reads Value, which is typed decimal, so unlike the speed properties above there
                // is no unboxing of EditValue.
                return spinEditStartStopSpeedX.Value;
            }
            set {
                spinEditStartStopSpeedX.Value = value;
            }
        }

        public decimal StartStopSpeedY {
            get {
                return spinEditStartStopSpeedY.Value;
            }
            set {
                spinEditStartStopSpeedY.Value = value;
            }
        }

        public decimal StartStopSpeedZ {
            get {
                return spinEditStartStopSpeedZ.Value;
            }
            set {
                spinEditStartStopSpeedZ.Value = value;
            }
        }

        public decimal StartStopSpeedA {
            get {
                return spinEditStartStopSpeedA.Value;
            }
            set {
                spinEditStartStopSpeedA.Value = value;
            }
        }

        public decimal StartStopSpeedB {
            get {
                return spinEditStartStopSpeedB.Value;
            }
            set {
                spinEditStartStopSpeedB.Value = value;
            }
        }

        public int Kwant_rampy {
            get {
                // Raw position with no inversion. Raw 250 is what JobAcceleration reports as 50.
                return zoomTrackBarControlJobAcceleration.Value;
            }
            set {
                // When the position changes, the trackbar's EditValueChanged handler copies it
                // into spinEditMillNumber.
                zoomTrackBarControlJobAcceleration.Value = value;
            }
        }

        /// <summary>
        /// spinEditCurveSpeed ranges from 0.1 to 16 in steps of 0.1. The value is passed through as
        /// decimal with no conversion.
        /// </summary>
        public decimal SpeedAFactor {
            get {
                // Unboxes EditValue as decimal, so it depends on the editor holding a boxed
                // decimal, which the setter stores.
                return (decimal)spinEditCurveSpeed.EditValue;
            }
            set {
                spinEditCurveSpeed.EditValue = value;
            }
        }

        /// <summary>
        /// Raw reference-acceleration trackbar value, 1..300, not inverted. ReferenceAcceleration
        /// reads the same control.
        /// </summary>
        public int RefKwant_rampy {
            get {
                return zoomTrackBarControlReferenceAcceleration.Value;
            }
            set {
                // When the position changes, the trackbar's handler copies it into
                // spinEditMoveNumber.
                zoomTrackBarControlReferenceAcceleration.Value = value;
            }
        }

        public bool ConstantWorkingSpeed {
            get {
                // No handler is attached to this check box in this class; its state is only read
                // and written through this property.
                return checkEditConstantSpeed.Checked;
            }
            set {
                checkEditConstantSpeed.Checked = value;
            }
        }

        /// <summary>
        /// Same control and same value as RefKwant_rampy.
        /// </summary>
        public int ReferenceAcceleration {
            get {
                return zoomTrackBarControlReferenceAcceleration.Value;
            }
            set {
                zoomTrackBarControlReferenceAcceleration.Value = value;
            }
        }

        /// <summary>
        /// The spin edit allows only 1..6, so a stored 0 is shown as 1. The getter casts the
        /// decimal EditValue to byte, so it returns what the editor holds, never 0.
        /// </summary>
        public byte Slope {
            get {
                // Convert.ToDecimal accepts any boxed numeric type. The setter may leave a boxed
                // int (the literal 1) or a boxed byte, which a direct (decimal) unbox would
                // reject.
                return (byte)Convert.ToDecimal( spinEditCurve.EditValue );
            }
            set {
                if ( value == 0 ) {
                    spinEditCurve.EditValue = 1;
                }
                else {
                    // Values from 2 upward go in unchanged; anything above 6 is left to the
                    // editor's MaxValue.
                    spinEditCurve.EditValue = value;
                }
            }
        }
        /// <summary>
        /// Same rule as Slope, but the spin edit range is 1..10. A 0 becomes 1.
        /// </summary>
        public byte PauseSlope {
            get {
                // Same Convert.ToDecimal route as Slope, since the setter may store a boxed int or
                // byte.
                return (byte)Convert.ToDecimal( spinEditPauseSlope.EditValue );
            }
            set {
                if ( value == 0 ) {
                    spinEditPauseSlope.EditValue = 1;
                }
                else {
                    // Anything above 10 is left to the editor's MaxValue.
                    spinEditPauseSlope.EditValue = value;
                }
            }
        }
        /// <summary>
        /// Inverts the job-acceleration trackbar, whose range is 1..300. Setting 50 puts the
        /// trackbar at |300 - 50| = 250, and the getter turns 250 back into 50. Math.Abs folds
        /// values above the maximum back into range: 350 becomes 50. Kwant_rampy reads and writes
        /// the same trackbar without this inversion.
        /// </summary>
        public int JobAcceleration {
            get {
                // With Maximum at 300, raw position 1 reads as 299 and raw 300 reads as 0.
                return Math.Abs( zoomTrackBarControlJobAcceleration.Properties.Maximum - zoomTrackBarControlJobAcceleration.Value );
            }
            set {
                // Round trips hold for inputs 0..299, where 300 - value stays within the
                // trackbar's 1..300. Setting 300 would need position 0; if the trackbar holds it
                // at its Minimum of 1, the getter returns 299.
                zoomTrackBarControlJobAcceleration.Value = Math.Abs( zoomTrackBarControlJobAcceleration.Properties.Maximum - value );
                // The trackbar's EditValueChanged already copies its value to spinEditMillNumber.
                // This line sets it directly as well, so the spin edit holds the trackbar
                // position, not the value passed in.
                spinEditMillNumber.EditValue = zoomTrackBarControlJobAcceleration.Value;
            }
        }
        #region Component Designer generierter Code

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose( bool disposing ) {
            // components owns timerWay, so disposing it here also disposes the timer.
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Speeds));
            this.labelJobAcceleration = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceAcceleration = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedAMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedA = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedZMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedXYMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedZ = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedXY = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedAMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedA = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedZMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedXYMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labellabelMaximalSpeedZ = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedXY = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedYMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedY = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedAMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedA = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedZMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedX = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedXMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedZ = new DevExpress.XtraEditors.LabelControl();
            this.groupControlMaximumSpeed = new DevExpress.XtraEditors.GroupControl();
            this.labelControlWayZMM = new DevExpress.XtraEditors.LabelControl();
            this.textEditZway = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAccelerationZWay = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWayXYMM = new DevExpress.XtraEditors.LabelControl();
            this.textEditXYway = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAccelerationXYWay = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMaximalSpeedB = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMaximalSpeedA = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMaximalSpeedZ = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditSpeedXY = new DevExpress.XtraEditors.SpinEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlReferenceSpeed = new DevExpress.XtraEditors.GroupControl();
            this.spinEditReferenceSpeedB = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditReferenceSpeedA = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditReferenceSpeedZ = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditReferenceSpeedXY = new DevExpress.XtraEditors.SpinEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlStartStopSpeed = new DevExpress.XtraEditors.GroupControl();
            this.spinEditStartStopSpeedB = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditStartStopSpeedA = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditStartStopSpeedZ = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditStartStopSpeedY = new DevExpress.XtraEditors.SpinEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditStartStopSpeedX = new DevExpress.XtraEditors.SpinEdit();
            this.groupControlAcceleration = new DevExpress.XtraEditors.GroupControl();
            this.spinEditMoveNumber = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMillNumber = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlQuicklyRef = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSlowlyRef = new DevExpress.XtraEditors.LabelControl();
            this.labelControlQuickly = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSlowly = new DevExpress.XtraEditors.LabelControl();
            this.checkEditConstantSpeed = new DevExpress.XtraEditors.CheckEdit();
            this.zoomTrackBarControlReferenceAcceleration = new DevExpress.XtraEditors.ZoomTrackBarControl();
            this.zoomTrackBarControlJobAcceleration = new DevExpress.XtraEditors.ZoomTrackBarControl();
            this.groupControlZHeightMeasure = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.calcEditZheightForZeroPointMeasureSpeed = new DevExpress.XtraEditors.CalcEdit();
            this.panelControlScanZHeightSpeed = new DevExpress.XtraEditors.PanelControl();
            this.labelSpeedZForZeroPointMeasure = new DevExpress.XtraEditors.LabelControl();
            this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec = new DevExpress.XtraEditors.LabelControl();
            this.groupControlMeasurementSpeed = new DevExpress.XtraEditors.GroupControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.calcEditMeasurementSpeed = new DevExpress.XtraEditors.CalcEdit();
            this.panelControlMeasureToolSpeed = new DevExpress.XtraEditors.PanelControl();
            this.labelMeasurementSpeedZ = new DevExpress.XtraEditors.LabelControl();
            this.labelMeasurementSpeedMMSec = new DevExpress.XtraEditors.LabelControl();
            this.groupControlMeasuringSpeedScanner = new DevExpress.XtraEditors.GroupControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.calcEditMeasuringSpeedScanner = new DevExpress.XtraEditors.CalcEdit();
            this.panelControlScanMaterialSpeed = new DevExpress.XtraEditors.PanelControl();
            this.labelMeasuringSpeedScannerZ = new DevExpress.XtraEditors.LabelControl();
            this.labelMeasuringSpeedScannerMMSec = new DevExpress.XtraEditors.LabelControl();
            this.timerWay = new System.Windows.Forms.Timer(this.components);
            this.spinEditCurve = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlCurve = new DevExpress.XtraEditors.LabelControl();
            this.groupControlCurve = new DevExpress.XtraEditors.GroupControl();
            this.labelControlDefaultSpeed = new DevExpress.XtraEditors.LabelControl();
            this.groupControlBraking = new DevExpress.XtraEditors.GroupControl();
            this.labelControlSpeed = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCurveSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonSpeed = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPauseSlope = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlPause = new DevExpress.XtraEditors.LabelControl();
            this.groupControlPauseSpeed = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMaximumSpeed)).BeginInit();
            this.groupControlMaximumSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditXYway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferenceSpeed)).BeginInit();
            this.groupControlReferenceSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlStartStopSpeed)).BeginInit();
            this.groupControlStartStopSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAcceleration)).BeginInit();
            this.groupControlAcceleration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMillNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConstantSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlReferenceAcceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlReferenceAcceleration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlJobAcceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlJobAcceleration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZHeightMeasure)).BeginInit();
            this.groupControlZHeightMeasure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZheightForZeroPointMeasureSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlScanZHeightSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMeasurementSpeed)).BeginInit();
            this.groupControlMeasurementSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMeasurementSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMeasureToolSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMeasuringSpeedScanner)).BeginInit();
            this.groupControlMeasuringSpeedScanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMeasuringSpeedScanner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlScanMaterialSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCurve)).BeginInit();
            this.groupControlCurve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBraking)).BeginInit();
            this.groupControlBraking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurveSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPauseSlope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPauseSpeed)).BeginInit();
            this.groupControlPauseSpeed.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelJobAcceleration
            // 
            resources.ApplyResources(this.labelJobAcceleration, "labelJobAcceleration");
            this.labelJobAcceleration.Name = "labelJobAcceleration";
            // 
            // labelReferenceAcceleration
            // 
            resources.ApplyResources(this.labelReferenceAcceleration, "labelReferenceAcceleration");
            this.labelReferenceAcceleration.Name = "labelReferenceAcceleration";
            // 
            // labelReferenceSpeedAMMSec
            // 
            resources.ApplyResources(this.labelReferenceSpeedAMMSec, "labelReferenceSpeedAMMSec");
            this.labelReferenceSpeedAMMSec.Name = "labelReferenceSpeedAMMSec";
            // 
            // labelReferenceSpeedA
            // 
            resources.ApplyResources(this.labelReferenceSpeedA, "labelReferenceSpeedA");
            this.labelReferenceSpeedA.Name = "labelReferenceSpeedA";
            // 
            // labelReferenceSpeedZMMSec
            // 
            resources.ApplyResources(this.labelReferenceSpeedZMMSec, "labelReferenceSpeedZMMSec");
            this.labelReferenceSpeedZMMSec.Name = "labelReferenceSpeedZMMSec";
            // 
            // labelReferenceSpeedXYMMSec
            // 
            resources.ApplyResources(this.labelReferenceSpeedXYMMSec, "labelReferenceSpeedXYMMSec");
            this.labelReferenceSpeedXYMMSec.Name = "labelReferenceSpeedXYMMSec";
            // 
            // labelReferenceSpeedZ
            // 
            resources.ApplyResources(this.labelReferenceSpeedZ, "labelReferenceSpeedZ");
            this.labelReferenceSpeedZ.Name = "labelReferenceSpeedZ";
            // 
            // labelReferenceSpeedXY
            // 
            resources.ApplyResources(this.labelReferenceSpeedXY, "labelReferenceSpeedXY");
            this.labelReferenceSpeedXY.Name = "labelReferenceSpeedXY";
            // 
            // labelMaximalSpeedAMMSec
            // 
            resources.ApplyResources(this.labelMaximalSpeedAMMSec, "labelMaximalSpeedAMMSec");
            this.labelMaximalSpeedAMMSec.Name = "labelMaximalSpeedAMMSec";
            // 
            // labelMaximalSpeedA
            // 
            resources.ApplyResources(this.labelMaximalSpeedA, "labelMaximalSpeedA");
            this.labelMaximalSpeedA.Name = "labelMaximalSpeedA";
            // 
            // labelMaximalSpeedZMMSec
            // 
            resources.ApplyResources(this.labelMaximalSpeedZMMSec, "labelMaximalSpeedZMMSec");
            this.labelMaximalSpeedZMMSec.Name = "labelMaximalSpeedZMMSec";
            // 
            // labelMaximalSpeedXYMMSec
            // 
            resources.ApplyResources(this.labelMaximalSpeedXYMMSec, "labelMaximalSpeedXYMMSec");
            this.labelMaximalSpeedXYMMSec.Name = "labelMaximalSpeedXYMMSec";
            // 
            // labellabelMaximalSpeedZ
            // 
            resources.ApplyResources(this.labellabelMaximalSpeedZ, "labellabelMaximalSpeedZ");
            this.labellabelMaximalSpeedZ.Name = "labellabelMaximalSpeedZ";
            // 
            // labelMaximalSpeedXY
            // 
            resources.ApplyResources(this.labelMaximalSpeedXY, "labelMaximalSpeedXY");
            this.labelMaximalSpeedXY.Name = "labelMaximalSpeedXY";
            // 
            // labelStartStopSpeedYMMSec
            // 
            resources.ApplyResources(this.labelStartStopSpeedYMMSec, "labelStartStopSpeedYMMSec");
            this.labelStartStopSpeedYMMSec.Name = "labelStartStopSpeedYMMSec";
            // 
            // labelStartStopSpeedY
            // 
            resources.ApplyResources(this.labelStartStopSpeedY, "labelStartStopSpeedY");
            this.labelStartStopSpeedY.Name = "labelStartStopSpeedY";
            // 
            // labelStartStopSpeedAMMSec
            // 
            resources.ApplyResources(this.labelStartStopSpeedAMMSec, "labelStartStopSpeedAMMSec");
            this.labelStartStopSpeedAMMSec.Name = "labelStartStopSpeedAMMSec";
            // 
            // labelStartStopSpeedA
            // 
            resources.ApplyResources(this.labelStartStopSpeedA, "labelStartStopSpeedA");
            this.labelStartStopSpeedA.Name = "labelStartStopSpeedA";
            // 
            // labelStartStopSpeedZMMSec
            // 
            resources.ApplyResources(this.labelStartStopSpeedZMMSec, "labelStartStopSpeedZMMSec");
            this.labelStartStopSpeedZMMSec.Name = "labelStartStopSpeedZMMSec";
            // 
            // labelStartStopSpeedX
            // 
            resources.ApplyResources(this.labelStartStopSpeedX, "labelStartStopSpeedX");
            this.labelStartStopSpeedX.Name = "labelStartStopSpeedX";
            // 
            // labelStartStopSpeedXMMSec
            // 
            resources.ApplyResources(this.labelStartStopSpeedXMMSec, "labelStartStopSpeedXMMSec");
            this.labelStartStopSpeedXMMSec.Name = "labelStartStopSpeedXMMSec";
            // 
            // labelStartStopSpeedZ
            // 
            resources.ApplyResources(this.labelStartStopSpeedZ, "labelStartStopSpeedZ");
            this.labelStartStopSpeedZ.Name = "labelStartStopSpeedZ";
            // 
            // groupControlMaximumSpeed
            // 
            resources.ApplyResources(this.groupControlMaximumSpeed, "groupControlMaximumSpeed");
            this.groupControlMaximumSpeed.Controls.Add(this.labelControlWayZMM);
            this.groupControlMaximumSpeed.Controls.Add(this.textEditZway);
            this.groupControlMaximumSpeed.Controls.Add(this.labelControlAccelerationZWay);
            this.groupControlMaximumSpeed.Controls.Add(this.labelControlWayXYMM);
            this.groupControlMaximumSpeed.Controls.Add(this.textEditXYway);
            this.groupControlMaximumSpeed.Controls.Add(this.labelControlAccelerationXYWay);
            this.groupControlMaximumSpeed.Controls.Add(this.spinEditMaximalSpeedB);
            this.groupControlMaximumSpeed.Controls.Add(this.spinEditMaximalSpeedA);
            this.groupControlMaximumSpeed.Controls.Add(this.spinEditMaximalSpeedZ);
            this.groupControlMaximumSpeed.Controls.Add(this.spinEditSpeedXY);
            this.groupControlMaximumSpeed.Controls.Add(this.label7);
            this.groupControlMaximumSpeed.Controls.Add(this.label8);
            this.groupControlMaximumSpeed.Controls.Add(this.labelMaximalSpeedAMMSec);
            this.groupControlMaximumSpeed.Controls.Add(this.labelMaximalSpeedA);
            this.groupControlMaximumSpeed.Controls.Add(this.labelMaximalSpeedXY);
            this.groupControlMaximumSpeed.Controls.Add(this.labelMaximalSpeedZMMSec);
            this.groupControlMaximumSpeed.Controls.Add(this.labellabelMaximalSpeedZ);
            this.groupControlMaximumSpeed.Controls.Add(this.labelMaximalSpeedXYMMSec);
            this.groupControlMaximumSpeed.Name = "groupControlMaximumSpeed";
            // 
            // labelControlWayZMM
            // 
            resources.ApplyResources(this.labelControlWayZMM, "labelControlWayZMM");
            this.labelControlWayZMM.Name = "labelControlWayZMM";
            // 
            // textEditZway
            // 
            resources.ApplyResources(this.textEditZway, "textEditZway");
            this.textEditZway.Name = "textEditZway";
            this.textEditZway.Properties.AccessibleDescription = resources.GetString("textEditZway.Properties.AccessibleDescription");
            this.textEditZway.Properties.AccessibleName = resources.GetString("textEditZway.Properties.AccessibleName");
            this.textEditZway.Properties.AutoHeight = ((bool)(resources.GetObject("textEditZway.Properties.AutoHeight")));
            this.textEditZway.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditZway.Properties.Mask.AutoComplete")));
            this.textEditZway.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditZway.Properties.Mask.BeepOnError")));
            this.textEditZway.Properties.Mask.EditMask = resources.GetString("textEditZway.Properties.Mask.EditMask");
            this.textEditZway.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditZway.Properties.Mask.IgnoreMaskBlank")));
            this.textEditZway.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditZway.Properties.Mask.MaskType")));
            this.textEditZway.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditZway.Properties.Mask.PlaceHolder")));
            this.textEditZway.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditZway.Properties.Mask.SaveLiteral")));
            this.textEditZway.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditZway.Properties.Mask.ShowPlaceHolders")));
            this.textEditZway.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditZway.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditZway.Properties.NullValuePrompt = resources.GetString("textEditZway.Properties.NullValuePrompt");
            this.textEditZway.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditZway.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditZway.Properties.ReadOnly = true;
            // 
            // labelControlAccelerationZWay
            // 
            resources.ApplyResources(this.labelControlAccelerationZWay, "labelControlAccelerationZWay");
            this.labelControlAccelerationZWay.Name = "labelControlAccelerationZWay";
            // 
            // labelControlWayXYMM
            // 
            resources.ApplyResources(this.labelControlWayXYMM, "labelControlWayXYMM");
            this.labelControlWayXYMM.Name = "labelControlWayXYMM";
            // 
            // textEditXYway
            // 
            resources.ApplyResources(this.textEditXYway, "textEditXYway");
            this.textEditXYway.Name = "textEditXYway";
            this.textEditXYway.Properties.AccessibleDescription = resources.GetString("textEditXYway.Properties.AccessibleDescription");
            this.textEditXYway.Properties.AccessibleName = resources.GetString("textEditXYway.Properties.AccessibleName");
            this.textEditXYway.Properties.AutoHeight = ((bool)(resources.GetObject("textEditXYway.Properties.AutoHeight")));
            this.textEditXYway.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditXYway.Properties.Mask.AutoComplete")));
            this.textEditXYway.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditXYway.Properties.Mask.BeepOnError")));
            this.textEditXYway.Properties.Mask.EditMask = resources.GetString("textEditXYway.Properties.Mask.EditMask");
            this.textEditXYway.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditXYway.Properties.Mask.IgnoreMaskBlank")));
            this.textEditXYway.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditXYway.Properties.Mask.MaskType")));
            this.textEditXYway.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditXYway.Properties.Mask.PlaceHolder")));
            this.textEditXYway.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditXYway.Properties.Mask.SaveLiteral")));
            this.textEditXYway.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditXYway.Properties.Mask.ShowPlaceHolders")));
            this.textEditXYway.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditXYway.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditXYway.Properties.NullValuePrompt = resources.GetString("textEditXYway.Properties.NullValuePrompt");
            this.textEditXYway.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditXYway.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditXYway.Properties.ReadOnly = true;
            // 
            // labelControlAccelerationXYWay
            // 
            resources.ApplyResources(this.labelControlAccelerationXYWay, "labelControlAccelerationXYWay");
            this.labelControlAccelerationXYWay.Name = "labelControlAccelerationXYWay";
            // 
            // spinEditMaximalSpeedB
            // 
            resources.ApplyResources(this.spinEditMaximalSpeedB, "spinEditMaximalSpeedB");
            this.spinEditMaximalSpeedB.Name = "spinEditMaximalSpeedB";
            this.spinEditMaximalSpeedB.Properties.AccessibleDescription = resources.GetString("spinEditMaximalSpeedB.Properties.AccessibleDescription");
            this.spinEditMaximalSpeedB.Properties.AccessibleName = resources.GetString("spinEditMaximalSpeedB.Properties.AccessibleName");
            this.spinEditMaximalSpeedB.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditMaximalSpeedB.Properties.AutoHeight")));
            this.spinEditMaximalSpeedB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaximalSpeedB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditMaximalSpeedB.Properties.Mask.AutoComplete")));
            this.spinEditMaximalSpeedB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditMaximalSpeedB.Properties.Mask.BeepOnError")));
            this.spinEditMaximalSpeedB.Properties.Mask.EditMask = resources.GetString("spinEditMaximalSpeedB.Properties.Mask.EditMask");
            this.spinEditMaximalSpeedB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditMaximalSpeedB.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditMaximalSpeedB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditMaximalSpeedB.Properties.Mask.MaskType")));
            this.spinEditMaximalSpeedB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditMaximalSpeedB.Properties.Mask.PlaceHolder")));
            this.spinEditMaximalSpeedB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditMaximalSpeedB.Properties.Mask.SaveLiteral")));
            this.spinEditMaximalSpeedB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditMaximalSpeedB.Properties.Mask.ShowPlaceHolders")));
            this.spinEditMaximalSpeedB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMaximalSpeedB.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditMaximalSpeedB.Properties.NullValuePrompt = resources.GetString("spinEditMaximalSpeedB.Properties.NullValuePrompt");
            this.spinEditMaximalSpeedB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditMaximalSpeedB.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditMaximalSpeedA
            // 
            resources.ApplyResources(this.spinEditMaximalSpeedA, "spinEditMaximalSpeedA");
            this.spinEditMaximalSpeedA.Name = "spinEditMaximalSpeedA";
            this.spinEditMaximalSpeedA.Properties.AccessibleDescription = resources.GetString("spinEditMaximalSpeedA.Properties.AccessibleDescription");
            this.spinEditMaximalSpeedA.Properties.AccessibleName = resources.GetString("spinEditMaximalSpeedA.Properties.AccessibleName");
            this.spinEditMaximalSpeedA.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditMaximalSpeedA.Properties.AutoHeight")));
            this.spinEditMaximalSpeedA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaximalSpeedA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditMaximalSpeedA.Properties.Mask.AutoComplete")));
            this.spinEditMaximalSpeedA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditMaximalSpeedA.Properties.Mask.BeepOnError")));
            this.spinEditMaximalSpeedA.Properties.Mask.EditMask = resources.GetString("spinEditMaximalSpeedA.Properties.Mask.EditMask");
            this.spinEditMaximalSpeedA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditMaximalSpeedA.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditMaximalSpeedA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditMaximalSpeedA.Properties.Mask.MaskType")));
            this.spinEditMaximalSpeedA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditMaximalSpeedA.Properties.Mask.PlaceHolder")));
            this.spinEditMaximalSpeedA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditMaximalSpeedA.Properties.Mask.SaveLiteral")));
            this.spinEditMaximalSpeedA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditMaximalSpeedA.Properties.Mask.ShowPlaceHolders")));
            this.spinEditMaximalSpeedA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMaximalSpeedA.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditMaximalSpeedA.Properties.NullValuePrompt = resources.GetString("spinEditMaximalSpeedA.Properties.NullValuePrompt");
            this.spinEditMaximalSpeedA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditMaximalSpeedA.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditMaximalSpeedZ
            // 
            resources.ApplyResources(this.spinEditMaximalSpeedZ, "spinEditMaximalSpeedZ");
            this.spinEditMaximalSpeedZ.Name = "spinEditMaximalSpeedZ";
            this.spinEditMaximalSpeedZ.Properties.AccessibleDescription = resources.GetString("spinEditMaximalSpeedZ.Properties.AccessibleDescription");
            this.spinEditMaximalSpeedZ.Properties.AccessibleName = resources.GetString("spinEditMaximalSpeedZ.Properties.AccessibleName");
            this.spinEditMaximalSpeedZ.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditMaximalSpeedZ.Properties.AutoHeight")));
            this.spinEditMaximalSpeedZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaximalSpeedZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditMaximalSpeedZ.Properties.Mask.AutoComplete")));
            this.spinEditMaximalSpeedZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditMaximalSpeedZ.Properties.Mask.BeepOnError")));
            this.spinEditMaximalSpeedZ.Properties.Mask.EditMask = resources.GetString("spinEditMaximalSpeedZ.Properties.Mask.EditMask");
            this.spinEditMaximalSpeedZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditMaximalSpeedZ.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditMaximalSpeedZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditMaximalSpeedZ.Properties.Mask.MaskType")));
            this.spinEditMaximalSpeedZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditMaximalSpeedZ.Properties.Mask.PlaceHolder")));
            this.spinEditMaximalSpeedZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditMaximalSpeedZ.Properties.Mask.SaveLiteral")));
            this.spinEditMaximalSpeedZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditMaximalSpeedZ.Properties.Mask.ShowPlaceHolders")));
            this.spinEditMaximalSpeedZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMaximalSpeedZ.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditMaximalSpeedZ.Properties.NullValuePrompt = resources.GetString("spinEditMaximalSpeedZ.Properties.NullValuePrompt");
            this.spinEditMaximalSpeedZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditMaximalSpeedZ.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditSpeedXY
            // 
            resources.ApplyResources(this.spinEditSpeedXY, "spinEditSpeedXY");
            this.spinEditSpeedXY.Name = "spinEditSpeedXY";
            this.spinEditSpeedXY.Properties.AccessibleDescription = resources.GetString("spinEditSpeedXY.Properties.AccessibleDescription");
            this.spinEditSpeedXY.Properties.AccessibleName = resources.GetString("spinEditSpeedXY.Properties.AccessibleName");
            this.spinEditSpeedXY.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditSpeedXY.Properties.AutoHeight")));
            this.spinEditSpeedXY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSpeedXY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditSpeedXY.Properties.Mask.AutoComplete")));
            this.spinEditSpeedXY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditSpeedXY.Properties.Mask.BeepOnError")));
            this.spinEditSpeedXY.Properties.Mask.EditMask = resources.GetString("spinEditSpeedXY.Properties.Mask.EditMask");
            this.spinEditSpeedXY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditSpeedXY.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditSpeedXY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditSpeedXY.Properties.Mask.MaskType")));
            this.spinEditSpeedXY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditSpeedXY.Properties.Mask.PlaceHolder")));
            this.spinEditSpeedXY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditSpeedXY.Properties.Mask.SaveLiteral")));
            this.spinEditSpeedXY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditSpeedXY.Properties.Mask.ShowPlaceHolders")));
            this.spinEditSpeedXY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditSpeedXY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditSpeedXY.Properties.NullValuePrompt = resources.GetString("spinEditSpeedXY.Properties.NullValuePrompt");
            this.spinEditSpeedXY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditSpeedXY.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // groupControlReferenceSpeed
            // 
            resources.ApplyResources(this.groupControlReferenceSpeed, "groupControlReferenceSpeed");
            this.groupControlReferenceSpeed.Controls.Add(this.spinEditReferenceSpeedB);
            this.groupControlReferenceSpeed.Controls.Add(this.spinEditReferenceSpeedA);
            this.groupControlReferenceSpeed.Controls.Add(this.spinEditReferenceSpeedZ);
            this.groupControlReferenceSpeed.Controls.Add(this.spinEditReferenceSpeedXY);
            this.groupControlReferenceSpeed.Controls.Add(this.label5);
            this.groupControlReferenceSpeed.Controls.Add(this.label6);
            this.groupControlReferenceSpeed.Controls.Add(this.labelReferenceSpeedAMMSec);
            this.groupControlReferenceSpeed.Controls.Add(this.labelReferenceSpeedA);
            this.groupControlReferenceSpeed.Controls.Add(this.labelReferenceSpeedXY);
            this.groupControlReferenceSpeed.Controls.Add(this.labelReferenceSpeedZMMSec);
            this.groupControlReferenceSpeed.Controls.Add(this.labelReferenceSpeedZ);
            this.groupControlReferenceSpeed.Controls.Add(this.labelReferenceSpeedXYMMSec);
            this.groupControlReferenceSpeed.Name = "groupControlReferenceSpeed";
            // 
            // spinEditReferenceSpeedB
            // 
            resources.ApplyResources(this.spinEditReferenceSpeedB, "spinEditReferenceSpeedB");
            this.spinEditReferenceSpeedB.Name = "spinEditReferenceSpeedB";
            this.spinEditReferenceSpeedB.Properties.AccessibleDescription = resources.GetString("spinEditReferenceSpeedB.Properties.AccessibleDescription");
            this.spinEditReferenceSpeedB.Properties.AccessibleName = resources.GetString("spinEditReferenceSpeedB.Properties.AccessibleName");
            this.spinEditReferenceSpeedB.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditReferenceSpeedB.Properties.AutoHeight")));
            this.spinEditReferenceSpeedB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditReferenceSpeedB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditReferenceSpeedB.Properties.Mask.AutoComplete")));
            this.spinEditReferenceSpeedB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditReferenceSpeedB.Properties.Mask.BeepOnError")));
            this.spinEditReferenceSpeedB.Properties.Mask.EditMask = resources.GetString("spinEditReferenceSpeedB.Properties.Mask.EditMask");
            this.spinEditReferenceSpeedB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditReferenceSpeedB.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditReferenceSpeedB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditReferenceSpeedB.Properties.Mask.MaskType")));
            this.spinEditReferenceSpeedB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditReferenceSpeedB.Properties.Mask.PlaceHolder")));
            this.spinEditReferenceSpeedB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditReferenceSpeedB.Properties.Mask.SaveLiteral")));
            this.spinEditReferenceSpeedB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditReferenceSpeedB.Properties.Mask.ShowPlaceHolders")));
            this.spinEditReferenceSpeedB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditReferenceSpeedB.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditReferenceSpeedB.Properties.NullValuePrompt = resources.GetString("spinEditReferenceSpeedB.Properties.NullValuePrompt");
            this.spinEditReferenceSpeedB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditReferenceSpeedB.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditReferenceSpeedA
            // 
            resources.ApplyResources(this.spinEditReferenceSpeedA, "spinEditReferenceSpeedA");
            this.spinEditReferenceSpeedA.Name = "spinEditReferenceSpeedA";
            this.spinEditReferenceSpeedA.Properties.AccessibleDescription = resources.GetString("spinEditReferenceSpeedA.Properties.AccessibleDescription");
            this.spinEditReferenceSpeedA.Properties.AccessibleName = resources.GetString("spinEditReferenceSpeedA.Properties.AccessibleName");
            this.spinEditReferenceSpeedA.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditReferenceSpeedA.Properties.AutoHeight")));
            this.spinEditReferenceSpeedA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditReferenceSpeedA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditReferenceSpeedA.Properties.Mask.AutoComplete")));
            this.spinEditReferenceSpeedA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditReferenceSpeedA.Properties.Mask.BeepOnError")));
            this.spinEditReferenceSpeedA.Properties.Mask.EditMask = resources.GetString("spinEditReferenceSpeedA.Properties.Mask.EditMask");
            this.spinEditReferenceSpeedA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditReferenceSpeedA.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditReferenceSpeedA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditReferenceSpeedA.Properties.Mask.MaskType")));
            this.spinEditReferenceSpeedA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditReferenceSpeedA.Properties.Mask.PlaceHolder")));
            this.spinEditReferenceSpeedA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditReferenceSpeedA.Properties.Mask.SaveLiteral")));
            this.spinEditReferenceSpeedA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditReferenceSpeedA.Properties.Mask.ShowPlaceHolders")));
            this.spinEditReferenceSpeedA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditReferenceSpeedA.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditReferenceSpeedA.Properties.NullValuePrompt = resources.GetString("spinEditReferenceSpeedA.Properties.NullValuePrompt");
            this.spinEditReferenceSpeedA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditReferenceSpeedA.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditReferenceSpeedZ
            // 
            resources.ApplyResources(this.spinEditReferenceSpeedZ, "spinEditReferenceSpeedZ");
            this.spinEditReferenceSpeedZ.Name = "spinEditReferenceSpeedZ";
            this.spinEditReferenceSpeedZ.Properties.AccessibleDescription = resources.GetString("spinEditReferenceSpeedZ.Properties.AccessibleDescription");
            this.spinEditReferenceSpeedZ.Properties.AccessibleName = resources.GetString("spinEditReferenceSpeedZ.Properties.AccessibleName");
            this.spinEditReferenceSpeedZ.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditReferenceSpeedZ.Properties.AutoHeight")));
            this.spinEditReferenceSpeedZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditReferenceSpeedZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditReferenceSpeedZ.Properties.Mask.AutoComplete")));
            this.spinEditReferenceSpeedZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditReferenceSpeedZ.Properties.Mask.BeepOnError")));
            this.spinEditReferenceSpeedZ.Properties.Mask.EditMask = resources.GetString("spinEditReferenceSpeedZ.Properties.Mask.EditMask");
            this.spinEditReferenceSpeedZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditReferenceSpeedZ.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditReferenceSpeedZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditReferenceSpeedZ.Properties.Mask.MaskType")));
            this.spinEditReferenceSpeedZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditReferenceSpeedZ.Properties.Mask.PlaceHolder")));
            this.spinEditReferenceSpeedZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditReferenceSpeedZ.Properties.Mask.SaveLiteral")));
            this.spinEditReferenceSpeedZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditReferenceSpeedZ.Properties.Mask.ShowPlaceHolders")));
            this.spinEditReferenceSpeedZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditReferenceSpeedZ.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditReferenceSpeedZ.Properties.NullValuePrompt = resources.GetString("spinEditReferenceSpeedZ.Properties.NullValuePrompt");
            this.spinEditReferenceSpeedZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditReferenceSpeedZ.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditReferenceSpeedXY
            // 
            resources.ApplyResources(this.spinEditReferenceSpeedXY, "spinEditReferenceSpeedXY");
            this.spinEditReferenceSpeedXY.Name = "spinEditReferenceSpeedXY";
            this.spinEditReferenceSpeedXY.Properties.AccessibleDescription = resources.GetString("spinEditReferenceSpeedXY.Properties.AccessibleDescription");
            this.spinEditReferenceSpeedXY.Properties.AccessibleName = resources.GetString("spinEditReferenceSpeedXY.Properties.AccessibleName");
            this.spinEditReferenceSpeedXY.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditReferenceSpeedXY.Properties.AutoHeight")));
            this.spinEditReferenceSpeedXY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditReferenceSpeedXY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditReferenceSpeedXY.Properties.Mask.AutoComplete")));
            this.spinEditReferenceSpeedXY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditReferenceSpeedXY.Properties.Mask.BeepOnError")));
            this.spinEditReferenceSpeedXY.Properties.Mask.EditMask = resources.GetString("spinEditReferenceSpeedXY.Properties.Mask.EditMask");
            this.spinEditReferenceSpeedXY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditReferenceSpeedXY.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditReferenceSpeedXY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditReferenceSpeedXY.Properties.Mask.MaskType")));
            this.spinEditReferenceSpeedXY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditReferenceSpeedXY.Properties.Mask.PlaceHolder")));
            this.spinEditReferenceSpeedXY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditReferenceSpeedXY.Properties.Mask.SaveLiteral")));
            this.spinEditReferenceSpeedXY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditReferenceSpeedXY.Properties.Mask.ShowPlaceHolders")));
            this.spinEditReferenceSpeedXY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditReferenceSpeedXY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditReferenceSpeedXY.Properties.NullValuePrompt = resources.GetString("spinEditReferenceSpeedXY.Properties.NullValuePrompt");
            this.spinEditReferenceSpeedXY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditReferenceSpeedXY.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // groupControlStartStopSpeed
            // 
            resources.ApplyResources(this.groupControlStartStopSpeed, "groupControlStartStopSpeed");
            this.groupControlStartStopSpeed.Controls.Add(this.spinEditStartStopSpeedB);
            this.groupControlStartStopSpeed.Controls.Add(this.spinEditStartStopSpeedA);
            this.groupControlStartStopSpeed.Controls.Add(this.spinEditStartStopSpeedZ);
            this.groupControlStartStopSpeed.Controls.Add(this.spinEditStartStopSpeedY);
            this.groupControlStartStopSpeed.Controls.Add(this.label9);
            this.groupControlStartStopSpeed.Controls.Add(this.label10);
            this.groupControlStartStopSpeed.Controls.Add(this.spinEditStartStopSpeedX);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedYMMSec);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedZ);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedY);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedXMMSec);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedAMMSec);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedX);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedZMMSec);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedA);
            this.groupControlStartStopSpeed.Name = "groupControlStartStopSpeed";
            // 
            // spinEditStartStopSpeedB
            // 
            resources.ApplyResources(this.spinEditStartStopSpeedB, "spinEditStartStopSpeedB");
            this.spinEditStartStopSpeedB.Name = "spinEditStartStopSpeedB";
            this.spinEditStartStopSpeedB.Properties.AccessibleDescription = resources.GetString("spinEditStartStopSpeedB.Properties.AccessibleDescription");
            this.spinEditStartStopSpeedB.Properties.AccessibleName = resources.GetString("spinEditStartStopSpeedB.Properties.AccessibleName");
            this.spinEditStartStopSpeedB.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditStartStopSpeedB.Properties.AutoHeight")));
            this.spinEditStartStopSpeedB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartStopSpeedB.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditStartStopSpeedB.Properties.Mask.AutoComplete")));
            this.spinEditStartStopSpeedB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditStartStopSpeedB.Properties.Mask.BeepOnError")));
            this.spinEditStartStopSpeedB.Properties.Mask.EditMask = resources.GetString("spinEditStartStopSpeedB.Properties.Mask.EditMask");
            this.spinEditStartStopSpeedB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditStartStopSpeedB.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditStartStopSpeedB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditStartStopSpeedB.Properties.Mask.MaskType")));
            this.spinEditStartStopSpeedB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditStartStopSpeedB.Properties.Mask.PlaceHolder")));
            this.spinEditStartStopSpeedB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditStartStopSpeedB.Properties.Mask.SaveLiteral")));
            this.spinEditStartStopSpeedB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditStartStopSpeedB.Properties.Mask.ShowPlaceHolders")));
            this.spinEditStartStopSpeedB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditStartStopSpeedB.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditStartStopSpeedB.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditStartStopSpeedB.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedB.Properties.NullValuePrompt = resources.GetString("spinEditStartStopSpeedB.Properties.NullValuePrompt");
            this.spinEditStartStopSpeedB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditStartStopSpeedB.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditStartStopSpeedA
            // 
            resources.ApplyResources(this.spinEditStartStopSpeedA, "spinEditStartStopSpeedA");
            this.spinEditStartStopSpeedA.Name = "spinEditStartStopSpeedA";
            this.spinEditStartStopSpeedA.Properties.AccessibleDescription = resources.GetString("spinEditStartStopSpeedA.Properties.AccessibleDescription");
            this.spinEditStartStopSpeedA.Properties.AccessibleName = resources.GetString("spinEditStartStopSpeedA.Properties.AccessibleName");
            this.spinEditStartStopSpeedA.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditStartStopSpeedA.Properties.AutoHeight")));
            this.spinEditStartStopSpeedA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartStopSpeedA.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditStartStopSpeedA.Properties.Mask.AutoComplete")));
            this.spinEditStartStopSpeedA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditStartStopSpeedA.Properties.Mask.BeepOnError")));
            this.spinEditStartStopSpeedA.Properties.Mask.EditMask = resources.GetString("spinEditStartStopSpeedA.Properties.Mask.EditMask");
            this.spinEditStartStopSpeedA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditStartStopSpeedA.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditStartStopSpeedA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditStartStopSpeedA.Properties.Mask.MaskType")));
            this.spinEditStartStopSpeedA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditStartStopSpeedA.Properties.Mask.PlaceHolder")));
            this.spinEditStartStopSpeedA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditStartStopSpeedA.Properties.Mask.SaveLiteral")));
            this.spinEditStartStopSpeedA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditStartStopSpeedA.Properties.Mask.ShowPlaceHolders")));
            this.spinEditStartStopSpeedA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditStartStopSpeedA.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditStartStopSpeedA.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditStartStopSpeedA.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedA.Properties.NullValuePrompt = resources.GetString("spinEditStartStopSpeedA.Properties.NullValuePrompt");
            this.spinEditStartStopSpeedA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditStartStopSpeedA.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditStartStopSpeedZ
            // 
            resources.ApplyResources(this.spinEditStartStopSpeedZ, "spinEditStartStopSpeedZ");
            this.spinEditStartStopSpeedZ.Name = "spinEditStartStopSpeedZ";
            this.spinEditStartStopSpeedZ.Properties.AccessibleDescription = resources.GetString("spinEditStartStopSpeedZ.Properties.AccessibleDescription");
            this.spinEditStartStopSpeedZ.Properties.AccessibleName = resources.GetString("spinEditStartStopSpeedZ.Properties.AccessibleName");
            this.spinEditStartStopSpeedZ.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditStartStopSpeedZ.Properties.AutoHeight")));
            this.spinEditStartStopSpeedZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartStopSpeedZ.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditStartStopSpeedZ.Properties.Mask.AutoComplete")));
            this.spinEditStartStopSpeedZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditStartStopSpeedZ.Properties.Mask.BeepOnError")));
            this.spinEditStartStopSpeedZ.Properties.Mask.EditMask = resources.GetString("spinEditStartStopSpeedZ.Properties.Mask.EditMask");
            this.spinEditStartStopSpeedZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditStartStopSpeedZ.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditStartStopSpeedZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditStartStopSpeedZ.Properties.Mask.MaskType")));
            this.spinEditStartStopSpeedZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditStartStopSpeedZ.Properties.Mask.PlaceHolder")));
            this.spinEditStartStopSpeedZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditStartStopSpeedZ.Properties.Mask.SaveLiteral")));
            this.spinEditStartStopSpeedZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditStartStopSpeedZ.Properties.Mask.ShowPlaceHolders")));
            this.spinEditStartStopSpeedZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditStartStopSpeedZ.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditStartStopSpeedZ.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditStartStopSpeedZ.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedZ.Properties.NullValuePrompt = resources.GetString("spinEditStartStopSpeedZ.Properties.NullValuePrompt");
            this.spinEditStartStopSpeedZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditStartStopSpeedZ.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditStartStopSpeedY
            // 
            resources.ApplyResources(this.spinEditStartStopSpeedY, "spinEditStartStopSpeedY");
            this.spinEditStartStopSpeedY.Name = "spinEditStartStopSpeedY";
            this.spinEditStartStopSpeedY.Properties.AccessibleDescription = resources.GetString("spinEditStartStopSpeedY.Properties.AccessibleDescription");
            this.spinEditStartStopSpeedY.Properties.AccessibleName = resources.GetString("spinEditStartStopSpeedY.Properties.AccessibleName");
            this.spinEditStartStopSpeedY.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditStartStopSpeedY.Properties.AutoHeight")));
            this.spinEditStartStopSpeedY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartStopSpeedY.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditStartStopSpeedY.Properties.Mask.AutoComplete")));
            this.spinEditStartStopSpeedY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditStartStopSpeedY.Properties.Mask.BeepOnError")));
            this.spinEditStartStopSpeedY.Properties.Mask.EditMask = resources.GetString("spinEditStartStopSpeedY.Properties.Mask.EditMask");
            this.spinEditStartStopSpeedY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditStartStopSpeedY.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditStartStopSpeedY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditStartStopSpeedY.Properties.Mask.MaskType")));
            this.spinEditStartStopSpeedY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditStartStopSpeedY.Properties.Mask.PlaceHolder")));
            this.spinEditStartStopSpeedY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditStartStopSpeedY.Properties.Mask.SaveLiteral")));
            this.spinEditStartStopSpeedY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditStartStopSpeedY.Properties.Mask.ShowPlaceHolders")));
            this.spinEditStartStopSpeedY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditStartStopSpeedY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditStartStopSpeedY.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditStartStopSpeedY.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedY.Properties.NullValuePrompt = resources.GetString("spinEditStartStopSpeedY.Properties.NullValuePrompt");
            this.spinEditStartStopSpeedY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditStartStopSpeedY.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // spinEditStartStopSpeedX
            // 
            resources.ApplyResources(this.spinEditStartStopSpeedX, "spinEditStartStopSpeedX");
            this.spinEditStartStopSpeedX.Name = "spinEditStartStopSpeedX";
            this.spinEditStartStopSpeedX.Properties.AccessibleDescription = resources.GetString("spinEditStartStopSpeedX.Properties.AccessibleDescription");
            this.spinEditStartStopSpeedX.Properties.AccessibleName = resources.GetString("spinEditStartStopSpeedX.Properties.AccessibleName");
            this.spinEditStartStopSpeedX.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditStartStopSpeedX.Properties.AutoHeight")));
            this.spinEditStartStopSpeedX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartStopSpeedX.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditStartStopSpeedX.Properties.Mask.AutoComplete")));
            this.spinEditStartStopSpeedX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditStartStopSpeedX.Properties.Mask.BeepOnError")));
            this.spinEditStartStopSpeedX.Properties.Mask.EditMask = resources.GetString("spinEditStartStopSpeedX.Properties.Mask.EditMask");
            this.spinEditStartStopSpeedX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditStartStopSpeedX.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditStartStopSpeedX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditStartStopSpeedX.Properties.Mask.MaskType")));
            this.spinEditStartStopSpeedX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditStartStopSpeedX.Properties.Mask.PlaceHolder")));
            this.spinEditStartStopSpeedX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditStartStopSpeedX.Properties.Mask.SaveLiteral")));
            this.spinEditStartStopSpeedX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditStartStopSpeedX.Properties.Mask.ShowPlaceHolders")));
            this.spinEditStartStopSpeedX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditStartStopSpeedX.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditStartStopSpeedX.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditStartStopSpeedX.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedX.Properties.NullValuePrompt = resources.GetString("spinEditStartStopSpeedX.Properties.NullValuePrompt");
            this.spinEditStartStopSpeedX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditStartStopSpeedX.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // groupControlAcceleration
            // 
            resources.ApplyResources(this.groupControlAcceleration, "groupControlAcceleration");
            this.groupControlAcceleration.Controls.Add(this.spinEditMoveNumber);
            this.groupControlAcceleration.Controls.Add(this.spinEditMillNumber);
            this.groupControlAcceleration.Controls.Add(this.labelControlQuicklyRef);
            this.groupControlAcceleration.Controls.Add(this.labelControlSlowlyRef);
            this.groupControlAcceleration.Controls.Add(this.labelControlQuickly);
            this.groupControlAcceleration.Controls.Add(this.labelControlSlowly);
            this.groupControlAcceleration.Controls.Add(this.checkEditConstantSpeed);
            this.groupControlAcceleration.Controls.Add(this.zoomTrackBarControlReferenceAcceleration);
            this.groupControlAcceleration.Controls.Add(this.zoomTrackBarControlJobAcceleration);
            this.groupControlAcceleration.Controls.Add(this.labelJobAcceleration);
            this.groupControlAcceleration.Controls.Add(this.labelReferenceAcceleration);
            this.groupControlAcceleration.Name = "groupControlAcceleration";
            // 
            // spinEditMoveNumber
            // 
            resources.ApplyResources(this.spinEditMoveNumber, "spinEditMoveNumber");
            this.spinEditMoveNumber.Name = "spinEditMoveNumber";
            this.spinEditMoveNumber.Properties.AccessibleDescription = resources.GetString("spinEditMoveNumber.Properties.AccessibleDescription");
            this.spinEditMoveNumber.Properties.AccessibleName = resources.GetString("spinEditMoveNumber.Properties.AccessibleName");
            this.spinEditMoveNumber.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditMoveNumber.Properties.AutoHeight")));
            this.spinEditMoveNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMoveNumber.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditMoveNumber.Properties.Mask.AutoComplete")));
            this.spinEditMoveNumber.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditMoveNumber.Properties.Mask.BeepOnError")));
            this.spinEditMoveNumber.Properties.Mask.EditMask = resources.GetString("spinEditMoveNumber.Properties.Mask.EditMask");
            this.spinEditMoveNumber.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditMoveNumber.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditMoveNumber.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditMoveNumber.Properties.Mask.MaskType")));
            this.spinEditMoveNumber.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditMoveNumber.Properties.Mask.PlaceHolder")));
            this.spinEditMoveNumber.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditMoveNumber.Properties.Mask.SaveLiteral")));
            this.spinEditMoveNumber.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditMoveNumber.Properties.Mask.ShowPlaceHolders")));
            this.spinEditMoveNumber.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMoveNumber.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditMoveNumber.Properties.MaxValue = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.spinEditMoveNumber.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMoveNumber.Properties.NullValuePrompt = resources.GetString("spinEditMoveNumber.Properties.NullValuePrompt");
            this.spinEditMoveNumber.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditMoveNumber.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditMoveNumber.EditValueChanged += new System.EventHandler(this.spinEditMoveNumber_EditValueChanged);
            // 
            // spinEditMillNumber
            // 
            resources.ApplyResources(this.spinEditMillNumber, "spinEditMillNumber");
            this.spinEditMillNumber.Name = "spinEditMillNumber";
            this.spinEditMillNumber.Properties.AccessibleDescription = resources.GetString("spinEditMillNumber.Properties.AccessibleDescription");
            this.spinEditMillNumber.Properties.AccessibleName = resources.GetString("spinEditMillNumber.Properties.AccessibleName");
            this.spinEditMillNumber.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditMillNumber.Properties.AutoHeight")));
            this.spinEditMillNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMillNumber.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditMillNumber.Properties.Mask.AutoComplete")));
            this.spinEditMillNumber.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditMillNumber.Properties.Mask.BeepOnError")));
            this.spinEditMillNumber.Properties.Mask.EditMask = resources.GetString("spinEditMillNumber.Properties.Mask.EditMask");
            this.spinEditMillNumber.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditMillNumber.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditMillNumber.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditMillNumber.Properties.Mask.MaskType")));
            this.spinEditMillNumber.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditMillNumber.Properties.Mask.PlaceHolder")));
            this.spinEditMillNumber.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditMillNumber.Properties.Mask.SaveLiteral")));
            this.spinEditMillNumber.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditMillNumber.Properties.Mask.ShowPlaceHolders")));
            this.spinEditMillNumber.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMillNumber.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditMillNumber.Properties.MaxValue = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.spinEditMillNumber.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMillNumber.Properties.NullValuePrompt = resources.GetString("spinEditMillNumber.Properties.NullValuePrompt");
            this.spinEditMillNumber.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditMillNumber.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditMillNumber.EditValueChanged += new System.EventHandler(this.spinEditMillNumber_EditValueChanged);
            // 
            // labelControlQuicklyRef
            // 
            resources.ApplyResources(this.labelControlQuicklyRef, "labelControlQuicklyRef");
            this.labelControlQuicklyRef.Name = "labelControlQuicklyRef";
            // 
            // labelControlSlowlyRef
            // 
            resources.ApplyResources(this.labelControlSlowlyRef, "labelControlSlowlyRef");
            this.labelControlSlowlyRef.Name = "labelControlSlowlyRef";
            // 
            // labelControlQuickly
            // 
            resources.ApplyResources(this.labelControlQuickly, "labelControlQuickly");
            this.labelControlQuickly.Name = "labelControlQuickly";
            // 
            // labelControlSlowly
            // 
            resources.ApplyResources(this.labelControlSlowly, "labelControlSlowly");
            this.labelControlSlowly.Name = "labelControlSlowly";
            // 
            // checkEditConstantSpeed
            // 
            resources.ApplyResources(this.checkEditConstantSpeed, "checkEditConstantSpeed");
            this.checkEditConstantSpeed.Name = "checkEditConstantSpeed";
            this.checkEditConstantSpeed.Properties.AccessibleDescription = resources.GetString("checkEditConstantSpeed.Properties.AccessibleDescription");
            this.checkEditConstantSpeed.Properties.AccessibleName = resources.GetString("checkEditConstantSpeed.Properties.AccessibleName");
            this.checkEditConstantSpeed.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditConstantSpeed.Properties.AutoHeight")));
            this.checkEditConstantSpeed.Properties.Caption = resources.GetString("checkEditConstantSpeed.Properties.Caption");
            this.checkEditConstantSpeed.Properties.DisplayValueChecked = resources.GetString("checkEditConstantSpeed.Properties.DisplayValueChecked");
            this.checkEditConstantSpeed.Properties.DisplayValueGrayed = resources.GetString("checkEditConstantSpeed.Properties.DisplayValueGrayed");
            this.checkEditConstantSpeed.Properties.DisplayValueUnchecked = resources.GetString("checkEditConstantSpeed.Properties.DisplayValueUnchecked");
            // 
            // zoomTrackBarControlReferenceAcceleration
            // 
            resources.ApplyResources(this.zoomTrackBarControlReferenceAcceleration, "zoomTrackBarControlReferenceAcceleration");
            this.zoomTrackBarControlReferenceAcceleration.Name = "zoomTrackBarControlReferenceAcceleration";
            this.zoomTrackBarControlReferenceAcceleration.Properties.AccessibleDescription = resources.GetString("zoomTrackBarControlReferenceAcceleration.Properties.AccessibleDescription");
            this.zoomTrackBarControlReferenceAcceleration.Properties.AccessibleName = resources.GetString("zoomTrackBarControlReferenceAcceleration.Properties.AccessibleName");
            this.zoomTrackBarControlReferenceAcceleration.Properties.LargeChange = 4;
            this.zoomTrackBarControlReferenceAcceleration.Properties.Maximum = 300;
            this.zoomTrackBarControlReferenceAcceleration.Properties.Middle = 5;
            this.zoomTrackBarControlReferenceAcceleration.Properties.Minimum = 1;
            this.zoomTrackBarControlReferenceAcceleration.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("zoomTrackBarControlReferenceAcceleration.Properties.Orientation")));
            this.zoomTrackBarControlReferenceAcceleration.Properties.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            this.zoomTrackBarControlReferenceAcceleration.Properties.ShowValueToolTip = true;
            this.zoomTrackBarControlReferenceAcceleration.Value = 1;
            this.zoomTrackBarControlReferenceAcceleration.EditValueChanged += new System.EventHandler(this.zoomTrackBarControlReferenceAcceleration_EditValueChanged);
            // 
            // zoomTrackBarControlJobAcceleration
            // 
            resources.ApplyResources(this.zoomTrackBarControlJobAcceleration, "zoomTrackBarControlJobAcceleration");
            this.zoomTrackBarControlJobAcceleration.Name = "zoomTrackBarControlJobAcceleration";
            this.zoomTrackBarControlJobAcceleration.Properties.AccessibleDescription = resources.GetString("zoomTrackBarControlJobAcceleration.Properties.AccessibleDescription");
            this.zoomTrackBarControlJobAcceleration.Properties.AccessibleName = resources.GetString("zoomTrackBarControlJobAcceleration.Properties.AccessibleName");
            this.zoomTrackBarControlJobAcceleration.Properties.Maximum = 300;
            this.zoomTrackBarControlJobAcceleration.Properties.Middle = 5;
            this.zoomTrackBarControlJobAcceleration.Properties.Minimum = 1;
            this.zoomTrackBarControlJobAcceleration.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("zoomTrackBarControlJobAcceleration.Properties.Orientation")));
            this.zoomTrackBarControlJobAcceleration.Properties.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            this.zoomTrackBarControlJobAcceleration.Properties.ShowValueToolTip = true;
            this.zoomTrackBarControlJobAcceleration.Value = 1;
            this.zoomTrackBarControlJobAcceleration.EditValueChanged += new System.EventHandler(this.zoomTrackBarControlJobAcceleration_EditValueChanged);
            // 
            // groupControlZHeightMeasure
            // 
            resources.ApplyResources(this.groupControlZHeightMeasure, "groupControlZHeightMeasure");
            this.groupControlZHeightMeasure.Controls.Add(this.panelControl1);
            this.groupControlZHeightMeasure.Name = "groupControlZHeightMeasure";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl1.Appearance.GradientMode")));
            this.panelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl1.Appearance.Image")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.calcEditZheightForZeroPointMeasureSpeed);
            this.panelControl1.Controls.Add(this.panelControlScanZHeightSpeed);
            this.panelControl1.Controls.Add(this.labelSpeedZForZeroPointMeasure);
            this.panelControl1.Controls.Add(this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec);
            this.panelControl1.Name = "panelControl1";
            // 
            // calcEditZheightForZeroPointMeasureSpeed
            // 
            resources.ApplyResources(this.calcEditZheightForZeroPointMeasureSpeed, "calcEditZheightForZeroPointMeasureSpeed");
            this.calcEditZheightForZeroPointMeasureSpeed.Name = "calcEditZheightForZeroPointMeasureSpeed";
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.AccessibleDescription = resources.GetString("calcEditZheightForZeroPointMeasureSpeed.Properties.AccessibleDescription");
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.AccessibleName = resources.GetString("calcEditZheightForZeroPointMeasureSpeed.Properties.AccessibleName");
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditZheightForZeroPointMeasureSpeed.Properties.AutoHeight")));
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditZheightForZeroPointMeasureSpeed.Properties.Buttons"))))});
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.AutoComplete")));
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.BeepOnError")));
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.EditMask = resources.GetString("calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.EditMask");
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.MaskType")));
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.PlaceHolder")));
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.SaveLiteral")));
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.ShowPlaceHolders")));
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.NullValuePrompt = resources.GetString("calcEditZheightForZeroPointMeasureSpeed.Properties.NullValuePrompt");
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditZheightForZeroPointMeasureSpeed.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // panelControlScanZHeightSpeed
            // 
            resources.ApplyResources(this.panelControlScanZHeightSpeed, "panelControlScanZHeightSpeed");
            this.panelControlScanZHeightSpeed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlScanZHeightSpeed.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.measure_zero_small;
            this.panelControlScanZHeightSpeed.Name = "panelControlScanZHeightSpeed";
            // 
            // labelSpeedZForZeroPointMeasure
            // 
            resources.ApplyResources(this.labelSpeedZForZeroPointMeasure, "labelSpeedZForZeroPointMeasure");
            this.labelSpeedZForZeroPointMeasure.Name = "labelSpeedZForZeroPointMeasure";
            // 
            // labelcalcEditZheightForZeroPointMeasureSpeedMMSec
            // 
            resources.ApplyResources(this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec, "labelcalcEditZheightForZeroPointMeasureSpeedMMSec");
            this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec.Name = "labelcalcEditZheightForZeroPointMeasureSpeedMMSec";
            // 
            // groupControlMeasurementSpeed
            // 
            resources.ApplyResources(this.groupControlMeasurementSpeed, "groupControlMeasurementSpeed");
            this.groupControlMeasurementSpeed.Controls.Add(this.panelControl2);
            this.groupControlMeasurementSpeed.Name = "groupControlMeasurementSpeed";
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl2.Appearance.BackColor")));
            this.panelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl2.Appearance.GradientMode")));
            this.panelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl2.Appearance.Image")));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.calcEditMeasurementSpeed);
            this.panelControl2.Controls.Add(this.panelControlMeasureToolSpeed);
            this.panelControl2.Controls.Add(this.labelMeasurementSpeedZ);
            this.panelControl2.Controls.Add(this.labelMeasurementSpeedMMSec);
            this.panelControl2.Name = "panelControl2";
            // 
            // calcEditMeasurementSpeed
            // 
            resources.ApplyResources(this.calcEditMeasurementSpeed, "calcEditMeasurementSpeed");
            this.calcEditMeasurementSpeed.Name = "calcEditMeasurementSpeed";
            this.calcEditMeasurementSpeed.Properties.AccessibleDescription = resources.GetString("calcEditMeasurementSpeed.Properties.AccessibleDescription");
            this.calcEditMeasurementSpeed.Properties.AccessibleName = resources.GetString("calcEditMeasurementSpeed.Properties.AccessibleName");
            this.calcEditMeasurementSpeed.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditMeasurementSpeed.Properties.AutoHeight")));
            this.calcEditMeasurementSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditMeasurementSpeed.Properties.Buttons"))))});
            this.calcEditMeasurementSpeed.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditMeasurementSpeed.Properties.Mask.AutoComplete")));
            this.calcEditMeasurementSpeed.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditMeasurementSpeed.Properties.Mask.BeepOnError")));
            this.calcEditMeasurementSpeed.Properties.Mask.EditMask = resources.GetString("calcEditMeasurementSpeed.Properties.Mask.EditMask");
            this.calcEditMeasurementSpeed.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditMeasurementSpeed.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditMeasurementSpeed.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditMeasurementSpeed.Properties.Mask.MaskType")));
            this.calcEditMeasurementSpeed.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditMeasurementSpeed.Properties.Mask.PlaceHolder")));
            this.calcEditMeasurementSpeed.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditMeasurementSpeed.Properties.Mask.SaveLiteral")));
            this.calcEditMeasurementSpeed.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditMeasurementSpeed.Properties.Mask.ShowPlaceHolders")));
            this.calcEditMeasurementSpeed.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditMeasurementSpeed.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditMeasurementSpeed.Properties.NullValuePrompt = resources.GetString("calcEditMeasurementSpeed.Properties.NullValuePrompt");
            this.calcEditMeasurementSpeed.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditMeasurementSpeed.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // panelControlMeasureToolSpeed
            // 
            resources.ApplyResources(this.panelControlMeasureToolSpeed, "panelControlMeasureToolSpeed");
            this.panelControlMeasureToolSpeed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMeasureToolSpeed.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.measure_tool_small;
            this.panelControlMeasureToolSpeed.Name = "panelControlMeasureToolSpeed";
            // 
            // labelMeasurementSpeedZ
            // 
            resources.ApplyResources(this.labelMeasurementSpeedZ, "labelMeasurementSpeedZ");
            this.labelMeasurementSpeedZ.Name = "labelMeasurementSpeedZ";
            // 
            // labelMeasurementSpeedMMSec
            // 
            resources.ApplyResources(this.labelMeasurementSpeedMMSec, "labelMeasurementSpeedMMSec");
            this.labelMeasurementSpeedMMSec.Name = "labelMeasurementSpeedMMSec";
            // 
            // groupControlMeasuringSpeedScanner
            // 
            resources.ApplyResources(this.groupControlMeasuringSpeedScanner, "groupControlMeasuringSpeedScanner");
            this.groupControlMeasuringSpeedScanner.Controls.Add(this.panelControl3);
            this.groupControlMeasuringSpeedScanner.Name = "groupControlMeasuringSpeedScanner";
            // 
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl3.Appearance.BackColor")));
            this.panelControl3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl3.Appearance.GradientMode")));
            this.panelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl3.Appearance.Image")));
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.calcEditMeasuringSpeedScanner);
            this.panelControl3.Controls.Add(this.panelControlScanMaterialSpeed);
            this.panelControl3.Controls.Add(this.labelMeasuringSpeedScannerZ);
            this.panelControl3.Controls.Add(this.labelMeasuringSpeedScannerMMSec);
            this.panelControl3.Name = "panelControl3";
            // 
            // calcEditMeasuringSpeedScanner
            // 
            resources.ApplyResources(this.calcEditMeasuringSpeedScanner, "calcEditMeasuringSpeedScanner");
            this.calcEditMeasuringSpeedScanner.Name = "calcEditMeasuringSpeedScanner";
            this.calcEditMeasuringSpeedScanner.Properties.AccessibleDescription = resources.GetString("calcEditMeasuringSpeedScanner.Properties.AccessibleDescription");
            this.calcEditMeasuringSpeedScanner.Properties.AccessibleName = resources.GetString("calcEditMeasuringSpeedScanner.Properties.AccessibleName");
            this.calcEditMeasuringSpeedScanner.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditMeasuringSpeedScanner.Properties.AutoHeight")));
            this.calcEditMeasuringSpeedScanner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditMeasuringSpeedScanner.Properties.Buttons"))))});
            this.calcEditMeasuringSpeedScanner.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditMeasuringSpeedScanner.Properties.Mask.AutoComplete")));
            this.calcEditMeasuringSpeedScanner.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditMeasuringSpeedScanner.Properties.Mask.BeepOnError")));
            this.calcEditMeasuringSpeedScanner.Properties.Mask.EditMask = resources.GetString("calcEditMeasuringSpeedScanner.Properties.Mask.EditMask");
            this.calcEditMeasuringSpeedScanner.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditMeasuringSpeedScanner.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditMeasuringSpeedScanner.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditMeasuringSpeedScanner.Properties.Mask.MaskType")));
            this.calcEditMeasuringSpeedScanner.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditMeasuringSpeedScanner.Properties.Mask.PlaceHolder")));
            this.calcEditMeasuringSpeedScanner.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditMeasuringSpeedScanner.Properties.Mask.SaveLiteral")));
            this.calcEditMeasuringSpeedScanner.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditMeasuringSpeedScanner.Properties.Mask.ShowPlaceHolders")));
            this.calcEditMeasuringSpeedScanner.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditMeasuringSpeedScanner.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditMeasuringSpeedScanner.Properties.NullValuePrompt = resources.GetString("calcEditMeasuringSpeedScanner.Properties.NullValuePrompt");
            this.calcEditMeasuringSpeedScanner.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditMeasuringSpeedScanner.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // panelControlScanMaterialSpeed
            // 
            resources.ApplyResources(this.panelControlScanMaterialSpeed, "panelControlScanMaterialSpeed");
            this.panelControlScanMaterialSpeed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlScanMaterialSpeed.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.scan_material_small;
            this.panelControlScanMaterialSpeed.Name = "panelControlScanMaterialSpeed";
            // 
            // labelMeasuringSpeedScannerZ
            // 
            resources.ApplyResources(this.labelMeasuringSpeedScannerZ, "labelMeasuringSpeedScannerZ");
            this.labelMeasuringSpeedScannerZ.Name = "labelMeasuringSpeedScannerZ";
            // 
            // labelMeasuringSpeedScannerMMSec
            // 
            resources.ApplyResources(this.labelMeasuringSpeedScannerMMSec, "labelMeasuringSpeedScannerMMSec");
            this.labelMeasuringSpeedScannerMMSec.Name = "labelMeasuringSpeedScannerMMSec";
            // 
            // timerWay
            // 
            this.timerWay.Interval = 1000;
            this.timerWay.Tick += new System.EventHandler(this.timerWay_Tick);
            // 
            // spinEditCurve
            // 
            resources.ApplyResources(this.spinEditCurve, "spinEditCurve");
            this.spinEditCurve.Name = "spinEditCurve";
            this.spinEditCurve.Properties.AccessibleDescription = resources.GetString("spinEditCurve.Properties.AccessibleDescription");
            this.spinEditCurve.Properties.AccessibleName = resources.GetString("spinEditCurve.Properties.AccessibleName");
            this.spinEditCurve.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditCurve.Properties.AutoHeight")));
            this.spinEditCurve.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCurve.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditCurve.Properties.Mask.AutoComplete")));
            this.spinEditCurve.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditCurve.Properties.Mask.BeepOnError")));
            this.spinEditCurve.Properties.Mask.EditMask = resources.GetString("spinEditCurve.Properties.Mask.EditMask");
            this.spinEditCurve.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditCurve.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditCurve.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditCurve.Properties.Mask.MaskType")));
            this.spinEditCurve.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditCurve.Properties.Mask.PlaceHolder")));
            this.spinEditCurve.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditCurve.Properties.Mask.SaveLiteral")));
            this.spinEditCurve.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditCurve.Properties.Mask.ShowPlaceHolders")));
            this.spinEditCurve.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditCurve.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditCurve.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.spinEditCurve.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditCurve.Properties.NullValuePrompt = resources.GetString("spinEditCurve.Properties.NullValuePrompt");
            this.spinEditCurve.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditCurve.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlCurve
            // 
            resources.ApplyResources(this.labelControlCurve, "labelControlCurve");
            this.labelControlCurve.Name = "labelControlCurve";
            // 
            // groupControlCurve
            // 
            resources.ApplyResources(this.groupControlCurve, "groupControlCurve");
            this.groupControlCurve.Controls.Add(this.labelControlDefaultSpeed);
            this.groupControlCurve.Controls.Add(this.labelControlCurve);
            this.groupControlCurve.Controls.Add(this.spinEditCurve);
            this.groupControlCurve.Name = "groupControlCurve";
            // 
            // labelControlDefaultSpeed
            // 
            resources.ApplyResources(this.labelControlDefaultSpeed, "labelControlDefaultSpeed");
            this.labelControlDefaultSpeed.Name = "labelControlDefaultSpeed";
            // 
            // groupControlBraking
            // 
            resources.ApplyResources(this.groupControlBraking, "groupControlBraking");
            this.groupControlBraking.Controls.Add(this.labelControlSpeed);
            this.groupControlBraking.Controls.Add(this.spinEditCurveSpeed);
            this.groupControlBraking.Controls.Add(this.simpleButtonSpeed);
            this.groupControlBraking.Controls.Add(this.labelControl1);
            this.groupControlBraking.Name = "groupControlBraking";
            // 
            // labelControlSpeed
            // 
            resources.ApplyResources(this.labelControlSpeed, "labelControlSpeed");
            this.labelControlSpeed.Name = "labelControlSpeed";
            // 
            // spinEditCurveSpeed
            // 
            resources.ApplyResources(this.spinEditCurveSpeed, "spinEditCurveSpeed");
            this.spinEditCurveSpeed.Name = "spinEditCurveSpeed";
            this.spinEditCurveSpeed.Properties.AccessibleDescription = resources.GetString("spinEditCurveSpeed.Properties.AccessibleDescription");
            this.spinEditCurveSpeed.Properties.AccessibleName = resources.GetString("spinEditCurveSpeed.Properties.AccessibleName");
            this.spinEditCurveSpeed.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditCurveSpeed.Properties.AutoHeight")));
            this.spinEditCurveSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCurveSpeed.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditCurveSpeed.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditCurveSpeed.Properties.Mask.AutoComplete")));
            this.spinEditCurveSpeed.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditCurveSpeed.Properties.Mask.BeepOnError")));
            this.spinEditCurveSpeed.Properties.Mask.EditMask = resources.GetString("spinEditCurveSpeed.Properties.Mask.EditMask");
            this.spinEditCurveSpeed.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditCurveSpeed.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditCurveSpeed.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditCurveSpeed.Properties.Mask.MaskType")));
            this.spinEditCurveSpeed.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditCurveSpeed.Properties.Mask.PlaceHolder")));
            this.spinEditCurveSpeed.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditCurveSpeed.Properties.Mask.SaveLiteral")));
            this.spinEditCurveSpeed.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditCurveSpeed.Properties.Mask.ShowPlaceHolders")));
            this.spinEditCurveSpeed.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditCurveSpeed.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditCurveSpeed.Properties.MaxValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.spinEditCurveSpeed.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditCurveSpeed.Properties.NullValuePrompt = resources.GetString("spinEditCurveSpeed.Properties.NullValuePrompt");
            this.spinEditCurveSpeed.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditCurveSpeed.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // simpleButtonSpeed
            // 
            resources.ApplyResources(this.simpleButtonSpeed, "simpleButtonSpeed");
            this.simpleButtonSpeed.Name = "simpleButtonSpeed";
            this.simpleButtonSpeed.Click += new System.EventHandler(this.simpleButtonSpeed_Click);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // spinEditPauseSlope
            // 
            resources.ApplyResources(this.spinEditPauseSlope, "spinEditPauseSlope");
            this.spinEditPauseSlope.Name = "spinEditPauseSlope";
            this.spinEditPauseSlope.Properties.AccessibleDescription = resources.GetString("spinEditPauseSlope.Properties.AccessibleDescription");
            this.spinEditPauseSlope.Properties.AccessibleName = resources.GetString("spinEditPauseSlope.Properties.AccessibleName");
            this.spinEditPauseSlope.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditPauseSlope.Properties.AutoHeight")));
            this.spinEditPauseSlope.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPauseSlope.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditPauseSlope.Properties.Mask.AutoComplete")));
            this.spinEditPauseSlope.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditPauseSlope.Properties.Mask.BeepOnError")));
            this.spinEditPauseSlope.Properties.Mask.EditMask = resources.GetString("spinEditPauseSlope.Properties.Mask.EditMask");
            this.spinEditPauseSlope.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditPauseSlope.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditPauseSlope.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditPauseSlope.Properties.Mask.MaskType")));
            this.spinEditPauseSlope.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditPauseSlope.Properties.Mask.PlaceHolder")));
            this.spinEditPauseSlope.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditPauseSlope.Properties.Mask.SaveLiteral")));
            this.spinEditPauseSlope.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditPauseSlope.Properties.Mask.ShowPlaceHolders")));
            this.spinEditPauseSlope.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditPauseSlope.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditPauseSlope.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditPauseSlope.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditPauseSlope.Properties.NullValuePrompt = resources.GetString("spinEditPauseSlope.Properties.NullValuePrompt");
            this.spinEditPauseSlope.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditPauseSlope.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlPause
            // 
            resources.ApplyResources(this.labelControlPause, "labelControlPause");
            this.labelControlPause.Name = "labelControlPause";
            // 
            // groupControlPauseSpeed
            // 
            resources.ApplyResources(this.groupControlPauseSpeed, "groupControlPauseSpeed");
            this.groupControlPauseSpeed.CaptionImage = ((System.Drawing.Image)(resources.GetObject("groupControlPauseSpeed.CaptionImage")));
            this.groupControlPauseSpeed.Controls.Add(this.labelControl2);
            this.groupControlPauseSpeed.Controls.Add(this.spinEditPauseSlope);
            this.groupControlPauseSpeed.Controls.Add(this.labelControlPause);
            this.groupControlPauseSpeed.Name = "groupControlPauseSpeed";
            // 
            // Speeds
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControlBraking);
            this.Controls.Add(this.groupControlPauseSpeed);
            this.Controls.Add(this.groupControlCurve);
            this.Controls.Add(this.groupControlMeasuringSpeedScanner);
            this.Controls.Add(this.groupControlMeasurementSpeed);
            this.Controls.Add(this.groupControlZHeightMeasure);
            this.Controls.Add(this.groupControlAcceleration);
            this.Controls.Add(this.groupControlStartStopSpeed);
            this.Controls.Add(this.groupControlReferenceSpeed);
            this.Controls.Add(this.groupControlMaximumSpeed);
            this.Name = "Speeds";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMaximumSpeed)).EndInit();
            this.groupControlMaximumSpeed.ResumeLayout(false);
            this.groupControlMaximumSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditXYway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferenceSpeed)).EndInit();
            this.groupControlReferenceSpeed.ResumeLayout(false);
            this.groupControlReferenceSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlStartStopSpeed)).EndInit();
            this.groupControlStartStopSpeed.ResumeLayout(false);
            this.groupControlStartStopSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAcceleration)).EndInit();
            this.groupControlAcceleration.ResumeLayout(false);
            this.groupControlAcceleration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMillNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConstantSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlReferenceAcceleration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlReferenceAcceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlJobAcceleration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlJobAcceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZHeightMeasure)).EndInit();
            this.groupControlZHeightMeasure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZheightForZeroPointMeasureSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlScanZHeightSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMeasurementSpeed)).EndInit();
            this.groupControlMeasurementSpeed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMeasurementSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMeasureToolSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMeasuringSpeedScanner)).EndInit();
            this.groupControlMeasuringSpeedScanner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMeasuringSpeedScanner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlScanMaterialSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCurve)).EndInit();
            this.groupControlCurve.ResumeLayout(false);
            this.groupControlCurve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBraking)).EndInit();
            this.groupControlBraking.ResumeLayout(false);
            this.groupControlBraking.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurveSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPauseSlope.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPauseSpeed)).EndInit();
            this.groupControlPauseSpeed.ResumeLayout(false);
            this.groupControlPauseSpeed.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Interaction

        /// <summary>
        /// Runs every 1000 ms. Each tick builds a fresh SMCSettings, fills it from the current
        /// control values through Updater, and shows the acceleration way for XY and Z rounded to 2
        /// decimals. mySettings is never touched here, so unsaved edits show their effect without
        /// being committed.
        /// </summary>
        private void timerWay_Tick( object sender, EventArgs e ) {
            lock ( LockThis ) {
                // A tick already queued when StopTimers runs still arrives. This check makes that
                // tick do nothing.
                if ( timerWay.Enabled ) {
                    // A throwaway settings object, so the preview never writes into the settings
                    // the caller holds.
                    De.Selmerex.SMC5D.Settings.SMCSettings lSettings = new SMC5D.Settings.SMCSettings();
                    // Updater fills lSettings from this panel's controls and myAxis. The
                    // acceleration getters below are only meaningful after UpdateFromControl has
                    // run, so the order of these lines matters.
                    Updater updater = new Updater( lSettings );
                    updater.UpdateFromControl( this, myAxis );

                    // The XY box shows the X value only; Y is not read. Math.Round to 2 digits
                    // turns 12.3456 into 12.35, and ToString uses the current culture's decimal
                    // separator.
                    textEditXYway.Text = Math.Round( lSettings.GetAccelerationX(), 2 ).ToString() + " mm";
                    textEditZway.Text = Math.Round( lSettings.GetAccelerationZ(), 2 ).ToString() + " mm";
                }
            }
        }
        /// <summary>
        /// Call this before the panel is discarded. Otherwise the tick keeps rebuilding settings
        /// from controls that may be gone.
        /// </summary>
        public void StopTimers() {
            // Stop clears Enabled, the flag the tick checks. Nothing in this class restarts the
            // timer afterwards.
            timerWay.Stop();
        }
        #endregion
        /// <summary>
        /// Keeps the job-acceleration trackbar and spinEditMillNumber in step. Each handler writes
        /// the other control. The exchange settles once both hold the same value.
        /// </summary>
        private void zoomTrackBarControlJobAcceleration_EditValueChanged( object sender, EventArgs e ) {
            // Copies the raw position, not the inverted JobAcceleration value: position 250 puts
            // 250 into the spin edit.
            spinEditMillNumber.EditValue = zoomTrackBarControlJobAcceleration.Value;
        }
        /// <summary>
        /// Mirrors a typed value back to the trackbar. The spin edit allows up to 2500, but the
        /// trackbar stops at 300.
        /// </summary>
        private void spinEditMillNumber_EditValueChanged( object sender, EventArgs e ) {
            // Convert.ToDecimal accepts the boxed int written by the trackbar handler or a typed
            // decimal. A null EditValue converts to 0. The cast to int truncates toward zero, so
            // 12.7 becomes 12.
            zoomTrackBarControlJobAcceleration.Value = (int)Convert.ToDecimal( spinEditMillNumber.EditValue );
        }
        /// <summary>
        /// Same pairing as the job acceleration: the reference trackbar and spinEditMoveNumber
        /// mirror each other. Here the trackbar value is not inverted.
        /// </summary>
        private void zoomTrackBarControlReferenceAcceleration_EditValueChanged( object sender, EventArgs e ) {
            // Raw position goes across unchanged, so ReferenceAcceleration and spinEditMoveNumber
            // show the same number.
            spinEditMoveNumber.EditValue = zoomTrackBarControlReferenceAcceleration.Value;
        }
        /// <summary>
        /// The spin edit range 1..2500 is wider than the trackbar's 1..300, so a typed value above
        /// 300 cannot be held by the trackbar.
        /// </summary>
        private void spinEditMoveNumber_EditValueChanged( object sender, EventArgs e ) {
            // Same conversion as the job pair: null becomes 0, and fractions are truncated before
            // the trackbar sees them.
            zoomTrackBarControlReferenceAcceleration.Value = (int)Convert.ToDecimal( spinEditMoveNumber.EditValue );
        }
        /// <summary>
        /// Loads the smoothing and max-speed reduction settings into DlgSpeeds. After the dialog
        /// closes, all five values are written back into mySettings, whatever way the dialog was
        /// closed.
        /// </summary>
        private void simpleButtonSpeed_Click( object sender, EventArgs e ) {
            // A fresh dialog on each click, filled from mySettings so it opens on the stored
            // values.
            DlgSpeeds DlgSpeeds = new DlgSpeeds();
            DlgSpeeds.Smooth = mySettings.SmoothSpeed.On;
            DlgSpeeds.Distance = mySettings.SmoothSpeed.Distance;
            DlgSpeeds.Reduce = mySettings.ReduceMaxSpeed.On;
            DlgSpeeds.ReduceFromMinSteps = mySettings.ReduceMaxSpeed.MinSteps;
            DlgSpeeds.ReduceConstant = mySettings.ReduceMaxSpeed.ReduceConstant;
            // The result of ShowDialog is not inspected, so the write-back below runs whichever
            // way the dialog closes.
            DlgSpeeds.ShowDialog( this );

            // These five values go straight into mySettings, unlike the control-backed values,
            // which callers collect through the properties.
            mySettings.SmoothSpeed.On = DlgSpeeds.Smooth;
            mySettings.SmoothSpeed.Distance = DlgSpeeds.Distance;
            mySettings.ReduceMaxSpeed.On = DlgSpeeds.Reduce;
            mySettings.ReduceMaxSpeed.MinSteps = DlgSpeeds.ReduceFromMinSteps;
            mySettings.ReduceMaxSpeed.ReduceConstant = DlgSpeeds.ReduceConstant;
        }
    }
}
