/*
 * Drives a multi-axis reference run. Start checks the hood input and switches the motor current
 * on, builds an ordered list of axis markers in mySequence from ReferenceSequence and the RX..RB
 * flags, and then calls RunNext to start the move for the marker at myCounter through Axis. The
 * run advances on events: when Axis reports Ready, the handler reports the missing steps, writes
 * that axis counter through ResetLastCounter, advances myCounter and calls RunNext again, while
 * any other status is forwarded and the chain stops there. The C_End marker ends the run: it may
 * switch the reference output pin, then sets ReferenceCreated and reports Ready. ResetCounters and
 * the ResetCounterX..B methods write counters without moving anything, and they clear
 * ReferenceCreated.
 */
namespace De.Selmerex.SMC5D.Move
{
    using System;
    using De.Selmerex.SMC5D.Basics;
    using De.Selmerex.SMC5D.Core;
    using De.Selmerex.SMC5D.Settings;

    /// <summary>
    /// Owns one Axis and one SpeedTact built on the same Connector. The constructor's subscription
    /// to the Axis status event is what moves the sequence from one marker to the next.
    /// </summary>
    public class Reference : I_Connector
    {
        #region Sequence

        /// <summary>
        /// Marker values stored in mySequence. RunNext and ResetLastCounter dispatch on them, and
        /// in RunNext any value without its own case, including C_End, ends the run.
        /// </summary>
        private const Int32 C_Z = 0;
        private const Int32 C_Z2 = 1;
        private const Int32 C_X = 2;
        private const Int32 C_X2 = 3;
        private const Int32 C_Y = 4;
        private const Int32 C_Y2 = 5;
        private const Int32 C_A = 6;
        private const Int32 C_B = 8;
        private const Int32 C_Adjust = 9;
        private const Int32 C_XY = 10;
        /// <summary>
        /// Terminator that every sequence builder writes right after its last marker. The
        /// ResetCounters loop stops on it, and RunNext treats it as the finished state.
        /// </summary>
        private const Int32 C_End = 20;

        #endregion

        #region Fields(3)

        /// <summary>
        /// Cached from the connector's settings in the constructor. The sequence builders and the
        /// Adjust step read it at each build.
        /// </summary>
        private SMCSettings mySettings;

        private Connector myConnector;

        private SpeedTact mySpeedTact;

        /// <summary>
        /// Index of the current marker in mySequence. SetSequence resets it to 0, and only the
        /// Ready handler, Adjust and the ResetCounters loop advance it.
        /// </summary>
        private Byte myCounter;

        private Axis myAxis;

        /// <summary>
        /// No builder writes a marker twice, so at most ten markers (Z, Z2, XY, X, X2, Y, Y2, A, B,
        /// Adjust) plus C_End are written and 14 slots always suffice.
        /// </summary>
        private Int32[] mySequence = new Int32[14];

        /// <summary>
        /// Axis type of the move last started by a Run method, Z until the first start. The Ready
        /// handler, GetStepMissing and the direction forwarding tag their results with it.
        /// </summary>
        private SMCAxisType mySMCAxisType = SMCAxisType.Z;

        #endregion

        #region Events(4)

        /// <summary>
        /// Raised after each axis move reports Ready, with the axis type and the GetStepMissing
        /// result.
        /// </summary>
        public event SMCAxisEventHandler OnSMCReferencedEventHandler;

        /// <summary>
        /// Raised just before each axis move is started, so a listener sees the axis before any
        /// Ready for it.
        /// </summary>
        public event SMCAxisEventHandler OnSMCRunRefenceEventHandler;

        /// <summary>
        /// Raised by SendMessage for every reported status: errors, Abort and the final Ready.
        /// </summary>
        public event SMCStatusEventHandler OnSMCStatusEventHandler;

        
        /// <summary>
        ///  true = to switch
        /// </summary>
        public delegate void RefDirectionEventHandle(Boolean aToSwitch, SMCAxisType aType);
        /// <summary>
        /// Re-raised from Axis.OnRefDirection, with the axis type of the current move added.
        /// </summary>
        public event RefDirectionEventHandle OnRefDirection;

        #endregion

        #region Constructors(1)

        /// <summary>
        /// konstruktor
        /// </summary>
        public Reference(Connector aConnector)
        {
            myConnector = aConnector;
            mySettings = myConnector.SMCSettings;
            myAxis = new Axis(myConnector);
            // Each Ready from the axis re-enters RunNext through this handler, so without this
            // line the run would stop after its first move.
            myAxis.OnSMCStatusEventHandler += new Axis.SMCStatusEventHandler(myAxis_OnSMCStatusEventHandler);
            myAxis.OnRefDirection += new Axis.RefDirectionEventHandle(myAxis_OnRefDirection);
            mySpeedTact = new SpeedTact(myConnector);
            // Overwrites the RX..RB defaults with the axis On settings. Callers can change the
            // flags afterwards, and the next sequence build reads them.
            InitDefault();
        }

        #endregion

        #region Properties(9)

