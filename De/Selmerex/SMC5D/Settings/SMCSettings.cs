using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Core.Mill;
using De.Selmerex.SMC5D.Settings.Laser;
using System;
using System.Xml.Serialization;
using System.Xml;
using Microsoft.Win32;
using System.IO;

namespace De.Selmerex.SMC5D.Settings
{
    /// <summary>
    /// Der Kontainer für alle Energielaser spezifischen Einstellungen
    /// </summary>
    [Serializable]
    public class SMCSettings
    {
        #region enum
        public delegate void UpdateDelegate();
        #endregion

        #region const
        /// <summary>
        /// Der maximale Dezimalwert des Spindel Outputs ist 255, dieser bedeutet aber Signal ist aus.
        /// Der Aus Wert ist also 256, das entspricht MAX Werte +1. Da aber die Adjustierung auch 0 ist,
        /// wird als max Wert 226 ( 7,5% Tastverhältnis) genommen.
        /// </summary>
        public const byte C_MAXSpindleSpeedOutput = 226;
        #endregion

        #region var
        private bool myOBVAVIA_XY2;

        private double myCurrentToollength = 0;

        /// <summary>
        /// Die native DLL speichert was grade angefahren wird, wenn je XY-Magnete bzw. Unter-Magnet
        /// aktiviert wird. Diese Info wird für ein Korrekturvorgang beim Wiedereinschalten genutzt. Dies darf aber nur am
        /// Anfang vom Job geschehen, sonst werden während des Jobs eingeschaltete Magnete auch wieder aktiviert.
        /// </summary>
        private bool myLaserOn = false;

        /// <summary>
        /// The options granit properties defines if the PS2000-Control must have an connected Granit table or something
        /// similar to it. 0 = false = no Granit Table, this is default; 1 = true = them must be a connection or something similar
        /// </summary>
        private ushort myOptionsGranit;

        private INIT_HANDWHEEL myINIT_HANDWHEEL = new INIT_HANDWHEEL();
        private INIT_LASER myINIT_LASER = new INIT_LASER();

        private ReferenceSequence myReferenceSequence;

        private bool myReferenceXYSimultan;
        private bool myConstantWorkingSpeed;
        private Speed mySpeed;
        private AccelerationBrakeWay myAccelerationBrakeWay;

        #endregion
        #region prop


        /// <summary>
        /// Get or Set CreateJobInBackGround
        /// </summary>
        public bool CreateJobInBackGround
        {
            get { return myCreateJobInBackGround; }
            set { myCreateJobInBackGround = value; }
        }

        /// <summary>
        /// Get or Set the Wait After Axis Switch
        /// </summary>
        public short WaitAfterAxisSwitch
        {
            get { return myWaitAfterAxisSwitch; }
            set { myWaitAfterAxisSwitch = value; }
        }

        /// <summary>
        /// Get or Set the Wait After Switch
        /// </summary>
        public short WaitAfterSwitch
        {
            get { return myWaitAfterSwitch; }
            set { myWaitAfterSwitch = value; }
        }

        /// <summary>
        /// Get or Set the Option for AGE Machines to use X2Y2 Motors as X and Y Motors
        /// </summary>
        public bool OBVAVIA_XY2
        {
            get { return myOBVAVIA_XY2; }
            set { myOBVAVIA_XY2 = value; }
        }

        /// <summary>
        /// Durch PS2000-4 verursachte ungewollte Stops nach Drucktastenbetätigung eliminieren.
        /// </summary>
        public bool IgnoreFirstInputChanged
        {
            get { return myIgnoreFirstInputChanged; }
            set { myIgnoreFirstInputChanged = value; }
        }

        public OutputSignals OutputSignals
        {
            get { return myOutputSignals; }
            set { myOutputSignals = value; }
        }

        public SmoothSpeed SmoothSpeed
        {
            get { return mySmoothSpeed; }
            set { mySmoothSpeed = value; }
        }

        public ReduceMaxSpeed ReduceMaxSpeed
        {
            get { return myReduceMaxSpeed; }
            set { myReduceMaxSpeed = value; }
        }

        public float AngleConst
        {
            get { return myAngleConst; }
            set { myAngleConst = value; }
        }

        /// <summary>
        /// Die aktuell benutzte Werkzeuglänge. Diese wird beim einschalten des Fokus Sensors verrechnet mit der 
        /// einzuhaltenden Sicherheitsabstand.
        /// </summary>
        public double CurrentToollength
        {
            get { return myCurrentToollength; }
            set { myCurrentToollength = value; }
        }


        public decimal ASpeedFactor
        {
            get { return myASpeedFactor; }
            set { myASpeedFactor = value; }
        }

        public float CurveSpeed
        {
            get { return myCurveSpeed; }
            set { myCurveSpeed = value; }
        }

        /// <summary>
        /// SpindleSpeed can go from 0 to 226 and will come from the hardware platform as 0 to 255, where 155 is 100% 
        /// and 255 is completelly off.
        /// </summary>
        public byte SpindleSpeed
        {
            get { return mySpindleSpeed; }
            set { mySpindleSpeed = value; }
        }

        public bool ConnectionByUSB
        {
            get { return myConnectionByUSB; }
            set { myConnectionByUSB = value; }
        }

        public LanSettings Lan
        {
            get { return myLanSettings; }
            set { myLanSettings = value; }
        }

        public event UpdateDelegate SettingsUpdated;

        public void SendEventUpdateDelegate()
        {
            // Copying is not done, so this check and the call assume that subscribers are not
            // removed from another thread in between.
            if (SettingsUpdated != null)
            {
                SettingsUpdated();
            }
        }

        /// <summary>
        /// Zustand vom Laser, die native DLL speichert was grade angefahren wird, wenn je XY-Magnete bzw. Unter-Magnet
        /// aktiviert wird. Diese Info wird für ein Korrekturvorgang beim Wiedereinschalten genutzt. Dies darf aber nur am
        /// Anfang vom Job geschehen, sonst werden während des Jobs eingeschaltete Magnete auch wieder aktiviert.
        /// </summary>
        public bool LaserOn
        {
            get { return myLaserOn; }
            set { myLaserOn = value; }
        }

        public OutputsInvert OutputsInvert
        {
            get { return myOutputsInvert; }
            set { myOutputsInvert = value; }
        }

        #region emergency events
        /// <summary>
        /// Emergencies - Event for the InputMessage 65534
        /// </summary>
        public EmergencySettings Emergency1
        {
            get { return myEmergencySettings1; }
            set { myEmergencySettings1 = value; }
        }

        /// <summary>
        /// Emergencies - Event for the InputMessage 65533
        /// </summary>
        public EmergencySettings Emergency2
        {
            get { return myEmergencySettings2; }
            set { myEmergencySettings2 = value; }
        }

