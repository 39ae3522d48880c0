using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Core.Mill
{
    /// <summary>
    /// Step 1 of the job preparation: the moves (DStruct) made from the steps, and the last
    /// converted step they start from.
    /// </summary>
    class PufferStep1Data
    {
        private SMCSettings mySettings;
        private List<DStruct> myDeltaList = new List<DStruct>();
        private Step myStep1 = new Step();
        private Step myStep2 = new Step();
        private Delta myDelta;
        private Speed mySpeed;

        public PufferStep1Data(SMCSettings aSettings)
        {
            mySettings = aSettings;
            myDelta = new Delta(aSettings);
            mySpeed = new Speed(aSettings);
        }

        public List<DStruct> DeltaList
        {
            get { return myDeltaList; }
        }

        /// <summary>
        /// Number of steps read from the step file so far.
        /// </summary>
        public int DeltaListFileIndex { get; set; }

        /// <summary>
        /// Last converted step (in motor steps); the next move starts here.
        /// </summary>
        public Step Step1
        {
            get { return myStep1; }
            set { myStep1 = value; }
        }

        /// <summary>
        /// Step being converted (in motor steps).
        /// </summary>
        public Step Step2
        {
            get { return myStep2; }
            set { myStep2 = value; }
        }

        public Delta Delta
        {
            get { return myDelta; }
        }

        public Speed Speed
        {
            get { return mySpeed; }
        }

        /// <summary>
        /// The job starts at the machine's position and outputs.
        /// </summary>
        public void Init(Connector aConnector)
        {
            myDeltaList.Clear();
            DeltaListFileIndex = 0;
            GlobPosition lPosition = aConnector.GlobPosition;
            myStep1 = new Step() { X = lPosition.X, Y = lPosition.Y, Z = lPosition.Z, A = lPosition.A, B = lPosition.B, Out = lPosition.Out };
            myStep2 = myStep1.GetCopy();
        }

        /// <summary>
        /// Step1 in millimetres; an axis without steps per mm gives 0.
        /// </summary>
        public Step GetStep1MM()
        {
            Step lStep = myStep1.GetCopy();
            lStep.X = ToMM(myStep1.X, mySettings.GetXStepsMM());
            lStep.Y = ToMM(myStep1.Y, mySettings.GetYStepsMM());
            lStep.Z = ToMM(myStep1.Z, mySettings.GetZStepsMM());
            lStep.A = ToMM(myStep1.A, mySettings.GetAStepsMM());
            lStep.B = ToMM(myStep1.B, mySettings.GetBStepsMM());
            return lStep;
        }

        /// <summary>
        /// Replaces Step1 by a step given in millimetres, rounded to whole steps.
        /// </summary>
        public void SetNewStep1(Connector aConnector, Step aStep)
        {
            SMCSettings lSettings = aConnector.SMCSettings;
            Step lStep = aStep.GetCopy();
            lStep.X = Math.Round(aStep.X * lSettings.GetXStepsMM(), 0);
            lStep.Y = Math.Round(aStep.Y * lSettings.GetYStepsMM(), 0);
            lStep.Z = Math.Round(aStep.Z * lSettings.GetZStepsMM(), 0);
            lStep.A = Math.Round(aStep.A * lSettings.GetAStepsMM(), 0);
            lStep.B = Math.Round(aStep.B * lSettings.GetBStepsMM(), 0);
            myStep1 = lStep;
        }

        private static double ToMM(double aSteps, double aStepsMM)
        {
            if (aStepsMM == 0)
            {
                return 0;
            }
            return aSteps / aStepsMM;
        }
    }

    /// <summary>
    /// Step 2, the speed pass: it reads the entry before DeltaListIndex, so the index starts at 1.
    /// </summary>
    class PufferStep2Data
    {
        public int DeltaListIndex { get; set; }

        public void Init()
        {
            DeltaListIndex = 1;
        }
    }

    /// <summary>
    /// Step 3, the acceleration and brake pass: its cursor and the speed the next entry starts
    /// with.
    /// </summary>
    class PufferStep3Data
    {
        public int InsertAccelerationBrakeIndex { get; set; }

        public uint StartSpeed { get; set; }

        public void Init(Connector aConnector)
        {
            InsertAccelerationBrakeIndex = 0;
            StartSpeed = new StartStopSpeed(aConnector.SMCSettings).Get();
        }
    }

    /// <summary>
    /// Step 4, the conversion into board records.
    /// </summary>
    class PufferStep4Data
    {
        public int DeltaPicListIndex { get; set; }

        /// <summary>
        /// True once the job's first moving record has its start speed.
        /// </summary>
        public bool StartSpeedSet { get; set; }

        public void Init()
        {
            DeltaPicListIndex = 0;
            StartSpeedSet = false;
        }
    }
}