        public Connector Connector
        {
            get { return myConnector; }
        }

        public GlobPosition GlobPosition
        {
            get { return myConnector.GlobPosition; }
        }


        /// <summary>
        /// Per-axis reference flag. A cleared flag drops that axis's markers from the next built
        /// sequence. A and B are queued only if their axis is also On in the settings.
        /// </summary>
        private Boolean myRX = true;
        public Boolean RX
        {
            get { return myRX; }
            set { myRX = value; }
        }

        private Boolean myRY = true;
        public Boolean RY
        {
            get { return myRY; }
            set { myRY = value; }
        }

        private Boolean myRZ = true;
        public Boolean RZ
        {
            get { return myRZ; }
            set { myRZ = value; }
        }

        private Boolean myRA = true;
        public Boolean RA
        {
            get { return myRA; }
            set { myRA = value; }
        }

        private Boolean myRB = true;
        public Boolean RB
        {
            get { return myRB; }
            set { myRB = value; }
        }


        public SMCStatus Status
        {
            get { return myStatus; }
        }


        /// <summary>
        /// Set directly by Start (Run) and Abort, and otherwise by SendMessage from the reported
        /// exception's status.
        /// </summary>
        private SMCStatus myStatus = SMCStatus.Ready;

        #endregion

        #region Methods(23)

        // Public(11) 

        /// <summary>
        /// ANULUJ
        /// </summary>
        public void Abort()
        {
            // Stops the axis move before recording and reporting Abort. myCounter is not reset
            // here; the next Start rebuilds the sequence from index 0.
            myAxis.Abort();
            myStatus = SMCStatus.Abort;
            SendMessage(new  SMCException(SMCStatus.Abort));
        }

        /// <summary>
        /// START REFERENCE
        /// </summary>
        public void Start()
        {
            // The hood check runs before any output is touched. On failure the run is aborted
            // first and then the check's own exception is reported. Listeners therefore see Abort
            // followed by that status, and Status ends as that status.
            InputChecker lInputChecker = new InputChecker(myConnector);
            try
            {
                lInputChecker.CheckInputHood(false);
            }
            catch (SMCException ex)
            {
                Abort();
                SendMessage(ex);
                return;
            }

            // Automatic current limiting is stopped and the outputs are reset to defaults before
            // the motor current pin is switched on for the moves.
            myConnector.AutoLimitingMotorCurrent.Stop();
            Switch lSwitch = new Switch(myConnector);
            lSwitch.SetDefaultSignalOut();
            // start czynności
            lSwitch.SetPin(Output.Con2Pin8MotorCurrent, true);
            // Status must be Run and the sequence built before RunNext, because RunNext reads
            // mySequence at myCounter.
            myStatus = SMCStatus.Run;
            SetSequence();
            RunNext();
        }




        /// <summary>
        /// reset counters X,Y,Z,A,B after reference - make reference for OS
        /// </summary>
        internal void ResetCounters()
        {
            // Rebuilds the sequence so that the counters are written for the same axes and in the
            // same order as a real reference run.
            SetSequence();
            // Iterates up to the C_End marker. Only axis markers change a counter; other values fall
            // to the default case.
            while (myCounter < mySequence.Length && mySequence[myCounter] != C_End)
            {
                // Passing false leaves out the MOVE_FROM offsets. Each counter therefore gets the
                // bare reference value; for example, Z gets its full axis length.
                ResetLastCounter(false);
                myCounter++;
            }
            // The loop leaves myCounter on the C_End index. Start calls SetSequence again before
            // running, so this leftover index does no harm there.
            myConnector.UpdateData();

            // reference not doen kosciol is not setted
            myConnector.ReferenceCreated = false;
        }

        /// <summary>
        /// ustawia pozycję absolutną osi X
        /// </summary>
        internal void ResetCounterX(double aPositon)
        {
            // Converts the position to X steps and fills only max_X of a fresh INIT, passing
            // Counter.X as the target. The Y, Z, A and B methods below follow the same pattern
            // with their own field and StepCalc call.
            INIT lINIT = new INIT();
            lINIT.max_X = (UInt32)StepCalc.GetStepsX((Connector)myConnector, aPositon);
            myConnector.Get().SET_COUNTER(lINIT, Counter.X);
            myConnector.UpdateData();

            // reference not doen kosciol is not setted
            myConnector.ReferenceCreated = false;
        }

        /// <summary>
        /// ustawia pozycję absolutną osi Y
        /// </summary>
        internal void ResetCounterY(double aPositon)
        {
            INIT lINIT = new INIT();
            lINIT.max_Y = (UInt32)StepCalc.GetStepsY(myConnector, aPositon);
            myConnector.Get().SET_COUNTER(lINIT, Counter.Y);
            myConnector.UpdateData();

            // reference not doen kosciol is not setted
            myConnector.ReferenceCreated = false;
        }