        /// <summary>
        /// Emergencies - Event for the InputMessage 65532
        /// </summary>
        public EmergencySettings Emergency3
        {
            get { return myEmergencySettings3; }
            set { myEmergencySettings3 = value; }
        }

        /// <summary>
        /// Emergencies - Event for the InputMessage 65531
        /// </summary>
        public EmergencySettings Emergency4
        {
            get { return myEmergencySettings4; }
            set { myEmergencySettings4 = value; }
        }

        /// <summary>
        /// Emergencies - Event for the InputMessage 65530
        /// </summary>
        public EmergencySettings Emergency5
        {
            get { return myEmergencySettings5; }
            set { myEmergencySettings5 = value; }
        }

        /// <summary>
        /// Emergencies - Event for the InputMessage 65529
        /// </summary>
        public EmergencySettings Emergency6
        {
            get { return myEmergencySettings6; }
            set { myEmergencySettings6 = value; }
        }

        /// <summary>
        /// Emergencies - Event for the InputMessage 65528
        /// </summary>
        public EmergencySettings Emergency7
        {
            get { return myEmergencySettings7; }
            set { myEmergencySettings7 = value; }
        }

        /// <summary>
        /// Emergencies - Event for the InputMessage 65527
        /// </summary>
        public EmergencySettings Emergency8
        {
            get { return myEmergencySettings8; }
            set { myEmergencySettings8 = value; }
        }

        /// <summary>
        /// Emergencies - Event for the InputMessage 65526
        /// </summary>
        public EmergencySettings Emergency9
        {
            get { return myEmergencySettings9; }
            set { myEmergencySettings9 = value; }
        }
        #endregion

        /// <summary>
        /// Hood shutter settings, will only affect the handling on the nativ platform.
        /// </summary>
        public HoodSettings Hood
        {
            get { return myHoodSettings; }
            set { myHoodSettings = value; }
        }

        public bool IsMonitoringOn()
        {
            // An axis counts only when it is enabled and its monitoring is on. Returns false when
            // all five axes fail that test.
            if (this.AxisX.On && this.AxisX.Monitoring.On) return true;
            if (this.AxisY.On && this.AxisY.Monitoring.On) return true;
            if (this.AxisZ.On && this.AxisZ.Monitoring.On) return true;
            if (this.AxisA.On && this.AxisA.Monitoring.On) return true;
            if (this.AxisB.On && this.AxisB.Monitoring.On) return true;
            return false;
        }

        public MMoveSettings ManualMove
        {
            get { return myManualMoveSettings; }
            set { myManualMoveSettings = value; }
        }
        /// <summary>
        /// Get-only, so it is not written to the XML file. Y's own maximum speed is ignored here.
        /// </summary>
        public double MaximumSpeedXY
        {
            get { return this.AxisX.MaximumSpeed; }
        }
        public Tact Tact
        {
            get { return myTact; }
            set { myTact = value; }
        }



        /// <summary>
        /// Firmware version
        /// </summary>
        public int FirmwareVersion
        {
            get { return myFirmwareVersion; }
            set { myFirmwareVersion = value; }
        }

        /// <summary>
        /// Menu settings
        /// </summary>
        public MenuSettings MenuSettings
        {
            get { return myMenuSettings; }
            set { myMenuSettings = value; }
        }

        #region output / input Granit
        /// <summary>
        /// The output in the trannsmitter to the energy source that turns off and on the Granite machine
        /// </summary>
        public ushort OutputGranit
        {
            get { return myOutputGranit; }
            set { myOutputGranit = value; }
        }

        /// <summary>
        /// The lenght of the output after a job the PS2000 must wait before energy source can  be disabled and the next job can start
        /// </summary>
        public ushort LengthOfOutputGranit
        {
            get { return myLengthOfOutputGranit; }
            set { myLengthOfOutputGranit = value; }
        }

        /// <summary>
        /// The options granit properties defines if the PS2000-Control must have an connected Granit table or something
        /// similar to it. 0 = false = no Granit Table, this is default; 1 = true = them must be a connection or something similar
        /// </summary>
        public ushort OptionsGranit
        {
            get { return myOptionsGranit; }
            set { myOptionsGranit = value; }
        } 
        #endregion

        #region hand wheel
        public HandWheelSettings HandWheelSettings
        {
            get { return myHandWheelSettings; }
            set { myHandWheelSettings = value; }
        }

        internal INIT_HANDWHEEL INIT_HANDWHEEL
        {
            get { return myINIT_HANDWHEEL; }
            set { myINIT_HANDWHEEL = value; }
        }

        internal INIT2 GetINIT2Struct(Connector aConnector)
        {
            INIT2 init2 = new INIT2();
            // Options starts at 0 in a fresh INIT2 and becomes 1 only when backlash compensation
            // is on. The backlash step counts stay at their struct defaults otherwise.
            if (this.Backlash.On)
            {
                init2.Options = 1;
                init2.BacklashX = this.Backlash.GetXSteps(this);
                init2.BacklashY = this.Backlash.GetYSteps(this);
                init2.BacklashZ = this.Backlash.GetZSteps(this);
                init2.BacklashA = this.Backlash.GetASteps(this);
                init2.BacklashB = this.Backlash.GetBSteps(this);
            }
            init2.PauseSlope = this.PauseSlope;

            if (aConnector.JobTestMode)
            {
                // The IsOne guards keep the add or subtract from running twice, so the test-mode
                // flag never carries into or borrows from neighbouring option values.
                if (!ControlByte.IsOne((byte)StandardMessage.ModeTESTMode, init2.Options)) init2.Options += (byte)StandardMessage.ModeTESTMode;

            }
            else
            {
                if (ControlByte.IsOne((byte)StandardMessage.ModeTESTMode, init2.Options)) init2.Options -= (byte)StandardMessage.ModeTESTMode;
            }
            // An empty IPn leaves IP at the struct default. Mask and gateway are always converted,
            // so they must hold parseable addresses even when IPn is empty.
            if (this.Lan.IPn.Length > 0) init2.IP = IP.ToUInt(this.Lan.IPn);
            init2.Mask = IP.ToUInt(this.Lan.Mask);
            init2.DefaultGateway = IP.ToUInt(this.Lan.DefaultGateway);
            // The byte Frequence limits MaxFreq to the range 0 to 255.
            init2.MaxFreq = this.Frequence;
            return init2;
        } 
        #endregion

        /// <summary>
        /// In der GUI existiert zu den vorhanden Material Name der Laser Percent Wert, der in die INIT_LASER Struktur
        /// übertragen werden muß.
        /// </summary>
        /// <param name="aLaserMaterial"></param>
        public void SetLaserMaterial(LaserMaterial aLaserMaterial)
        {
            if (aLaserMaterial != null)
            {
                // The whole INIT_LASER struct is replaced, which drops the Granit fields. Call
                // SetGranitToInitLaserStruct after this. A null material keeps the previous struct
                // unchanged.
                myINIT_LASER = aLaserMaterial.Get(this);
            }
        }

