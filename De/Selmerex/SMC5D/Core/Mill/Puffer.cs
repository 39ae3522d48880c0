/*
 * Turns a sequence of machine steps, given as a list or read from a step file, into speed-planned
 * output records in a Pic32Buffer. Each step is scaled to whole axis steps and turned into delta
 * entries (CreateDStruct). Junction speeds are then set from the angle to the next movement
 * (CreateSpeedList, optionally SmoothList), and an acceleration/brake pass limits speeds to what
 * the distances allow. Finally each entry gets a running time estimate and is converted and
 * appended to the buffer (CreateDeltaPicList). From a list the whole job runs once; from a file,
 * Charge works in chunks, holds back the last C_BackReserve planned entries because later braking
 * may still change them, and trims old entries from the front. The index fields of the four
 * step-data objects mark how far each stage has got in the shared DeltaList, and the public charge
 * and buffer-read methods serialise on one lock.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Core.Mill.Tangential;

namespace De.Selmerex.SMC5D.Core.Mill
{
  internal class Puffer
  {
    #region Attribute
    
    /// <summary>
    /// Holds the shared DeltaList plus the previous and current scaled coordinates used to form
    /// each delta; every stage below reads and rewrites entries of that one list.
    /// </summary>
    private PufferStep1Data myStep1Data;
    /// <summary>
    /// Its DeltaListIndex marks how far junction speeds have been set; the speed pass works on the
    /// entry just before it.
    /// </summary>
    private PufferStep2Data myStep2Data = new PufferStep2Data();
    /// <summary>
    /// Holds InsertAccelerationBrakeIndex, the next DeltaList entry for the acceleration/brake
    /// pass, and StartSpeed, the entry speed carried into it.
    /// </summary>
    private PufferStep3Data myPufferStepsData;
    /// <summary>
    /// DeltaPicListIndex is the next entry to convert into output records; StartSpeedSet limits the
    /// start-speed fix-up in CreateDeltaPicList to one record.
    /// </summary>
    private PufferStep4Data myStep4Data = new PufferStep4Data();
    
    private Connector myConnector;
    private SMCSettings mySettings;
    private List<De.Selmerex.SMC5D.Move.Step> mySteps;
    private StepReader myReader;
    private Pic32Buffer myPic32Buffer;
    private Deflector myDeflector;
    private AngleBetweenVectors myAngleBetweenVectors = new AngleBetweenVectors();

    private DeltaSpeed myDeltaSpeed;
    private DeltaMaxSpeed myDeltaMaxSpeed;
    private StartStopSpeed myStartStopSpeed;
    private DeltaAccelerationBrakeSimple myDeltaAccelerationBrakeSimple;

    private LargestDelta myLargestDelta = new LargestDelta();
    
    /// <summary>
    /// True while a step file still has unread data; cleared when the reader returns null or when
    /// the buffer cannot deliver data.
    /// </summary>
    private bool myNext;
    /// <summary>
    /// When false, the acceleration pass must not stop inside the back reserve, because the last
    /// merge (result 2) moved past the current entry.
    /// </summary>
    private bool myAllowed;
    private bool myUseDeflectorA;
    
    private DeltaPicStruct myDeltaPicStruct = new DeltaPicStruct();

    private string myTestStepsFile;
    private string myTestStep1File;
    private string myTestStep2File;
    private string myTestStep3File;
    private string myTestStep4File;
    /// <summary>
    /// Number of DeltaList entries to keep ready; set in SetCacheSize to 14 times the buffer size.
    /// </summary>
    private int C_CacheSize;
    private Log myStep1LogFile;
    private Log myStep2LogFile;
    private Log myStep3LogFile;
    private Log myStep4LogFile;
    

    private Time myTime;
    private AccelerationBrakeWay myAccelerationBrakeWay;
    /// <summary>
    /// Junction speed of the last movement entry timed by CalcTime; the next entry is compared with
    /// it to decide between speeding up, holding and slowing.
    /// </summary>
    private uint myLastStartSpeed;
    private double myTotalWorkTime;

    private int myLineIndex;
    private uint myMaxSpeed;
    private uint myIdleMaxSpeed;
    private int myTest;
    /// <summary>
    /// Number of entries at the end of DeltaList that are left out of the acceleration pass and the
    /// conversion while more file data follows.
    /// </summary>
    private int C_BackReserve;
    /// <summary>
    /// Next DeltaList entry to write to the step3 test log; shifted along with the other indexes in
    /// ClearDeltaList.
    /// </summary>
    private int myTestIndexForData3;

    private Log myStepsLogFile;
    /// <summary>
    /// Makes sure charging and buffer reads from different callers do not interleave.
    /// </summary>
    private readonly object myThisLock = new object();
    #endregion

    #region Constructor
    /// <summary>
    /// Order matters: the speed helpers must exist before Init, which asks StartStopSpeed for the
    /// first entry speed, and SetCacheSize needs the connector's buffer size.
    /// </summary>
    public Puffer(Connector aConnector)
    {
      myConnector = aConnector;
      mySettings = aConnector.SMCSettings;
      mySettings.SetToInitStruct();

      myPic32Buffer = new Pic32Buffer(myConnector);
      myDeltaSpeed = new DeltaSpeed(mySettings);
      myDeltaMaxSpeed = new DeltaMaxSpeed(mySettings);
      myStartStopSpeed = new StartStopSpeed(mySettings);
      myDeltaAccelerationBrakeSimple = new DeltaAccelerationBrakeSimple(mySettings);

      myPufferStepsData = new PufferStep3Data();
      myStep1Data = new PufferStep1Data(mySettings);

      SetCacheSize(myConnector);

      Init();
      InitSetTime();
    }
    #endregion

    #region Time
    private void InitSetTime()
    {
      myTime = new Time(mySettings);
      myAccelerationBrakeWay = new AccelerationBrakeWay();
      myTotalWorkTime = 0;
    }

    /// <summary>
    /// Adds the estimated duration of one entry to the running total and stores the total so far in
    /// the entry's Time. A rising junction speed is split into an acceleration part, whose length
    /// comes from AccelerationBrakeWay over the largest axis delta, plus a constant-speed rest if
    /// that part is shorter than the delta. Equal speed counts only constant-speed time, and a
    /// falling speed counts only brake time. Wait entries add nothing and leave myLastStartSpeed
    /// unchanged.
    /// </summary>
    private DStruct CalcTime(DStruct aDStruct)
    {
      if (aDStruct.Wait == 0)
      {
        if (aDStruct.StartSpeed > myLastStartSpeed)
        {
          long tLargestDelta = myLargestDelta.GetLargestDelta(aDStruct);
          long tAccelerationBrakeWay = myAccelerationBrakeWay.GetAccelerationBrakeWay(mySettings.INIT, myLastStartSpeed, aDStruct.StartSpeed, Math.Abs(tLargestDelta));
          if (tAccelerationBrakeWay < Math.Abs(tLargestDelta))
          {
            myTotalWorkTime += myTime.GetConstantSpeedTime(Math.Abs(tLargestDelta) - tAccelerationBrakeWay, aDStruct.StartSpeed);
          }
          // The peak speed for the acceleration time is what DeltaMaxSpeed allows over the
          // acceleration way, starting from the previous junction speed.
          uint tMaxSpeed = myDeltaMaxSpeed.Get(tAccelerationBrakeWay, myLastStartSpeed);
          myTotalWorkTime += myTime.GetAccelerationTime(myLastStartSpeed, tMaxSpeed);
        }
        else if (aDStruct.StartSpeed == myLastStartSpeed)
        {
          myTotalWorkTime += myTime.GetConstantSpeedTime(myLargestDelta.GetLargestDelta(aDStruct), aDStruct.StartSpeed);
        }
        else
        {
          myTotalWorkTime += myTime.GetBrakeTime(myLastStartSpeed, aDStruct.StartSpeed);
        }
        myLastStartSpeed = aDStruct.StartSpeed;
      }
      aDStruct.Time = (float)myTotalWorkTime;
      return aDStruct;
    }

    public double TotalWorkTime { get { return myTotalWorkTime; } }

    #endregion

    #region Acceleration / Brake
    /// <summary>
    /// Walks DeltaList from InsertAccelerationBrakeIndex. Each movement entry takes the previous
    /// entry's junction speed as its entry speed, or the start/stop speed after a wait. If that
    /// speed is lower than the entry's own junction speed, at the first entry or after a wait,
    /// Acceleration caps speeds to what the distance allows; otherwise Brake lowers earlier
    /// junction speeds backwards until they can be reached.
    /// </summary>
    private void CreateAccelerationBrake(bool aLastData)
    {
      myAllowed = true;

      while (myPufferStepsData.InsertAccelerationBrakeIndex < myStep1Data.DeltaList.Count)
      {
        if (myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex].Wait == 0)
        {
          if (myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex].IsDeltaValue() || (myPufferStepsData.InsertAccelerationBrakeIndex == 0))
          {
            if (myPufferStepsData.InsertAccelerationBrakeIndex > 0)
            {
              myPufferStepsData.StartSpeed = myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex - 1].StartSpeed;
              if (myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex - 1].Wait != 0)
              {
                myPufferStepsData.StartSpeed = myStartStopSpeed.Get(myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex]);
              }
            }

            if ((myPufferStepsData.StartSpeed < myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex].StartSpeed) ||
              (myPufferStepsData.InsertAccelerationBrakeIndex == 0) || (myPufferStepsData.InsertAccelerationBrakeIndex > 0 && myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex - 1].Wait != 0))
            {
              myPufferStepsData.InsertAccelerationBrakeIndex = Acceleration(myStep1Data.DeltaList, myPufferStepsData.InsertAccelerationBrakeIndex, myPufferStepsData.StartSpeed);
            }
            else
            {
              int tIndex = Brake(myStep1Data.DeltaList, myPufferStepsData.InsertAccelerationBrakeIndex);
              // Brake may return a lower index after walking backwards; that is ignored so the
              // pass continues from where it was, and only a forward jump from a merge moves it
              // on.
              if (tIndex > myPufferStepsData.InsertAccelerationBrakeIndex)
              {
                myPufferStepsData.InsertAccelerationBrakeIndex = tIndex;
              }
            }
          }
        }
        if (myStep1Data.DeltaList.Count <= ++myPufferStepsData.InsertAccelerationBrakeIndex) break;
        // Example: with C_BackReserve 500 and 10000 entries, a chunk that is not the last stops
        // once the index passes 9500, and the rest is handled after the next chunk is read.
        // myAllowed false overrides this stop.
        if ((!aLastData) && (myPufferStepsData.InsertAccelerationBrakeIndex + C_BackReserve) > myStep1Data.DeltaList.Count && myAllowed)
        {
          break;
        }
      }
    }

    /// <summary>
    /// Caps the entry to the speed DeltaMaxSpeed allows over its largest axis delta when starting
    /// from aStartSpeed. If both its speeds exceed that cap, both are lowered and the entry is
    /// done. Otherwise DeltaAccelerationBrakeSimple.Merge may join it with its neighbour, and a
    /// result of 2 advances the index past the merged entry and forbids stopping in the reserve.
    /// With no merge, a MaxSpeed above the cap is lowered and the check repeats; the returned index
    /// is where the caller continues.
    /// </summary>
    private int Acceleration(List<DStruct> aDStructList, int aIndex, uint aStartSpeed)
    {
      uint lMaxSpeed = myDeltaMaxSpeed.Get(myLargestDelta.GetLargestDelta(aDStructList[aIndex]), aStartSpeed);

      DStruct tDStruct = aDStructList[aIndex];
      if ((tDStruct.MaxSpeed > lMaxSpeed) && (tDStruct.StartSpeed > lMaxSpeed))
      {
        tDStruct.MaxSpeed = lMaxSpeed;
        tDStruct.StartSpeed = lMaxSpeed;
        aDStructList[aIndex] = tDStruct;
      }
      else
      {
        int tMerge = myDeltaAccelerationBrakeSimple.Merge(aDStructList, aIndex, aStartSpeed, true);
        if (tMerge != 0)
        {
          if (tMerge == 2)
          {
            aIndex++;
            myAllowed = false;
          }
          else
          {
            myAllowed = true;
          }
        }
        else
        {
          tDStruct = aDStructList[aIndex];
          if (tDStruct.MaxSpeed > lMaxSpeed)
          {
            tDStruct.MaxSpeed = lMaxSpeed;
            aDStructList[aIndex] = tDStruct;
            aIndex = Acceleration(aDStructList, aIndex, aStartSpeed);
          }
        }
      }
      return aIndex;
    }

    /// <summary>
    /// Works backwards. The speed DeltaMaxSpeed gives for the entry's largest delta and its own
    /// junction speed, capped at its MaxSpeed, is compared with the previous entry's junction
    /// speed. If the previous speed is no higher, the entry takes that MaxSpeed and Merge is tried.
    /// Otherwise the previous junction speed is lowered, e.g. from 3000 to a reachable 2000, and
    /// the check repeats one entry earlier. This ends at a wait entry or the list start.
    /// </summary>
    private int Brake(List<DStruct> aDStructList, int aIndex)
    {
      if (aIndex > 0)
      {
        uint tMaxSpeed = myDeltaMaxSpeed.Get(myLargestDelta.GetLargestDelta(aDStructList[aIndex]), aDStructList[aIndex].StartSpeed);
        if (tMaxSpeed > aDStructList[aIndex].MaxSpeed)
        {
          tMaxSpeed = aDStructList[aIndex].MaxSpeed;
        }
        if (aDStructList[aIndex - 1].Wait == 0)
        {
          if (tMaxSpeed >= aDStructList[aIndex - 1].StartSpeed)
          {
            DStruct tDStruct = aDStructList[aIndex];
            tDStruct.MaxSpeed = tMaxSpeed;
            aDStructList[aIndex] = tDStruct;
            int tMerge = myDeltaAccelerationBrakeSimple.Merge(aDStructList, aIndex, aDStructList[aIndex - 1].StartSpeed, false);
            if (tMerge != 0)
            {
              if (tMerge == 2)
              {
                aIndex++;
                myAllowed = false;
              }
              else
              {
                myAllowed = true;
              }
              return aIndex;
            }
          }
          else
          {
            DStruct tDStruct = aDStructList[aIndex - 1];
            tDStruct.StartSpeed = tMaxSpeed;
            aDStructList[aIndex - 1] = tDStruct;
            aIndex = Brake(aDStructList, aIndex - 1);
          }
        }
      }
      return aIndex;
    }

    /// <summary>
    /// Highest MaxSpeed among converted entries with Down set; if none had it, the highest among
    /// the others.
    /// </summary>
    public uint MaxSpeed
    {
      get
      {
        if ((myMaxSpeed == 0) && (myIdleMaxSpeed > 0))
          return myIdleMaxSpeed;
        return myMaxSpeed;
      }
    }

    /// <summary>
    /// Converts entries from DeltaPicListIndex up to aCount, exclusive, into output records. Each
    /// gets its running time from CalcTime, its local copy gets 4 added to Output unless
    /// ControlByte.IsOne already reports it, and the maximum-speed figures are updated. Nothing
    /// happens when aCount is not above the current index, such as a negative count while fewer
    /// than C_BackReserve entries are planned. With aLast, the buffer is told the data has ended.
    /// </summary>
    private void CreateDeltaPicList(bool aLast, int aCount)
    {
      while (myStep4Data.DeltaPicListIndex < aCount)
      {
        myStep1Data.DeltaList[myStep4Data.DeltaPicListIndex] = CalcTime(myStep1Data.DeltaList[myStep4Data.DeltaPicListIndex]);
        DStruct tDStruct = myStep1Data.DeltaList[myStep4Data.DeltaPicListIndex];
        if (!ControlByte.IsOne(4, (uint)tDStruct.Output))
        {
          tDStruct.Output += 4;
        }
        if (tDStruct.Down)
        {
          if (tDStruct.MaxSpeed > myMaxSpeed)
            myMaxSpeed = tDStruct.MaxSpeed;
        }
        else
        {
          if (tDStruct.MaxSpeed > myIdleMaxSpeed)
            myIdleMaxSpeed = tDStruct.MaxSpeed;
        }
        myDeltaPicStruct.Convert(tDStruct);

        // Only one record gets this fix-up, the first non-wait one while StartSpeedSet is false:
        // its StartSpeed becomes the larger of its Speed and the start/stop speed converted by
        // Pic32Speed.GetPicPeriodSpeed, and it carries the step it came from.
        if ((!myStep4Data.StartSpeedSet) && (myDeltaPicStruct.DeltaStructList.Count > 0))
        {
            for (int index = 0; index < myDeltaPicStruct.DeltaStructList.Count; index++)
            {
              if (myDeltaPicStruct.DeltaStructList[index].DOPISZ_DANE.Czekaj == 0)
              {
                P32OutputData tPic = myDeltaPicStruct.DeltaStructList[index];
                DOPISZ_DANE tDopiszDane = tPic.DOPISZ_DANE;
                uint Speed = Pic32Speed.GetPicPeriodSpeed(myStartStopSpeed.Get(tDopiszDane));
                if (tDopiszDane.Speed > Speed)
                {
                  tDopiszDane.StartSpeed = tDopiszDane.Speed;
                }
                else
                {
                  tDopiszDane.StartSpeed = Speed;
                }
                tPic.DOPISZ_DANE = tDopiszDane;
                tPic.Step = tDStruct.Step;
                myDeltaPicStruct.DeltaStructList[index] = tPic;
                myStep4Data.StartSpeedSet = true;
                break;
              }
            }
          }
        myTest += myDeltaPicStruct.DeltaStructList.Count;
        myPic32Buffer.AddRange(myDeltaPicStruct.DeltaStructList);
        WriteTestDataStep4(myDeltaPicStruct.DeltaStructList, tDStruct.LineIndex);
        // The increment also advances the stored index, so the next call resumes after the last
        // converted entry.
        if (aCount <= ++myStep4Data.DeltaPicListIndex) break;
      }
      if (aLast)
      {
        myPic32Buffer.SetDataEnd();
      }
    }

    /// <summary>
    /// The header is written once, when the log is first created; each record line ends with the
    /// source line index.
    /// </summary>
    private void WriteTestDataStep4(List<P32OutputData> aList, int aLineIndex)
    {
      if (myConnector.CreateJobTestFiles)
      {
        if (myStep4LogFile == null)
        {
          myStep4LogFile = new Log(myConnector.TestDataDir + myTestStep4File, false);
          myStep4LogFile.Write(new DOPISZ_DANE().GetTitle());
        }
        foreach (P32OutputData tLog in aList)
        {
          myStep4LogFile.Write(tLog.DOPISZ_DANE + " " + aLineIndex);
        }
      }
    }
    #endregion
    
    #region Public
 
    /// <summary>
    /// Tangential creators run on the list when enabled, then the optional A-axis deflection is
    /// applied, and the last line index is kept for LastLineIndex. Charge then processes the whole
    /// list in one pass.
    /// </summary>
    public void SetList(List<De.Selmerex.SMC5D.Move.Step> aList)
    {
      if(mySettings.AxisA.Tangential.On)
      {
        TangentialCreator myTangentialCreator = new TangentialCreator(mySettings, aList, (float)myConnector.GlobPosition.GetMMA(mySettings));
        myTangentialCreator.Create();
      }
      if (mySettings.AxisB.Tangential.On)
      {
        TangentialCreatorB myTangentialCreatorB = new TangentialCreatorB(mySettings, aList, (float)myConnector.GlobPosition.GetMMB(mySettings));
        myTangentialCreatorB.Create();
      }
      mySteps = Deflector(aList);
      if (mySteps.Count > 0)
      {
        myLineIndex = mySteps[mySteps.Count - 1].LineIndex;
      }
      if (myConnector.CreateJobTestFiles)
      {
        myTestStepsFile = "stepsm.txt";
        myTestStep1File = "step1m.txt";
        myTestStep2File = "step2m.txt";
        myTestStep3File = "step3m.txt";
        myTestStep4File = "step4m.txt";
      }
    }

    /// <summary>
    /// For background jobs only the reader is kept, and Charge later reads it in chunks. Otherwise
    /// the whole file is read at once and handed to the list overload, which also picks the log
    /// file names.
    /// </summary>
    public void SetList(string aFile)
    {
      if (mySettings.AxisA.Tangential.On)
      {
        TangentialCreator myTangentialCreator = new TangentialCreator(mySettings, aFile, (float)myConnector.GlobPosition.GetMMA(mySettings));
        myTangentialCreator.Create();
      }
      if (mySettings.AxisB.Tangential.On)
      {
        TangentialCreatorB myTangentialCreatorB = new TangentialCreatorB(mySettings, aFile, (float)myConnector.GlobPosition.GetMMB(mySettings));
        myTangentialCreatorB.Create();
      }
      myReader = new StepReader(aFile);
      if (!myConnector.SMCSettings.CreateJobInBackGround)
      {
        SetList(myReader.ReadToEnd());
        myReader = null;
        return;
      }
      if (myConnector.CreateJobTestFiles)
      {
        myTestStepsFile = "stepsf.txt";
        myTestStep1File = "step1f.txt";
        myTestStep2File = "step2f.txt";
        myTestStep3File = "step3f.txt";
        myTestStep4File = "step4f.txt";
      }
      // ReadLast supplies the final step's line index before any chunk is read.
      myLineIndex = myReader.ReadLast().LineIndex;
      // With mySteps cleared and myNext set, Charge takes the file path.
      mySteps = null;
      myNext = true;
    }

    public bool UseDeflectorA
    {
      set
      {
        myUseDeflectorA = value;
      }
      get
      {
        return myUseDeflectorA;
      }
    }

    /// <summary>
    /// Acts only with UseDeflectorA set and a non-empty list. The Deflector is created once, from
    /// the first step seen, and with A-axis rotation on, the starting point kept in myStep1Data is
    /// remapped too, so the first delta uses the same frame. Steps are then mapped from X or Y to A
    /// as the rotation setting selects; in every other case the list is returned unchanged.
    /// </summary>
    private List<Step> Deflector(List<Step> aStepList)
    {
      if (myUseDeflectorA && aStepList.Count > 0)
      {
        if (myDeflector == null)
        {
          myDeflector = new Deflector(aStepList[0]);
          if (mySettings.AxisA.Rotate.On)
          {
            Step lAStep;
            if (mySettings.AxisA.Rotate.XRotateAxis)
            {
              lAStep = myDeflector.GetXtoA(myStep1Data.GetStep1MM());
            }
            else
            {
              lAStep = myDeflector.GetYtoA(myStep1Data.GetStep1MM());
            }
            myStep1Data.SetNewStep1(myConnector, lAStep);
          }
        }
        if (mySettings.AxisA.Rotate.On)
        {
          if (mySettings.AxisA.Rotate.XRotateAxis)
          {
            return myDeflector.GetXtoA(aStepList);
          }
          return myDeflector.GetYtoA(aStepList);
        }
      }
      return aStepList;
    }

    /// <summary>
    /// Single-step form used while reading a file; a null step, which CreateDeltaList treats as end
    /// of file, passes straight through.
    /// </summary>
    private Step Deflector(Step aStep)
    {
      if (myUseDeflectorA && aStep != null)
      {
        if (myDeflector == null)
        {
          myDeflector = new Deflector(aStep);
          if (mySettings.AxisA.Rotate.On)
          {
            Step lAStep;
            if (mySettings.AxisA.Rotate.XRotateAxis)
            {
              lAStep = myDeflector.GetXtoA(myStep1Data.GetStep1MM());
            }
            else
            {
              lAStep = myDeflector.GetYtoA(myStep1Data.GetStep1MM());
            }
            myStep1Data.SetNewStep1(myConnector, lAStep);
          }
        }
        if (mySettings.AxisA.Rotate.On)
        {
          if (mySettings.AxisA.Rotate.XRotateAxis)
          {
            return myDeflector.GetXtoA(aStep);
          }
          return myDeflector.GetYtoA(aStep);
        }
      }
      return aStep;
    }

    public int LastLineIndex
    {
      get
      {
        return myLineIndex;
      }
    }

    public P32OutputData GetCurrentWorkData()
    {
      lock (myThisLock)
      {
        return myPic32Buffer.GetCurrentWorkData();
      }
    }
    
    /// <summary>
    /// Drops the step source and zeroes the reported sizes, but leaves the buffer and the step-data
    /// indexes as they are; GC.Collect(0) requests a generation-0 collection after the lists are
    /// released.
    /// </summary>
    public void ClearData()
    {
      lock (myThisLock)
      {
        if (mySteps != null)
          mySteps.Clear();
        mySteps = null;

        if (myReader != null)
          myReader.Close();
        myReader = null;

        myConnector.PufferSize = 0;
        myConnector.DataSize = 0;

        CloseTestFiles();
        GC.Collect(0);
      }
    }
    
    /// <summary>
    /// An open reader takes precedence over a list; with neither, nothing is charged and false is
    /// returned.
    /// </summary>
    public bool Charge()
    {
      lock (myThisLock)
      {
        if (myReader != null && myReader.IsOpened)
        {
          return ChargeFromFile();
        }
        else if (mySteps != null)
        {
          return ChargeFromList();
        }
        return false;
      }
    }
    
    /// <summary>
    /// Returns null when the buffer is empty. A null result while file data is still expected is
    /// reported once to the tester output and clears myNext, which also stops further reading in
    /// ChargeFromFile.
    /// </summary>
    public byte[] GetPufferData()
    {
      lock (myThisLock)
      {
        if (myPic32Buffer.Count > 0)
        {
          byte[] Result = myPic32Buffer.Get();
          if (myNext && Result == null)
          {
            myNext = false;
            myConnector.Get().WriteLineToPicTester("Error: Puffer have not enough data, no end of file!");
          }
          return Result;
        }
        return null;
      }
    }

    public List<P32OutputData> GetSimPufferData()
    {
      lock (myThisLock)
      {
        if (myPic32Buffer.Count > 0)
        {
          List<P32OutputData> Result = myPic32Buffer.GetSim();
          return Result;
        }
        return null;
      }
    }

    /// <summary>
    /// Runs without the lock, unlike the other buffer accessors.
    /// </summary>
    public void ResetSimPufferData()
    {
      myPic32Buffer.Clear();
    }
    
    public int NumberOfStructsInPuffer { get { return myPic32Buffer.Number_Of_Structs; } }
    public string DeltaSum { get { return myPic32Buffer.DeltaSum; } }
    
    /// <summary>
    /// A non-positive aLWert yields an empty record with a fresh Step instead of buffer data.
    /// </summary>
    public P32OutputData GetCurrentWorkSimData(int aLWert)
    {
      lock (myThisLock)
      {
        if (aLWert > 0)
        {
          return myPic32Buffer.GetCurrentWorkData();
        }
        else
        {
          return new P32OutputData() { Step = new Step() };
        }
      }
    }
    
    #endregion

    #region Private Methods
    /// <summary>
    /// Runs every stage once over the whole list with the last-data flag set, so no back reserve is
    /// kept and the buffer is marked as ended. Clearing mySteps makes a later Charge return false
    /// unless a file is loaded.
    /// </summary>
    private bool ChargeFromList()
    {
      CreateTestDataDir();
      CreateDeltaList();
      CreateSpeedList(true);
      CreateAccelerationBrake(true);
      WriteTestDataStep3();
      CreateDeltaPicList(true, myStep1Data.DeltaList.Count);
      mySteps = null;
      CloseTestFiles();
      myConnector.PufferSize = myPic32Buffer.TotalCount;
      if (myPic32Buffer.Count > 0) return true;
      return false;
    }

    /// <summary>
    /// Example: a buffer size of 1000 gives a cache of 14000 entries; the back reserve is fixed at
    /// 500.
    /// </summary>
    private void SetCacheSize(Connector aConnector)
    {
      C_CacheSize = Pic32Buffer.GetSizeBuffer(aConnector) * 14;
      C_BackReserve = 500;
    }
    
    /// <summary>
    /// Repeats while the buffer holds fewer than C_CacheSize records and the file has more. Each
    /// round reads up to C_CacheSize steps, sets junction speeds, runs the acceleration pass and
    /// converts only entries up to InsertAccelerationBrakeIndex minus C_BackReserve, because
    /// braking for steps read later may still lower the rest. Once the reader reports the end,
    /// every remaining entry is converted and the buffer is marked as ended. Afterwards converted
    /// entries are trimmed from DeltaList.
    /// </summary>
    private bool ChargeFromFile()
    {
      while (myPic32Buffer.Count < C_CacheSize && myNext)
      {
        myNext = CreateDeltaList(C_CacheSize);
        CreateSpeedList(!myNext);
        CreateAccelerationBrake(!myNext);
        myStep2Data.DeltaListIndex = myStep1Data.DeltaList.Count;
        WriteTestDataStep3();
        if (!myNext)
        {
          CreateDeltaPicList(true, myStep1Data.DeltaList.Count);
        }
        else
        {
          CreateDeltaPicList(false, myPufferStepsData.InsertAccelerationBrakeIndex - C_BackReserve);
        }
      }
      ClearDeltaList();

      if(!myNext)
        CloseTestFiles();

      myConnector.PufferSize = myPic32Buffer.TotalCount;
      myConnector.DataSize = myStep1Data.DeltaList.Count;

      if (myPic32Buffer.Count == 0) return false;
      return true;
    }

    /// <summary>
    /// Closes only the logs that were opened; the fields are not reset to null.
    /// </summary>
    private void CloseTestFiles()
    {
      if (myConnector.CreateJobTestFiles)
      {
          if (myStepsLogFile != null)
              myStepsLogFile.Close();
          if (myStep1LogFile != null)
          myStep1LogFile.Close();
          if (myStep2LogFile != null)
          myStep2LogFile.Close();
          if (myStep3LogFile != null)
          myStep3LogFile.Close();
          if (myStep4LogFile != null)
          myStep4LogFile.Close();
      }
    }

    /// <summary>
    /// Writes acceleration-pass results to the step3 log up to the same end index the conversion
    /// uses, leaving out the back reserve while more file data follows.
    /// </summary>
    private void WriteTestDataStep3()
    {
      if (myConnector.CreateJobTestFiles)
      {
        if (myStep3LogFile == null)
        {
          myStep3LogFile = new Log(myConnector.TestDataDir + myTestStep3File, false);
          myStep3LogFile.RemoveLogFile();
          myStep3LogFile.Write(new DStruct().GetTitle());
        }

        int tEndIndex = myPufferStepsData.InsertAccelerationBrakeIndex;
        if (myNext)
        {
          tEndIndex = myPufferStepsData.InsertAccelerationBrakeIndex - C_BackReserve;
        }
        while (myTestIndexForData3 < tEndIndex)
        {
          myStep3LogFile.Write(myStep1Data.DeltaList[myTestIndexForData3].ToString());
          myTestIndexForData3++;
        }
      }
    }
    
#region Init/Charge

    private void CreateTestDataDir()
    {
      if (myConnector.CreateJobTestFiles)
      {
        if (!System.IO.Directory.Exists(myConnector.TestDataDir))
        {
          System.IO.Directory.CreateDirectory(myConnector.TestDataDir);
        }
      }
    }
    
    /// <summary>
    /// Resets all stage indexes and the first entry speed; the constructor is the only caller.
    /// </summary>
    private void Init()
    {
      myStep1Data.Init(myConnector);
      myStep2Data.Init();
      myPufferStepsData.Init(myConnector);
      myStep4Data.Init();
      myPufferStepsData.StartSpeed = myStartStopSpeed.Get();
      myStep1Data.DeltaListFileIndex = 0;
      myMaxSpeed = 0;
      myConnector.PufferSize = 0;
    }
    
    /// <summary>
    /// Example: with a cache of 14000, a reserve of 500 and an insert index of 16000, the first
    /// 1500 entries are removed and every stage index drops by 1500, leaving the acceleration pass
    /// at 14500. DeltaListFileIndex, the running step number, is left as it is.
    /// </summary>
    private void ClearDeltaList()
    {
      if (myPufferStepsData.InsertAccelerationBrakeIndex > C_CacheSize + C_BackReserve)
      {
        int lRanges = myPufferStepsData.InsertAccelerationBrakeIndex - C_CacheSize - C_BackReserve;
        myStep1Data.DeltaList.RemoveRange(0, lRanges);
        myPufferStepsData.InsertAccelerationBrakeIndex -= lRanges;
        myStep2Data.DeltaListIndex -= lRanges;
        myStep4Data.DeltaPicListIndex -= lRanges;
        if (myConnector.CreateJobTestFiles)
        {
          myTestIndexForData3 -= lRanges;
        }
      }
    }
    
    /// <summary>
    /// In list mode the list position is the step number, so the first step always creates an
    /// entry, even if it equals the starting point.
    /// </summary>
    private void CreateDeltaList()
    {
      for (int index = 0; index < mySteps.Count; index++)
      {
        myNextCreatedStep = mySteps[index];
        WriteTestDataSteps(myNextCreatedStep);
        CreateDStruct(myNextCreatedStep, index);
      }
    }

    /// <summary>
    /// Reads up to aSteps steps; false means the reader returned null and has been closed.
    /// DeltaListFileIndex keeps counting across chunks, so only the first step of the file counts
    /// as index 0.
    /// </summary>
    private bool CreateDeltaList(int aSteps)
    {
      for (int index = 0; index < aSteps; index++)
      {
        myNextCreatedStep = Deflector(myReader.Read());
        WriteTestDataSteps(myNextCreatedStep);
        if (myNextCreatedStep == null)
        {
          myReader.Close();
          return false;
        }
        CreateDStruct(myNextCreatedStep, myStep1Data.DeltaListFileIndex);
        myStep1Data.DeltaListFileIndex++;
      }
      return true;
    }

    private Step myNextCreatedStep;
    public Step NextCreatedStep { get { return myNextCreatedStep; } }
    /// <summary>
    /// Adds entries only if IsEqual_XYZAB_Wait_Out finds the scaled step different from the
    /// previous one, or for step 0. A wait step adds a wait entry, with values below -1 stored as
    /// -1. If Delta.CreateDelta also finds movement, a movement entry with the step's speed
    /// follows, so one step can yield two entries. The previous position is updated in every case,
    /// so the next delta is relative to this step.
    /// </summary>
    private void CreateDStruct(Step aStep, int aIndex)
    {
      myStep1Data.Step2 = CreateCoordinate(aStep);
      if (!myStep1Data.Step1.IsEqual_XYZAB_Wait_Out(myStep1Data.Step2) || (aIndex == 0))
      {
        if (myStep1Data.Step2.Wait != 0)
        {
          DStruct tDStruct = new DStruct();
          tDStruct.Wait = myStep1Data.Step2.Wait;
          tDStruct.Output = myStep1Data.Step2.Out;
          tDStruct.PWM = (byte)myStep1Data.Step2.SpindleSpeed;
          tDStruct.Down = myStep1Data.Step2.Down;
          tDStruct.Nr = aIndex;
          tDStruct.LineIndex = myStep1Data.Step2.LineIndex;
          if (tDStruct.Wait < -1)
            tDStruct.Wait = -1;
          tDStruct.Step = aStep.GetCopy();
          // Each entry is added as a copy with its own copy of the source step, which the
          // first-record fix-up and the logs use later.
          myStep1Data.DeltaList.Add(tDStruct.GetCopy());
          WriteTestDataStep1(tDStruct);
        }

        if (myStep1Data.Delta.CreateDelta(myStep1Data.Step1, myStep1Data.Step2))
        {
          DStruct tDStruct = myStep1Data.Speed.SetSpeed(myStep1Data.Delta.DStruct, (float)aStep.Speed);
          tDStruct.Output = myStep1Data.Step2.Out;
          tDStruct.PWM = (byte)myStep1Data.Step2.SpindleSpeed;
          tDStruct.Down = myStep1Data.Step2.Down;
          tDStruct.LineIndex = myStep1Data.Step2.LineIndex;
          tDStruct.Nr = aIndex;
          tDStruct.Step = aStep.GetCopy();
          myStep1Data.DeltaList.Add(tDStruct.GetCopy());
          WriteTestDataStep1(tDStruct);
        }
      }
      myStep1Data.Step1 = myStep1Data.Step2;
    }

    /// <summary>
    /// Multiplies each axis by its steps factor (GetXStepsMM and so on) and rounds to whole steps;
    /// switched-off axes become 0. Example: X = 12.5 at 80 gives 1000. Math.Round without a mode
    /// rounds halves to even, so 2.5 becomes 2. Spindle speed is cleared when the spindle output
    /// bit is not set.
    /// </summary>
    private Step CreateCoordinate(Step aStep)
    {
      Step lStep = aStep.GetCopy();
      if (mySettings.AxisX.On)
      {
        lStep.X *= (float)mySettings.GetXStepsMM();
        lStep.X = (float)Math.Round(lStep.X, 0);
      }
      else
      {
        lStep.X = 0;
      }

      if (mySettings.AxisY.On)
      {
        lStep.Y *= (float)mySettings.GetYStepsMM();
        lStep.Y = (float)Math.Round(lStep.Y, 0);
      }
      else
      {
        lStep.Y = 0;
      }

      if (mySettings.AxisZ.On)
      {
        lStep.Z *= (float)mySettings.GetZStepsMM();
        lStep.Z = (float)Math.Round(lStep.Z, 0);
      }
      else
      {
        lStep.Z = 0;
      }

      if (mySettings.AxisA.On)
      {
        lStep.A *= (float)mySettings.GetAStepsMM();
        lStep.A = (float)Math.Round(lStep.A, 0);
      }
      else
      {
        lStep.A = 0;
      }

      if (mySettings.AxisB.On)
      {
        lStep.B *= (float)mySettings.GetBStepsMM();
        lStep.B = (float)Math.Round(lStep.B, 0);
      }
      else
      {
        lStep.B = 0;
      }

      if (!ControlByte.IsOne(mySettings.Spindle, aStep.Out))
      {
        lStep.SpindleSpeed = 0;
      }

      return lStep;
    }

    /// <summary>
    /// Null steps are skipped; on first use the log is emptied and given a header.
    /// </summary>
    private void WriteTestDataSteps(Step aStep)
    {
      if (myConnector.CreateJobTestFiles && aStep != null)
      {
          if (myStepsLogFile == null)
          {
              myStepsLogFile = new Log(myConnector.TestDataDir + myTestStepsFile, false);
              myStepsLogFile.RemoveLogFile();
              myStepsLogFile.Write(new Step().GetTitle());
          }
          myStepsLogFile.Write(aStep.ToString());
      }
    }

    private void WriteTestDataStep1(DStruct aDstruct)
    {
      if (myConnector.CreateJobTestFiles)
      {
        if (myStep1LogFile == null)
        {
          myStep1LogFile = new Log(myConnector.TestDataDir + myTestStep1File, false);
          myStep1LogFile.RemoveLogFile();
          myStep1LogFile.Write(new DStruct().GetTitle());
        }
        myStep1LogFile.Write(aDstruct.ToString());
      }
    }

    #region SpeedList
    /// <summary>
    /// Sets junction speeds for entries from DeltaListIndex - 1 up to the second-last entry; the
    /// last one waits for the next call because its speed depends on the movement after it. The
    /// speed is the start/stop speed before a wait, or the entry's MaxSpeed if lower; otherwise it
    /// is DeltaSpeed's value for the angle and radius to the next movement entry, which also stores
    /// them. With aLast, the final entries get the start/stop speed so the job ends at it.
    /// </summary>
    private void CreateSpeedList(bool aLast)
    {
      uint tSpeed;
      int tSmoothListIndex = myStep2Data.DeltaListIndex;
      while (myStep2Data.DeltaListIndex < myStep1Data.DeltaList.Count)
      {
        int tLargestDeltaIndex = -1;
        DStruct tDStruct = myStep1Data.DeltaList[myStep2Data.DeltaListIndex - 1];
        DStruct tCopyOfDStruct = tDStruct.GetCopy();
        tSpeed = myStartStopSpeed.Get(tCopyOfDStruct);

        if (tCopyOfDStruct.Wait == 0)
        {

          // DeltaListIndex - 2 > 0 holds only from the third entry on, so earlier entries without
          // a delta take the angle path instead of copying.
          if (!myStep1Data.DeltaList[myStep2Data.DeltaListIndex - 1].IsDeltaValue() && (myStep2Data.DeltaListIndex - 2 > 0))
          {
            tCopyOfDStruct.StartSpeed = myStep1Data.DeltaList[myStep2Data.DeltaListIndex - 2].StartSpeed;
          }
          else
          {
            DStruct lNext = GetNexttDelta(myStep2Data.DeltaListIndex);
            myAngleBetweenVectors.CalculateAlphaAndRadius(myStep1Data.DeltaList[myStep2Data.DeltaListIndex - 1], lNext);

            if (myAngleBetweenVectors.Alpha != 0 || myAngleBetweenVectors.Radius != 0)
            {
              // IndexOf searches from the current entry for an equal value, so the angle lands on
              // the first matching entry at or after it.
              tLargestDeltaIndex = myStep1Data.DeltaList.IndexOf(lNext, myStep2Data.DeltaListIndex - 1);
              if (tLargestDeltaIndex != -1)
              {
                lNext.Alpha = myAngleBetweenVectors.Alpha;
                lNext.Radius = myAngleBetweenVectors.Radius;
                myStep1Data.DeltaList[tLargestDeltaIndex] = lNext;
              }
            }
            if (myStep1Data.DeltaList[myStep2Data.DeltaListIndex].Wait != 0)
            {
              tCopyOfDStruct.StartSpeed = (uint)tSpeed;
            }
            else if (tCopyOfDStruct.MaxSpeed < tSpeed)
            {
              tCopyOfDStruct.StartSpeed = tCopyOfDStruct.MaxSpeed;
            }
            else
            {
              tCopyOfDStruct.StartSpeed = myDeltaSpeed.GetSpeed(myAngleBetweenVectors, tCopyOfDStruct);
            }
          }
          myStep1Data.DeltaList[myStep2Data.DeltaListIndex - 1] = tCopyOfDStruct;
        }
        myStep2Data.DeltaListIndex++;
      }
      if (myStep1Data.DeltaList.Count > 0)
      {
        if (aLast)
        {
          DStruct tEnd = myStep1Data.DeltaList[(int)myStep1Data.DeltaList.Count - 1];
          DStruct tDStruct = tEnd.GetCopy();
          tSpeed = myStartStopSpeed.Get();
          if (tDStruct.MaxSpeed < tSpeed)
          {
            tDStruct.StartSpeed = tDStruct.MaxSpeed;
          }
          else
          {
            tDStruct.StartSpeed = tSpeed;
          }
          myStep1Data.DeltaList[(int)myStep1Data.DeltaList.Count - 1] = tDStruct;

          // Trailing entries without a delta get the same end speed, walking back up to and
          // including the last entry that has a delta.
          if (!tDStruct.IsDeltaValue() && (myStep1Data.DeltaList.Count > 1))
          {
            for (int index = (int)myStep1Data.DeltaList.Count - 2; index >= 0; index--)
            {
              tDStruct = myStep1Data.DeltaList[index].GetCopy();
              if (tDStruct.MaxSpeed < tSpeed)
              {
                tDStruct.StartSpeed = tDStruct.MaxSpeed;
              }
              else
              {
                tDStruct.StartSpeed = tSpeed;
              }
              myStep1Data.DeltaList[index] = tDStruct;
              if (tDStruct.IsDeltaValue())
                  break;

            }
          }
        }
      }
      // Smoothing and logging cover only the entries handled in this call.
      if (mySettings.SmoothSpeed.On)
      {
        SmoothList(tSmoothListIndex);
      }
      for (var index = tSmoothListIndex; index < myStep2Data.DeltaListIndex; index++)
      {
        WriteTestDataStep2(myStep1Data.DeltaList[index]);
      }
    }

    /// <summary>
    /// Flattens runs of short moves. An entry joins a run when it and the next entry both have a
    /// largest delta below SmoothSpeed.Distance divided by the X resolution and by ASpeedFactor,
    /// floored at 1. When a run of two or more ends, all its entries get the run's lowest junction
    /// speed as both StartSpeed and MaxSpeed. Example with a limit of 50: deltas 10, 20, 15, 200
    /// and speeds 900, 700, 800 make entries 0 and 1 a run, both set to 700, while entry 2 keeps
    /// 800.
    /// </summary>
    private void SmoothList(int aStartIndex)
    {
      uint MinSpeed = 0;
      int i = -1;
      LargestDelta lDelta = new LargestDelta();
      uint dis = (uint)((double)mySettings.SmoothSpeed.Distance / mySettings.GetXAxisResolution());
      float lFaktor = (float)mySettings.ASpeedFactor;
      if (lFaktor < 1)
      {
        lFaktor = 1;
      }
      for (int index = aStartIndex; index < myStep2Data.DeltaListIndex; index++)
      {
        if (index + 1 < myStep2Data.DeltaListIndex && Math.Abs(lDelta.GetLargestDelta(myStep1Data.DeltaList[index])) < Math.Round((dis / lFaktor), 0) && Math.Abs(lDelta.GetLargestDelta(myStep1Data.DeltaList[index + 1])) < Math.Round((dis / lFaktor), 0))
        {
          if (i == -1)
          {
            i = index;
            MinSpeed = myStep1Data.DeltaList[index].StartSpeed;
          }
          else
          {
            if (myStep1Data.DeltaList[index].StartSpeed < MinSpeed)
            {
              MinSpeed = myStep1Data.DeltaList[index].StartSpeed;
            }
          }
        }
        else
        {
          if (i != -1 && i + 1 < index)
          {
            for (int j = i; j < index; j++)
            {
              DStruct tDStruct = myStep1Data.DeltaList[j].GetCopy();
              tDStruct.StartSpeed = MinSpeed;
              tDStruct.MaxSpeed = MinSpeed;
              myStep1Data.DeltaList[j] = tDStruct;
            }
          }
          i = -1;
        }
      }
      if (i != -1 && i + 1 < myStep2Data.DeltaListIndex)
      {
        for (int index = i; index < myStep2Data.DeltaListIndex; index++)
        {
          DStruct tDStruct = myStep1Data.DeltaList[index].GetCopy();
          tDStruct.StartSpeed = MinSpeed;
          tDStruct.MaxSpeed = MinSpeed;
          myStep1Data.DeltaList[index] = tDStruct;
        }
      }
    }

    /// <summary>
    /// Returns the first entry with a delta value from aStartIndex on, or the entry at aStartIndex
    /// if there is none.
    /// </summary>
    private DStruct GetNexttDelta(int aStartIndex)
    {
      for (int index = aStartIndex; index < myStep1Data.DeltaList.Count; index++)
      {
        if (myStep1Data.DeltaList[index].IsDeltaValue())
        {
          return myStep1Data.DeltaList[index];
        }
      }
      return myStep1Data.DeltaList[aStartIndex];
    }

    /// <summary>
    /// Logs speed-pass results; on first use the file is emptied and given a header.
    /// </summary>
    private void WriteTestDataStep2(DStruct aDStruct)
    {
      if (myConnector.CreateJobTestFiles)
      {
        if (myStep2LogFile == null)
        {
          myStep2LogFile = new Log(myConnector.TestDataDir + myTestStep2File, false);
          myStep2LogFile.RemoveLogFile();
          myStep2LogFile.Write(new DStruct().GetTitle());
        }
        myStep2LogFile.Write(aDStruct.ToString());
      }
    }

    #endregion
    #endregion
    #endregion
  }
}