        /// <summary>
        /// ustawia pozycję absolutną osi Z
        /// </summary>
        internal void ResetCounterZ(double aPositon)
        {
            INIT lINIT = new INIT();
            lINIT.max_Z = (UInt32)StepCalc.GetStepsZ(myConnector, aPositon);
            myConnector.Get().SET_COUNTER(lINIT, Counter.Z);
            myConnector.UpdateData();

            // reference not doen kosciol is not setted
            myConnector.ReferenceCreated = false;
        }

        /// <summary>
        /// ustawia pozycję absolutną osi A
        /// </summary>
        internal void ResetCounterA(double aPositon)
        {
            INIT lINIT = new INIT();
            lINIT.max_A = (UInt32)StepCalc.GetStepsA(myConnector, aPositon);
            myConnector.Get().SET_COUNTER(lINIT, Counter.A);
            myConnector.UpdateData();

            // reference not doen kosciol is not setted
            myConnector.ReferenceCreated = false;
        }

        /// <summary>
        /// ustawia pozycję absolutną osi B
        /// </summary>
        internal void ResetCounterB(double aPositon)
        {
            INIT lINIT = new INIT();
            lINIT.max_B = (UInt32)StepCalc.GetStepsB(myConnector, aPositon);
            myConnector.Get().SET_COUNTER(lINIT, Counter.B);
            myConnector.UpdateData();

            // reference not doen kosciol is not setted
            myConnector.ReferenceCreated = false;
        }

        /// <summary>
        /// Abschnittsgeschwindigkeit für jede Achse in 20% Schritten
        /// </summary>
        /// <param name="aPercent"></param>
        public void Tact(Byte aPercent)
        {
            // Forwards to the SpeedTact built on the same connector. TactMinus and TactPlus below
            // return that object's resulting value.
            mySpeedTact.Tact(aPercent);
        }

        /// <summary>
        /// Taktrate entspricht 20% langsamer
        /// </summary>
        /// <returns></returns>
        public byte TactMinus()
        {
            return mySpeedTact.TactMinus();
        }

        /// <summary>
        /// Taktsatz entspricht 20% schneller
        /// </summary>
        /// <returns></returns>
        public byte TactPlus()
        {
            return mySpeedTact.TactPlus();
        }

        // Private(11) 

        private void InitDefault()
        {
            // Called only from the constructor, so later changes to the axis On settings do not
            // refresh RX..RB.
            myRX = mySettings.AxisX.On;
            myRY = mySettings.AxisY.On;
            myRZ = mySettings.AxisZ.On;
            myRA = mySettings.AxisA.On;
            myRB = mySettings.AxisB.On;
        }

        /// <summary>
        /// Forwards Axis's direction notice, adding the axis type of the move in progress.
        /// </summary>
        private void myAxis_OnRefDirection(Boolean aToSwitch)
        {
            if (OnRefDirection != null)
            {
                OnRefDirection(aToSwitch, mySMCAxisType);
            }
        }

        private void myAxis_OnSMCStatusEventHandler(Object source, SMCStatusEventArgs e)
        {
            // Ready means the current marker's move has finished. Any other status is only
            // forwarded and myCounter is not advanced, so the run halts on that marker.
            if (e.Status == SMCStatus.Ready)
            {
                if (OnSMCReferencedEventHandler != null)
                {
                    // Fresh counter data is read before GetStepMissing uses ODCZYTAJ_DANE. Both
                    // steps happen only when someone listens for the referenced event.
                    myConnector.UpdateData();
                    OnSMCReferencedEventHandler(this, new SMCRefEventArgs(mySMCAxisType, GetStepMissing(mySMCAxisType)));
                }
                // Must run before myCounter++, because ResetLastCounter picks the axis from
                // mySequence[myCounter]. true applies the MOVE_FROM offset.
                ResetLastCounter(true);
                myCounter++;
                // RunNext is called from inside this event handler, so the next move starts on the
                // same call chain.
                RunNext();
            }
            else
            { 
                SendMessage(new SMCException(e.Status));
            }
        }

        /// <summary>
        /// Compares the counter read after the move with the reference value for the current axis,
        /// in steps. Example: X with ReferenceLU, read X 1050 and MOVE_FROM_X 50 gives 1000. With
        /// neither LU nor LO, max_X 20000, read X 19000 and MOVE_FROM_X 50 gives 950. XY, X2 and Y2
        /// reach the default case and report 0.
        /// </summary>
        private Int32 GetStepMissing(SMCAxisType aSMCAxisType)
        {
            switch (aSMCAxisType)
            {
                case SMCAxisType.X:
                {
                    if (mySettings.ReferencePosition.ReferenceLU || mySettings.ReferencePosition.ReferenceLO)
                    {
                        return (myConnector.ODCZYTAJ_DANE.X - myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_X );
                    }
                    return ((Int32)myConnector.SMCSettings.INIT.max_X - myConnector.ODCZYTAJ_DANE.X - myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_X);
                }
                case SMCAxisType.Y:
                {
                    if (mySettings.ReferencePosition.ReferenceLU || mySettings.ReferencePosition.ReferenceRU)
                    {
                        return (myConnector.ODCZYTAJ_DANE.Y - myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_Y );
                    }
                    return ((Int32)myConnector.SMCSettings.INIT.max_Y - myConnector.ODCZYTAJ_DANE.Y - myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_Y);
                }
                case SMCAxisType.Z:
                    // Z is based on GetAxisLength(AxisZ), the same base that ResetLastCounter uses
                    // when it writes the Z counter.
                    return (StepCalc.GetAxisLength(myConnector.SMCSettings.AxisZ) - myConnector.ODCZYTAJ_DANE.Z- myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_Z);
                case SMCAxisType.A:
                    // A and B subtract only their MOVE_FROM offset from the read counter; no
                    // reference-position setting is consulted.
                    return (myConnector.ODCZYTAJ_DANE.A - myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_A);
                case SMCAxisType.B:
                    return (myConnector.ODCZYTAJ_DANE.B - myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_B);
                default:
                    return 0;
            }
        }