        #region INIT_LASER struct functions
        /// <summary>
        /// In der Struktur muß auch die ausgewählten Werte von Granit/Grenadit vor dem Jobstart hinzugefügt werden
        /// </summary>
        internal void SetGranitToInitLaserStruct()
        {
            // This must run after SetLaserMaterial, because that method replaces myINIT_LASER and
            // would discard these three values.
            myINIT_LASER.OptionsGranit = this.OptionsGranit;
            myINIT_LASER.OutputGranit = this.OutputGranit;
            myINIT_LASER.LengthOfOutputGranit = this.LengthOfOutputGranit;
        }
        #endregion

        #region INIT_HANDWHEEL struct functions
        internal void SetToInitHandWheelStruct()
        {
            Speed speed = new Speed(this);
            myINIT_HANDWHEEL.Steps01X = (ushort)speed.GetSpeed(Axis.X, (float)myHandWheelSettings.Speed01);
            // The cast truncates, and one hand-wheel detent must move at least one step. Example:
            // a computed 0.6 becomes 0 and is then forced to 1. Values above 65535 wrap in the
            // ushort cast rather than clamp.
            if (myINIT_HANDWHEEL.Steps01X == 0) myINIT_HANDWHEEL.Steps01X = 1;

            myINIT_HANDWHEEL.Steps01Y = (ushort)speed.GetSpeed(Axis.Y, (float)myHandWheelSettings.Speed01);
            if (myINIT_HANDWHEEL.Steps01Y == 0) myINIT_HANDWHEEL.Steps01Y = 1;

            myINIT_HANDWHEEL.Steps01Z = (ushort)speed.GetSpeed(Axis.Z, (float)myHandWheelSettings.Speed01);
            if (myINIT_HANDWHEEL.Steps01Z == 0) myINIT_HANDWHEEL.Steps01Z = 1;

            myINIT_HANDWHEEL.Steps01A = (ushort)speed.GetSpeed(Axis.A, (float)myHandWheelSettings.Speed01);
            if (myINIT_HANDWHEEL.Steps01A == 0) myINIT_HANDWHEEL.Steps01A = 1;

            myINIT_HANDWHEEL.Steps01B = (ushort)speed.GetSpeed(Axis.B, (float)myHandWheelSettings.Speed01);
            if (myINIT_HANDWHEEL.Steps01B == 0) myINIT_HANDWHEEL.Steps01B = 1;

            myINIT_HANDWHEEL.Steps001X = (ushort)speed.GetSpeed(Axis.X, (float)myHandWheelSettings.Speed001);
            if (myINIT_HANDWHEEL.Steps001X == 0) myINIT_HANDWHEEL.Steps001X = 1;

            myINIT_HANDWHEEL.Steps001Y = (ushort)speed.GetSpeed(Axis.Y, (float)myHandWheelSettings.Speed001);
            if (myINIT_HANDWHEEL.Steps001Y == 0) myINIT_HANDWHEEL.Steps001Y = 1;

            myINIT_HANDWHEEL.Steps001Z = (ushort)speed.GetSpeed(Axis.Z, (float)myHandWheelSettings.Speed001);
            if (myINIT_HANDWHEEL.Steps001Z == 0) myINIT_HANDWHEEL.Steps001Z = 1;

            myINIT_HANDWHEEL.Steps001A = (ushort)speed.GetSpeed(Axis.A, (float)myHandWheelSettings.Speed001);
            if (myINIT_HANDWHEEL.Steps001A == 0) myINIT_HANDWHEEL.Steps001A = 1;

            myINIT_HANDWHEEL.Steps001B = (ushort)speed.GetSpeed(Axis.B, (float)myHandWheelSettings.Speed001);
            if (myINIT_HANDWHEEL.Steps001B == 0) myINIT_HANDWHEEL.Steps001B = 1;

            // XY shares one limit, computed with the X axis scaling, so a Y axis with a different
            // resolution still gets the X-derived period.
            myINIT_HANDWHEEL.V_MaxXY = Pic32Speed.GetPicPeriodSpeed(speed.GetSpeed(Axis.X, (float)myHandWheelSettings.MaxSpeedXY));
            myINIT_HANDWHEEL.V_MaxZ = Pic32Speed.GetPicPeriodSpeed(speed.GetSpeed(Axis.Z, (float)myHandWheelSettings.MaxSpeedZ));
            myINIT_HANDWHEEL.V_MaxA = Pic32Speed.GetPicPeriodSpeed(speed.GetSpeed(Axis.A, (float)myHandWheelSettings.MaxSpeedA));
            myINIT_HANDWHEEL.V_MaxB = Pic32Speed.GetPicPeriodSpeed(speed.GetSpeed(Axis.B, (float)myHandWheelSettings.MaxSpeedB));
            myINIT_HANDWHEEL.PitchWheel = myHandWheelSettings.PitchWheel;
        }
        #endregion

        #region INIT struct functions


