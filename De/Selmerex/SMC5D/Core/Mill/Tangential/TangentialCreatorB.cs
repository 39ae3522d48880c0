/*
 * Sets the B axis of cutting steps to the direction of travel in the XY plane and adds steps where
 * that direction jumps, for a tangentially steered tool. Steps come either from a step file,
 * loaded by Init and written back through a temporary file with '$' appended, or from a caller's
 * list that is edited in place. Create runs Init, Loop and SetFinish in that order and does
 * nothing more on an empty list. myLastAlpha carries the previous angle through the whole pass.
 */
using System;
using System.Collections.Generic;
using System.IO;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Core.Mill.Tangential
{
    class TangentialCreatorB
    {
        private const char C_AddExt = '$';
        private SMCSettings mySettings;
        private string myStepFile;
        private float myLastAlpha;
        private StepReader myStepReader;
        private StepWriter myStepWriter;
        private List<Step> myStepList = new List<Step>();
        private Output myEmbossingPenRelay;

        private TangentialIndex myTangentialIndex = new TangentialIndex();

        public TangentialCreatorB(SMCSettings aSettings, String aStepFile, float aLastAlpha )
        {
            mySettings = aSettings;
            myStepFile = aStepFile;
            myLastAlpha = aLastAlpha;
            InitEmbossingPenRelay();
        }

        public TangentialCreatorB(SMCSettings aSettings, List<Step> aStepList, float aLastAlpha)
        {
            mySettings = aSettings;
            myStepList = aStepList;
            myLastAlpha = aLastAlpha;
            InitEmbossingPenRelay();
        }

        public void Create()
        {
            Init();
            if (myStepList.Count > 0)
            {
                Loop();
                SetFinish();
            }
        }

        private void InitEmbossingPenRelay()
        {
            if (mySettings.EmbossingPen.ON)
            {
                myEmbossingPenRelay = mySettings.EmbossingPen.RelayEmbossingOut;
            }
        }

        /// <summary>
        /// True when the relay field differs from Output.Default and ControlByte.IsOne finds that
        /// relay in the step's Out byte. Such steps are skipped by Loop and keep their B value.
        /// </summary>
        private bool IsEmbossingPenData(Step aStep)
        {
            if (myEmbossingPenRelay != Output.Default &&
                ControlByte.IsOne(myEmbossingPenRelay, aStep.Out))
            {
                return true;
            }
            return false;
        }

        private void Loop()
        {
            double ad, pi;
            // RotateAngle and RotateAngleTo are degree settings converted to radians. A change
            // above minAngle lifts the tool or turns the preceding pen-up steps; when that test
            // fails, a change above maxAngle only inserts a rotation step.
            float minAngle = (float)(Radian((double)mySettings.AxisB.Tangential.RotateAngle));
            float maxAngle = (float)(Radian((double)mySettings.AxisB.Tangential.RotateAngleTo));
            Step last = myStepList[0];
            Step lastPU = null;
            for (int i = 1; i < myStepList.Count; i++)
            {
                Step aktStep = myStepList[i];
                // Only steps for which ControlByte.IsOne holds for both 1 and 2 in Commands, and
                // that are not embossing-pen steps, are turned. All other steps keep their B and
                // never become the previous point.
                if (!IsEmbossingPenData(aktStep) &&
                    ControlByte.IsOne((byte)1, aktStep.Commands) && ControlByte.IsOne((byte)2, aktStep.Commands))
                {
                    myTangentialIndex.SetIndex(aktStep, i);
                    
                    float alphaTang;
                    if (mySettings.AxisB.Tangential.DoubleEdged)
                    {
                        alphaTang = (float)GetAlphaTangDoubleEdged(last, aktStep);
                    }
                    else
                    {
                        alphaTang = (float)GetAlphaTangSingleEdged(last, aktStep);
                    }
                    aktStep.B = (float)alphaTang;
                    
                    if (myLastAlpha != alphaTang)
                    {
                        // The change is folded into one period, pi for a double-edged blade and 2
                        // pi otherwise. Single-edged, going from 0.1 to 6.2 rad gives 6.1, which
                        // is above pi, so ad becomes 6.1 - 2pi = -0.18, a short turn the other
                        // way.
                        ad = alphaTang - myLastAlpha;
                        
                        if (mySettings.AxisB.Tangential.DoubleEdged)
                        {
                            pi = Math.PI;
                        }
                        else
                        {
                            pi = 2 * Math.PI;
                        }
                        if (ad < 0 && Math.Abs(ad) > (pi / 2))
                        {
                            ad = pi - Math.Abs(ad);
                        }
                        else if (ad > (pi / 2))
                        {
                            ad = Math.Abs(ad) - pi;
                        }

                        // C# binds && before ||, so this branch is always taken when
                        // TangentialIndex's LastPDIndex is one past LastPUIndex. Otherwise the
                        // change must exceed minAngle and, for a double-edged blade, also stay
                        // more than minAngle away from a half turn.
                        if ((float)Math.Abs(ad) > minAngle &&
                            ((float)(Math.PI - Math.Abs(ad)) > minAngle ||
                             !mySettings.AxisB.Tangential.DoubleEdged) ||
                            (myTangentialIndex.LastPDIndex - 1 == myTangentialIndex.LastPUIndex))
                        {
                            //  Down
                            if (aktStep.Down)
                            {
                                // Right after a pen-up, the pen-up steps from LastPUIndex up to
                                // this one get the new angle, so B turns while the tool is raised.
                                // Otherwise a lift, turn and lower sequence is inserted before
                                // this step.
                                if (myTangentialIndex.LastPDIndex - 1 == myTangentialIndex.LastPUIndex)
                                {
                                    SetAlphaTang(myTangentialIndex.LastPUIndex, i, alphaTang);
                                }
                                else if (i > 0)
                                {
                                    // InsertTangSeq adds three steps at i and returns 2, so with
                                    // the loop increment the next pass lands on this same step,
                                    // now three places later. There its zero distance to itself
                                    // keeps the angle unchanged.
                                    i += InsertTangSeq(i, alphaTang,lastPU);
                                }
                            }
                        }
                        else if (aktStep.Down &&
                                 (float)Math.Abs(ad) > maxAngle &&
                                 (float)(Math.PI - Math.Abs(ad)) > maxAngle)
                        {
                            // The copy of the previous step goes in at i and pushes this step to
                            // i+1; the post-increment plus the loop's own increment then move past
                            // it.
                            InsertStep(last, alphaTang, i++);
                        }
                    }
                    
                    myLastAlpha = alphaTang;
                    last = aktStep;
                    // lastPU keeps the latest raised step so that inserted lift steps copy its Out
                    // byte.
                    if (!aktStep.Down)
                    {
                        lastPU = aktStep;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the whole file, taking its length divided by Step.Length as the step count, and
        /// opens the writer for the temporary file.
        /// </summary>
        private void Init()
        {
            if (myStepFile != null && myStepFile.Length > 0)
            {
                myStepReader = new StepReader(myStepFile);
                myStepWriter = new StepWriter(myStepFile + C_AddExt);
                myStepList = myStepReader.Read((int)(myStepReader.Info.Length / Step.Length));
            }
        }

        /// <summary>
        /// Writes the list to the temporary file, closes both files and replaces the original with
        /// it, then releases the list. For a list given to the constructor nothing happens here.
        /// </summary>
        private void SetFinish()
        {
            if (myStepFile != null && myStepFile.Length > 0)
            {
                if (myStepList.Count > 0)
                {
                    myStepWriter.Write(myStepList);
                }

                myStepWriter.Close();
                myStepReader.Close();

                if (File.Exists(myStepFile + C_AddExt))
                {
                    File.Delete(myStepFile);
                    File.Move(myStepFile + C_AddExt, myStepFile);
                }
                myStepList.Clear();
                myStepList = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// Adds a copy of the previous step with the new angle at the B-axis maximum speed, so B
        /// turns at the previous position before the move.
        /// </summary>
        private void InsertStep(Step aLast, float aAlpha, int aIndex)
        {
            Step newStep = (Step)aLast.GetCopy();
            newStep.B = aAlpha;
            newStep.Speed = mySettings.AxisB.MaximumSpeed;
            myStepList.Insert(aIndex, newStep);
        }

        /// <summary>
        /// All three new steps copy the step before aIndex, which insertions at aIndex and later do
        /// not shift. The third copy keeps that step's own Z, so after the turn at UpZ the tool
        /// returns to it. Speeds come from the tangential Z settings when UseSpeed is set, else
        /// from the Z axis maximum.
        /// </summary>
        private int InsertTangSeq(int aIndex, float aAlphaTang,Step aLastPU)
        {
            // Z hoch Tangenten Winkel abgefahren
            Step newStep = (Step)myStepList[aIndex - 1].GetCopy();
            newStep.Down = false;
            newStep.B = myLastAlpha;
            newStep.Z = mySettings.AxisB.Tangential.UpZ;

            SetOutBytes(newStep, aLastPU);
            
            if (mySettings.AxisB.Tangential.UseSpeed)
            {
                newStep.Speed = (double)mySettings.AxisB.Tangential.SpeedOfZ;
            }
            else
            {
                newStep.Speed = mySettings.AxisZ.MaximumSpeed;
            }
            myStepList.Insert(aIndex, newStep);

            // Z hoch B -> aAlphaTang
            newStep = (Step)myStepList[aIndex - 1].GetCopy();
            newStep.Down = false;
            newStep.B = aAlphaTang;
            newStep.Z = mySettings.AxisB.Tangential.UpZ;

            SetOutBytes(newStep, aLastPU);
            
            if (mySettings.AxisB.Tangential.UseSpeed)
            {
                newStep.Speed = (double)mySettings.AxisB.Tangential.SpeedZ;
            }
            else
            {
                newStep.Speed = mySettings.AxisZ.MaximumSpeed;
            }
            myStepList.Insert(aIndex + 1, newStep);

            // Z runter -> aAlphaTang
            newStep = (Step)myStepList[aIndex - 1].GetCopy();
            newStep.Down = false;
            newStep.B = aAlphaTang;
            if (mySettings.AxisB.Tangential.UseSpeed)
            {
                newStep.Speed = (double)mySettings.AxisB.Tangential.SpeedZ;
            }
            else
            {
                newStep.Speed = mySettings.AxisZ.MaximumSpeed;
            }

            SetOutBytes(newStep, aLastPU);
            myStepList.Insert(aIndex + 2, newStep);

            return 2;
        }

        private void SetOutBytes(Step aNew, Step aLastPU)
        {
            if (aLastPU != null)
            {
                aNew.Out = aLastPU.Out;
            }
        }

        /// <summary>
        /// Covers aStartIndex up to aEndIndex - 1; Loop has already set the end step itself.
        /// </summary>
        private void SetAlphaTang(int aStartIndex, int aEndIndex, float aAlphaTang)
        {
            for (int i = aStartIndex; i < aEndIndex; i++)
            {
                Step aktStep = myStepList[i];
                aktStep.B = aAlphaTang;
            }
        }

        private double Radian(double aAngle)
        {
            return  aAngle * (Math.PI / (double)180);
        }

        /// <summary>
        /// b is the absolute cosine of the XY direction, so Acos gives 0 to pi/2 and the sign cases
        /// pick the final value. Opposite directions get the same angle: (0,0) to (1,1) and (0,0)
        /// to (-1,-1) both give 2pi + pi/4, while (0,0) to (1,0) gives 2pi. A zero-length move
        /// keeps the previous angle.
        /// </summary>
        private double GetAlphaTangDoubleEdged(Step aLast,Step aNext)
        {
            double b;
            double be = Math.Pow(aLast.X - aNext.X, 2) + Math.Pow(aLast.Y - aNext.Y, 2);
            if (be == 0)
            {
                return myLastAlpha;
            }
            b = Math.Abs(aLast.X - aNext.X) /
                Math.Sqrt(be);
            
            if (b > 1)
            {
                b = 1;
            }
            double minAngle = Math.Acos(b);
            if (aLast.X <= aNext.X && aLast.Y < aNext.Y)
            {
                minAngle = 2 * Math.PI + minAngle;
                return minAngle;
            }
            if (aLast.X > aNext.X && aLast.Y <= aNext.Y)
            {
                minAngle = 2 * Math.PI - minAngle;
                return minAngle;
            }
            if (aLast.X >= aNext.X && aLast.Y > aNext.Y)
            {
                minAngle = 2 * Math.PI + minAngle;
                return minAngle;
            }
            if (aLast.X < aNext.X && aLast.Y >= aNext.Y)
            {
                minAngle = 2 * Math.PI - minAngle;
            }
            return minAngle;
        }

        /// <summary>
        /// Same folding over a full turn: from (0,0) towards (1,1), (-1,1), (-1,-1) and (1,-1) it
        /// returns pi/4, 3pi/4, 5pi/4 and 7pi/4, and straight along +X gives 2pi.
        /// </summary>
        private double GetAlphaTangSingleEdged(Step aLast, Step aNext)
        {
            double b;
            double be = Math.Pow(aLast.X - aNext.X, 2) + Math.Pow(aLast.Y - aNext.Y, 2);
            if (be == 0)
            {
                return myLastAlpha;
            }
            b = Math.Abs(aLast.X - aNext.X) /
                Math.Sqrt(be);

            if (b > 1)
            {
                b = 1;
            }
            double minAngle = Math.Acos(b);
            if (aLast.X > aNext.X && aLast.Y <= aNext.Y)
            {
                minAngle = Math.PI - minAngle;
                return minAngle;
            }
            if (aLast.X >= aNext.X && aLast.Y > aNext.Y)
            {
                minAngle = Math.PI + minAngle;
                return minAngle;
            }
            if (aLast.X < aNext.X && aLast.Y >= aNext.Y)
            {
                minAngle = 2 * Math.PI - minAngle;
            }
            return minAngle;
        }
    }
}