        private void SetSequence()
        {
            // Every build restarts the run at index 0 and overwrites slots from the start, ending
            // with a fresh C_End.
            myCounter = 0;
            switch ((Int32)mySettings.ReferenceSequence)
            {
                case ((Int32)(ReferenceSequence.ZXYA)):
                {
                    ZXYAB();
                    break;
                }
                case ((Int32)(ReferenceSequence.ZYXA)):
                {
                    ZYXAB();
                    break;
                }
                case ((Int32)(ReferenceSequence.XZYA)):
                {
                    XZYAB();
                    break;
                }
                case ((Int32)(ReferenceSequence.YZXA)):
                {
                    YZXAB();
                    break;
                }
                case ((Int32)(ReferenceSequence.ZABYX)):
                {
                    ZABYX();
                    break;
                }
                // Any unrecognised ReferenceSequence value falls back to the ZXYAB order.
                default:
                {
                    ZXYAB();
                    break;
                }
            }
        }

        /// <summary>
        /// Builds the order Z, Z2, A, B, XY, Y, Y2, X, X2, Adjust, keeping only the entries whose
        /// conditions hold, then appends C_End.
        /// </summary>
        private void ZABYX()
        {
            Int32 m;
            m = 0;

            if (myRZ) 
            {  mySequence[m] = C_Z; m++; }
            // Z2 is queued when A or B is flagged and a second Z is on, whichever axis it is
            // mapped to. RunNext then drives A or B for it according to Z2.Mode.
            if (myRA || myRB)
            {
                if (mySettings.Z2.On) 
                {
                    mySequence[m] = C_Z2; m++;
                } 
            }

            if (myRA && mySettings.AxisA.On)
            {
                // A is skipped when Z2 is mapped to A, because the Z2 step already drives A. B
                // below follows the same rule with Z2ToB.
                if ((!mySettings.Z2.On) || (mySettings.Z2.Mode != Z2Mode.Z2ToA))
                { mySequence[m] = C_A; m++; }
            }
            if (myRB && mySettings.AxisB.On)
            { 
                if ((!mySettings.Z2.On) || (mySettings.Z2.Mode != Z2Mode.Z2ToB))
                { mySequence[m] = C_B; m++; }
            }
            // The simultaneous XY step needs both X and Y flagged. The separate Y and X steps are
            // still queued after it.
            if (mySettings.ReferenceXYSimultan && myRX && myRY)
            { mySequence[m] = C_XY; m++; }
            if (myRY)  
            { mySequence[m] = C_Y; m++;  }
            // A second-gantry marker follows its main axis and needs both that axis's flag and
            // Double.
            if (myRY && mySettings.AxisY.Double)  
            {  mySequence[m] = C_Y2; m++;  }
            if (myRX)  
            { mySequence[m] = C_X; m++;  }
            if (myRX && mySettings.AxisX.Double)  
            {  mySequence[m] = C_X2; m++;  }

            // Adjust is queued when either axis is doubled and a non-zero offset is set. This
            // check does not look at RX or RY.
            if ((mySettings.AxisX.Double) || (mySettings.AxisY.Double))
            {
                if (mySettings.DoubleX2Y2.Adjust != 0)
                { mySequence[m] = C_Adjust; m++; }
            }
            // If nothing was queued, C_End lands at index 0 and RunNext goes straight to the end
            // branch.
            mySequence[m] = C_End;
        }