        internal void SetToInitStruct()
        {
            // A fresh struct replaces the one built by the field initializer, so its
            // Increment_Slope, Speed_Increment and SecurityTime defaults no longer apply. The
            // property values are used instead.
            myINIT = new INIT();
            myINIT.Increment_Slope = this.IncrementSlope;
            myINIT.Speed_Increment = this.SpeedIncrement;
            myINIT.SecurityTime = this.SecurityTime;
            myINIT.Slope = this.Slope;

            myINIT.max_X = (uint)StepCalc.GetAxisLength(this.AxisX);
            myINIT.max_Y = (uint)StepCalc.GetAxisLength(this.AxisY);
            myINIT.max_Z = (uint)StepCalc.GetAxisLength(this.AxisZ);
            myINIT.max_A = (uint)StepCalc.GetAxisLength(this.AxisA);
            myINIT.max_B = (uint)StepCalc.GetAxisLength(this.AxisB);

            // The monitoring mask is built by adding one Mapping value per axis. Each axis may be
            // added only once, or the sum carries into another axis. Unlike IsMonitoringOn, this
            // does not require the axis to be enabled.
            myINIT.Manual_Moving_Axis_Monitoring = 0;

            if (AxisX.Monitoring.On)
            {
                myINIT.Manual_Moving_Axis_Monitoring += (byte)Mapping.X;
            }

            if (AxisY.Monitoring.On == true)
            {
                myINIT.Manual_Moving_Axis_Monitoring += (byte)Mapping.Y;
            }

            if (AxisZ.Monitoring.On == true)
            {
                myINIT.Manual_Moving_Axis_Monitoring += (byte)Mapping.Z;
            }

            if (AxisA.Monitoring.On == true)
            {
                myINIT.Manual_Moving_Axis_Monitoring += (byte)Mapping.A;
            }

            if (AxisB.Monitoring.On == true)
            {
                myINIT.Manual_Moving_Axis_Monitoring += (byte)Mapping.B;
            }

            // The safety height is the Z monitoring distance, adjusted by the current tool length,
            // converted from mm to Z steps with StepsTurn and WayTurn.
            myINIT.Security_Z_Heigth = (uint)StepCalc.GetSteps(AxisZ.StepsTurn, AxisZ.WayTurn, AxisZ.Monitoring.GetSecury(this.myCurrentToollength));

            // XY-Slave
            if ((this.AxisX.Double == false) && (this.AxisY.Double == false)) myINIT.Enabling_X2_Y2 = 0;
            else if ((this.AxisY.Double == true)) myINIT.Enabling_X2_Y2 = 2;
            else myINIT.Enabling_X2_Y2 = 1;

            OutputDirection outputDirection = new OutputDirection();

            myINIT.CON2_OUTPUTS = outputDirection.GetCon2(this);
            myINIT.CON3_OUTPUTS = this.OutputsInvert.OutputsOfCon3;
            myINIT.CON4_OUTPUTS = this.OutputsInvert.OutputsOfCon4;

            Speed speed = new Speed(this);
            // Each start/stop speed is converted with its own axis scaling, then into a controller
            // timer period.
            myINIT.V_start_stopX = Pic32Speed.GetPicPeriodSpeed(speed.GetSpeed(Axis.X, (float)this.AxisX.StartStopSpeed));
            myINIT.V_start_stopY = Pic32Speed.GetPicPeriodSpeed(speed.GetSpeed(Axis.Y, (float)this.AxisY.StartStopSpeed));
            myINIT.V_start_stopZ = Pic32Speed.GetPicPeriodSpeed(speed.GetSpeed(Axis.Z, (float)this.AxisZ.StartStopSpeed));
            myINIT.V_start_stopA = Pic32Speed.GetPicPeriodSpeed(speed.GetSpeed(Axis.A, (float)this.AxisA.StartStopSpeed));
            myINIT.V_start_stopB = Pic32Speed.GetPicPeriodSpeed(speed.GetSpeed(Axis.B, (float)this.AxisB.StartStopSpeed));
        }
        /// <summary>
        /// Get or Set the 'Init' members
        /// </summary>
        internal INIT INIT
        {
            get { return myINIT; }
            set { myINIT = value; }
        }
        #endregion

        #region INIT_REFERENCE Struct functions
        /// <summary>
        /// Erstellt die INIT_REFERENCE Struktur mit den Daten der SMCSettings-Klasse.
        /// </summary>
        internal void SetToInitReferenceStruct()
        {
            
            // This replaces the struct from the field initializer, so its defaults are overwritten
            // by the property values.
            myInitReference = new INIT_REFERENCE();
            myInitReference.Increment_Slope = this.IncrementSlope;
            myInitReference.Speed_Increment = this.RefSpeedIncrement;
            myInitReference.MOVE_FROM_X = (ushort)this.AxisX.MoveFromReferenceSwitch;
            myInitReference.MOVE_FROM_Y = (ushort)this.AxisY.MoveFromReferenceSwitch;
            myInitReference.MOVE_FROM_Z = (ushort)this.AxisZ.MoveFromReferenceSwitch;
            myInitReference.MOVE_FROM_A = (ushort)this.AxisA.MoveFromReferenceSwitch;
            myInitReference.MOVE_FROM_B = (ushort)this.AxisB.MoveFromReferenceSwitch;
            // The enabled-axes mask is built the same way as the monitoring mask: one Mapping
            // value added per enabled axis.
            myInitReference.OnOffAxes = 0;

            if (AxisX.On == true)
            {

                myInitReference.OnOffAxes += (byte)Mapping.X;
            }
            if (AxisY.On == true)
            {
                myInitReference.OnOffAxes += (byte)Mapping.Y;
            }
            if (AxisZ.On == true)
            {
                myInitReference.OnOffAxes += (byte)Mapping.Z;
            }
            if (AxisA.On == true)
            {
                myInitReference.OnOffAxes += (byte)Mapping.A;
            }
            if (AxisB.On == true)
            {
                myInitReference.OnOffAxes += (byte)Mapping.B;
            }

            ConServices conServices = new ConServices();
            // These per-axis reference values are reused below to build OpenCloseSwitch.
            myInitReference.X_REFERENCE = conServices.GetInRef(this.AxisX.ReferencePinNumber);
            myInitReference.Y_REFERENCE = conServices.GetInRef(this.AxisY.ReferencePinNumber);
            myInitReference.Z_REFERENCE = conServices.GetInRef(this.AxisZ.ReferencePinNumber);
            myInitReference.A_REFERENCE = conServices.GetInRef(this.AxisA.ReferencePinNumber);
            myInitReference.B_REFERENCE = conServices.GetInRef(this.AxisB.ReferencePinNumber);

            // X2_REFERENCE is the single slot for the slave reference pin of whichever axis is
            // doubled. If neither axis is doubled, it keeps the struct default.
            if (this.AxisX.Double) myInitReference.X2_REFERENCE = conServices.GetInRef(AxisX.DoubleRefPin);
            if (this.AxisY.Double) myInitReference.X2_REFERENCE = conServices.GetInRef(AxisY.DoubleRefPin);

            myInitReference.OpenCloseSwitch = 0;

            // This line assigns and every later line adds, so the X term must stay first. The mask
            // is the sum of the reference input values of all axes with an inverted switch. If two
            // axes share a reference pin, the same value is added twice and carries into another
            // position.
            if (this.AxisX.ReferenceSwitchInvert) myInitReference.OpenCloseSwitch = myInitReference.X_REFERENCE;

            if (this.AxisY.ReferenceSwitchInvert) myInitReference.OpenCloseSwitch += myInitReference.Y_REFERENCE;

            if (this.AxisZ.ReferenceSwitchInvert) myInitReference.OpenCloseSwitch += myInitReference.Z_REFERENCE;

            if (this.AxisA.ReferenceSwitchInvert) myInitReference.OpenCloseSwitch += myInitReference.A_REFERENCE;

            if (this.AxisB.ReferenceSwitchInvert) myInitReference.OpenCloseSwitch += myInitReference.B_REFERENCE;

            // The slave reference input joins the inverted-switch mask when either X or Y is
            // doubled and X2Y2Invert is set. It is added once, even though only one axis can own
            // X2_REFERENCE.
            if (((this.AxisX.Double == true) && (this.DoubleX2Y2.X2Y2Invert == true)) || ((this.AxisY.Double == true) && (this.DoubleX2Y2.X2Y2Invert == true))) myInitReference.OpenCloseSwitch += myInitReference.X2_REFERENCE;


            Speed speed = new Speed(this);
            // X and Y share one reference speed, scaled with the X axis.
            myInitReference.V_REFERENCE_XY = Pic32Speed.GetPicPeriodSpeed(speed.GetSpeed(Axis.X, (float)this.AxisX.ReferenceSpeed));
            myInitReference.V_REFERENCE_Z = Pic32Speed.GetPicPeriodSpeed(speed.GetSpeed(Axis.Z, (float)this.AxisZ.ReferenceSpeed));
            myInitReference.V_REFERENCE_A = Pic32Speed.GetPicPeriodSpeed(speed.GetSpeed(Axis.A, (float)this.AxisA.ReferenceSpeed));
            myInitReference.V_REFERENCE_B = Pic32Speed.GetPicPeriodSpeed(speed.GetSpeed(Axis.B, (float)this.AxisB.ReferenceSpeed));
        }

