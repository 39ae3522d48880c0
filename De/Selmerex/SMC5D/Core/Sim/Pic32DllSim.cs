/*
 * Simulates a controller that turns queued movement blocks into single steps on five axes.
 * Pic32DllSim keeps a list of P32OutputData blocks that WRITE_DATA fills. Each read of its
 * OdczytajDane property advances the shared OdczytajDane record by a number of steps that follows
 * the Speed setting. Each block's DOPISZ_DANE goes to Vector5D.SetVector, and CreateNextPos is
 * then called once per step: it moves the longest axis by one and the other axes by a
 * Bresenham-style error count until all five step counters reach zero. L_Wekt, myLSave and JobMode
 * are shared state that START, STOP_JOB, CONTINUE_JOB and ESC also write directly.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Core.Mill;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Core.Sim
{
    /// <summary>
    /// Holds the step state of one block: the per-axis error terms, the direction signs, the
    /// remaining step counts and the longest-axis code. SetVector must run before CreateNextPos.
    /// The fields stay in place across blocks until the next SetVector overwrites them.
    /// </summary>
    internal class Vector5D
    {
        /// <summary>
        /// Error terms, one per axis. Each starts at half of the longest axis delta and decides
        /// when a shorter axis takes a step.
        /// </summary>
        private int myCriterionX;
        private int myCriterionY;
        private int myCriterionZ;
        private int myCriterionA;
        private int myCriterionB;

        /// <summary>
        /// Either +1 or -1 per axis, set from dane_osi by SetDirection and added to the position on
        /// each step of that axis.
        /// </summary>
        private int myIncX;
        private int myIncY;
        private int myIncZ;
        private int myIncA;
        private int myIncB;

        /// <summary>
        /// Copy of the current block. Its X to B deltas stay fixed during the block and are
        /// subtracted from and added back to the error terms.
        /// </summary>
        private DOPISZ_DANE myDopiszDane;

        /// <summary>
        /// Remaining steps per axis, counted down from the block deltas. They are unsigned, so the
        /// &lt;= 0 tests in CreateNextPos only match zero.
        /// </summary>
        private UInt16 myPdeltaX;
        private UInt16 myPdeltaY;
        private UInt16 myPdeltaZ;
        private UInt16 myPdeltaA;
        private UInt16 myPdeltaB;

        /// <summary>
        /// Low three bits of dane_osi. Values 1 to 5 pick X, Y, Z, A or B as the longest axis. Any
        /// other value makes CreateNextPos move nothing and return false.
        /// </summary>
        private int myAxis;

        /// <summary>
        /// Order matters here: the counters are copied first, then SetCriterion sets myAxis, which
        /// CreateNextPos reads to choose the step routine.
        /// </summary>
        public void SetVector(DOPISZ_DANE aDOPISZ_DANE)
        {
            myDopiszDane = aDOPISZ_DANE;
            myPdeltaX = myDopiszDane.X;
            myPdeltaY = myDopiszDane.Y;
            myPdeltaZ = myDopiszDane.Z;
            myPdeltaA = myDopiszDane.A;
            myPdeltaB = myDopiszDane.B;
            SetCriterion(aDOPISZ_DANE);
            SetDirection(aDOPISZ_DANE);
        }

        private void SetCriterion(DOPISZ_DANE aDOPISZ_DANE)
        {
            // A left shift by 29 followed by an unsigned right shift by 29 keeps only the low
            // three bits. For example, dane_osi 161 (128 + 32 + 1) gives myAxis 1, and the higher
            // bits are left for SetDirection.
            myAxis = aDOPISZ_DANE.dane_osi << 29;
            myAxis = (Int32)((UInt32)myAxis >> 29);
            // All five error terms start at half the longest delta, the midpoint start of
            // Bresenham line stepping; with X = 10 every term starts at 5. For codes outside 1 to
            // 5 no branch runs, and the terms keep the previous block's values.
            if (myAxis == 1)
            {
                myCriterionX = aDOPISZ_DANE.X / 2;
                myCriterionY = myCriterionX;
                myCriterionZ = myCriterionX;
                myCriterionA = myCriterionX;
                myCriterionB = myCriterionX;
            }
            if (myAxis == 2)
            {
                myCriterionY = aDOPISZ_DANE.Y / 2;
                myCriterionX = myCriterionY;
                myCriterionZ = myCriterionY;
                myCriterionA = myCriterionY;
                myCriterionB = myCriterionY;
            }
            if (myAxis == 3)
            {
                myCriterionZ = aDOPISZ_DANE.Z / 2;
                myCriterionX = myCriterionZ;
                myCriterionY = myCriterionZ;
                myCriterionA = myCriterionZ;
                myCriterionB = myCriterionZ;
            }
            if (myAxis == 4)
            {
                myCriterionA = aDOPISZ_DANE.A / 2;
                myCriterionX = myCriterionA;
                myCriterionY = myCriterionA;
                myCriterionZ = myCriterionA;
                myCriterionB = myCriterionA;

            }
            if (myAxis == 5)
            {
                myCriterionB = aDOPISZ_DANE.B / 2;
                myCriterionX = myCriterionB;
                myCriterionY = myCriterionB;
                myCriterionZ = myCriterionB;
                myCriterionA = myCriterionB;
            }
        }

        private void SetDirection(DOPISZ_DANE aDOPISZ_DANE)
        {
            // Each axis direction comes from one value passed to ControlByte.IsOne: 128 for X, 64
            // for Y, 32 for Z, 16 for A and 8 for B. A false result gives -1; anything else gives
            // +1.
            if (ControlByte.IsOne(128, aDOPISZ_DANE.dane_osi) == false)
            {
                myIncX = -1;
            }
            else
            {
                myIncX = 1;
            }
            if (ControlByte.IsOne(64, aDOPISZ_DANE.dane_osi) == false)
            {
                myIncY = -1;
            }
            else
            {
                myIncY = 1;
            }
            if (ControlByte.IsOne(32, aDOPISZ_DANE.dane_osi) == false)
            {
                myIncZ = -1;
            }
            else
            {
                myIncZ = 1;
            }
            if (ControlByte.IsOne(16, aDOPISZ_DANE.dane_osi) == false)
            {
                myIncA = -1;
            }
            else
            {
                myIncA = 1;
            }
            if (ControlByte.IsOne(8, aDOPISZ_DANE.dane_osi) == false)
            {
                myIncB = -1;
            }
            else
            {
                myIncB = 1;
            }
        }

        /// <summary>
        /// Advances the position by one step of the current block. It returns false without moving
        /// once all five counters are zero, so after a block's last step one more call is needed
        /// before the caller sees false. An all-zero block returns false on its first call.
        /// </summary>
        public Boolean CreateNextPos(ref OdczytajDane aOdczytajDane)
        {
            if ((myPdeltaX <= 0) &&
                (myPdeltaY <= 0) && 
                (myPdeltaZ <= 0) &&
                (myPdeltaA <= 0) &&
                (myPdeltaB <= 0))
            {
                return false;
            }

            Boolean mybool = false;
            if (myAxis == 1)
            {
                SetForXLongest(ref aOdczytajDane);
                mybool = true;
            }
            if (myAxis == 2)
            {
                SetForYLongest(ref aOdczytajDane);
                mybool = true;
            }
            if (myAxis == 3)
            {
                SetForZLongest(ref aOdczytajDane);
                mybool = true;
            }
            if (myAxis == 4)
            {
                SetForALongest(ref aOdczytajDane);
                mybool = true;
            }
            if (myAxis == 5)
            {
                SetForBLongest(ref aOdczytajDane);
                mybool = true;
            }

            return mybool;
        }

        /// <summary>
        /// X is the longest axis. Each other axis subtracts its delta from its error term; when the
        /// term goes negative, that axis steps once and the X delta is added back. Example with X =
        /// 10 and Y = 4: the Y term starts at 5 and runs 1, 7 (step), 3, 9 (step), 5, 1, 7 (step),
        /// 3, 9 (step), 5, so Y steps 4 times in 10 calls.
        /// </summary>
        private void SetForXLongest(ref OdczytajDane aOdczytajDane)
        {
            // für X Achse größten Anteil
            myCriterionY -= myDopiszDane.Y;
            if (myCriterionY < 0)
            {
                myCriterionY += myDopiszDane.X;
                aOdczytajDane.Y += myIncY;
                myPdeltaY--;
            }

            myCriterionZ -= myDopiszDane.Z;
            if (myCriterionZ < 0)
            {
                myCriterionZ += myDopiszDane.X;
                aOdczytajDane.Z += myIncZ;
                myPdeltaZ--;
            }

            myCriterionA -= myDopiszDane.A;
            if (myCriterionA < 0)
            {
                myCriterionA += myDopiszDane.X;
                aOdczytajDane.A += myIncA;
                myPdeltaA--;
            }

            myCriterionB -= myDopiszDane.B;
            if (myCriterionB < 0)
            {
                myCriterionB += myDopiszDane.X;
                aOdczytajDane.B += myIncB;
                myPdeltaB--;
            }

            // X steps on each call while its own counter is above zero. The minor axes are handled
            // before this check, and calls go on after X is finished until every counter reaches
            // zero.
            if (myPdeltaX > 0)
            {
                aOdczytajDane.X += myIncX;
                myPdeltaX--;
            }
        }

        /// <summary>
        /// Same scheme as SetForXLongest, with Y as the longest axis; the Y delta is added back to
        /// each error term that goes negative.
        /// </summary>
        private void SetForYLongest(ref OdczytajDane aOdczytajDane)
        {
            myCriterionX -= myDopiszDane.X;
            if (myCriterionX < 0)
            {
                myCriterionX += myDopiszDane.Y;
                aOdczytajDane.X += myIncX;
                myPdeltaX--;
            }

            myCriterionZ -= myDopiszDane.Z;
            if (myCriterionZ < 0)
            {
                myCriterionZ += myDopiszDane.Y;
                aOdczytajDane.Z += myIncZ;
                myPdeltaZ--;
            }

            myCriterionA -= myDopiszDane.A;
            if (myCriterionA < 0)
            {
                myCriterionA += myDopiszDane.Y;
                aOdczytajDane.A += myIncA;
                myPdeltaA--;
            }

            myCriterionB -= myDopiszDane.B;
            if (myCriterionB < 0)
            {
                myCriterionB += myDopiszDane.Y;
                aOdczytajDane.B += myIncB;
                myPdeltaB--;
            }

            if (myPdeltaY > 0)
            {
                aOdczytajDane.Y += myIncY;
                myPdeltaY--;
            }
        }

        /// <summary>
        /// Same scheme with Z as the longest axis; the Z delta refills each error term that goes
        /// negative.
        /// </summary>
        private void SetForZLongest(ref OdczytajDane aOdczytajDane)
        {
            myCriterionX -= myDopiszDane.X;
            if (myCriterionX < 0)
            {
                myCriterionX += myDopiszDane.Z;
                aOdczytajDane.X += myIncX;
                myPdeltaX--;
            }

            myCriterionY -= myDopiszDane.Y;
            if (myCriterionY < 0)
            {
                myCriterionY += myDopiszDane.Z;
                aOdczytajDane.Y += myIncY;
                myPdeltaY--;
            }
            myCriterionA -= myDopiszDane.A;
            if (myCriterionA < 0)
            {
                myCriterionA += myDopiszDane.Z;
                aOdczytajDane.A += myIncA;
                myPdeltaA--;
            }

            myCriterionB -= myDopiszDane.B;
            if (myCriterionB < 0)
            {
                myCriterionB += myDopiszDane.Z;
                aOdczytajDane.B += myIncB;
                myPdeltaB--;
            }
            if (myPdeltaZ > 0)
            {
                aOdczytajDane.Z += myIncZ;
                myPdeltaZ--;
            }
        }
 
              
        
        /// <summary>
        /// Same scheme with A as the longest axis; the A delta refills each error term that goes
        /// negative.
        /// </summary>
        private void SetForALongest(ref OdczytajDane aOdczytajDane)
        {
            myCriterionX -= myDopiszDane.X;
            if (myCriterionX < 0)
            {
                myCriterionX += myDopiszDane.A;
                aOdczytajDane.X += myIncX;
                myPdeltaX--;
            }

            myCriterionY -= myDopiszDane.Y;
            if (myCriterionY < 0)
            {
                myCriterionY += myDopiszDane.A;
                aOdczytajDane.Y += myIncY;
                myPdeltaY--;
            }

            myCriterionZ -= myDopiszDane.Z;
            if (myCriterionZ < 0)
            {
                myCriterionZ += myDopiszDane.A;
                aOdczytajDane.Z += myIncZ;
                myPdeltaZ--;
            }
            myCriterionB -= myDopiszDane.B;
            if (myCriterionB < 0)
            {
                myCriterionB += myDopiszDane.A;
                aOdczytajDane.B += myIncB;
                myPdeltaB--;
            }
            if (myPdeltaA > 0)
            {
                aOdczytajDane.A += myIncA;
                myPdeltaA--;
            }

        }

        /// <summary>
        /// Same scheme with B as the longest axis; the B delta refills each error term that goes
        /// negative.
        /// </summary>
        private void SetForBLongest(ref OdczytajDane aOdczytajDane)
        {
            myCriterionX -= myDopiszDane.X;
            if (myCriterionX < 0)
            {
                myCriterionX += myDopiszDane.B;
                aOdczytajDane.X += myIncX;
                myPdeltaX--;
            }

            myCriterionY -= myDopiszDane.Y;
            if (myCriterionY < 0)
            {
                myCriterionY += myDopiszDane.B;
                aOdczytajDane.Y += myIncY;
                myPdeltaY--;
            }

            myCriterionZ -= myDopiszDane.Z;
            if (myCriterionZ < 0)
            {
                myCriterionZ += myDopiszDane.B;
                aOdczytajDane.Z += myIncZ;
                myPdeltaZ--;
            }
            myCriterionA -= myDopiszDane.A;
            if (myCriterionA < 0)
            {
                myCriterionA += myDopiszDane.B;
                aOdczytajDane.A += myIncA;
                myPdeltaA--;
            }
            if (myPdeltaB > 0)
            {
                aOdczytajDane.B += myIncB;
                myPdeltaB--;
            }

        }

    }







    /// <summary>
    /// Block queue and step loop of the simulation. Reading the OdczytajDane property is what
    /// advances it, so the caller's read rate acts as the clock.
    /// </summary>
    internal class Pic32DllSim
    {
        /// <summary>
        /// With mySpeed 0 and myActualySpeed 1, the first active read runs one step. The ramp then
        /// drops the count to 0 steps per read until Speed sets a positive value.
        /// </summary>
        public Pic32DllSim(OdczytajDane aOdczytajDane)
        {
            myOdczytajDane = aOdczytajDane;
            mySpeed = 0;
            myActualySpeed = 1;
        }

        public List<P32OutputData> DeltaPic
        {
            get { return myDeltaPic; }
        }

        /// <summary>
        /// Appends blocks to the queue and sets JobMode to 4 so UpdateData steps again. A null or
        /// empty list changes nothing and returns false.
        /// </summary>
        public Boolean WRITE_DATA(List<P32OutputData> aDeltaPic)
        {
            if (aDeltaPic != null)
            {
                if (aDeltaPic.Count > 0)
                {
                    myDeltaPic.AddRange(aDeltaPic);
                    myOdczytajDane.JobMode = 4;
                    return true;
                }
            }
            return false;
        }

        public void Init()
        {
            myDeltaPic.Clear();
        }

        /// <summary>
        /// Each get runs UpdateData first, so every read moves the position by up to myActualySpeed
        /// steps before returning the record.
        /// </summary>
        public OdczytajDane OdczytajDane
        {
            get { UpdateData(); return myOdczytajDane; }
        }

        private void UpdateData()
        {
            // Stepping only runs when ControlByte.IsOne reports 4 in JobMode and neither IsJobHalt
            // nor IsJobEnd is true.
            lock (LockThis)
            {
                if (ControlByte.IsOne(4, myOdczytajDane.JobMode))
                {
                    if (IsJobHalt() == false)
                    {
                        if (IsJobEnd() == false)
                        {
                            // One iteration per step, so myActualySpeed sets how many steps a
                            // single read makes.
                            for (Int32 i = 0; i < myActualySpeed; i++)
                            {
                                // A new block is loaded only after CreateNextPos has returned
                                // false. L_Wekt counts blocks from the job start and myLSave
                                // counts blocks already removed from the queue, so the list index
                                // is L_Wekt - myLSave. When that index passes the end of the list,
                                // JobMode becomes 8.
                                if (myNext == false)
                                {
                                    // Neue Koordinaten aus der Blockdatei holen
                                    if (myOdczytajDane.L_Wekt < myDeltaPic.Count + myLSave)
                                    {
                                        myVector5D.SetVector(myDeltaPic[myOdczytajDane.L_Wekt - myLSave].DOPISZ_DANE);
                                        myOdczytajDane.L_Wekt++;
                                    }
                                    else
                                    {
                                        // Job ist fertig
                                        myOdczytajDane.JobMode = 8;
                                        break;
                                    }
                                }

                                // Neuen Koordinaten ermitteln
                                myNext = myVector5D.CreateNextPos(ref myOdczytajDane);

                                // Trimming shifts the list indices, so the loop ends for this read
                                // right after a trim.
                                if (ResetOldData())
                                {
                                    break;
                                }
                            }

                            // langsamer ...
                            if (myActualySpeed < mySpeed)
                            {
                                // The step count rises by one per read but falls to mySpeed at
                                // once. For example, going from 10 up to 500 takes 490 reads,
                                // while going from 500 down to 10 happens in a single read.
                                myActualySpeed++;
                            }
                            // ... oder schneller
                            if (myActualySpeed > mySpeed)
                            {
                                myActualySpeed = mySpeed;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Once more than 450 blocks have been taken since the last trim, the first 450 are removed
        /// and myLSave grows by 450. This keeps L_Wekt - myLSave pointing at the same block: L_Wekt
        /// 451 with myLSave 0 leaves the next block at index 1. JobMode is set to 5.
        /// </summary>
        private Boolean ResetOldData()
        {
            if (myOdczytajDane.L_Wekt - myLSave > 450)
            {
                myDeltaPic.RemoveRange(0, 450);
                myLSave = myLSave + 450;
                myOdczytajDane.JobMode = 5;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clamps the setting to -50..50 and turns it into steps per read. Negative values give 101
        /// + 2 * s, so -50 gives 1 and -1 gives 99. Positive values give 10 * s, so 1 gives 10 and
        /// 50 gives 500. Zero gives 0, which stops stepping after the ramp.
        /// </summary>
        public void Speed(Int32 aSpeed)
        {
            Int32 aMySpeed = aSpeed;
            if (aSpeed < -50)
            {
                aMySpeed = -50;
            }
            if (aSpeed > 50)
            {
                aMySpeed = 50;
            }
            if (aMySpeed < 0)
            {
                mySpeed = 1 + 100 + (aMySpeed * 2);
            }
            else
            {
                if (aMySpeed > 0)
                {
                    mySpeed = (aMySpeed * 10) + 0;
                }
                else
                {
                    mySpeed = 0;
                }
            }
        }

        public Boolean IsJobHalt()
        {
            if (ControlByte.IsOne(2, myOdczytajDane.JobMode))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// UpdateData sets JobMode to 8 when the queue runs out, and it does no stepping while this
        /// check is true.
        /// </summary>
        public Boolean IsJobEnd()
        {
            if (ControlByte.IsOne(8, myOdczytajDane.JobMode))
            {
                return true;
            }
            return false;
        }

        public void ESC()
        {
            myOdczytajDane.JobMode = 1;
        }

        /// <summary>
        /// Restarts from block 0, resets myLSave and forces the next read to load a new block. The
        /// queue is not reset here; Init clears the queue.
        /// </summary>
        public void START()
        {
            myNext = false;
            myLSave = 0;
            myOdczytajDane.L_Wekt = 0;
            myOdczytajDane.JobMode = 4;

        }

        public void STOP_JOB()
        {
            myOdczytajDane.JobMode = 2;
        }

        public void CONTINUE_JOB()
        {
            myOdczytajDane.JobMode = 4;
        }


        /// <summary>
        /// Shared record: UpdateData moves its axis positions and L_Wekt, and the job methods
        /// overwrite its JobMode.
        /// </summary>
        private OdczytajDane myOdczytajDane;

        /// <summary>
        /// Queued blocks. Index 0 holds absolute block number myLSave.
        /// </summary>
        private List<P32OutputData> myDeltaPic = new List<P32OutputData>();

        private Vector5D myVector5D = new Vector5D();

        /// <summary>
        /// True while the last CreateNextPos call still moved the current block, so the next step
        /// reuses it instead of loading a block.
        /// </summary>
        private Boolean myNext;
        private Int32 myLSave;

        /// <summary>
        /// Held by UpdateData for its whole step loop.
        /// </summary>
        private object LockThis = new object();

        /// <summary>
        /// Steps per read currently in use, moved toward mySpeed by the ramp at the end of
        /// UpdateData.
        /// </summary>
        private Int32 myActualySpeed;
        private Int32 mySpeed;
    }
}