        /// <summary>
        /// Builds the order Z, Z2, XY, X, X2, Y, Y2, A, B, Adjust; this is also the fallback order.
        /// </summary>
        private void ZXYAB()
        {
            Int32 m;
            m = 0;

            if (myRZ) 
            {  mySequence[m] = C_Z; m++; }
            if (myRA || myRB)
            {
                if (mySettings.Z2.On) 
                {
                    mySequence[m] = C_Z2; m++;
                } 
            }

            if (mySettings.ReferenceXYSimultan && myRX && myRY)
            { mySequence[m] = C_XY; m++; }
            if (myRX)  
            {  mySequence[m] = C_X; m++;  }
            if (myRX && mySettings.AxisX.Double)  
            {  mySequence[m] = C_X2; m++;  }
            if (myRY)  
            { mySequence[m] = C_Y; m++;  }
            if (myRY && mySettings.AxisY.Double)  
            {  mySequence[m] = C_Y2; m++;  }

            if (myRA && mySettings.AxisA.On)
            {
                if ((!mySettings.Z2.On) || (mySettings.Z2.Mode != Z2Mode.Z2ToA))
                { mySequence[m] = C_A; m++; }
            }

            if (myRB && mySettings.AxisB.On)
            { 
                if ((!mySettings.Z2.On) || (mySettings.Z2.Mode != Z2Mode.Z2ToB))
                { mySequence[m] = C_B; m++; }
            }

            if ((mySettings.AxisX.Double) || (mySettings.AxisY.Double))
            {
                if (mySettings.DoubleX2Y2.Adjust !=0)
                { mySequence[m] = C_Adjust; m++; }
            }
             mySequence[m] = C_End;
        }

        /// <summary>
        /// Same as ZXYAB, except that Y and Y2 come before X and X2.
        /// </summary>
        private void ZYXAB()
        {
            Int32 m;
            m = 0;

            if (myRZ) 
            {  mySequence[m] = C_Z; m++; }
            if (myRA || myRB)
            {
                if (mySettings.Z2.On) 
                {
                    mySequence[m] = C_Z2; m++;
                } 
            }

            if (mySettings.ReferenceXYSimultan && myRX && myRY)
            { mySequence[m] = C_XY; m++; }
            if (myRY)  
            { mySequence[m] = C_Y; m++;  }
            if (myRY && mySettings.AxisY.Double)  
            {  mySequence[m] = C_Y2; m++;  }
            if (myRX)  
            {  mySequence[m] = C_X; m++;  }
            if (myRX && mySettings.AxisX.Double)  
            {  mySequence[m] = C_X2; m++;  }

            if (myRA && mySettings.AxisA.On)
            {
                if ((!mySettings.Z2.On) || (mySettings.Z2.Mode != Z2Mode.Z2ToA))
                { mySequence[m] = C_A; m++; }
            }

            if (myRB && mySettings.AxisB.On)
            { 
                if ((!mySettings.Z2.On) || (mySettings.Z2.Mode != Z2Mode.Z2ToB))
                { mySequence[m] = C_B; m++; }
            }

            if ((mySettings.AxisX.Double) || (mySettings.AxisY.Double))
            {
                if (mySettings.DoubleX2Y2.Adjust != 0)
                { mySequence[m] = C_Adjust; m++; }
            }
            mySequence[m] = C_End;
        }

        /// <summary>
        /// Builds the order X, X2, Z, Z2, Y, Y2, A, B, Adjust. This order has no XY step, so
        /// ReferenceXYSimultan has no effect here.
        /// </summary>
        private void XZYAB()
        {
            Int32 m;
            m = 0;

            if (myRX) 
            {  mySequence[m] = C_X; m++; }
            if (myRX && mySettings.AxisX.Double)  
            {  mySequence[m] = C_X2; m++;  }

            if (myRZ) 
            {  mySequence[m] = C_Z; m++; }
            if (myRA || myRB)
            {
                if (mySettings.Z2.On) 
                {
                    mySequence[m] = C_Z2; m++;
                } 
            }

            if (myRY)  
            { mySequence[m] = C_Y; m++;  }
            if (myRY && mySettings.AxisY.Double)  
            {  mySequence[m] = C_Y2; m++;  }

            if (myRA && mySettings.AxisA.On)
            {
                if ((!mySettings.Z2.On) || (mySettings.Z2.Mode != Z2Mode.Z2ToA))
                { mySequence[m] = C_A; m++; }
            }

            if (myRB && mySettings.AxisB.On)
            { 
                if ((!mySettings.Z2.On) || (mySettings.Z2.Mode != Z2Mode.Z2ToB))
                { mySequence[m] = C_B; m++; }
            }

            if ((mySettings.AxisX.Double) || (mySettings.AxisY.Double))
            {
                if (mySettings.DoubleX2Y2.Adjust != 0)
                { mySequence[m] = C_Adjust; m++; }
            }
            mySequence[m] = C_End;
        }