        internal INIT_REFERENCE INIT_REFERENCE
        {
            get { return myInitReference; }
            set { myInitReference = value; }
        }
        #endregion
        #region var
        /// <summary>
        /// These defaults stay in effect until SetToInitStruct runs, and GetAccelerationX and
        /// GetAccelerationZ read them until then.
        /// </summary>
        private INIT myINIT = new INIT() { Increment_Slope = 10, Speed_Increment = 30, SecurityTime = 20 };

        /// <summary>
        /// These defaults stay in effect until SetToInitReferenceStruct runs.
        /// </summary>
        private INIT_REFERENCE myInitReference = new INIT_REFERENCE() { Increment_Slope = 10, Speed_Increment = 30 };
        #endregion

        #region INIT_LASER Struct functions
        internal INIT_LASER INIT_LASER
        {
            get { return myINIT_LASER; }
            set { myINIT_LASER = value; }
        }
        #endregion

        public PasswordSettings Password
        {
            get { return myPasswordSettings; }
            set { myPasswordSettings = value; }
        }

        public DoubleX2Y2Settings DoubleX2Y2
        {
            get { return myDoubleX2Y2Settings; }
            set { myDoubleX2Y2Settings = value; }
        }

        public ReferencePosition ReferencePosition
        {
            get { return myReferencePosition; }
            set { myReferencePosition = value; }
        }

        public RestrictedAreaSettings RestrictedArea
        {
            get { return myRestrictedAreaSettings; }
            set { myRestrictedAreaSettings = value; }
        }

        public bool KeyMoveNormal
        {
            get { return myKeyMoveNormal; }
            set { myKeyMoveNormal = value; }
        }

        public EmbossingPen EmbossingPen
        {
            get { return myEmbossingPen; }
            set { myEmbossingPen = value; }
        }

        public Z2Settings Z2
        {
            get { return myZ2Settings; }
            set { myZ2Settings = value; }
        }

        public BacklashSettings Backlash
        {
            get { return myBacklash; }
            set { myBacklash = value; }
        }

        public CompensationSettings CompensationSettings
        {
            get { return myCompensationSettings; }
            set { myCompensationSettings = value; }
        }

        public InputRequestSettings InputRequestSettings
        {
            get { return myInputSettings; }
            set { myInputSettings = value; }
        }

        public Pause Pause
        {
            get { return myPause; }
            set { myPause = value; }
        }

        public bool ResetSwitchesWhileReference
        {
            get { return myResetSwitchesWhileReference; }
            set { myResetSwitchesWhileReference = value; }
        }

        public Output Spindle
        {
            get { return mySpindle; }
            set { mySpindle = value; }
        }

        public bool SpindleOn
        {
            get { return mySpindleOn; }
            set { mySpindleOn = value; }
        }

        public Output Pump
        {
            get { return myPump; }
            set { myPump = value; }
        }

        public SMCAxis AxisX
        {
            get { return mySMCAxisX; }
            set { mySMCAxisX = value; }
        }

        public SMCAxis AxisY
        {
            get { return mySMCAxisY; }
            set { mySMCAxisY = value; }
        }

        public SMCAxis AxisZ
        {
            get { return mySMCAxisZ; }
            set { mySMCAxisZ = value; }
        }

        public SMCAxis AxisA
        {
            get { return mySMCAxisA; }
            set { mySMCAxisA = value; }
        }

        public SMCAxis AxisB
        {
            get { return mySMCAxisB; }
            set { mySMCAxisB = value; }
        }

        public string Name
        {
            get { return myName; }
            set { myName = value; }
        }

        public HeightSensor HeightSensor
        {
            get { return myHeightSensor; }
            set { myHeightSensor = value; }
        }

        public MeasureZForZeroPoint MeasureZForZeroPoint
        {
            get { return myMeasureZForZeroPoint; }
            set { myMeasureZForZeroPoint = value; }
        }

        /// <summary>
        /// Get or Set the sequences that are in reference event
        /// </summary>
        public ReferenceSequence ReferenceSequence
        {
            get { return myReferenceSequence; }
            set { myReferenceSequence = value; }
        }

        /// <summary>
        /// Get or Set ReferenceXYSimultan
        /// </summary>
        public bool ReferenceXYSimultan
        {
            get { return myReferenceXYSimultan; }
            set { myReferenceXYSimultan = value; }
        }

        public bool ConstantWorkingSpeed
        {
            get { return myConstantWorkingSpeed; }
            set { myConstantWorkingSpeed = value; }
        }

        public MotorCurrent MotorCurrent
        {
            get { return myMotorCurrent; }
            set { myMotorCurrent = value; }
        }

        /// <summary>
        /// Get or Set Manual Advance Acceleration [mm/s]
        /// </summary>
        public int ManualAdvanceAcceleration
        {
            get { return myManualAdvanceAcceleration; }
            set { myManualAdvanceAcceleration = value; }
        }

        /// <summary>
        /// Get or Set Reference Acceleration [mm/s]
        /// </summary>
        public int ReferenceAcceleration
        {
            get { return myReferenceAcceleration; }
            set { myReferenceAcceleration = value; }
        }

        public double MeasureToolSpeed
        {
            get { return myMeasureToolSpeed; }
            set { myMeasureToolSpeed = value; }
        }

        public double MeasureScanSpeed
        {
            get { return myMeasureScanSpeed; }
            set { myMeasureScanSpeed = value; }
        }

        public ushort SpeedIncrement
        {
            get { return mySpeedIncrement; }
            set { mySpeedIncrement = value; }
        }

        public ushort RefSpeedIncrement
        {
            get { return myRefSpeedIncrement; }
            set { myRefSpeedIncrement = value; }
        }

        #region INIT members
        /// <summary>
        /// Get or Set the Reference speed of the axes
        /// </summary>
        public byte Slope
        {
            get { return mySlope; }
            set { mySlope = value; }
        }

