using System.Collections.Generic;
using System.Linq;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Move
{
    /// <summary>
    /// List<Step> of positions with current index
    /// </summary>
    public class StepList
    {
        /// <summary>
        /// myStep is a template holding the last position, speed, outputs and wait. Each Add method
        /// changes only some fields, so the other axes carry over from the previous step. Copies go
        /// into the list so that entries never share the template.
        /// </summary>
        List<Step> myStepList = new List<Step>();
        int myLineIndex;
        SMCSettings mySettings;
        Step myStep = new Step();

        /// <summary> 
        /// Creates new instance of StepList object
        /// </summary>
        /// <param name="aGlobPosition"></param>
        /// <param name="aSettings"></param>
        public StepList(GlobPosition aGlobPosition, SMCSettings aSettings)
        {
            mySettings = aSettings;
            Clear(aGlobPosition);            
        }

        /// <summary>
        /// Clears all steps and adds current position from current statet of machine
        /// </summary>
        /// <param name="aGlobPosition"></param>
        public void Clear(GlobPosition aGlobPosition)
        {                                               
            myLineIndex = 0;
            myStep.LineIndex = myLineIndex;
            // The (float) casts here and in the Add methods drop the doubles to single precision
            // before they are stored back as double.
            myStep.X = (float)aGlobPosition.GetMMX(mySettings);
            myStep.Y = (float)aGlobPosition.GetMMY(mySettings);
            myStep.Z = (float)aGlobPosition.GetMMZ(mySettings);
            myStep.A = (float)aGlobPosition.GetMMA(mySettings);
            myStep.B = (float)aGlobPosition.GetMMB(mySettings);
            myStep.Speed = mySettings.MaximumSpeedXY;
            myStep.Out = aGlobPosition.Out;
            myStep.SpindleSpeed = aGlobPosition.SpindleSpeed;
            // After Clear the list always holds exactly one step: the current machine position
            // with LineIndex 0.
            myStepList.Clear();
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Adds a X, Y, Z position to list
        /// </summary>
        /// <param name="aPunktX">X Wert</param>
        /// <param name="aPunktY">Y Wert</param>
        /// <param name="aPunktZ">Z Wert</param>
        public void AddXYZ(double aPunktX, double aPunktY, double aPunktZ, double aSpeed)
        {
            // Line indices are pre-incremented. The first added step gets 1, because 0 belongs to
            // the start position from Clear.
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPunktX;
            myStep.Y = (float)aPunktY;
            myStep.Z = (float)aPunktZ;
            myStep.Speed = (float)aSpeed;
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Adds a X, Y, Z, A position to list
        /// </summary>
        /// <param name="aPunktX">X Wert</param>
        /// <param name="aPunktY">Y Wert</param>
        /// <param name="aPunktZ">Z Wert</param>
        /// <param name="aPunktA">A Wert</param>
        public void AddXYZA(double aPunktX, double aPunktY, double aPunktZ, double aPunktA, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPunktX;
            myStep.Y = (float)aPunktY;
            myStep.Z = (float)aPunktZ;
            myStep.A = (float)aPunktA;
            myStep.Speed = (float)aSpeed;
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Adds a X, Y, Z, A, B position to steplist
        /// </summary>
        /// <param name="aPunktX">X Value</param>
        /// <param name="aPunktY">Y Value></param>
        /// <param name="aPunktZ">Z Value</param>
        /// <param name="aPunktA">A Value</param>
        /// <param name="aPunktB">B Value</param>
        /// <param name="aSpeed">Speed Value</param>
        public void AddXYZAB(double aPunktX, double aPunktY, double aPunktZ, double aPunktA, double aPunktB, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPunktX;
            myStep.Y = (float)aPunktY;
            myStep.Z = (float)aPunktZ;
            myStep.A = (float)aPunktA;
            myStep.B = (float)aPunktB;            
            myStep.Speed = (float)aSpeed;
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Adds a X, Y position to list
        /// </summary>
        /// <param name="aPunktX">X Wert</param>
        /// <param name="aPunktY">Y Wert</param>
        public void AddXY(double aPunktX, double aPunktY, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPunktX;
            myStep.Y = (float)aPunktY;
            myStep.Speed = (float)aSpeed;
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Adds a X,A position to list
        /// </summary>
        /// <param name="aPunktX">X Wert</param>
        /// <param name="aPunkA">A Wert</param>
        public void AddXA(double aPunktX, double aPunktA, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPunktX;
            myStep.A = (float)aPunktA;
            myStep.Speed = (float)aSpeed;
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Adds a Y,A position to list
        /// </summary>
        /// <param name="aPunktX">X Wert</param>
        /// <param name="aPunkA">A Wert</param>
        public void AddYA(double aPunktY, double aPunktA, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.Y = (float)aPunktY;
            myStep.A = (float)aPunktA;
            myStep.Speed = (float)aSpeed;
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Adds a output siegnale to list
        /// </summary>
        public void SetOut(Output aOutput, bool aOn)
        {
            // Output changes do not advance LineIndex. They share the line index of the previous
            // movement.
            myStep.SetOut(aOutput, aOn);
            myStep.Wait = mySettings.WaitAfterSwitch;
            myStepList.Add(myStep.GetCopy());
            // Wait is reset so that later movement steps do not inherit the switch delay.
            myStep.Wait = 0;
        }
        
        /// <summary>
        /// Adds a output siegnale to list
        /// </summary>
        public void ResetOut(Output aOutput)
        {
            myStep.Out = aOutput;
            myStep.Wait = mySettings.WaitAfterSwitch;
            myStepList.Add(myStep.GetCopy());
            myStep.Wait = 0;
        }
        
        /// <summary>
        /// Reset all output, keeping hood and clamping device of the tool changer
        /// </summary>
        public void ResetOut()
        {
            // Last.Out is read before myStep.Out is overwritten. Hood and clamping outputs that
            // are on now are re-enabled on the reset step.
            bool keepHood = false;
            bool keepClamping = false;
            if (mySettings.AutoToolChangeSettings.On &&
                mySettings.AutoToolChangeSettings.HoodOn &&
                ControlByte.IsOne(mySettings.AutoToolChangeSettings.HoodOutput, Last.Out))
            {
                keepHood = true;
            }
            if (mySettings.AutoToolChangeSettings.ClampingDeviceOn &&
                ControlByte.IsOne(mySettings.AutoToolChangeSettings.ClampingDevice, Last.Out))
            {
                keepClamping = true;
            }
            myStep.Wait = mySettings.WaitAfterSwitch;
            myStep.Out = Output.Default;
            if (keepHood)
                myStep.SetOut(mySettings.AutoToolChangeSettings.HoodOutput, true);
            if (keepClamping)
                myStep.SetOut(mySettings.AutoToolChangeSettings.ClampingDevice, true);
            myStepList.Add(myStep.GetCopy());
            myStep.Wait = 0;
        }

        /// <summary>
        /// Adds a X,Y,A,B position to list
        /// </summary>
        /// <param name="aPunktX">X Wert</param>
        /// <param name="aPunktY">Y Wert</param>
        /// <param name="aPunkA">A Wert</param>
        /// <param name="aPunkB">B Wert</param>
        public void AddXYAB(double aPunktX, double aPunktY, double aPunktA, double aPunktB, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPunktX;
            myStep.Y = (float)aPunktY;
            myStep.A = (float)aPunktA;
            myStep.B = (float)aPunktB;
            myStep.Speed = (float)aSpeed;
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Adds a X,Y,A position to list
        /// </summary>
        /// <param name="aPunktX">X Wert</param>
        /// <param name="aPunktY">Y Wert</param>
        /// <param name="aPunkA">A Wert</param>
        public void AddXYA(double aPunktX, double aPunktY, double aPunktA, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPunktX;
            myStep.Y = (float)aPunktY;
            myStep.A = (float)aPunktA;
            myStep.Speed = (float)aSpeed;
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Adds a X position to list
        /// </summary>
        /// <param name="aPunktX">X Wert</param>
        public void AddX(double aPunktX, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPunktX;
            myStep.Speed = (float)aSpeed;
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Adds a Y position to list
        /// </summary>
        /// <param name="aPunktY">Y Wert</param>
        public void AddY(double aPunktY, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.Y = (float)aPunktY;
            myStep.Speed = (float)aSpeed;
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Adds a A position to list
        /// </summary>
        /// <param name="aPunktY">Y Wert</param>
        public void AddA(double aPunktA, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.A = (float)aPunktA;
            myStep.Speed = (float)aSpeed;
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Adds a Z position to list
        /// </summary>
        /// <param name="aPunktZ">Z Wert</param>
        public void AddZ(double aPunktZ, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.Z = (float)aPunktZ;
            myStep.Speed = (float)aSpeed;
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Adds waiting in ms
        /// </summary>
        /// <param name="aWait"></param>
        public void AddWait(short aWait)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.Wait = aWait;
            myStepList.Add(myStep.GetCopy());
            myStep.Wait = 0;
        }

        /// <summary>
        /// Adds a B position to list
        /// </summary>
        /// <param name="aPunktY">Y Wert</param>
        public void AddB(double aPunktB, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.B = (float)aPunktB;
            myStep.Speed = (float)aSpeed;
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Stepliste
        /// </summary>
        public List<Step> List
        {
            get { return myStepList; }
            // Replacing the list does not update myStep or myLineIndex. Later Add calls continue
            // from the old template.
            set { myStepList = value; }
        }

        /// <summary>
        /// Adds a step at the end of this list
        /// </summary>
        /// <param name="aStep"></param>
        public void Add(Step aStep)
        {
            // The given step becomes the new template, so later partial Adds start from its
            // values. The stored entry is a separate copy.
            myStep = aStep.GetCopy();
            myStep.LineIndex = ++myLineIndex;
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Last added step
        /// </summary>
        public Step Last
        {
            // Returns the template, not the list entry. Changing it affects only future added
            // steps.
            get { return myStep; }
        }
    }
}