        /// <summary>
        /// Builds the order Y, Y2, Z, Z2, X, X2, A, B, Adjust, also without an XY step.
        /// </summary>
        private void YZXAB()
        {
            Int32 m;
            m = 0;

            if (myRY)  
            {  mySequence[m] = C_Y; m++;  }
            if (myRY && mySettings.AxisY.Double)  
            {  mySequence[m] = C_Y2; m++;  }

            if (myRZ) 
            {  mySequence[m] = C_Z; m++; }
            if (myRA || myRB)
            {
                if (mySettings.Z2.On) 
                {
                    mySequence[m] = C_Z2; m++;
                } 
            }

            if (myRX)  
            {  mySequence[m] = C_X; m++;  }
            if (myRX && mySettings.AxisX.Double)  
            {  mySequence[m] = C_X2; m++;  }

            if (myRA && mySettings.AxisA.On)
            {
                if ((!mySettings.Z2.On) || (mySettings.Z2.Mode != Z2Mode.Z2ToA))
                { mySequence[m] = C_A; m++; }
            }

            if (myRB && mySettings.AxisB.On)
            { 
                if ((!mySettings.Z2.On) || (mySettings.Z2.Mode != Z2Mode.Z2ToB))
                { mySequence[m] = C_B; m++; }
            }

            if ((mySettings.AxisX.Double) || (mySettings.AxisY.Double))
            {
                if (mySettings.DoubleX2Y2.Adjust != 0)
                { mySequence[m] = C_Adjust; m++; }
            }
            mySequence[m] = C_End;
        }

        private void RunNext()
        {
            // Each Run method only starts a move, and the run continues from the Axis Ready event.
            // The exception is Adjust, which advances the counter itself.
            switch (mySequence[myCounter])
            {
                case (C_Z):
                {
                    RunZ();
                    break;
                }
                case (C_Z2):
                {
                    // run Z2
                    if (mySettings.Z2.Mode == Z2Mode.Z2ToA)
                    {
                        // Z2 reuses the A or B routine, so mySMCAxisType and the events report A
                        // or B for this step.
                        RunA();
                    }
                    else
                    {
                        RunB();
                    }
                    break;
                }
                // ResetLastCounter has no case for C_XY, so no counter is written after the
                // simultaneous move. The X and Y steps that always follow it in the builders write
                // those counters.
                case (C_XY):
                {
                    RunXY();
                    break;
                }
                case (C_X):
                {
                    RunX();
                    break;
                }
                // X2 and Y2 have no case in ResetLastCounter either, so finishing them writes no
                // counter.
                case (C_X2):
                {
                    RunX2();
                    break;
                }
                case (C_Y):
                {
                    RunY();
                    break;
                }
                case (C_Y2):
                {
                    RunY2();
                    break;
                }
                case (C_A):
                {
                    RunA();
                    break;
                }
                case (C_B):
                {
                    RunB();
                    break;
                }
                case (C_Adjust):
                {
                    Adjust();
                    break;
                }
                default:
                {
                    // check output signal
                    OutputSignal lOS = mySettings.OutputSignals.Get(OutputSignal.OutputType.Reference);
                    if (lOS!=null)
                    {
                        if (lOS.ON)
                        {
                            Switch lSwitch = new Switch(myConnector);
                            lSwitch.SetPin(lOS.Output, true);
                        }
                    }

                    // Reached on C_End. The reference output pin is switched on only if such a
                    // signal is configured and ON; then ReferenceCreated is set and Ready is
                    // reported.
                    SetDefault();
                    break;
                }
            }
        }

        private void Adjust()
        {
            JUST_XY lJUST_XY = new JUST_XY();

            // AdjustAx picks the axis, and the sign of Adjust picks between that axis's two codes.
            // If AdjustAx matches no case, dane_osi keeps the value the fresh JUST_XY was given.
            switch (mySettings.DoubleX2Y2.AdjustAx)
            {
                case DoubleX2Y2Settings.AdjustAxes.X:
                    if (mySettings.DoubleX2Y2.Adjust >= 0)
                    { lJUST_XY.dane_osi = 1; }
                    else
                    { lJUST_XY.dane_osi = 2; }
                    break;
                case DoubleX2Y2Settings.AdjustAxes.X2:
                    if (mySettings.DoubleX2Y2.Adjust >= 0)
                    { lJUST_XY.dane_osi = 15; }
                    else
                    { lJUST_XY.dane_osi = 16; }
                    break;
                case DoubleX2Y2Settings.AdjustAxes.Y:
                    if (mySettings.DoubleX2Y2.Adjust >= 0)
                    { lJUST_XY.dane_osi = 3; }
                    else
                    { lJUST_XY.dane_osi = 4; }
                    break;
                case DoubleX2Y2Settings.AdjustAxes.Y2:
                    if (mySettings.DoubleX2Y2.Adjust >= 0)
                    { lJUST_XY.dane_osi = 15; }
                    else
                    { lJUST_XY.dane_osi = 16; }
                    break;
            }
            // The magnitude of the offset becomes the step count; for example, Adjust -120 sends
            // 120 steps with the negative-side code.
            lJUST_XY.Steps = (UInt16)Math.Abs(mySettings.DoubleX2Y2.Adjust);
            // JustXY is sent without waiting for an Axis event, so the counter is advanced and the
            // next marker started right here. In every builder the marker after Adjust is C_End.
            myConnector.Get().JustXY(lJUST_XY);
            myCounter++;
            RunNext();
        }