        /// <summary>
        /// Get or Set the Increment speed of the axes
        /// </summary>
        public byte IncrementSlope
        {
            get { return myIncrementSlope; }
            set { myIncrementSlope = value; }
        }

        /// <summary>
        /// Get or Set the securitytime of the axes
        /// </summary>
        public byte SecurityTime
        {
            get { return mySecurityTime; }
            set { mySecurityTime = value; }
        }

        /// <summary>
        /// Get or Set the frequency of the axes
        /// </summary>
        public byte Frequence
        {
            get { return myFrequence; }
            set { myFrequence = value; }
        }

        public byte PauseSlope
        {
            get { return myPauseSlope; }
            set { myPauseSlope = value; }
        }
        #endregion

        public AutoToolSettings AutoToolChangeSettings
        {
            get { return myAutoToolChangeSettings; }
            set { myAutoToolChangeSettings = value; }
        }
        #endregion
        #region var
        private bool myCreateJobInBackGround = true;

        /// <summary>
        /// After Axis switch was open the Controller wait this time in ms before switch can be closed.
        /// Helps to avoid relais hanging.
        /// </summary>
        private short myWaitAfterAxisSwitch = 200;

        /// <summary>
        /// After some other switches was open the Controller wait this time in ms before switch can be closed
        /// Helps to avoid relais hanging.
        /// </summary>
        private short myWaitAfterSwitch = 50;

        private bool myIgnoreFirstInputChanged = true;
        private OutputSignals myOutputSignals = new OutputSignals();
        private SmoothSpeed mySmoothSpeed = new SmoothSpeed();
        private ReduceMaxSpeed myReduceMaxSpeed = new ReduceMaxSpeed();
        private float myAngleConst = 1;

        private decimal myASpeedFactor = 1;


        private float myCurveSpeed = 0.5f;
        /// <summary>
        /// Default spindle output 1, inside the 0 to C_MAXSpindleSpeedOutput range.
        /// </summary>
        private byte mySpindleSpeed = 1;

        /// <summary>
        /// True for USB connection
        /// </summary>
        private bool myConnectionByUSB = true;

        private LanSettings myLanSettings = new LanSettings();

        private OutputsInvert myOutputsInvert = new OutputsInvert();

        #region emergency events
        /// <summary>
        /// Emergencies - Event for the InputMessage 65534
        /// </summary>
        private EmergencySettings myEmergencySettings1 = new EmergencySettings();

        /// <summary>
        /// Emergencies - Event for the InputMessage 65533
        /// </summary>
        private EmergencySettings myEmergencySettings2 = new EmergencySettings();


        /// <summary>
        /// Emergencies - Event for the InputMessage 65532
        /// </summary>
        private EmergencySettings myEmergencySettings3 = new EmergencySettings();

        /// <summary>
        /// Emergencies - Event for the InputMessage 65531
        /// </summary>
        private EmergencySettings myEmergencySettings4 = new EmergencySettings();

        /// <summary>
        /// Emergencies - Event for the InputMessage 65530
        /// </summary>
        private EmergencySettings myEmergencySettings5 = new EmergencySettings();

        /// <summary>
        /// Emergencies - Event for the InputMessage 65529
        /// </summary>
        private EmergencySettings myEmergencySettings6 = new EmergencySettings();

        /// <summary>
        /// Emergencies - Event for the InputMessage 65528
        /// </summary>
        private EmergencySettings myEmergencySettings7 = new EmergencySettings();

        /// <summary>
        /// Emergencies - Event for the InputMessage 65527
        /// </summary>
        private EmergencySettings myEmergencySettings8 = new EmergencySettings();

        /// <summary>
        /// Emergencies - Event for the InputMessage 65526
        /// </summary>
        private EmergencySettings myEmergencySettings9 = new EmergencySettings();
        #endregion

        /// <summary>
        /// Hood shutter settings, will only affect the handling on the nativ platform.
        /// </summary>
        private HoodSettings myHoodSettings = new HoodSettings();

        private MMoveSettings myManualMoveSettings = new MMoveSettings();

        private Tact myTact = new Tact();



        /// <summary>
        /// Firmware version
        /// </summary>
        private int myFirmwareVersion = -1;

        /// <summary>
        /// Menu settings
        /// </summary>
        private MenuSettings myMenuSettings = new MenuSettings();



        #region output / input Granit
        /// <summary>
        /// The output in the trannsmitter to the energy source that turns off and on the Granite machine
        /// </summary>
        private ushort myOutputGranit = 2;

        /// <summary>
        /// The lenght of the output after a job the PS2000 must wait before energy source can  be disabled and the next job can start
        /// </summary>
        private ushort myLengthOfOutputGranit = 30;

        #endregion

        #region hand wheel
        private HandWheelSettings myHandWheelSettings = new HandWheelSettings();
        #endregion

        private PasswordSettings myPasswordSettings = new PasswordSettings();

        private DoubleX2Y2Settings myDoubleX2Y2Settings = new DoubleX2Y2Settings();

        private ReferencePosition myReferencePosition = new ReferencePosition();

        private RestrictedAreaSettings myRestrictedAreaSettings = new RestrictedAreaSettings();

        private bool myKeyMoveNormal = true;

        private EmbossingPen myEmbossingPen = new EmbossingPen();

        private Z2Settings myZ2Settings = new Z2Settings();

        private BacklashSettings myBacklash = new BacklashSettings();

        private CompensationSettings myCompensationSettings = new CompensationSettings();

        private InputRequestSettings myInputSettings = new InputRequestSettings();

        private Pause myPause = new Pause();

        private bool myResetSwitchesWhileReference = true;

        private Output mySpindle = Output.Con2Pin1;

        private bool mySpindleOn = true;

        private Output myPump = Output.Con2Pin2;

        /// <summary>
        /// X, Y and Z are created enabled. A and B start disabled.
        /// </summary>
        private SMCAxis mySMCAxisX = new SMCAxis((byte)Pin.AxisX, true);
        private SMCAxis mySMCAxisY = new SMCAxis((byte)Pin.AxisY, true);
        private SMCAxis mySMCAxisZ = new SMCAxis((byte)Pin.AxisZ, true);
        private SMCAxis mySMCAxisA = new SMCAxis((byte)Pin.AxisA, false);
        /// <summary>
        /// B is bound to Pin.AxisC.
        /// </summary>
        private SMCAxis mySMCAxisB = new SMCAxis((byte)Pin.AxisC, false);

        /// <summary>
        /// Eine Kennung des Journals. Dies dient zur automatischen Zuweisung des Journals mit den entsprechenden
        /// Einstellungen. 
        /// </summary>
        private string myName = "";

        private HeightSensor myHeightSensor = new HeightSensor();

        private MeasureZForZeroPoint myMeasureZForZeroPoint = new MeasureZForZeroPoint();

        private MotorCurrent myMotorCurrent = new MotorCurrent();

