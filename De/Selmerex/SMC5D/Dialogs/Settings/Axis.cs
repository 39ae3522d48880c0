/*
 * Per-axis machine settings for the X, Y, Z, A and B axes, exposed as typed properties that read
 * and write DevExpress editors directly, so callers never touch the controls. The constructor
 * keeps the Z2, tangential-axis and rotate-axis objects and a frequency byte, and OnCreateControl
 * then calls SetAxis and starts the timer. Most properties convert between the editors' decimal
 * values and double or int. The reference-point and dual-drive flags share one radio group each,
 * so they behave as one index, not as independent booleans. The SetResolution methods turn
 * way-per-turn and steps-per-turn into a displayed axis resolution and a maximum speed, using the
 * stored frequency.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class Axis : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Builds the control and keeps the collaborators passed in. InitializeComponent must run
        /// first, because it creates every editor that this constructor and all the properties
        /// touch. The Z2 and A2 check boxes are hidden here, so their state can only change through
        /// the Z2, A2, Z2toZ and A2toA properties.
        /// </summary>
        public Axis(Z2 aZ2, TangentialAxis aTangentialAxis, RotateAxis aRotateAxis, byte aFrequence)
        {
            InitializeComponent();
            this.myZ2 = aZ2;
            this.myTangentialAxis = aTangentialAxis;
            this.myRotateAxis = aRotateAxis;
            myFrequence = aFrequence;

            this.checkBoxZ2.Visible = false;
            this.checkBoxA2.Visible = false;
        }

        /// <summary>
        /// SetAxis runs before the timer starts, so the first tick sees editors that have already
        /// been set up. The base call comes last, so it runs after this control's own setup.
        /// </summary>
        protected override void OnCreateControl()
        {
            this.SetAxis();
            this.timer.Start();
            base.OnCreateControl();
        }

        /// <summary>
        /// Follows the designer disposal pattern. The components container is released only when
        /// disposing is true, meaning Dispose was called explicitly rather than from a finalizer.
        /// The base Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wraps spinEditDD. Assigning a double converts it to decimal, which throws
        /// OverflowException for NaN, infinity or magnitudes beyond the decimal range.
        /// </summary>
        public double Adjust { get { return (double)this.spinEditDD.Value; } set { this.spinEditDD.Value = (decimal)value; } }
        /// <summary>
        /// Exposes the combo's SelectedIndex directly, so -1 means that no adjust axis is selected.
        /// </summary>
        public int AdjustAxis { get { return this.comboBoxEditAdjustAxis.SelectedIndex; } set { this.comboBoxEditAdjustAxis.SelectedIndex = value; } }
        /// <summary>
        /// Each MoveAfterReference getter casts the decimal Value to ushort before widening it to
        /// int. The cast truncates toward zero, so 12.7 reads as 12, and it throws
        /// OverflowException for values outside 0 to 65535. The setter assigns the int directly.
        /// </summary>
        public int MoveAfterReferenceX { get { return (ushort)this.spinEditMoveAfterReferenceX.Value; } set { this.spinEditMoveAfterReferenceX.Value = value; } }
        public int MoveAfterReferenceY { get { return (ushort)this.spinEditMoveAfterReferenceY.Value; } set { this.spinEditMoveAfterReferenceY.Value = value; } }
        public int MoveAfterReferenceZ { get { return (ushort)this.spinEditMoveAfterReferenceZ.Value; } set { this.spinEditMoveAfterReferenceZ.Value = value; } }
        public int MoveAfterReferenceA { get { return (ushort)this.spinEditMoveAfterReferenceA.Value; } set { this.spinEditMoveAfterReferenceA.Value = value; } }
        public int MoveAfterReferenceB { get { return (ushort)this.spinEditMoveAfterReferenceB.Value; } set { this.spinEditMoveAfterReferenceB.Value = value; } }
        /// <summary>
        /// Steps per turn, one per axis, kept as decimal in the calc editors and converted to
        /// double here. SetResolution reads these editors again itself, as int.
        /// </summary>
        public double StepsTurnX { get { return (double)this.calcEditStepsTurnX.Value; } set { this.calcEditStepsTurnX.Value = (decimal)value; } }
        public double StepsTurnY { get { return (double)this.calcEditStepsTurnY.Value; } set { this.calcEditStepsTurnY.Value = (decimal)value; } }
        public double StepsTurnZ { get { return (double)this.calcEditStepsTurnZ.Value; } set { this.calcEditStepsTurnZ.Value = (decimal)value; } }
        public double StepsTurnA { get { return (double)this.calcEditStepsTurnA.Value; } set { this.calcEditStepsTurnA.Value = (decimal)value; } }
        public double StepsTurnB { get { return (double)this.calcEditStepsTurnB.Value; } set { this.calcEditStepsTurnB.Value = (decimal)value; } }
        /// <summary>
        /// Way per turn for each axis. A zero here makes the matching SetResolution method clear
        /// the resolution text.
        /// </summary>
        public double WayTurnX { get { return (double)this.calcEditWayTurnX.Value; } set { this.calcEditWayTurnX.Value = (decimal)value; } }
        public double WayTurnY { get { return (double)this.calcEditWayTurnY.Value; } set { this.calcEditWayTurnY.Value = (decimal)value; } }
        public double WayTurnZ { get { return (double)this.calcEditWayTurnZ.Value; } set { this.calcEditWayTurnZ.Value = (decimal)value; } }
        public double WayTurnA { get { return (double)this.calcEditWayTurnA.Value; } set { this.calcEditWayTurnA.Value = (decimal)value; } }
        public double WayTurnB { get { return (double)this.calcEditWayTurnB.Value; } set { this.calcEditWayTurnB.Value = (decimal)value; } }
        /// <summary>
        /// The four reference-point properties share one radio group index from 0 to 3, so at most
        /// one of them reads true. Setting any of them to false does nothing, so a corner can only
        /// be chosen by setting its property to true, never cleared.
        /// </summary>
        public bool XMinYMin { get { return (this.radioGroupReferencePoint.SelectedIndex == 0) ? true : false; } set { if (value) this.radioGroupReferencePoint.SelectedIndex = 0; } }
        public bool XMinYMax { get { return (this.radioGroupReferencePoint.SelectedIndex == 1) ? true : false; } set { if (value) this.radioGroupReferencePoint.SelectedIndex = 1; } }
        public bool XMaxYMax { get { return (this.radioGroupReferencePoint.SelectedIndex == 2) ? true : false; } set { if (value) this.radioGroupReferencePoint.SelectedIndex = 2; } }
        public bool XMaxYMin { get { return (this.radioGroupReferencePoint.SelectedIndex == 3) ? true : false; } set { if (value) this.radioGroupReferencePoint.SelectedIndex = 3; } }
        /// <summary>
        /// DoubleX2 and DoubleY2 share radioGroupDualDrive. Setting either one to false sets the
        /// index to -1, which also clears the other selection. For example, DoubleY2 = true
        /// followed by DoubleX2 = false leaves nothing selected, so assign the false one first and
        /// the true one last.
        /// </summary>
        public bool DoubleX2 { get { return (this.radioGroupDualDrive.SelectedIndex == 0) ? true : false; } set { if (value) this.radioGroupDualDrive.SelectedIndex = 0; else this.radioGroupDualDrive.SelectedIndex = -1; } }
        public bool DoubleY2 { get { return (this.radioGroupDualDrive.SelectedIndex == 1) ? true : false; } set { if (value) this.radioGroupDualDrive.SelectedIndex = 1; else this.radioGroupDualDrive.SelectedIndex = -1; } }
        /// <summary>
        /// The setter also enables or disables the dual-drive radio group to match the check box.
        /// The getter reads only the check box.
        /// </summary>
        public bool NoneXY2 { get { return this.checkEditDualDriveOnOff.Checked; } set { this.checkEditDualDriveOnOff.Checked = value; this.radioGroupDualDrive.Enabled = value; } }
        /// <summary>
        /// Z2 and A2 always read false, whatever the hidden check boxes hold. The stored state is
        /// read back through Z2toZ and A2toA instead.
        /// </summary>
        public bool Z2 { get { return false; } set { this.checkBoxZ2.Checked = value; } }
        public bool A2 { get { return false; } set { this.checkBoxA2.Checked = value; } }
        /// <summary>
        /// X, Y and Z use the same check boxes as XUsed, YUsed and ZUsed, but their setters only
        /// change the check box, without the SetAxis call that the Used setters make.
        /// </summary>
        public bool X { get { return this.checkBoxXUsed.Checked; } set { this.checkBoxXUsed.Checked = value; } }
        public bool Y { get { return this.checkBoxYUsed.Checked; } set { this.checkBoxYUsed.Checked = value; } }
        public bool Z { get { return this.checkBoxZUsed.Checked; } set { this.checkBoxZUsed.Checked = value; } }
        /// <summary>
        /// Each Used setter passes the check box's state, read back after the assignment, to the
        /// matching SetAxis method, so the rest of the axis's editors follow the flag.
        /// </summary>
        public bool XUsed { get { return this.checkBoxXUsed.Checked; } set { this.checkBoxXUsed.Checked = value; this.SetAxisX(this.checkBoxXUsed.Checked); } }
        public bool YUsed { get { return this.checkBoxYUsed.Checked; } set { this.checkBoxYUsed.Checked = value; this.SetAxisY(this.checkBoxYUsed.Checked); } }
        public bool ZUsed { get { return this.checkBoxZUsed.Checked; } set { this.checkBoxZUsed.Checked = value; this.SetAxisZ(this.checkBoxZUsed.Checked); } }
        public bool AUsed { get { return this.checkBoxAUsed.Checked; } set { this.checkBoxAUsed.Checked = value; this.SetAxisA(this.checkBoxAUsed.Checked); } }
        public bool BUsed { get { return this.checkBoxBUsed.Checked; } set { this.checkBoxBUsed.Checked = value; this.SetAxisB(this.checkBoxBUsed.Checked); } }
        
        /// <summary>
        /// Reads and writes the hidden Z2 and A2 check boxes. These are the only properties that
        /// return their real state.
        /// </summary>
        public bool Z2toZ { get { return this.checkBoxZ2.Checked; } set { this.checkBoxZ2.Checked = value; } }
        public bool A2toA { get { return this.checkBoxA2.Checked; } set { this.checkBoxA2.Checked = value; } }
        /// <summary>
        /// Axis lengths, one spin editor per axis. The same decimal conversion and overflow rules
        /// apply as for Adjust.
        /// </summary>
        public double AxisLengthX { get { return (double)this.spinEditAxisLengthX.Value; } set { this.spinEditAxisLengthX.Value = (decimal)value; } }
        public double AxisLengthY { get { return (double)this.spinEditAxisLengthY.Value; } set { this.spinEditAxisLengthY.Value = (decimal)value; } }
        public double AxisLengthZ { get { return (double)this.spinEditAxisLengthZ.Value; } set { this.spinEditAxisLengthZ.Value = (decimal)value; } }
        public double AxisLengthA { get { return (double)this.spinEditAxisLengthA.Value; } set { this.spinEditAxisLengthA.Value = (decimal)value; } }
        public double AxisLengthB { get { return (double)this.spinEditAxisLengthB.Value; } set { this.spinEditAxisLengthB.Value = (decimal)value; } }


        /// <summary>
        /// Monitoring flags per axis. Only Z has the extra tool-length and minimum values below.
        /// </summary>
        public bool MonitoringX { get { return this.checkBoxMonitoringX.Checked; } set { this.checkBoxMonitoringX.Checked = value; } }
        public bool MonitoringY { get { return this.checkBoxMonitoringY.Checked; } set { this.checkBoxMonitoringY.Checked = value; } }
        public bool MonitoringZ { get { return this.checkBoxMonitoringZ.Checked; } set { this.checkBoxMonitoringZ.Checked = value; } }
        /// <summary>
        /// Tool length and Z minimum for Z monitoring, each held in its own spin editor.
        /// </summary>
        public double MonitoringZToollength { get { return (double)this.spinEditToollength.Value; } set { this.spinEditToollength.Value = (decimal)value; } }
        public double MonitoringZMin { get { return (double)this.spinEditMonitoringZMin.Value; } set { this.spinEditMonitoringZMin.Value = (decimal)value; } }
        public bool MonitoringA { get { return this.checkBoxMonitoringA.Checked; } set { this.checkBoxMonitoringA.Checked = value; } }
        public bool MonitoringB { get { return this.checkBoxMonitoringB.Checked; } set { this.checkBoxMonitoringB.Checked = value; } }


        /// <summary>
        /// Reference speeds exist only for X, Y and Z, with no A or B counterpart.
        /// </summary>
        public double SpeedUpTheReferenceX { get { return (double)this.spinEditRefSpeedX.Value; } set { this.spinEditRefSpeedX.Value = (decimal)value; } }
        public double SpeedUpTheReferenceY { get { return (double)this.spinEditRefSpeedY.Value; } set { this.spinEditRefSpeedY.Value = (decimal)value; } }
        public double SpeedUpTheReferenceZ { get { return (double)this.spinEditRefSpeedZ.Value; } set { this.spinEditRefSpeedZ.Value = (decimal)value; } }        

        /// <summary>
        /// Reads way and steps for X, shows the resolution rounded to 7 decimal places, then shows
        /// the maximum speed. For example, way 5 with steps 400 shows
        /// Math.Round(GetAxisResolution(400, 5.0), 7). If either value is zero, the resolution text
        /// is cleared. The max-speed line still runs with the zero inputs.
        /// </summary>
        private void SetResolutionX()
        {
            try
            {
                Double aWay = (double)this.calcEditWayTurnX.Value;
                // The (int) cast truncates, so 200.9 steps becomes 200. A value beyond the int
                // range throws, and the catch below swallows it, leaving both texts unchanged.
                int aSteps = (int)this.calcEditStepsTurnX.Value;

                if ((aWay != 0) && (aSteps != 0))
                {
                    this.buttonEditResolutionX.Text = Math.Round(StepCalc.GetAxisResolution(aSteps, aWay), 7).ToString();
                }
                else
                {
                    this.buttonEditResolutionX.Text = "";
                }

                // This runs after the resolution text has already been written. If GetMaxSpeed or
                // GetAxisResolution throws, the empty catch keeps the old max-speed text next to
                // the new resolution.
                this.buttonEditMaxSpeedX.Text = SpeedArea.GetMaxSpeed(SpeedArea.Axis.X, StepCalc.GetAxisResolution(aSteps, aWay), myFrequence).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same sequence as SetResolutionX, using the Y editors and SpeedArea.Axis.Y.
        /// </summary>
        private void SetResolutionY()
        {
            try
            {
                Double aWay = (double)this.calcEditWayTurnY.Value;
                int aSteps = (int)this.calcEditStepsTurnY.Value;

                if ((aWay != 0) && (aSteps != 0))
                {
                    this.buttonEditResolutionY.Text = Math.Round(StepCalc.GetAxisResolution(aSteps, aWay), 7).ToString();
                }
                else
                {
                    this.buttonEditResolutionY.Text = "";
                }


                this.buttonEditMaxSpeedY.Text = SpeedArea.GetMaxSpeed(SpeedArea.Axis.Y, StepCalc.GetAxisResolution(aSteps, aWay), myFrequence).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same sequence as SetResolutionX, using the Z editors and SpeedArea.Axis.Z.
        /// </summary>
        private void SetResolutionZ()
        {
            try
            {
                Double aWay = (double)this.calcEditWayTurnZ.Value;
                int aSteps = (int)this.calcEditStepsTurnZ.Value;

                if ((aWay != 0) && (aSteps != 0))
                {
                    this.buttonEditResolutionZ.Text = Math.Round(StepCalc.GetAxisResolution(aSteps, (double)aWay), 7).ToString();
                }
                else
                {
                    this.buttonEditResolutionZ.Text = "";
                }

                this.buttonEditMaxSpeedZ.Text = SpeedArea.GetMaxSpeed(SpeedArea.Axis.Z, StepCalc.GetAxisResolution(aSteps, aWay), myFrequence).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same sequence as SetResolutionX, using the A editors and SpeedArea.Axis.A.
        /// </summary>
        private void SetResolutionA()
        {
            try
            {
                Double aWay = (double)this.calcEditWayTurnA.Value;
                int aSteps = (int)this.calcEditStepsTurnA.Value;

                if ((aWay != 0) && (aSteps != 0))
                {
                    this.buttonEditResolutionA.Text = Math.Round(StepCalc.GetAxisResolution(aSteps, (double)aWay), 7).ToString();
                }
                else
                {
                    this.buttonEditResolutionA.Text = "";
                }

                this.buttonEditMaxSpeedA.Text = SpeedArea.GetMaxSpeed(SpeedArea.Axis.A, StepCalc.GetAxisResolution(aSteps, aWay), myFrequence).ToString();
            }
            catch
            {
            }
        }


        /// <summary>
        /// Same sequence as SetResolutionX, using the B editors and SpeedArea.Axis.B.
        /// </summary>
        private void SetResolutionB()
        {
            try
            {
                Double aWay = (double)this.calcEditWayTurnB.Value;
                int aSteps = (int)this.calcEditStepsTurnB.Value;

                if ((aWay != 0) && (aSteps != 0))
                {
                    this.buttonEditResolutionB.Text = Math.Round(StepCalc.GetAxisResolution(aSteps, (double)aWay), 7).ToString();
                }
                else
                {
                    this.buttonEditResolutionB.Text = "";
                }

                this.buttonEditMaxSpeedB.Text = SpeedArea.GetMaxSpeed(SpeedArea.Axis.B, StepCalc.GetAxisResolution(aSteps, aWay), myFrequence).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The Z2, tangential-axis and rotate-axis objects come from the constructor and stay
        /// assigned for the life of the control.
        /// </summary>
        private Z2 myZ2;
        private TangentialAxis myTangentialAxis;
        private RotateAxis myRotateAxis;
        /// <summary>
        /// The frequency byte comes from the constructor, and every SetResolution method passes it
        /// to SpeedArea.GetMaxSpeed.
        /// </summary>
        private byte myFrequence;

        /// <summary>
        /// Started in OnCreateControl after SetAxis, not in the constructor, so it cannot tick
        /// before the control is created.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.GroupBox groupBoxArea;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.CheckEdit checkBoxMonitoringA;
        private DevExpress.XtraEditors.CheckEdit checkBoxMonitoringX;
        private DevExpress.XtraEditors.CheckEdit checkBoxMonitoringZ;
        private DevExpress.XtraEditors.CheckEdit checkBoxMonitoringY;
        private DevExpress.XtraEditors.CheckEdit checkBoxZUsed;
        private DevExpress.XtraEditors.CheckEdit checkBoxYUsed;
        private DevExpress.XtraEditors.CheckEdit checkBoxXUsed;
        /// <summary>
        /// Hidden in the constructor. They hold the Z2 and A2 state that Z2toZ and A2toA expose.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkBoxZ2;
        private DevExpress.XtraEditors.CheckEdit checkBoxA2;
        private DevExpress.XtraEditors.CheckEdit checkBoxAUsed;
        private DevExpress.XtraEditors.GroupControl groupControlAxisResolution;
        private DevExpress.XtraEditors.GroupControl groupControlReferencePoint;
        private DevExpress.XtraEditors.GroupControl groupControlLengthOfAxes;
        private DevExpress.XtraEditors.GroupControl groupControlMonitoring;
        private DevExpress.XtraEditors.GroupControl groupControlSecurityDistance;
        private DevExpress.XtraEditors.GroupControl groupControlRelieveTheReferenceSwitches;
        private DevExpress.XtraEditors.CalcEdit calcEditStepsTurnY;
        private DevExpress.XtraEditors.CalcEdit calcEditStepsTurnX;
        private DevExpress.XtraEditors.CalcEdit calcEditStepsTurnA;
        private DevExpress.XtraEditors.CalcEdit calcEditStepsTurnZ;
        private DevExpress.XtraEditors.CalcEdit calcEditWayTurnX;
        private DevExpress.XtraEditors.CalcEdit calcEditWayTurnA;
        private DevExpress.XtraEditors.CalcEdit calcEditWayTurnZ;
        private DevExpress.XtraEditors.CalcEdit calcEditWayTurnY;
        private DevExpress.XtraEditors.ButtonEdit buttonEditResolutionX;
        private DevExpress.XtraEditors.ButtonEdit buttonEditResolutionA;
        private DevExpress.XtraEditors.ButtonEdit buttonEditResolutionZ;
        private DevExpress.XtraEditors.ButtonEdit buttonEditResolutionY;
        /// <summary>
        /// Shared by DoubleX2 (index 0) and DoubleY2 (index 1). Its Enabled state follows NoneXY2.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupDualDrive;
        /// <summary>
        /// Shared by the four reference-point properties, at indexes 0 to 3.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupReferencePoint;
        private DevExpress.XtraEditors.CheckEdit checkEditDualDriveOnOff;
        private DevExpress.XtraEditors.ButtonEdit buttonEditResolutionB;
        private DevExpress.XtraEditors.CheckEdit checkBoxBUsed;
        private DevExpress.XtraEditors.SpinEdit spinEditMoveAfterReferenceX;
        /// <summary>
        /// Backs the Adjust property.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditDD;
        private DevExpress.XtraEditors.SpinEdit spinEditMoveAfterReferenceB;
        private DevExpress.XtraEditors.SpinEdit spinEditMoveAfterReferenceA;
        private DevExpress.XtraEditors.SpinEdit spinEditMoveAfterReferenceZ;
        private DevExpress.XtraEditors.SpinEdit spinEditMoveAfterReferenceY;
        private DevExpress.XtraEditors.LabelControl labelControlMoveAfterReferenceX;
        private DevExpress.XtraEditors.LabelControl labelControlMoveAfterReferenceZZ2;
        private DevExpress.XtraEditors.LabelControl labelControlMoveAfterReferenceY;
        private DevExpress.XtraEditors.LabelControl labelControlMoveAfterReferenceA;
        private DevExpress.XtraEditors.LabelControl labelControlMoveAfterReferenceDD;
        private DevExpress.XtraEditors.LabelControl labelControlMoveAfterReferenceB;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlStepsY;
        private DevExpress.XtraEditors.LabelControl labelControlStepsX;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit checkBoxMonitoringB;
        private DevExpress.XtraEditors.LabelControl labelControlZMinmm;
        private DevExpress.XtraEditors.LabelControl labelControlZMin;
        private DevExpress.XtraEditors.SpinEdit spinEditMonitoringZMin;
        private DevExpress.XtraEditors.LabelControl labelControlLengthX;
        private DevExpress.XtraEditors.LabelControl labelControlLengthY;
        private DevExpress.XtraEditors.LabelControl labelControlLengthZZ2;
        private DevExpress.XtraEditors.LabelControl labelControlLengthA;
        private DevExpress.XtraEditors.LabelControl labelControlLengthB;
        private DevExpress.XtraEditors.LabelControl labelControlLengthAMM;
        private DevExpress.XtraEditors.LabelControl labelControlLengthBMM;
        private DevExpress.XtraEditors.LabelControl labelControlLengthZZ2MM;
        private DevExpress.XtraEditors.LabelControl labelControlLengthYMM;
        private DevExpress.XtraEditors.LabelControl labelControlLengthXMM;
        private DevExpress.XtraEditors.SpinEdit spinEditAxisLengthB;
        private DevExpress.XtraEditors.SpinEdit spinEditAxisLengthA;
        private DevExpress.XtraEditors.SpinEdit spinEditAxisLengthZ;
        private DevExpress.XtraEditors.SpinEdit spinEditAxisLengthY;
        private DevExpress.XtraEditors.SpinEdit spinEditAxisLengthX;
        private DevExpress.XtraEditors.LabelControl labelControlRefSpeedZ;
        private DevExpress.XtraEditors.LabelControl labelControlRefSpeedY;
        private DevExpress.XtraEditors.LabelControl labelControlRefSpeedX;
        private DevExpress.XtraEditors.LabelControl labelControlRefSpeedZMM;
        private DevExpress.XtraEditors.LabelControl labelControlRefSpeedYMM;
        private DevExpress.XtraEditors.LabelControl labelControlRefSpeedXMM;
        private DevExpress.XtraEditors.SpinEdit spinEditRefSpeedZ;
        private DevExpress.XtraEditors.SpinEdit spinEditRefSpeedY;
        private DevExpress.XtraEditors.SpinEdit spinEditRefSpeedX;
        private DevExpress.XtraEditors.LabelControl labelControlAxisResolution;
        private DevExpress.XtraEditors.LabelControl labelControlDistanceRevolution;
        private DevExpress.XtraEditors.LabelControl labelControlStepRevolution;
        private DevExpress.XtraEditors.CalcEdit calcEditWayTurnB;
        private DevExpress.XtraEditors.CalcEdit calcEditStepsTurnB;
        private DevExpress.XtraEditors.LabelControl labelControlMMU;
        private DevExpress.XtraEditors.LabelControl labelControlMMStep;
        private DevExpress.XtraEditors.PanelControl panelControlReferencePoint;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit buttonEditMaxSpeedB;
        private DevExpress.XtraEditors.ButtonEdit buttonEditMaxSpeedA;
        private DevExpress.XtraEditors.ButtonEdit buttonEditMaxSpeedZ;
        private DevExpress.XtraEditors.ButtonEdit buttonEditMaxSpeedY;
        private DevExpress.XtraEditors.ButtonEdit buttonEditMaxSpeedX;
        
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAdjustAxis;
        private DevExpress.XtraEditors.LabelControl labelControlToollength;
        private DevExpress.XtraEditors.SpinEdit spinEditToollength;
        private DevExpress.XtraEditors.PanelControl panelControlMonitoringZ;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSetToollength;
        private DevExpress.XtraEditors.PanelControl panelControl1;

        double mySetToollength;
    }
}