        /// <summary>
        /// Writes the counter for the marker at myCounter to its reference value. After a real move
        /// (true) the MOVE_FROM offset is included; in ResetCounters (false) it is not. XY, X2, Y2
        /// and Adjust have no case and write nothing.
        /// </summary>
        private void ResetLastCounter(bool aAddMoveFrom)
        {
            UInt16 lStep;
            INIT lINIT = new INIT();
            switch (mySequence[myCounter])
            {
                case(C_Z):
                    lStep = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_Z;
                    if (!aAddMoveFrom) lStep = 0;
                    // Example: a Z length of 20000 steps with MOVE_FROM_Z 200 gives 19800, or
                    // 20000 when aAddMoveFrom is false.
                    lINIT.max_Z = (UInt32)(StepCalc.GetAxisLength(myConnector.SMCSettings.AxisZ) - lStep);
                    myConnector.Get().SET_COUNTER(lINIT, Counter.Z);
                    myConnector.UpdateData();
                    break;
                case(C_Z2):
                    // Z2 writes the A or B counter, matching the axis that RunNext drove for this
                    // marker.
                    if (mySettings.Z2.Mode == Z2Mode.Z2ToA)
                    {
                        lStep = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_A;
                        if (!aAddMoveFrom) lStep = 0;
                        lINIT.max_A = (UInt32)(StepCalc.GetAxisLength(myConnector.SMCSettings.AxisA) - lStep);
                        myConnector.Get().SET_COUNTER(lINIT, Counter.A);
                    }
                    else
                    {
                        lStep = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_B;
                        if (!aAddMoveFrom) lStep = 0;
                        lINIT.max_B = (UInt32)(StepCalc.GetAxisLength(myConnector.SMCSettings.AxisB) - lStep);
                        myConnector.Get().SET_COUNTER(lINIT, Counter.B);
                    }
                    myConnector.UpdateData();
                    break;
                case(C_X):
                    lStep = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_X;
                    if (!aAddMoveFrom) lStep = 0;
                    // With ReferenceLU or ReferenceLO, X is set to the offset itself (for example
                    // 50, or 0 without offset). Otherwise it is set to the axis length minus the
                    // offset.
                    if (myConnector.SMCSettings.ReferencePosition.ReferenceLU || myConnector.SMCSettings.ReferencePosition.ReferenceLO)
                    {
                        lINIT.max_X = lStep;
                    }
                    else
                    {
                        lINIT.max_X = (UInt32)(StepCalc.GetAxisLength(myConnector.SMCSettings.AxisX) - lStep);
                    }
                    myConnector.Get().SET_COUNTER(lINIT, Counter.X);
                    myConnector.UpdateData();
                    break;
                case(C_Y):
                    lStep = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_Y;
                    if (!aAddMoveFrom) lStep = 0;
                    // Y follows the X pattern, but here ReferenceLU or ReferenceRU selects the
                    // offset-only value.
                    if (myConnector.SMCSettings.ReferencePosition.ReferenceLU || myConnector.SMCSettings.ReferencePosition.ReferenceRU)
                    {
                        lINIT.max_Y = lStep;
                    }
                    else
                    {
                        lINIT.max_Y = (UInt32)(StepCalc.GetAxisLength(myConnector.SMCSettings.AxisY) - lStep);
                    }
                    myConnector.Get().SET_COUNTER(lINIT, Counter.Y);
                    myConnector.UpdateData();
                    break;
                case(C_A):
                    lINIT.max_A = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_A;
                    // A starts at 0 instead of MOVE_FROM_A during ResetCounters, or when a
                    // tangential A is set to reset after reference.
                    if ((!aAddMoveFrom) || ((myConnector.SMCSettings.AxisA.Tangential.On) && (myConnector.SMCSettings.AxisA.Tangential.ResetAAfterReference)))
                    {
                        lINIT.max_A = 0;
                    }
                    // An enabled tangential A is then shifted by one StepsTurn; for example, an
                    // offset of 0 and a StepsTurn of 3600 give 3600.
                    if (mySettings.AxisA.Tangential.On && mySettings.AxisA.On) lINIT.max_A += (UInt32)mySettings.AxisA.Tangential.StepsTurn;
                    myConnector.Get().SET_COUNTER(lINIT, Counter.A);
                    myConnector.UpdateData();
                    break;
                case(C_B):
                    lINIT.max_B = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_B;
                    // B follows the same rules as A, using B's own Tangential settings.
                    if ((!aAddMoveFrom) || ((myConnector.SMCSettings.AxisB.Tangential.On) && (myConnector.SMCSettings.AxisB.Tangential.ResetAAfterReference)))
                    {
                        lINIT.max_B = 0;
                    }
                    if (mySettings.AxisB.Tangential.On && mySettings.AxisB.On) lINIT.max_B += (UInt32)mySettings.AxisB.Tangential.StepsTurn;
                    myConnector.Get().SET_COUNTER(lINIT, Counter.B);
                    myConnector.UpdateData();
                    break;
                default:
                    break;
            }
        }