        /// <summary>
        /// Acceleration while ManualAdvance in mm/s
        /// </summary>
        private int myManualAdvanceAcceleration = 1;

        /// <summary>
        /// Acceleration while Reference in mm/s
        /// </summary>
        private int myReferenceAcceleration = 1;

        private double myMeasureToolSpeed = 15;

        private double myMeasureScanSpeed = 15;

        /// <summary>
        /// Increment - Speed: Umschalt-Geschwindigkeit von Bahngeschwindigkeit zur Verfahrgeschwindigkeit      
        /// </summary>
        private ushort mySpeedIncrement = 50;

        /// <summary>
        /// The increment speed min value is 50, if the value lower then 50, its autmaticly setted to 50.
        /// If 50 or higher, typical the input request isn't shown.
        /// </summary>
        private ushort myRefSpeedIncrement = 50;

        /// <summary>
        /// At the beginning of the job, increase until it reaches the maximum speed.
        /// 
        /// Slope
        /// </summary>
        private byte mySlope = 1;

        /// <summary>
        /// Der Faktor der angewendet wird zwischen der Bahngeschwindigkeit zur Verfahrgeschwindigkeit
        /// Increment slope, increment 10 means 1-for x axes 2-for y axes, 3-for z axes so. 
        /// </summary>
        private byte myIncrementSlope = 10;

        /// <summary>
        /// Sicherheitszeit in ms
        /// </summary>
        private byte mySecurityTime = 20;

        /// <summary>
        /// Umdrehungen pro Weglänge entpricht typisch der Impulse pro mm
        /// </summary>
        private byte myFrequence = 150;

        private byte myPauseSlope = 1;

        private AutoToolSettings myAutoToolChangeSettings = new AutoToolSettings();

        #endregion

        #region res

        /// <summary>
        /// Liefert die Beschleunigung in der X-Achse in mm.
        /// </summary>
        /// <returns></returns>
        public float GetAccelerationX()
        {
            // mySpeed and myAccelerationBrakeWay are overwritten on every call, so concurrent
            // callers share and replace them.
            mySpeed = new Speed(this);
            uint startStopSpeed = mySpeed.GetSpeed(Axis.X, (float)mySMCAxisX.StartStopSpeed);
            uint maximalSpeed = mySpeed.GetSpeed(Axis.X, (float)mySMCAxisX.MaximumSpeed);
            myAccelerationBrakeWay = new AccelerationBrakeWay();
            // The brake way comes back in steps and is multiplied by mm per step. Example: 0.01
            // mm/step and 500 steps gives 5 mm. It reads myINIT, so the result reflects the field
            // initializer defaults until SetToInitStruct has run.
            return (float)(this.GetXAxisResolution() * myAccelerationBrakeWay.GetBrakeWay(myINIT, maximalSpeed, startStopSpeed));
        }

        /// <summary>
        /// Liefert die Beschleunigung in der Z-Achse in mm.
        /// </summary>
        /// <returns></returns>
        public float GetAccelerationZ()
        {
            mySpeed = new Speed(this);
            uint startStopSpeed = mySpeed.GetSpeed(Axis.Z, (float)mySMCAxisZ.StartStopSpeed);
            uint maximalSpeed = mySpeed.GetSpeed(Axis.Z, (float)mySMCAxisZ.MaximumSpeed);
            myAccelerationBrakeWay = new AccelerationBrakeWay();
            // Same conversion as X, using the Z resolution and the Z start/stop and maximum
            // speeds.
            return (float)(this.GetZAxisResolution() * myAccelerationBrakeWay.GetBrakeWay(myINIT, maximalSpeed, startStopSpeed));
        }

