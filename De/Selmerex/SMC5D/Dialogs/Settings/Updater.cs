/*
 * Copies values both ways between one shared SMCSettings object and the pages of the settings
 * dialog, with one overloaded UpdateToControl and UpdateFromControl pair for each page type. The
 * To methods read the settings and fill a page, using explicit casts such as double to decimal and
 * int to enum, and InputConverter and OutputConverter for pin fields; the From methods undo each
 * conversion and write into the object the caller passed in. UpdateFromControl for Axis, Pins and
 * Speeds ends with SetToInitStruct and then SetToInitReferenceStruct, so both see the values just
 * stored. The Axis version then lowers the hand-wheel speed limits to the new axis resolution.
 * Some fields are shared across axes or pages, such as the XY maximum and reference speeds and the
 * X2/Y2 reference pin, and the tool-offset list travels through tree-list rows.
 */
using System;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using DevExpress.XtraTreeList.Nodes;
using De.Selmerex.SMC5D.Core;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    /// <summary>
    /// Copies between one SMCSettings object and the settings dialog pages. For each page,
    /// UpdateToControl fills the page from the settings and UpdateFromControl writes the page back
    /// into them.
    /// </summary>
    public class Updater
    {
        /// <summary>
        /// The starting floor for GetMaxSTepTurn, so that method returns at least 1600 whatever the
        /// axes hold.
        /// </summary>
        private const int C_OutputValue = 1600;
        /// <summary>
        /// The one settings object that every method reads from and writes to. It is assigned only
        /// in the constructor.
        /// </summary>
        private SMCSettings mySMCSettings;


        /// <summary>
        /// The settings object is shared rather than copied. Every UpdateFromControl writes
        /// straight into it.
        /// </summary>
        public Updater(SMCSettings aSMCSettings)
        {
            // No null check is made. A null argument is stored as it is, and each later call then
            // throws NullReferenceException at its first settings access.
            mySMCSettings = aSMCSettings;
        }

        /// <summary>
        /// Fills the connection page with the USB flag and the LAN address and port, copied without
        /// conversion.
        /// </summary>
        public void UpdateToControl(ConnectorType aConnectorType)
        {
            aConnectorType.Connection = mySMCSettings.ConnectionByUSB;
            aConnectorType.IP = mySMCSettings.Lan.IP;
            aConnectorType.ConnectPort = mySMCSettings.Lan.Port;
        }

        /// <summary>
        /// The USB flag is written first. A null IP text then throws at the Length check, after the
        /// flag is stored but before the address or port is stored.
        /// </summary>
        public void UpdateFromControl(ConnectorType aConnectorType)
        {
            mySMCSettings.ConnectionByUSB = aConnectorType.Connection;
            // An empty IP field leaves the stored LAN address unchanged. The port is always taken.
            if (aConnectorType.IP.Length > 0)
                mySMCSettings.Lan.IP = aConnectorType.IP;
            mySMCSettings.Lan.Port = aConnectorType.ConnectPort;
        }

        /// <summary>
        /// aSetToollength does not come from the settings. It only passes through to the page's
        /// SetToollength, and UpdateFromControl(Axis) does not read it back.
        /// </summary>
        public void UpdateToControl(Axis aAxis,double aSetToollength) 
        {
            // Length, StepsTurn and WayTurn are copied for all five axes, X, Y, Z, A and B, each
            // from its own axis object.
            aAxis.AxisLengthX = mySMCSettings.AxisX.Length;
            aAxis.AxisLengthY = mySMCSettings.AxisY.Length;
            aAxis.AxisLengthZ = mySMCSettings.AxisZ.Length;
            aAxis.AxisLengthA = mySMCSettings.AxisA.Length;
            aAxis.AxisLengthB = mySMCSettings.AxisB.Length;
            aAxis.StepsTurnX = mySMCSettings.AxisX.StepsTurn;
            aAxis.StepsTurnY = mySMCSettings.AxisY.StepsTurn;
            aAxis.StepsTurnZ = mySMCSettings.AxisZ.StepsTurn;
            aAxis.StepsTurnA = mySMCSettings.AxisA.StepsTurn;
            aAxis.StepsTurnB = mySMCSettings.AxisB.StepsTurn;
            aAxis.WayTurnX = mySMCSettings.AxisX.WayTurn;
            aAxis.WayTurnY = mySMCSettings.AxisY.WayTurn;
            aAxis.WayTurnZ = mySMCSettings.AxisZ.WayTurn;
            aAxis.WayTurnA = mySMCSettings.AxisA.WayTurn;
            aAxis.WayTurnB = mySMCSettings.AxisB.WayTurn;
            // NoneXY2 is true whenever X or Y is doubled.
            if (mySMCSettings.AxisX.Double == false && mySMCSettings.AxisY.Double == false)
                aAxis.NoneXY2 = false;
            else
                aAxis.NoneXY2 = true;
            // DoubleX2 and DoubleY2 are only ever set to true here. When the setting is false, the
            // control keeps whatever state it already had.
            if (mySMCSettings.AxisX.Double)
                aAxis.DoubleX2 = mySMCSettings.AxisX.Double;
            if (mySMCSettings.AxisY.Double)
                aAxis.DoubleY2 = mySMCSettings.AxisY.Double;
            // Z2 and A2 mirror the Z and A Double flags directly, without the combined rule that X
            // and Y go through.
            aAxis.Z2 = mySMCSettings.AxisZ.Double;
            aAxis.A2 = mySMCSettings.AxisA.Double;
            // The X, Y and Z checkboxes and XUsed, YUsed and ZUsed are filled from the same On
            // flags, so both sets start equal on the page.
            aAxis.X = mySMCSettings.AxisX.On;
            aAxis.Y = mySMCSettings.AxisY.On;
            aAxis.Z = mySMCSettings.AxisZ.On;
            aAxis.XUsed = mySMCSettings.AxisX.On;
            aAxis.YUsed = mySMCSettings.AxisY.On;
            aAxis.ZUsed = mySMCSettings.AxisZ.On;
            aAxis.AUsed = mySMCSettings.AxisA.On;
            aAxis.BUsed = mySMCSettings.AxisB.On;
            // The four corner flags map one to one: ReferenceLU to XMinYMin, ReferenceLO to
            // XMinYMax, ReferenceRO to XMaxYMax and ReferenceRU to XMaxYMin.
            // UpdateFromControl(Axis) uses the same pairs in reverse.
            aAxis.XMinYMin = mySMCSettings.ReferencePosition.ReferenceLU;
            aAxis.XMinYMax = mySMCSettings.ReferencePosition.ReferenceLO;
            aAxis.XMaxYMax = mySMCSettings.ReferencePosition.ReferenceRO;
            aAxis.XMaxYMin = mySMCSettings.ReferencePosition.ReferenceRU;
            // Each axis has its own monitoring switch. Z also carries a tool-length flag and a
            // minimum, which are shown next to it.
            aAxis.MonitoringX = mySMCSettings.AxisX.Monitoring.On;
            aAxis.MonitoringY = mySMCSettings.AxisY.Monitoring.On;
            aAxis.MonitoringZ = mySMCSettings.AxisZ.Monitoring.On;
            aAxis.MonitoringZToollength = mySMCSettings.AxisZ.Monitoring.MonitoringToollength;
            aAxis.SetToollength = aSetToollength;
            aAxis.MonitoringA = mySMCSettings.AxisA.Monitoring.On;
            aAxis.MonitoringB = mySMCSettings.AxisB.Monitoring.On;
            aAxis.MonitoringZMin = mySMCSettings.AxisZ.Monitoring.Min;
            // The fast move to the reference point exists only for X, Y and Z, while the move away
            // from the reference switch covers all five axes.
            aAxis.SpeedUpTheReferenceX = mySMCSettings.AxisX.FastMoveToReferencePoint;
            aAxis.SpeedUpTheReferenceY = mySMCSettings.AxisY.FastMoveToReferencePoint;
            aAxis.SpeedUpTheReferenceZ = mySMCSettings.AxisZ.FastMoveToReferencePoint;
            aAxis.MoveAfterReferenceX = mySMCSettings.AxisX.MoveFromReferenceSwitch;
            aAxis.MoveAfterReferenceY = mySMCSettings.AxisY.MoveFromReferenceSwitch;
            aAxis.MoveAfterReferenceZ = mySMCSettings.AxisZ.MoveFromReferenceSwitch;
            aAxis.MoveAfterReferenceA = mySMCSettings.AxisA.MoveFromReferenceSwitch;
            aAxis.MoveAfterReferenceB = mySMCSettings.AxisB.MoveFromReferenceSwitch;
            aAxis.Adjust = mySMCSettings.DoubleX2Y2.Adjust;
            // The AdjustAx enum is shown as its int value. UpdateFromControl(Axis) casts it back
            // to DoubleX2Y2Settings.AdjustAxes, and that cast accepts any int, including one that
            // no enum member defines.
            aAxis.AdjustAxis = (int)mySMCSettings.DoubleX2Y2.AdjustAx;
        }

        /// <summary>
        /// Runs in three stages: store every axis field, rebuild the two init structs, and then
        /// lower the hand-wheel limits. The last stage reads the StepsTurn and WayTurn values
        /// stored in the first.
        /// </summary>
        public void UpdateFromControl(Axis aAxis)
        {
            // Lengths are assigned without conversion, so the page and settings types for them
            // agree.
            mySMCSettings.AxisX.Length = aAxis.AxisLengthX;
            mySMCSettings.AxisY.Length = aAxis.AxisLengthY;
            mySMCSettings.AxisZ.Length = aAxis.AxisLengthZ;
            mySMCSettings.AxisA.Length = aAxis.AxisLengthA;
            mySMCSettings.AxisB.Length = aAxis.AxisLengthB;
            // The (int) cast drops any fraction of the steps per turn; for example, 400.7 becomes
            // 400.
            mySMCSettings.AxisX.StepsTurn = (int)aAxis.StepsTurnX;
            mySMCSettings.AxisY.StepsTurn = (int)aAxis.StepsTurnY;
            mySMCSettings.AxisZ.StepsTurn = (int)aAxis.StepsTurnZ;
            mySMCSettings.AxisA.StepsTurn = (int)aAxis.StepsTurnA;
            mySMCSettings.AxisB.StepsTurn = (int)aAxis.StepsTurnB;
            mySMCSettings.AxisX.WayTurn = aAxis.WayTurnX;
            mySMCSettings.AxisY.WayTurn = aAxis.WayTurnY;
            mySMCSettings.AxisZ.WayTurn = aAxis.WayTurnZ;
            mySMCSettings.AxisA.WayTurn = aAxis.WayTurnA;
            mySMCSettings.AxisB.WayTurn = aAxis.WayTurnB;
            // X and Y are stored as doubled only when the page reports NoneXY2 and at least one of
            // DoubleX2 or DoubleY2. In every other case both are cleared together.
            if (aAxis.NoneXY2 == false ||
                (aAxis.DoubleX2 == false &&
                aAxis.DoubleY2 == false)) {
                    mySMCSettings.AxisX.Double = false;
                    mySMCSettings.AxisY.Double = false;
            }
            else
            {   
                mySMCSettings.AxisX.Double = aAxis.DoubleX2;
                mySMCSettings.AxisY.Double = aAxis.DoubleY2;
            }
            // Z and A doubling are stored from their own flags, independent of NoneXY2.
            mySMCSettings.AxisZ.Double = aAxis.Z2;
            mySMCSettings.AxisA.Double = aAxis.A2;
            mySMCSettings.AxisX.On = aAxis.X;
            mySMCSettings.AxisY.On = aAxis.Y;
            mySMCSettings.AxisZ.On = aAxis.Z;
            // These assignments run after those from X, Y and Z, so XUsed, YUsed and ZUsed decide
            // the stored On flags for the three axes.
            mySMCSettings.AxisX.On = aAxis.XUsed;
            mySMCSettings.AxisY.On = aAxis.YUsed;
            mySMCSettings.AxisZ.On = aAxis.ZUsed;
            mySMCSettings.AxisA.On = aAxis.AUsed;
            mySMCSettings.AxisB.On = aAxis.BUsed;
            mySMCSettings.ReferencePosition.ReferenceLU = aAxis.XMinYMin;
            mySMCSettings.ReferencePosition.ReferenceLO = aAxis.XMinYMax;
            mySMCSettings.ReferencePosition.ReferenceRO = aAxis.XMaxYMax;
            mySMCSettings.ReferencePosition.ReferenceRU = aAxis.XMaxYMin;
            // Monitoring flags are written per axis. Z also takes its tool-length flag here and
            // its minimum a few lines below.
            mySMCSettings.AxisX.Monitoring.On = aAxis.MonitoringX;
            mySMCSettings.AxisY.Monitoring.On = aAxis.MonitoringY;
            mySMCSettings.AxisZ.Monitoring.On = aAxis.MonitoringZ;
            mySMCSettings.AxisZ.Monitoring.MonitoringToollength = aAxis.MonitoringZToollength;
            mySMCSettings.AxisA.Monitoring.On = aAxis.MonitoringA;
            mySMCSettings.AxisB.Monitoring.On = aAxis.MonitoringB;
            // The (int) cast drops any fraction of the Z minimum, in the same way as the StepsTurn
            // casts above.
            mySMCSettings.AxisZ.Monitoring.Min = (int)aAxis.MonitoringZMin;
            // The fast-move values are also cast to int for X, Y and Z, so a fractional page value
            // loses its fraction.
            mySMCSettings.AxisX.FastMoveToReferencePoint = (int)aAxis.SpeedUpTheReferenceX;
            mySMCSettings.AxisY.FastMoveToReferencePoint = (int)aAxis.SpeedUpTheReferenceY;
            mySMCSettings.AxisZ.FastMoveToReferencePoint = (int)aAxis.SpeedUpTheReferenceZ;
            mySMCSettings.AxisX.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceX;
            mySMCSettings.AxisY.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceY;
            mySMCSettings.AxisZ.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceZ;
            mySMCSettings.AxisA.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceA;
            mySMCSettings.AxisB.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceB;
            mySMCSettings.DoubleX2Y2.Adjust = aAxis.Adjust;
            // Reverses the int conversion done in UpdateToControl(Axis).
            mySMCSettings.DoubleX2Y2.AdjustAx = (DoubleX2Y2Settings.AdjustAxes) aAxis.AdjustAxis;
            // Called only after every axis field has been written, so both init structs are built
            // from the new values.
            mySMCSettings.SetToInitStruct();
            mySMCSettings.SetToInitReferenceStruct();
            // Hand-wheel limits are only ever lowered here, never raised. This runs after the new
            // StepsTurn and WayTurn values are stored, so the limit reflects the axes just edited.
            // For example, if the reachable speed is 3000 and MaxSpeedXY is 4000, MaxSpeedXY
            // becomes 3000; if MaxSpeedXY is 2000, it stays 2000. The XY limit is derived from the
            // X axis resolution alone.
            if (SpeedArea.GetMaxSpeed(SpeedArea.Axis.X, StepCalc.GetAxisResolution(mySMCSettings.AxisX.StepsTurn, mySMCSettings.AxisX.WayTurn), mySMCSettings.Frequence) < (double)mySMCSettings.HandWheelSettings.MaxSpeedXY)
            {
                // The limit is computed twice, once for the test and once for the value stored,
                // with the same inputs each time. The double result is converted to decimal, which
                // throws OverflowException for NaN, infinity or magnitudes beyond the decimal
                // range.
                mySMCSettings.HandWheelSettings.MaxSpeedXY = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.X, StepCalc.GetAxisResolution(mySMCSettings.AxisX.StepsTurn, mySMCSettings.AxisX.WayTurn), mySMCSettings.Frequence);
            }
            // Z, A and B each use their own axis resolution and their own SpeedArea.Axis value,
            // under the same lower-only rule as XY.
            if (SpeedArea.GetMaxSpeed(SpeedArea.Axis.Z, StepCalc.GetAxisResolution(mySMCSettings.AxisZ.StepsTurn, mySMCSettings.AxisZ.WayTurn), mySMCSettings.Frequence) < (double)mySMCSettings.HandWheelSettings.MaxSpeedZ)
            {
                mySMCSettings.HandWheelSettings.MaxSpeedZ = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.Z, StepCalc.GetAxisResolution(mySMCSettings.AxisZ.StepsTurn, mySMCSettings.AxisZ.WayTurn), mySMCSettings.Frequence);
            }
            if (SpeedArea.GetMaxSpeed(SpeedArea.Axis.A, StepCalc.GetAxisResolution(mySMCSettings.AxisA.StepsTurn, mySMCSettings.AxisA.WayTurn), mySMCSettings.Frequence) < (double)mySMCSettings.HandWheelSettings.MaxSpeedA)
            {
                mySMCSettings.HandWheelSettings.MaxSpeedA = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.A, StepCalc.GetAxisResolution(mySMCSettings.AxisA.StepsTurn, mySMCSettings.AxisA.WayTurn), mySMCSettings.Frequence);
            }
            if (SpeedArea.GetMaxSpeed(SpeedArea.Axis.B, StepCalc.GetAxisResolution(mySMCSettings.AxisB.StepsTurn, mySMCSettings.AxisB.WayTurn), mySMCSettings.Frequence) < (double)mySMCSettings.HandWheelSettings.MaxSpeedB)
            {
                mySMCSettings.HandWheelSettings.MaxSpeedB = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.B, StepCalc.GetAxisResolution(mySMCSettings.AxisB.StepsTurn, mySMCSettings.AxisB.WayTurn), mySMCSettings.Frequence);
            }
        }

        /// <summary>
        /// Only the A axis rotate settings and its XRotateAxis flag fill the page. The page's
        /// YRotateAxis is not set here, and the X and Y rotate blocks are not read.
        /// </summary>
        public void UpdateToControl(RotateAxis aRotateAxis)
        {
            aRotateAxis.RotateStepsTurn = mySMCSettings.AxisA.Rotate.StepsTurn;
            aRotateAxis.RotateAxisDiameter = mySMCSettings.AxisA.Rotate.Diameter;
            aRotateAxis.XRotateAxis = mySMCSettings.AxisA.Rotate.XRotateAxis;
            aRotateAxis.RotateOn = mySMCSettings.AxisA.Rotate.On;
        }

        public void UpdateFromControl(RotateAxis aRotateAxis)
        {
            // The steps per turn are cast to int before storing, so any fraction is dropped.
            mySMCSettings.AxisA.Rotate.StepsTurn = (int)aRotateAxis.RotateStepsTurn;
            mySMCSettings.AxisA.Rotate.Diameter = aRotateAxis.RotateAxisDiameter;
            mySMCSettings.AxisA.Rotate.On = aRotateAxis.RotateOn;
            // A's XRotateAxis is stored whatever the page's YRotateAxis says.
            mySMCSettings.AxisA.Rotate.XRotateAxis = aRotateAxis.XRotateAxis;
            // The A rotate settings are copied to X when X is the rotate axis, and X's rotation
            // switches Y's off. The Y block runs afterwards, so if both flags are set, Y wins and
            // X's rotation is switched off again.
            if (aRotateAxis.XRotateAxis) {
                // X gets the same steps, diameter and On state as A, taken from the same page
                // fields.
                mySMCSettings.AxisX.Rotate.StepsTurn = (int)aRotateAxis.RotateStepsTurn;
                mySMCSettings.AxisX.Rotate.Diameter = aRotateAxis.RotateAxisDiameter;
                mySMCSettings.AxisX.Rotate.On = aRotateAxis.RotateOn;
                mySMCSettings.AxisX.Rotate.XRotateAxis = true;
                // Setting X as the rotate axis switches Y's rotation off in the stored settings.
                mySMCSettings.AxisY.Rotate.On = false;
            }
            // For Y, XRotateAxis is stored as false so that the stored flag says which axis
            // carries the rotation.
            if (aRotateAxis.YRotateAxis) {
                // Y is filled from the same page fields as X, so both can hold equal values; only
                // their On flags tell which one is active.
                mySMCSettings.AxisY.Rotate.StepsTurn = (int)aRotateAxis.RotateStepsTurn;
                mySMCSettings.AxisY.Rotate.Diameter = aRotateAxis.RotateAxisDiameter;
                mySMCSettings.AxisY.Rotate.On = aRotateAxis.RotateOn;
                mySMCSettings.AxisY.Rotate.XRotateAxis = false;
                mySMCSettings.AxisX.Rotate.On = false;
            }
        }

        /// <summary>
        /// The A and B knife blocks are filled field for field in the same order. B's reset flag
        /// comes from AxisB.Tangential.ResetAAfterReference, the same member name that A uses.
        /// </summary>
        public void UpdateToControl(TangentialAxis aTangentialAxis)
        {
            aTangentialAxis.TGKnifeOn = mySMCSettings.AxisA.Tangential.On;
            aTangentialAxis.TGKnifeCorrectionAngle = mySMCSettings.AxisA.Tangential.RotateAngle;
            aTangentialAxis.TGKnifeStepsTurn = mySMCSettings.AxisA.Tangential.StepsTurn;
            aTangentialAxis.TGSpeedAngleTo = mySMCSettings.AxisA.Tangential.RotateAngleTo;
            aTangentialAxis.DoubleEdged = mySMCSettings.AxisA.Tangential.DoubleEdged;
            aTangentialAxis.SpeedFromTable = mySMCSettings.AxisA.Tangential.UseSpeed;
            aTangentialAxis.SpeedZ = mySMCSettings.AxisA.Tangential.SpeedZ;
            aTangentialAxis.SpeedOfZ = mySMCSettings.AxisA.Tangential.SpeedOfZ;
            aTangentialAxis.ResetAAfterReference = mySMCSettings.AxisA.Tangential.ResetAAfterReference;
            
            // The B block reads AxisB.Tangential, and each page field carries a B suffix.
            aTangentialAxis.TGKnifeOnB = mySMCSettings.AxisB.Tangential.On;
            aTangentialAxis.TGKnifeCorrectionAngleB = mySMCSettings.AxisB.Tangential.RotateAngle;
            aTangentialAxis.TGKnifeStepsTurnB = mySMCSettings.AxisB.Tangential.StepsTurn;
            aTangentialAxis.TGSpeedAngleToB = mySMCSettings.AxisB.Tangential.RotateAngleTo;
            aTangentialAxis.DoubleEdgedB = mySMCSettings.AxisB.Tangential.DoubleEdged;
            aTangentialAxis.SpeedFromTableB = mySMCSettings.AxisB.Tangential.UseSpeed;
            aTangentialAxis.SpeedZB = mySMCSettings.AxisB.Tangential.SpeedZ;
            aTangentialAxis.SpeedOfZB = mySMCSettings.AxisB.Tangential.SpeedOfZ;
            aTangentialAxis.ResetBAfterReference = mySMCSettings.AxisB.Tangential.ResetAAfterReference;
            
            // The embossing pen is shown as stored, even when both knives are off;
            // UpdateFromControl(TangentialAxis) applies the rule that forces it off.
            aTangentialAxis.EmbossingPen = mySMCSettings.EmbossingPen.ON;
            aTangentialAxis.OffsetX = mySMCSettings.EmbossingPen.OffsetX;
            aTangentialAxis.OffsetY = mySMCSettings.EmbossingPen.OffsetY;
            // The stored output is shown as its number; GetOutput converts that number back when
            // the page is saved.
            aTangentialAxis.RelayForSpindleZ2 = OutputConverter.GetOutputNumber(mySMCSettings.EmbossingPen.RelayEmbossingOut);
        }

        /// <summary>
        /// A is written first and then B, so the embossing-pen check below sees both new knife
        /// states.
        /// </summary>
        public void UpdateFromControl(TangentialAxis aTangentialAxis)
        {
            mySMCSettings.AxisA.Tangential.On = aTangentialAxis.TGKnifeOn;
            mySMCSettings.AxisA.Tangential.RotateAngle = aTangentialAxis.TGKnifeCorrectionAngle;
            // Knife steps per turn are cast to int, which drops any fraction.
            mySMCSettings.AxisA.Tangential.StepsTurn = (int)aTangentialAxis.TGKnifeStepsTurn;
            mySMCSettings.AxisA.Tangential.RotateAngleTo = aTangentialAxis.TGSpeedAngleTo;
            mySMCSettings.AxisA.Tangential.DoubleEdged = aTangentialAxis.DoubleEdged;
            mySMCSettings.AxisA.Tangential.UseSpeed = aTangentialAxis.SpeedFromTable;
            mySMCSettings.AxisA.Tangential.SpeedZ = aTangentialAxis.SpeedZ;
            mySMCSettings.AxisA.Tangential.SpeedOfZ = aTangentialAxis.SpeedOfZ;
            mySMCSettings.AxisA.Tangential.ResetAAfterReference = aTangentialAxis.ResetAAfterReference;

            mySMCSettings.AxisB.Tangential.On = aTangentialAxis.TGKnifeOnB;
            mySMCSettings.AxisB.Tangential.RotateAngle = aTangentialAxis.TGKnifeCorrectionAngleB;
            mySMCSettings.AxisB.Tangential.StepsTurn = (int)aTangentialAxis.TGKnifeStepsTurnB;
            mySMCSettings.AxisB.Tangential.RotateAngleTo = aTangentialAxis.TGSpeedAngleToB;
            mySMCSettings.AxisB.Tangential.DoubleEdged = aTangentialAxis.DoubleEdgedB;
            mySMCSettings.AxisB.Tangential.UseSpeed = aTangentialAxis.SpeedFromTableB;
            mySMCSettings.AxisB.Tangential.SpeedZ = aTangentialAxis.SpeedZB;
            mySMCSettings.AxisB.Tangential.SpeedOfZ = aTangentialAxis.SpeedOfZB;
            // B's reset flag is stored under the member name ResetAAfterReference on AxisB,
            // mirroring UpdateToControl(TangentialAxis).
            mySMCSettings.AxisB.Tangential.ResetAAfterReference = aTangentialAxis.ResetBAfterReference;

            // The embossing pen can only stay on while at least one of the A or B tangential
            // knives is on. Otherwise it is forced off, whatever the page shows.
            if (mySMCSettings.AxisA.Tangential.On == false && mySMCSettings.AxisB.Tangential.On == false) {
                mySMCSettings.EmbossingPen.ON = false;
            }
            else {
                mySMCSettings.EmbossingPen.ON = aTangentialAxis.EmbossingPen; 
            }
            // The pen offsets are stored even when the pen has just been forced off, so they
            // survive until it is switched on again.
            mySMCSettings.EmbossingPen.OffsetX = aTangentialAxis.OffsetX;
            mySMCSettings.EmbossingPen.OffsetY = aTangentialAxis.OffsetY;
            // The reverse of the GetOutputNumber conversion used when the page was filled.
            mySMCSettings.EmbossingPen.RelayEmbossingOut = OutputConverter.GetOutput(aTangentialAxis.RelayForSpindleZ2);
        }

        /// <summary>
        /// Fills the second-spindle page. The offsets become decimals, and the spindle relay
        /// becomes a number through OutputConverter.
        /// </summary>
        public void UpdateToControl(Z2 aZ2)
        {
            aZ2.On = mySMCSettings.Z2.On;
            // The explicit double-to-decimal conversion throws OverflowException for NaN, infinity
            // or magnitudes beyond the decimal range.
            aZ2.OffsetX = (decimal)mySMCSettings.Z2.OffsetX;
            aZ2.OffsetY = (decimal)mySMCSettings.Z2.OffsetY;
            aZ2.Z2Mode = mySMCSettings.Z2.Mode;
            // The relay output goes through the same GetOutputNumber and GetOutput pair as the
            // other output fields.
            aZ2.RelayForSpindleZ2 = OutputConverter.GetOutputNumber(mySMCSettings.Z2.RelaySpindleZ2);
            aZ2.RelayOnForSpindleZ2 = mySMCSettings.Z2.RelayOnForSpindleZ2;
        }

        /// <summary>
        /// Decimal to double never throws, but values beyond about 15 to 17 significant digits are
        /// rounded.
        /// </summary>
        public void UpdateFromControl(Z2 aZ2)
        {
            mySMCSettings.Z2.On = aZ2.On;
            // The offsets go back to double, reversing the decimal conversion made for display.
            mySMCSettings.Z2.OffsetX = (double)aZ2.OffsetX;
            mySMCSettings.Z2.OffsetY = (double)aZ2.OffsetY;
            mySMCSettings.Z2.Mode = aZ2.Z2Mode;
            // Converts the page's relay number back into the stored output form.
            mySMCSettings.Z2.RelaySpindleZ2 = OutputConverter.GetOutput(aZ2.RelayForSpindleZ2);
            mySMCSettings.Z2.RelayOnForSpindleZ2 = aZ2.RelayOnForSpindleZ2;
        }

        /// <summary>
        /// Fills the backlash page with the on flag, the unit flag and one value for each of the
        /// five axes.
        /// </summary>
        public void UpdateToControl(Backlash aBacklash)
        {
            aBacklash.On = mySMCSettings.Backlash.On;
            // The unit flag is only copied. The five values are not rescaled when it changes.
            aBacklash.UnitMM = mySMCSettings.Backlash.MM;
            // The same double-to-decimal conversion applies here, so NaN or out-of-range backlash
            // values throw.
            aBacklash.X = (decimal)mySMCSettings.Backlash.X;
            aBacklash.Y = (decimal)mySMCSettings.Backlash.Y;
            aBacklash.Z = (decimal)mySMCSettings.Backlash.Z;
            aBacklash.A = (decimal)mySMCSettings.Backlash.A;
            aBacklash.B = (decimal)mySMCSettings.Backlash.B;
        }

        /// <summary>
        /// Writes the backlash page back. Each decimal becomes a double, and the values are stored
        /// as entered whatever unit is chosen.
        /// </summary>
        public void UpdateFromControl(Backlash aBacklash)
        {
            mySMCSettings.Backlash.On = aBacklash.On;
            mySMCSettings.Backlash.MM = aBacklash.UnitMM;
            mySMCSettings.Backlash.X = (double)aBacklash.X;
            mySMCSettings.Backlash.Y = (double)aBacklash.Y;
            mySMCSettings.Backlash.Z = (double)aBacklash.Z;
            mySMCSettings.Backlash.A = (double)aBacklash.A;
            mySMCSettings.Backlash.B = (double)aBacklash.B;
        }

        /// <summary>
        /// Fills the pin page from many parts of the settings, including motor current, clock,
        /// per-axis direction and switch inversion, reference pins, sensor inputs and output
        /// inversion.
        /// </summary>
        public void UpdateToControl(Pins aPinsPortA)
        {
            aPinsPortA.MotorCurrentOn = mySMCSettings.MotorCurrent.On;
            aPinsPortA.MotorCurrentInvert = mySMCSettings.MotorCurrent.Invert;
            // The stored time is converted to int for the page. In the default unchecked context,
            // a value above Int32.MaxValue wraps to a negative number.
            aPinsPortA.MotorCurrentTime = (int)mySMCSettings.MotorCurrent.Time;
            aPinsPortA.TactInvert = mySMCSettings.Tact.Invert;
            // Drive direction, reference drive direction and reference switch inversion are copied
            // for all five axes.
            aPinsPortA.XDriveDirectionInvert = mySMCSettings.AxisX.DriveDirectionInvert;
            aPinsPortA.YDriveDirectionInvert = mySMCSettings.AxisY.DriveDirectionInvert;
            aPinsPortA.ZDriveDirectionInvert = mySMCSettings.AxisZ.DriveDirectionInvert;
            aPinsPortA.ADriveDirectionInvert = mySMCSettings.AxisA.DriveDirectionInvert;
            aPinsPortA.BDriveDirectionInvert = mySMCSettings.AxisB.DriveDirectionInvert;
            aPinsPortA.XReferenceDriveDirectionInvert = mySMCSettings.AxisX.ReferenceDriveDirectionInvert;
            aPinsPortA.YReferenceDriveDirectionInvert = mySMCSettings.AxisY.ReferenceDriveDirectionInvert;
            aPinsPortA.ZReferenceDriveDirectionInvert = mySMCSettings.AxisZ.ReferenceDriveDirectionInvert;
            aPinsPortA.AReferenceDriveDirectionInvert = mySMCSettings.AxisA.ReferenceDriveDirectionInvert;
            aPinsPortA.BReferenceDriveDirectionInvert = mySMCSettings.AxisB.ReferenceDriveDirectionInvert;
            aPinsPortA.XReferenceSwitchInvert = mySMCSettings.AxisX.ReferenceSwitchInvert;
            aPinsPortA.YReferenceSwitchInvert = mySMCSettings.AxisY.ReferenceSwitchInvert;
            aPinsPortA.ZReferenceSwitchInvert = mySMCSettings.AxisZ.ReferenceSwitchInvert;
            aPinsPortA.AReferenceSwitchInvert = mySMCSettings.AxisA.ReferenceSwitchInvert;
            aPinsPortA.BReferenceSwitchInvert = mySMCSettings.AxisB.ReferenceSwitchInvert;
            aPinsPortA.X2Y2Invert = mySMCSettings.DoubleX2Y2.X2Y2Invert;
            // ReferenceSequence is shown as its int value, and UpdateFromControl(Pins) casts that
            // int back to the enum.
            aPinsPortA.ReferenceMoveSequenceXY = (int)mySMCSettings.ReferenceSequence;
            aPinsPortA.ReferenceXYSimultan = mySMCSettings.ReferenceXYSimultan;
            // Input pins are shown as numbers through InputConverter.GetInputNumber, and
            // InputConverter.GetInput reverses this on save.
            aPinsPortA.MeasureToolPinNumber = InputConverter.GetInputNumber(mySMCSettings.HeightSensor.MeasureToolPin);
            aPinsPortA.MeasureToolPinInvert = mySMCSettings.HeightSensor.MeasureToolPinInvert;
            aPinsPortA.ScanAreaPinNumber = InputConverter.GetInputNumber(mySMCSettings.HeightSensor.ScanAreaPin);
            aPinsPortA.ScanAreaInvert = mySMCSettings.HeightSensor.ScanAreaPinInvert;
            aPinsPortA.MeasureZAutomaticallyPin = InputConverter.GetInputNumber(mySMCSettings.MeasureZForZeroPoint.Pin);
            aPinsPortA.MeasureZAutomaticallyPinInvert = mySMCSettings.MeasureZForZeroPoint.PinInvert;
            aPinsPortA.ClampingDeviceOn = mySMCSettings.AutoToolChangeSettings.ClampingDeviceOn;
            if (mySMCSettings.AxisX.Double)
                aPinsPortA.PinNumberX2Y2 = (mySMCSettings.AxisX.DoubleRefPin).ToString();
            if (mySMCSettings.AxisY.Double)
                aPinsPortA.PinNumberX2Y2 = (mySMCSettings.AxisY.DoubleRefPin).ToString();
            aPinsPortA.PinNumberX2Y2 = (mySMCSettings.AxisX.DoubleRefPin).ToString();
            // Reference pins are bytes in the settings and strings on the page.
            // UpdateFromControl(Pins) parses them back with Int32.Parse.
            aPinsPortA.PinNumberX = (mySMCSettings.AxisX.ReferencePinNumber).ToString();
            aPinsPortA.PinNumberY = (mySMCSettings.AxisY.ReferencePinNumber).ToString();
            aPinsPortA.PinNumberZ = (mySMCSettings.AxisZ.ReferencePinNumber).ToString();
            aPinsPortA.PinNumberA = (mySMCSettings.AxisA.ReferencePinNumber).ToString();
            aPinsPortA.PinNumberB = (mySMCSettings.AxisB.ReferencePinNumber).ToString();
            // Spindle, pump and clamping device are shown as output numbers through
            // OutputConverter.
            aPinsPortA.SpindlePinNumber = OutputConverter.GetOutputNumber(mySMCSettings.Spindle);
            aPinsPortA.PumpPinNumber = OutputConverter.GetOutputNumber(mySMCSettings.Pump);
            aPinsPortA.ClampingDevice = OutputConverter.GetOutputNumber(mySMCSettings.AutoToolChangeSettings.ClampingDevice);
            // Each output's invert state is read from the settings one pin at a time.
            OutputDirection outputD = new OutputDirection();
            aPinsPortA.Output1 = outputD.IsOutputInvertInSettings(Output.Con2Pin1, mySMCSettings);
            aPinsPortA.Output2 = outputD.IsOutputInvertInSettings(Output.Con2Pin2, mySMCSettings);
            aPinsPortA.Output3 = outputD.IsOutputInvertInSettings(Output.Con2Pin3, mySMCSettings);
            aPinsPortA.Output4 = outputD.IsOutputInvertInSettings(Output.Con2Pin4, mySMCSettings);
            // MotorCurrentInvert, filled earlier from MotorCurrent.Invert, is set again here from
            // the invert state of the Con2Pin8MotorCurrent output. The page shows this later
            // value.
            aPinsPortA.MotorCurrentInvert = outputD.IsOutputInvertInSettings(Output.Con2Pin8MotorCurrent, mySMCSettings);
            aPinsPortA.Output5 = outputD.IsOutputInvertInSettings(Output.Con3Pin5, mySMCSettings);
            aPinsPortA.Output6 = outputD.IsOutputInvertInSettings(Output.Con3Pin6, mySMCSettings);
            aPinsPortA.Output7 = outputD.IsOutputInvertInSettings(Output.Con3Pin7, mySMCSettings);
            aPinsPortA.Output8 = outputD.IsOutputInvertInSettings(Output.Con3Pin8, mySMCSettings);
            aPinsPortA.Output9 = outputD.IsOutputInvertInSettings(Output.Con3Pin9, mySMCSettings);
            aPinsPortA.Output10 = outputD.IsOutputInvertInSettings(Output.Con3Pin10, mySMCSettings);
            aPinsPortA.Output11 = outputD.IsOutputInvertInSettings(Output.Con3Pin11, mySMCSettings);
            aPinsPortA.Output12 = outputD.IsOutputInvertInSettings(Output.Con3Pin12, mySMCSettings);
            aPinsPortA.Output13 = outputD.IsOutputInvertInSettings(Output.Con3Pin13, mySMCSettings);
            aPinsPortA.Output14 = outputD.IsOutputInvertInSettings(Output.Con3Pin14, mySMCSettings);
            // Outputs 15 to 24 belong to the Con4 group, just as 5 to 14 belong to Con3 and 1 to 4
            // to Con2.
            aPinsPortA.Output15 = outputD.IsOutputInvertInSettings(Output.Con4Pin15, mySMCSettings);
            aPinsPortA.Output16 = outputD.IsOutputInvertInSettings(Output.Con4Pin16, mySMCSettings);
            aPinsPortA.Output17 = outputD.IsOutputInvertInSettings(Output.Con4Pin17, mySMCSettings);
            aPinsPortA.Output18 = outputD.IsOutputInvertInSettings(Output.Con4Pin18, mySMCSettings);
            aPinsPortA.Output19 = outputD.IsOutputInvertInSettings(Output.Con4Pin19, mySMCSettings);
            aPinsPortA.Output20 = outputD.IsOutputInvertInSettings(Output.Con4Pin20, mySMCSettings);
            aPinsPortA.Output21 = outputD.IsOutputInvertInSettings(Output.Con4Pin21, mySMCSettings);
            aPinsPortA.Output22 = outputD.IsOutputInvertInSettings(Output.Con4Pin22, mySMCSettings);
            aPinsPortA.Output23 = outputD.IsOutputInvertInSettings(Output.Con4Pin23, mySMCSettings);
            aPinsPortA.Output24 = outputD.IsOutputInvertInSettings(Output.Con4Pin24, mySMCSettings);
        }

        /// <summary>
        /// Writes the pin page back. The parse steps can throw partway through, leaving the fields
        /// before them already written into the shared settings.
        /// </summary>
        public void UpdateFromControl(Pins aPinsPortA)
        {
            mySMCSettings.MotorCurrent.On = aPinsPortA.MotorCurrentOn;
            mySMCSettings.MotorCurrent.Invert = aPinsPortA.MotorCurrentInvert;
            // The cast to uint is unchecked, so a negative time wraps to a large value.
            mySMCSettings.MotorCurrent.Time = (uint)aPinsPortA.MotorCurrentTime;
            mySMCSettings.Tact.Invert = aPinsPortA.TactInvert;
            mySMCSettings.AxisX.DriveDirectionInvert = aPinsPortA.XDriveDirectionInvert;
            mySMCSettings.AxisY.DriveDirectionInvert = aPinsPortA.YDriveDirectionInvert;
            mySMCSettings.AxisZ.DriveDirectionInvert = aPinsPortA.ZDriveDirectionInvert;
            mySMCSettings.AxisA.DriveDirectionInvert = aPinsPortA.ADriveDirectionInvert;
            mySMCSettings.AxisB.DriveDirectionInvert = aPinsPortA.BDriveDirectionInvert;
            mySMCSettings.AxisX.ReferenceDriveDirectionInvert = aPinsPortA.XReferenceDriveDirectionInvert;
            mySMCSettings.AxisY.ReferenceDriveDirectionInvert = aPinsPortA.YReferenceDriveDirectionInvert;
            mySMCSettings.AxisZ.ReferenceDriveDirectionInvert = aPinsPortA.ZReferenceDriveDirectionInvert;
            mySMCSettings.AxisA.ReferenceDriveDirectionInvert = aPinsPortA.AReferenceDriveDirectionInvert;
            mySMCSettings.AxisB.ReferenceDriveDirectionInvert = aPinsPortA.BReferenceDriveDirectionInvert;
            mySMCSettings.AxisX.ReferenceSwitchInvert = aPinsPortA.XReferenceSwitchInvert;
            mySMCSettings.AxisY.ReferenceSwitchInvert = aPinsPortA.YReferenceSwitchInvert;
            mySMCSettings.AxisZ.ReferenceSwitchInvert = aPinsPortA.ZReferenceSwitchInvert;
            mySMCSettings.AxisA.ReferenceSwitchInvert = aPinsPortA.AReferenceSwitchInvert;
            mySMCSettings.AxisB.ReferenceSwitchInvert = aPinsPortA.BReferenceSwitchInvert;
            mySMCSettings.DoubleX2Y2.X2Y2Invert = aPinsPortA.X2Y2Invert;
            // Casts the page's int back to ReferenceSequence; the cast accepts any int value.
            mySMCSettings.ReferenceSequence = (ReferenceSequence)aPinsPortA.ReferenceMoveSequenceXY;
            mySMCSettings.ReferenceXYSimultan = aPinsPortA.ReferenceXYSimultan;
            // Each sensor pin number is converted back with InputConverter.GetInput, the reverse
            // of the display conversion.
            mySMCSettings.HeightSensor.MeasureToolPin = InputConverter.GetInput(aPinsPortA.MeasureToolPinNumber);
            mySMCSettings.HeightSensor.MeasureToolPinInvert = aPinsPortA.MeasureToolPinInvert;
            mySMCSettings.HeightSensor.ScanAreaPin = InputConverter.GetInput(aPinsPortA.ScanAreaPinNumber);
            mySMCSettings.HeightSensor.ScanAreaPinInvert = aPinsPortA.ScanAreaInvert;
            mySMCSettings.MeasureZForZeroPoint.Pin = InputConverter.GetInput(aPinsPortA.MeasureZAutomaticallyPin);
            mySMCSettings.MeasureZForZeroPoint.PinInvert = aPinsPortA.MeasureZAutomaticallyPinInvert;
            mySMCSettings.AutoToolChangeSettings.ClampingDeviceOn = aPinsPortA.ClampingDeviceOn;
            // Int32.Parse throws on empty or non-numeric text. The Byte cast is unchecked, so
            // values above 255 wrap around; for example, 300 becomes 44.
            mySMCSettings.AxisX.ReferencePinNumber = (Byte)Int32.Parse(aPinsPortA.PinNumberX);
            mySMCSettings.AxisY.ReferencePinNumber = (Byte)Int32.Parse(aPinsPortA.PinNumberY);
            mySMCSettings.AxisZ.ReferencePinNumber = (Byte)Int32.Parse(aPinsPortA.PinNumberZ);
            mySMCSettings.AxisA.ReferencePinNumber = (Byte)Int32.Parse(aPinsPortA.PinNumberA);
            mySMCSettings.AxisB.ReferencePinNumber = (Byte)Int32.Parse(aPinsPortA.PinNumberB);
            // X and Y share one doubled-axis reference pin, taken from the single X2/Y2 field.
            mySMCSettings.AxisX.DoubleRefPin = (Byte)Int32.Parse(aPinsPortA.PinNumberX2Y2);
            mySMCSettings.AxisY.DoubleRefPin = (Byte)Int32.Parse(aPinsPortA.PinNumberX2Y2);
            // Output numbers become stored outputs through OutputConverter.GetOutput.
            mySMCSettings.Spindle = OutputConverter.GetOutput(aPinsPortA.SpindlePinNumber);
            mySMCSettings.Pump = OutputConverter.GetOutput(aPinsPortA.PumpPinNumber);
            mySMCSettings.AutoToolChangeSettings.ClampingDevice = OutputConverter.GetOutput(aPinsPortA.ClampingDevice);
            // A fresh OutputDirection is created for this call, as in UpdateToControl(Pins).
            OutputDirection outputD = new OutputDirection();
            // Each output's invert flag is written back to the settings through the same pin
            // mapping that was used for display.
            outputD.SetOutputsInvertToSettings(Output.Con2Pin1, aPinsPortA.Output1, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con2Pin2, aPinsPortA.Output2, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con2Pin3, aPinsPortA.Output3, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con2Pin4, aPinsPortA.Output4, mySMCSettings);
            // The same MotorCurrentInvert page flag that was stored in MotorCurrent.Invert above
            // is also written here as the invert state of the Con2Pin8MotorCurrent output.
            outputD.SetOutputsInvertToSettings(Output.Con2Pin8MotorCurrent, aPinsPortA.MotorCurrentInvert, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con3Pin5, aPinsPortA.Output5, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con3Pin6, aPinsPortA.Output6, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con3Pin7, aPinsPortA.Output7, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con3Pin8, aPinsPortA.Output8, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con3Pin9, aPinsPortA.Output9, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con3Pin10, aPinsPortA.Output10, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con3Pin11, aPinsPortA.Output11, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con3Pin12, aPinsPortA.Output12, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con3Pin13, aPinsPortA.Output13, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con3Pin14, aPinsPortA.Output14, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con4Pin15, aPinsPortA.Output15, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con4Pin16, aPinsPortA.Output16, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con4Pin17, aPinsPortA.Output17, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con4Pin18, aPinsPortA.Output18, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con4Pin19, aPinsPortA.Output19, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con4Pin20, aPinsPortA.Output20, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con4Pin21, aPinsPortA.Output21, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con4Pin22, aPinsPortA.Output22, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con4Pin23, aPinsPortA.Output23, mySMCSettings);
            outputD.SetOutputsInvertToSettings(Output.Con4Pin24, aPinsPortA.Output24, mySMCSettings);
            // Called after all pin and invert changes, so the init structs pick them up.
            mySMCSettings.SetToInitStruct();
            mySMCSettings.SetToInitReferenceStruct();
        }

        /// <summary>
        /// Fills the hood page. The hood input pin is shown as a number through InputConverter.
        /// </summary>
        public void UpdateToControl(PinsSecurity aPinsSecurity)
        {
            aPinsSecurity.HoodOnOff = mySMCSettings.Hood.On;
            aPinsSecurity.HoodPinNumber = InputConverter.GetInputNumber(mySMCSettings.Hood.Input);
            aPinsSecurity.HoodPinInvert = mySMCSettings.Hood.Invert;
            // The stored SpeedOff value is shown in the MaximalSpeedXYZAB field.
            aPinsSecurity.MaximalSpeedXYZAB = mySMCSettings.Hood.SpeedOff;
            aPinsSecurity.ReduceSpeedIfHoodOpen = mySMCSettings.Hood.ReduceSpeedIfHoodOpen;
        }

        public void UpdateFromControl(PinsSecurity aPinsSecurity)
        {
            mySMCSettings.Hood.On = aPinsSecurity.HoodOnOff;
            // The hood pin number goes back through InputConverter.GetInput.
            mySMCSettings.Hood.Input = InputConverter.GetInput(aPinsSecurity.HoodPinNumber);
            mySMCSettings.Hood.Invert = aPinsSecurity.HoodPinInvert;
            mySMCSettings.Hood.SpeedOff = aPinsSecurity.MaximalSpeedXYZAB;
            mySMCSettings.Hood.ReduceSpeedIfHoodOpen = aPinsSecurity.ReduceSpeedIfHoodOpen;
        }

        /// <summary>
        /// Fills the speed page. For X and Y, only AxisX's maximum and reference speeds are shown,
        /// while start-stop speeds are shown separately for every axis.
        /// </summary>
        public void UpdateToControl(Speeds aSpeeds)
        {
            aSpeeds.MaximalSpeedXY = mySMCSettings.AxisX.MaximumSpeed;
            aSpeeds.MaximalSpeedZ = mySMCSettings.AxisZ.MaximumSpeed;
            aSpeeds.MaximalSpeedA = mySMCSettings.AxisA.MaximumSpeed;
            aSpeeds.MaximalSpeedB = mySMCSettings.AxisB.MaximumSpeed;

            aSpeeds.ReferenceSpeedXY = mySMCSettings.AxisX.ReferenceSpeed;
            aSpeeds.ReferenceSpeedZ = mySMCSettings.AxisZ.ReferenceSpeed;
            aSpeeds.ReferenceSpeedA = mySMCSettings.AxisA.ReferenceSpeed;
            aSpeeds.ReferenceSpeedB = mySMCSettings.AxisB.ReferenceSpeed;
            // Start-stop speeds are converted from double to decimal and throw OverflowException
            // for NaN, infinity or out-of-range values.
            aSpeeds.StartStopSpeedX = (decimal)mySMCSettings.AxisX.StartStopSpeed;
            aSpeeds.StartStopSpeedY = (decimal)mySMCSettings.AxisY.StartStopSpeed;
            aSpeeds.StartStopSpeedZ = (decimal)mySMCSettings.AxisZ.StartStopSpeed;
            aSpeeds.StartStopSpeedA = (decimal)mySMCSettings.AxisA.StartStopSpeed;
            aSpeeds.StartStopSpeedB = (decimal)mySMCSettings.AxisB.StartStopSpeed;
            aSpeeds.ConstantWorkingSpeed = mySMCSettings.ConstantWorkingSpeed;
            aSpeeds.Slope = mySMCSettings.Slope;
            aSpeeds.PauseSlope = mySMCSettings.PauseSlope;
            // Measuring and scan speeds, slopes, the increment values and the A factor are copied
            // without conversion.
            aSpeeds.ZheightForZeroPointMeasureSpeed = mySMCSettings.MeasureZForZeroPoint.AutomaticallyZScanSpeed;
            aSpeeds.MeasurementSpeed = mySMCSettings.MeasureToolSpeed;
            aSpeeds.MeasuringSpeedScanner = mySMCSettings.MeasureScanSpeed;
            aSpeeds.Kwant_rampy = mySMCSettings.SpeedIncrement;
            aSpeeds.SpeedAFactor = mySMCSettings.ASpeedFactor;
            aSpeeds.RefKwant_rampy = mySMCSettings.RefSpeedIncrement;
        }

        /// <summary>
        /// After this call, AxisY's maximum and reference speeds always equal AxisX's, whatever
        /// they held before.
        /// </summary>
        public void UpdateFromControl(Speeds aSpeeds, Axis aAxis)
        {
            // X and Y always receive the same maximum speed from the one XY field.
            mySMCSettings.AxisX.MaximumSpeed = aSpeeds.MaximalSpeedXY;
            mySMCSettings.AxisY.MaximumSpeed = aSpeeds.MaximalSpeedXY;
            mySMCSettings.AxisZ.MaximumSpeed = aSpeeds.MaximalSpeedZ;
            mySMCSettings.AxisA.MaximumSpeed = aSpeeds.MaximalSpeedA;
            mySMCSettings.AxisB.MaximumSpeed = aSpeeds.MaximalSpeedB;
            
            // The reference speed is likewise shared by X and Y.
            mySMCSettings.AxisX.ReferenceSpeed = aSpeeds.ReferenceSpeedXY;
            mySMCSettings.AxisY.ReferenceSpeed = aSpeeds.ReferenceSpeedXY;
            mySMCSettings.AxisZ.ReferenceSpeed = aSpeeds.ReferenceSpeedZ;
            mySMCSettings.AxisA.ReferenceSpeed = aSpeeds.ReferenceSpeedA;
            mySMCSettings.AxisB.ReferenceSpeed = aSpeeds.ReferenceSpeedB;
            // Each axis keeps its own start-stop speed, converted back from decimal to double.
            mySMCSettings.AxisX.StartStopSpeed = (double)aSpeeds.StartStopSpeedX;
            mySMCSettings.AxisY.StartStopSpeed = (double)aSpeeds.StartStopSpeedY;
            mySMCSettings.AxisZ.StartStopSpeed = (double)aSpeeds.StartStopSpeedZ;
            mySMCSettings.AxisA.StartStopSpeed = (double)aSpeeds.StartStopSpeedA;
            mySMCSettings.AxisB.StartStopSpeed = (double)aSpeeds.StartStopSpeedB;
            mySMCSettings.ConstantWorkingSpeed = aSpeeds.ConstantWorkingSpeed;
            mySMCSettings.MeasureZForZeroPoint.AutomaticallyZScanSpeed = aSpeeds.ZheightForZeroPointMeasureSpeed;
            mySMCSettings.MeasureToolSpeed = aSpeeds.MeasurementSpeed;
            mySMCSettings.MeasureScanSpeed = aSpeeds.MeasuringSpeedScanner;
            // The cast to ushort is unchecked, so values outside 0 to 65535 wrap around.
            mySMCSettings.SpeedIncrement = (ushort)aSpeeds.Kwant_rampy;
            mySMCSettings.ASpeedFactor = aSpeeds.SpeedAFactor;
            mySMCSettings.Slope = aSpeeds.Slope;
            mySMCSettings.PauseSlope = aSpeeds.PauseSlope;
            mySMCSettings.RefSpeedIncrement = (ushort)aSpeeds.RefKwant_rampy;
            // Called after all speeds are stored, for the same reason.
            mySMCSettings.SetToInitStruct();
            mySMCSettings.SetToInitReferenceStruct();
        }

        /// <summary>
        /// Returns the largest StepsTurn among axes marked as used, starting from C_OutputValue.
        /// For example, with X used at 3200, Y used at 2000 and Z unused at 6400, the result is
        /// 3200. With every axis unused, or none above 1600, it is 1600.
        /// </summary>
        private double GetMaxSTepTurn(Axis aAxis)
        {
            double mMaxStepsTurn = C_OutputValue;
            // The comparison is strict, so a used axis that equals the current maximum does not
            // replace it; the value stays the same either way.
            if (aAxis.StepsTurnX > mMaxStepsTurn && aAxis.XUsed)
            {
                mMaxStepsTurn = aAxis.StepsTurnX;
            }
            if (aAxis.StepsTurnY > mMaxStepsTurn && aAxis.YUsed)
            {
                mMaxStepsTurn = aAxis.StepsTurnY;
            }
            if (aAxis.StepsTurnZ > mMaxStepsTurn && aAxis.ZUsed)
            {
                mMaxStepsTurn = aAxis.StepsTurnZ;
            }
            if (aAxis.StepsTurnA > mMaxStepsTurn && aAxis.AUsed)
            {
                mMaxStepsTurn = aAxis.StepsTurnA;
            }
            if (aAxis.StepsTurnB > mMaxStepsTurn && aAxis.BUsed)
            {
                mMaxStepsTurn = aAxis.StepsTurnB;
            }
            return mMaxStepsTurn;
        }

        /// <summary>
        /// Fills the automatic tool-change page. It sets the layout mask, the tool mode, the scalar
        /// fields and start position, and then one tree row per stored tool offset.
        /// </summary>
        public void UpdateToControl(Autotool aAutotool)
        {
            // The mask selects the page layout: 0 when the tool change is off, OneZ for a change
            // that moves in Z, and TwoDim otherwise.
            if (mySMCSettings.AutoToolChangeSettings.On == false)
            {
                aAutotool.SetMask(0);
            }
            else if (mySMCSettings.AutoToolChangeSettings.WayInZ)
            {
                aAutotool.SetMask(Core.AutotoolStates.OneZ);
            }
            else
            {
                aAutotool.SetMask(Core.AutotoolStates.TwoDim);
            }
            // Tool mode follows WayInZ even when the tool change is off, so the page keeps the
            // matching layout.
            if (mySMCSettings.AutoToolChangeSettings.WayInZ)
            {
                aAutotool.AutotoolMask.SetTool(false);
            }
            else
            {
                aAutotool.AutotoolMask.SetTool(true);
            }
            // MoveXorY is taken from WayInX alone. UpdateFromControl(Autotool) derives WayInY as
            // its opposite.
            aAutotool.AutotoolMask.MoveXorY = mySMCSettings.AutoToolChangeSettings.WayInX;
            // Wait time, speeds, distances, ZTop and free-puff time are shown as decimals. Double
            // sources throw OverflowException on NaN or out-of-range values.
            aAutotool.AutotoolMask.WaitingPeriod = (decimal)mySMCSettings.AutoToolChangeSettings.WaitTime;
            aAutotool.AutotoolMask.ChangeSpeed = (decimal)mySMCSettings.AutoToolChangeSettings.Speed;
            aAutotool.AutotoolMask.SpeedUp = (decimal)mySMCSettings.AutoToolChangeSettings.PUSpeed;
            aAutotool.AutotoolMask.DistanceZ = (decimal)mySMCSettings.AutoToolChangeSettings.Way;
            aAutotool.AutotoolMask.DistanceXY = (decimal)mySMCSettings.AutoToolChangeSettings.WayXY;
            aAutotool.AutotoolMask.BusyArgbColor = mySMCSettings.AutoToolChangeSettings.BusyArgbColor;
            aAutotool.AutotoolMask.FreeArgbColor = mySMCSettings.AutoToolChangeSettings.FreeArgbColor;
            aAutotool.AutotoolMask.ReferenceMove = mySMCSettings.AutoToolChangeSettings.Reference;
            aAutotool.AutotoolMask.T0 = mySMCSettings.AutoToolChangeSettings.UseT0;
            aAutotool.AutotoolMask.ZTop = (decimal)mySMCSettings.AutoToolChangeSettings.ZTop;
            aAutotool.AutotoolMask.CloseClampingDevice = mySMCSettings.AutoToolChangeSettings.CloseAfterPutOffs;
            aAutotool.AutotoolMask.FreePuffPeriodOfTime = (decimal)mySMCSettings.AutoToolChangeSettings.FreePuffSec;
            // The free-puff and hood outputs become numbers through OutputConverter, and the hood
            // input through InputConverter.
            aAutotool.AutotoolMask.FreePuffOutput = OutputConverter.GetOutputNumber(mySMCSettings.AutoToolChangeSettings.FreePuffPin);
            aAutotool.AutotoolMask.FreePuffPermanently = mySMCSettings.AutoToolChangeSettings.FreePuffPermanently;
            aAutotool.AutotoolMask.HoodOn = mySMCSettings.AutoToolChangeSettings.HoodOn;
            aAutotool.AutotoolMask.WhenMeasured = mySMCSettings.AutoToolChangeSettings.WhenMeasured;
            aAutotool.AutotoolMask.HoodOutput = OutputConverter.GetOutputNumber(mySMCSettings.AutoToolChangeSettings.HoodOutput);
            aAutotool.AutotoolMask.HoodInput = InputConverter.GetInputNumber(mySMCSettings.AutoToolChangeSettings.HoodInput);
            aAutotool.AutotoolMask.HoodInputInvert = mySMCSettings.AutoToolChangeSettings.HoodInputInvert;
            aAutotool.AutotoolMask.HoodInputOn = mySMCSettings.AutoToolChangeSettings.HoodInputOn;
            // The start position is copied field by field, including the flags that switch the A
            // and B positions on.
            aAutotool.AutotoolMask.PositionX = mySMCSettings.AutoToolChangeSettings.StartPosition.X;
            aAutotool.AutotoolMask.PositionY = mySMCSettings.AutoToolChangeSettings.StartPosition.Y;
            aAutotool.AutotoolMask.PositionZ = mySMCSettings.AutoToolChangeSettings.StartPosition.Z;
            aAutotool.AutotoolMask.PositionA = mySMCSettings.AutoToolChangeSettings.StartPosition.A;
            aAutotool.AutotoolMask.PositionB = mySMCSettings.AutoToolChangeSettings.StartPosition.B;
            aAutotool.AutotoolMask.PositionAOn = mySMCSettings.AutoToolChangeSettings.StartPosition.Aon;
            aAutotool.AutotoolMask.PositionBOn = mySMCSettings.AutoToolChangeSettings.StartPosition.Bon;
            TreeListNode mySelectedNode = null;
            // Rows are appended in list order, so the tree row index matches the stored offset
            // index.
            for (int i = 0; i < mySMCSettings.AutoToolChangeSettings.AutoToolOffset.Count; i++)
            {
                AutoToolOffset mOffset = mySMCSettings.AutoToolChangeSettings.AutoToolOffset[i];
                AddTooList(aAutotool.AutotoolMask, i, mOffset, mySelectedNode);
            }
        }

        /// <summary>
        /// Adds one row for the offset. Both AppendNode arguments are null, so the row goes at the
        /// top level of the tree with no initial data, and its cells are set by column name.
        /// </summary>
        private void AddTooList(AutotoolMask aAutotoolMask, int aIndex, AutoToolOffset aOffset, TreeListNode aNode)
        {
            aNode = aAutotoolMask.OffsetXY.AppendNode(null, null);
            // The Active cell holds the offset's View flag as a bool, the type that
            // UpdateFromControl(Autotool) casts it back to.
            aNode.SetValue("Active", aOffset.View);
            // With UseT0, tools are numbered from 0; otherwise from 1. For example, the first row
            // shows T0 or T1.
            if (mySMCSettings.AutoToolChangeSettings.UseT0)
            {
                // The T column holds text and is not read back. On save, the tool index comes only
                // from the row position.
                aNode.SetValue("T", aIndex.ToString());
            }
            else
            {
                aNode.SetValue("T", (aIndex + 1).ToString());
            }
            // Offsets are stored as double and shown as decimal, matching the casts used when they
            // are read back.
            aNode.SetValue("X", (decimal)aOffset.X);
            aNode.SetValue("Y", (decimal)aOffset.Y);
        }

        /// <summary>
        /// Writes the tool-change page back. It sets the on and way flags, the scalar fields, the
        /// start position and then the rebuilt offset list, all in the shared settings.
        /// </summary>
        public void UpdateFromControl(Autotool aAutotool)
        {
            // IsOn decides whether the automatic tool change is stored as on.
            mySMCSettings.AutoToolChangeSettings.On = aAutotool.IsOn();
            // ZType decides WayInZ, and that flag in turn selects how WayInX and WayInY are set
            // below.
            mySMCSettings.AutoToolChangeSettings.WayInZ = aAutotool.AutotoolMask.ZType ;
            // WayInX and WayInY are kept mutually exclusive. Both are cleared for a Z-way change;
            // otherwise exactly one of them is set from MoveXorY.
            if (mySMCSettings.AutoToolChangeSettings.WayInZ)
            {
                mySMCSettings.AutoToolChangeSettings.WayInX = false;
                mySMCSettings.AutoToolChangeSettings.WayInY = false;
            }
            else
            {
                mySMCSettings.AutoToolChangeSettings.WayInX = aAutotool.AutotoolMask.MoveXorY;
                mySMCSettings.AutoToolChangeSettings.WayInY = ! aAutotool.AutotoolMask.MoveXorY;
                
            }
            // Casting decimal to int truncates toward zero; for example, 2.9 becomes 2.
            mySMCSettings.AutoToolChangeSettings.WaitTime = (int)aAutotool.AutotoolMask.WaitingPeriod;
            // Speeds and distances are stored as doubles, reversing the decimal conversions made
            // when the page was filled.
            mySMCSettings.AutoToolChangeSettings.Speed = (double)(decimal)aAutotool.AutotoolMask.ChangeSpeed;
            mySMCSettings.AutoToolChangeSettings.PUSpeed = (double)(decimal)aAutotool.AutotoolMask.SpeedUp;
            mySMCSettings.AutoToolChangeSettings.Way = (double)(decimal)aAutotool.AutotoolMask.DistanceZ;
            mySMCSettings.AutoToolChangeSettings.WayXY = (double)(decimal)aAutotool.AutotoolMask.DistanceXY;
            mySMCSettings.AutoToolChangeSettings.BusyArgbColor = aAutotool.AutotoolMask.BusyArgbColor;
            mySMCSettings.AutoToolChangeSettings.FreeArgbColor = aAutotool.AutotoolMask.FreeArgbColor;
            mySMCSettings.AutoToolChangeSettings.Reference = aAutotool.AutotoolMask.ReferenceMove;
            // UseT0 is stored here but does not renumber the stored offsets; it only changes how
            // the T column numbers rows next time the page is filled.
            mySMCSettings.AutoToolChangeSettings.UseT0 = aAutotool.AutotoolMask.T0;
            mySMCSettings.AutoToolChangeSettings.ZTop = (double)(decimal)aAutotool.AutotoolMask.ZTop;
            mySMCSettings.AutoToolChangeSettings.CloseAfterPutOffs = aAutotool.AutotoolMask.CloseClampingDevice;
            // The free-puff period is truncated to whole seconds in the same way.
            mySMCSettings.AutoToolChangeSettings.FreePuffSec = (int)aAutotool.AutotoolMask.FreePuffPeriodOfTime;
            // Output numbers go back through OutputConverter.GetOutput, and the hood input through
            // InputConverter.GetInput.
            mySMCSettings.AutoToolChangeSettings.FreePuffPin = OutputConverter.GetOutput(aAutotool.AutotoolMask.FreePuffOutput);
            mySMCSettings.AutoToolChangeSettings.FreePuffPermanently = aAutotool.AutotoolMask.FreePuffPermanently;
            mySMCSettings.AutoToolChangeSettings.HoodOn = aAutotool.AutotoolMask.HoodOn;
            mySMCSettings.AutoToolChangeSettings.WhenMeasured = aAutotool.AutotoolMask.WhenMeasured;
            mySMCSettings.AutoToolChangeSettings.HoodOutput = OutputConverter.GetOutput(aAutotool.AutotoolMask.HoodOutput);
            mySMCSettings.AutoToolChangeSettings.HoodInput = InputConverter.GetInput(aAutotool.AutotoolMask.HoodInput);
            mySMCSettings.AutoToolChangeSettings.HoodInputInvert = aAutotool.AutotoolMask.HoodInputInvert;
            mySMCSettings.AutoToolChangeSettings.HoodInputOn = aAutotool.AutotoolMask.HoodInputOn;
            // A new ToolPosition is built from the page's seven fields.
            AutoToolSettings.ToolPosition myPosition;
            myPosition = new AutoToolSettings.ToolPosition();
            myPosition.X = aAutotool.AutotoolMask.PositionX;
            myPosition.Y = aAutotool.AutotoolMask.PositionY;
            myPosition.Z = aAutotool.AutotoolMask.PositionZ;
            myPosition.A = aAutotool.AutotoolMask.PositionA;
            myPosition.B = aAutotool.AutotoolMask.PositionB;
            myPosition.Aon = aAutotool.AutotoolMask.PositionAOn;
            myPosition.Bon = aAutotool.AutotoolMask.PositionBOn;
            // The start position is assigned as a whole, so every position field is replaced
            // together.
            mySMCSettings.AutoToolChangeSettings.StartPosition = myPosition;
            // The offset list is rebuilt from scratch in tree-row order, so the row position
            // becomes the tool index.
            mySMCSettings.AutoToolChangeSettings.AutoToolOffset.Clear();
            for (int i = 0; i < aAutotool.AutotoolMask.OffsetXY.Nodes.Count; i++)
            {
                // Each row gets a new AutoToolOffset, so no stored offset object is reused across
                // saves.
                AutoToolOffset mOffset = new AutoToolOffset();
                // The casts require the Active cell to hold a bool and the X and Y cells to hold
                // decimals. Any other content, including null, throws.
                mOffset.View = (bool)aAutotool.AutotoolMask.OffsetXY.Nodes[i].GetValue("Active");
                object mX = aAutotool.AutotoolMask.OffsetXY.Nodes[i].GetValue("X");
                mOffset.X = (double)(Decimal)mX;
                object mY = aAutotool.AutotoolMask.OffsetXY.Nodes[i].GetValue("Y");
                mOffset.Y = (double)(Decimal)mY;
                // The offsets are added in tree-row order, matching the order in which
                // UpdateToControl(Autotool) appended them.
                mySMCSettings.AutoToolChangeSettings.AutoToolOffset.Add(mOffset);
            }
        }

        /// <summary>
        /// Fills the tool-change security page with the spindle check input, the two move targets,
        /// the excluded-tool check and the minimum Z.
        /// </summary>
        public void UpdateToControl(AutotoolSecurity aAutotoolSecurity)
        {
            aAutotoolSecurity.SpindleCheckOn = mySMCSettings.AutoToolChangeSettings.RelaySpindleCheckOn;
            // The spindle check input is shown as a number through InputConverter.GetInputNumber.
            aAutotoolSecurity.RelaySpindle = InputConverter.GetInputNumber(mySMCSettings.AutoToolChangeSettings.RelaySpindelCheck);
            aAutotoolSecurity.RelaySpindleInvert = mySMCSettings.AutoToolChangeSettings.RelaySpindelCheckInvert;
            // X and Y from the two MoveAfter objects fill the fields for moves to the changer and
            // to the tool measure.
            aAutotoolSecurity.XFromToChanger = mySMCSettings.AutoToolChangeSettings.MoveAfterAutoToolUp.X;
            aAutotoolSecurity.YFromToChanger = mySMCSettings.AutoToolChangeSettings.MoveAfterAutoToolUp.Y;
            aAutotoolSecurity.XFromToToolMeasure = mySMCSettings.AutoToolChangeSettings.MoveAfterScanUP.X;
            aAutotoolSecurity.YFromToToolMeasure = mySMCSettings.AutoToolChangeSettings.MoveAfterScanUP.Y;
            aAutotoolSecurity.CheckToolExcluded = mySMCSettings.AutoToolChangeSettings.CheckToolExcluded;
            aAutotoolSecurity.MinZ = mySMCSettings.AutoToolChangeSettings.MinZ;
        }

        /// <summary>
        /// Writes the security page back. It builds new MoveAfter objects rather than editing the
        /// stored ones.
        /// </summary>
        public void UpdateFromControl(AutotoolSecurity aAutotoolSecurity)
        {
            mySMCSettings.AutoToolChangeSettings.RelaySpindleCheckOn = aAutotoolSecurity.SpindleCheckOn;
            // The input number goes back through InputConverter.GetInput.
            mySMCSettings.AutoToolChangeSettings.RelaySpindelCheck = InputConverter.GetInput(aAutotoolSecurity.RelaySpindle);
            mySMCSettings.AutoToolChangeSettings.RelaySpindelCheckInvert = aAutotoolSecurity.RelaySpindleInvert;
            AutoToolSettings.MoveAfter myMove;
            myMove = new AutoToolSettings.MoveAfter();
            myMove.X = aAutotoolSecurity.XFromToChanger;
            myMove.Y = aAutotoolSecurity.YFromToChanger;
            // Each move target is built fresh and assigned as a whole; the second one is a new
            // instance.
            mySMCSettings.AutoToolChangeSettings.MoveAfterAutoToolUp = myMove;
            myMove = new AutoToolSettings.MoveAfter();
            myMove.X = aAutotoolSecurity.XFromToToolMeasure;
            myMove.Y = aAutotoolSecurity.YFromToToolMeasure;
            mySMCSettings.AutoToolChangeSettings.MoveAfterScanUP = myMove;
            mySMCSettings.AutoToolChangeSettings.CheckToolExcluded = aAutotoolSecurity.CheckToolExcluded;
            // MinZ is copied without conversion in both directions.
            mySMCSettings.AutoToolChangeSettings.MinZ = aAutotoolSecurity.MinZ;
        }

        /// <summary>
        /// Shows the height sensor's offsets as decimals. The conversion throws OverflowException
        /// for NaN, infinity or magnitudes beyond the decimal range.
        /// </summary>
        public void UpdateToControl(HightSensor aHeightSensor) 
        {
            aHeightSensor.ScanOffsetX = (decimal)mySMCSettings.HeightSensor.SensorOffsetX;
            aHeightSensor.ScanOffsetY = (decimal)mySMCSettings.HeightSensor.SensorOffsetY;
        }

        public void UpdateFromControl(HightSensor aHeightSensor)
        {
            // Converts the offsets back to double, which cannot throw.
            mySMCSettings.HeightSensor.SensorOffsetX = (double)aHeightSensor.ScanOffsetX;
            mySMCSettings.HeightSensor.SensorOffsetY = (double)aHeightSensor.ScanOffsetY;
        }

        /// <summary>
        /// The laser page holds only the on flag, copied directly in both directions.
        /// </summary>
        public void UpdateToControl(LaserRegulator aLaserRegulator)
        {
            aLaserRegulator.On = mySMCSettings.LaserOn;
        }

        public void UpdateFromControl(LaserRegulator aLaserRegulator)
        {
            mySMCSettings.LaserOn = aLaserRegulator.On;
        }
    }
}