        private void RunX()
        {
            try
            {
                // The axis type is set before the event so that listeners, the Ready handler and
                // direction forwarding see the axis being started.
                mySMCAxisType = SMCAxisType.X;
                if (OnSMCRunRefenceEventHandler != null)    OnSMCRunRefenceEventHandler(this, new SMCRefEventArgs(mySMCAxisType));
                myAxis.RunX();
            }
            catch(SMCException ex)
            {
                // A start failure is only reported. myCounter stays on this marker and nothing in
                // this class advances the run from here.
                SendMessage(ex);
            }
        }

        private void RunXY()
        {
            try
            {
                mySMCAxisType = SMCAxisType.XY;
                if (OnSMCRunRefenceEventHandler != null) OnSMCRunRefenceEventHandler(this, new SMCRefEventArgs(mySMCAxisType));
                // Starts X and Y together; a failure is handled like the single-axis starts.
                myAxis.RunToXY();
            }
            catch (SMCException ex)
            {
                SendMessage(ex);
            }
        }

        private void RunX2()
        {
            try
            {
                mySMCAxisType = SMCAxisType.X2;
                if (OnSMCRunRefenceEventHandler != null)      OnSMCRunRefenceEventHandler(this, new SMCRefEventArgs(mySMCAxisType));
                // OBVAVIA_XY2 selects the alternate second-axis homing routine. The same choice
                // applies to Y2.
                if (mySettings.OBVAVIA_XY2)
                {
                    // The OBVAVIA variant is chosen only by this settings flag, and RunY2 makes
                    // the same choice for Y2.
                    myAxis.RunX2_OBVAVIA();
                }
                else
                {
                    myAxis.RunX2();
                }
            }
            catch(SMCException ex)
            {
                SendMessage(ex);
            }
        }

        private void RunY2()
        {
            try
            {
                mySMCAxisType = SMCAxisType.Y2;
                if (OnSMCRunRefenceEventHandler != null)      OnSMCRunRefenceEventHandler(this, new SMCRefEventArgs(mySMCAxisType));
                if (mySettings.OBVAVIA_XY2)
                {
                    myAxis.RunY2_OBVAVIA();
                }
                else
                {
                    myAxis.RunY2();
                }
            }
            catch(SMCException ex)
            {
                SendMessage(ex);
            }
        }

        private void RunY()
        {
            try
            {
                mySMCAxisType = SMCAxisType.Y;
                if (OnSMCRunRefenceEventHandler != null)      OnSMCRunRefenceEventHandler(this, new SMCRefEventArgs(mySMCAxisType));
                // Y start; failure handling is the same as in RunX.
                myAxis.RunY();
            }
            catch(SMCException ex)
            {
                SendMessage(ex);
            }
        }

        private void RunZ()
        {
            try
            {
                mySMCAxisType = SMCAxisType.Z;
                if (OnSMCRunRefenceEventHandler != null)      OnSMCRunRefenceEventHandler(this, new SMCRefEventArgs(mySMCAxisType));
                // Z start; in every order except XZYAB and YZXAB it is the first move.
                myAxis.RunZ();
            }
            catch(SMCException ex)
            {
                SendMessage(ex);
            }
        }

        private void RunA()
        {
            try
            {
                mySMCAxisType = SMCAxisType.A;
                if (OnSMCRunRefenceEventHandler != null)      OnSMCRunRefenceEventHandler(this, new SMCRefEventArgs(mySMCAxisType));
                // Also used for the Z2 marker when Z2 is mapped to A.
                myAxis.RunA();
            }
            catch(SMCException ex)
            {
                SendMessage(ex);
            }
        }

        private void RunB()
        {
            try
            {
                mySMCAxisType = SMCAxisType.B;
                if (OnSMCRunRefenceEventHandler != null)      OnSMCRunRefenceEventHandler(this, new SMCRefEventArgs(mySMCAxisType));
                // Also used for the Z2 marker when Z2 is mapped to anything other than A.
                myAxis.RunB();
            }
            catch(SMCException ex)
            {
                SendMessage(ex);
            }
        }

        private void SetDefault()
        {
            // ReferenceCreated is set before Ready is reported, so listeners reacting to Ready
            // already see it.
            myConnector.ReferenceCreated = true;
            SendMessage(new SMCException(SMCStatus.Ready));
        }

        private void SendMessage(SMCException ex)
        {
            // Status is updated here even when nobody listens. Ready is also passed in as an
            // SMCException so it can reuse this path.
            myStatus = ex.Status;
            if (OnSMCStatusEventHandler != null)
            {
                #region EventArgs zusammenstellen

                SMCStatusEventArgs e = new SMCStatusEventArgs(ex.Message, ex.Status);

                #endregion

                OnSMCStatusEventHandler(this, e);
            }
        }

        #endregion

        #region Delegates and Events(4)

        // Delegates(3) 

        public delegate void SMCAxisEventHandler(Object source, SMCRefEventArgs e);

        /// <summary>
        /// Signature of OnSMCStatusEventHandler; its arguments carry the exception message and
        /// status built in SendMessage.
        /// </summary>
        public delegate void SMCStatusEventHandler(Object source, SMCStatusEventArgs e);

        #endregion

    }
}