        /// <summary>
        /// Wenn die Datei nicht existiert, kommt NULL zurück
        /// </summary>
        /// <param name="aFullPath"></param>
        /// <returns></returns>
        public static SMCSettings Load(string aFullPath)
        {
            // A missing file yields null rather than an exception, so callers must check for null.
            if (System.IO.File.Exists(aFullPath))
            {
                XmlTextReader textReader = null;
                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(SMCSettings));
                    textReader = new XmlTextReader(aFullPath);
                    // External entities and DTD references in the settings file are not resolved,
                    // so loading never fetches anything outside this one file.
                    textReader.XmlResolver = null;
                    return serializer.Deserialize(textReader) as SMCSettings;
                }
                catch (Exception)
                {
                    // The rethrow keeps the original stack trace while the finally block still
                    // closes the reader.
                    throw;
                }
                finally
                {
                    if (textReader != null) textReader.Close();
                    // A full blocking collection runs after every load, whether it succeeds or
                    // fails.
                    GC.Collect(GC.MaxGeneration);
                }
            }
            return null;
        }

        public void Save(string aFullPath)
        {
            // The target directory is created on demand. aFullPath must contain a directory part
            // for this to work.
            if (!Directory.Exists(System.IO.Path.GetDirectoryName(aFullPath)))
            {
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(aFullPath));
            }

            XmlTextWriter textWriter = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(SMCSettings));

                // With a null encoding, XmlTextWriter writes UTF-8 and omits the encoding
                // attribute in the declaration.
                textWriter = new XmlTextWriter(aFullPath, null);
                textWriter.Formatting = Formatting.Indented;
                textWriter.IndentChar = ' ';
                // XmlSerializer writes only public read/write members. The internal INIT, INIT2,
                // INIT_REFERENCE, INIT_LASER and INIT_HANDWHEEL structures and the get-only
                // MaximumSpeedXY are never persisted, so after Load they must be rebuilt through
                // the SetTo... methods before they are sent.
                serializer.Serialize(textWriter, this);
            }
            finally
            {
                if (textWriter != null) textWriter.Close();
                // As in Load, a full collection runs after every save.
                GC.Collect(GC.MaxGeneration);
            }
        }

        /// <summary>
        /// Distance per step in mm
        /// </summary>
        /// <returns></returns>
        public double GetXAxisResolution()
        {
            // X is treated as rotary only when it is enabled, has a nonzero diameter, and A is
            // disabled. AGrad yields degrees per step. Example: diameter 50 and 3200 steps per
            // turn gives 50·π/3200 ≈ 0.0491 mm per step.
            if (this.AxisX.Rotate.On && this.AxisX.On && this.AxisX.Rotate.Diameter != 0 && !this.AxisA.On)
            {
                if (this.AxisX.Rotate.AxisUnit == AxisUnit.AGrad) return 360 / this.AxisX.Rotate.StepsTurn;
                return (double)this.AxisX.Rotate.Diameter * Math.PI / this.AxisX.Rotate.StepsTurn;
            }
            else
            {
                // Linear case, for example WayTurn 5 and StepsTurn 1000 gives 0.005 mm per step.
                // When StepsTurn is 0, the else branch returns StepsTurn, that is 0, which avoids
                // dividing by zero.
                if (AxisX.StepsTurn != 0)
                {
                    return AxisX.WayTurn / AxisX.StepsTurn;
                }
                else
                {
                    return AxisX.StepsTurn;
                }
            }
        }

        /// <summary>
        /// Liefert die Schritte pro mm.
        /// </summary>
        /// <returns></returns>
        public double GetXStepsMM()
        {
            // This is the inverse of GetXAxisResolution under the same conditions. Example: 3200 /
            // (50·π) ≈ 20.37 steps per mm. It returns 0 when WayTurn is 0.
            if (this.AxisX.Rotate.On && this.AxisX.On && this.AxisX.Rotate.Diameter != 0 && !this.AxisA.On)
            { // Achtung ist ein Achsen angehakt

                // liefert Schritte pro mm
                if (this.AxisX.Rotate.AxisUnit == AxisUnit.AGrad) return this.AxisX.Rotate.StepsTurn/(double)360;
                return this.AxisX.Rotate.StepsTurn / ((double)this.AxisX.Rotate.Diameter * Math.PI);
            }
            else
            {
                if (AxisX.WayTurn != 0)
                {
                    return AxisX.StepsTurn / AxisX.WayTurn;
                }
            }
            return 0;
        }

        /// <summary>
        /// Distance per step in mm
        /// </summary>
        /// <returns></returns>
        public double GetYAxisResolution()
        {
            // Y rotary mode also requires A to be disabled, the same as for X.
            if (this.AxisY.Rotate.On && this.AxisY.On && this.AxisY.Rotate.Diameter != 0 && !this.AxisA.On)
            {
                if (this.AxisY.Rotate.AxisUnit == AxisUnit.AGrad) return 360 / this.AxisY.Rotate.StepsTurn;
                return (double)this.AxisY.Rotate.Diameter * Math.PI / this.AxisY.Rotate.StepsTurn;
            }
            else
            {
                if (AxisY.StepsTurn != 0)
                {
                    return AxisY.WayTurn / AxisY.StepsTurn;
                }
                else
                {
                    return AxisY.StepsTurn;
                }
            }
        }

        /// <summary>
        /// Liefert die Schritte pro mm.
        /// </summary>
        /// <returns></returns>
        public double GetYStepsMM()
        {
            if (this.AxisY.Rotate.On && this.AxisY.On && this.AxisY.Rotate.Diameter != 0 && !this.AxisA.On)
            { // Achtung ist ein Achsen angehakt

                // liefert Schritte pro mm
                if (this.AxisY.Rotate.AxisUnit == AxisUnit.AGrad) return this.AxisY.Rotate.StepsTurn/(double)360;
                return this.AxisY.Rotate.StepsTurn / ((double)this.AxisY.Rotate.Diameter * Math.PI);
            }
            else
            {
                if (AxisY.WayTurn != 0)
                {
                    return AxisY.StepsTurn / AxisY.WayTurn;
                }
            }
            return 0;
        }

        /// <summary>
        /// Distance per step in mm
        /// </summary>
        /// <returns></returns>
        public double GetZAxisResolution()
        {
            // Z has no rotary or tangential mode. A zero StepsTurn yields 0.
            if (AxisZ.StepsTurn != 0)
            {
                return AxisZ.WayTurn / AxisZ.StepsTurn;
            }
            else
            {
                return AxisZ.StepsTurn;
            }
        }

        /// <summary>
        /// Liefert die Schritte pro mm.
        /// </summary>
        /// <returns></returns>
        public double GetZStepsMM()
        {
            // A zero WayTurn yields 0 instead of a division by zero.
            if (AxisZ.WayTurn != 0)
            {
                return AxisZ.StepsTurn / AxisZ.WayTurn;
            }
            return 0;
        }

        public double GetAAxisResolution()
        {
            // Tangential mode takes precedence over every other mode and returns radians per step.
            // Example: 400 steps per turn gives 2π/400 ≈ 0.0157.
            if (AxisA.Tangential.On)
            {
                return 2 * Math.PI / AxisA.Tangential.StepsTurn;
            }
            // For A, rotary mode depends only on A's own settings, not on other axes.
            if (this.AxisA.Rotate.On && this.AxisA.On && this.AxisA.Rotate.Diameter != 0 && this.AxisA.On)
            {
                if (this.AxisA.Rotate.AxisUnit == AxisUnit.AGrad) return 360 / this.AxisA.Rotate.StepsTurn;
                return (double)this.AxisA.Rotate.Diameter * Math.PI / this.AxisA.Rotate.StepsTurn;
            }
            else
            {
                if (AxisA.StepsTurn != 0)
                {
                    return AxisA.WayTurn / AxisA.StepsTurn;
                }
            }
            return 0;
        }

        /// <summary>
        /// Liefert die Schritte pro mm.
        /// </summary>
        /// <returns></returns>
        public double GetAStepsMM()
        {
            // Tangential mode again takes precedence. The value is steps per radian, the tangential
            // step count divided by 2π.
            if (AxisA.Tangential.On)
            {
                return AxisA.Tangential.StepsTurn / (2 * Math.PI);
            }
            if (this.AxisA.Rotate.On && this.AxisA.On && this.AxisA.Rotate.Diameter != 0 && this.AxisA.On)
            { // Achtung ist ein Achsen angehakt

                // liefert Schritte pro mm
                if (this.AxisA.Rotate.AxisUnit == AxisUnit.AGrad) return this.AxisA.Rotate.StepsTurn/(double)360;
                return this.AxisA.Rotate.StepsTurn / ((double)this.AxisA.Rotate.Diameter * Math.PI);
            }
            else
            {
                if (AxisA.WayTurn != 0)
                {
                    return AxisA.StepsTurn / AxisA.WayTurn;
                }
            }
            return 0;
        }

        public double GetBAxisResolution()
        {
            // Tangential mode takes precedence. Otherwise B is linear only, and a zero StepsTurn
            // yields 0.
            if (AxisB.Tangential.On)
            {
                return 2 * Math.PI / AxisB.Tangential.StepsTurn;
            }
            if (AxisB.StepsTurn != 0)
            {
                return AxisB.WayTurn / AxisB.StepsTurn;
            }
            return 0;
        }

        /// <summary>
        /// Liefert die Schritte pro mm.
        /// </summary>
        /// <returns></returns>
        public double GetBStepsMM()
        {
            // Steps per radian in tangential mode. Otherwise steps per mm, and 0 when WayTurn is
            // 0.
            if (AxisB.Tangential.On)
            {
                return AxisB.Tangential.StepsTurn / (2 * Math.PI);
            }
            if (AxisB.WayTurn != 0)
            {
                return AxisB.StepsTurn / AxisB.WayTurn;
            }
            return 0;
        }
        #endregion
    }
}
