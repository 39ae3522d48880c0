/*
 * Checks machine inputs against the settings and maps input pins to numbers. InputChanged
 * debounces a changing input value over a number of calls. InputChecker reads the hood and nine
 * emergency inputs through the Connector and throws an SMCException with the matching status when
 * one is active. In delayed mode it throws only once a per-input ExternStartCounter allows it, and
 * those counters get their delay from the settings in the constructor. InputConverter translates
 * between 1-based pin numbers and the Input values listed in Core.Cons.
 */
namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Reports a change only after a differing input value has been seen on more than aRequestCount
    /// consecutive calls; a matching value returns false and clears the counter.
    /// </summary>
    class InputChanged
    {
        /// <summary>
        /// Makes the very first call only store the value, so the initial reading is never reported
        /// as a change.
        /// </summary>
        bool myIgnoreFirstInputChanged = true;

        byte myQueriesCounter;
        Input myInputs;


        /// <summary>
        /// Any value that differs from the stored one counts, even if the differing values change
        /// from call to call. Example with aRequestCount 2: three differing calls in a row return
        /// false, false, true and store the new value; a matching call in between resets the count.
        /// </summary>
        public bool IsInputsChanged(Input aInputs, int aRequestCount)
        {
            if ((myIgnoreFirstInputChanged) || (myInputs == aInputs))
            {
                myInputs = aInputs;
                myIgnoreFirstInputChanged = false;
                myQueriesCounter = 0;
                return false;
            }
            else
            {
                if (myQueriesCounter >= aRequestCount)
                {
                    myInputs = aInputs;
                    myQueriesCounter = 0;
                    return true;

                }
                else
                {
                    myQueriesCounter++;
                    return false;
                }
            }

        }
    }

    public class InputChecker
    {
        Connector myConnector;
        De.Selmerex.SMC5D.Settings.SMCSettings mySettings;

        /// <summary>
        /// Each input has its own counter that keeps its state across calls, so a delayed trip
        /// builds up separately for the hood and each emergency input.
        /// </summary>
        ExternStartCounter myHoodExternStartCounter = new ExternStartCounter();
        ExternStartCounter myEmergencyExternStartCounter1 = new ExternStartCounter();
        ExternStartCounter myEmergencyExternStartCounter2 = new ExternStartCounter();
        ExternStartCounter myEmergencyExternStartCounter3 = new ExternStartCounter();
        ExternStartCounter myEmergencyExternStartCounter4 = new ExternStartCounter();
        ExternStartCounter myEmergencyExternStartCounter5 = new ExternStartCounter();
        ExternStartCounter myEmergencyExternStartCounter6 = new ExternStartCounter();
        ExternStartCounter myEmergencyExternStartCounter7 = new ExternStartCounter();
        ExternStartCounter myEmergencyExternStartCounter8 = new ExternStartCounter();
        ExternStartCounter myEmergencyExternStartCounter9 = new ExternStartCounter();

        /// <summary>
        /// The delays are assigned only here, when the checker is created.
        /// </summary>
        public InputChecker(Connector aConnector)
        {
            myConnector = aConnector;
            mySettings = myConnector.SMCSettings;

            myHoodExternStartCounter.CheckInputCounter = myConnector.SMCSettings.Hood.InputDelay;
            myEmergencyExternStartCounter1.CheckInputCounter = myConnector.SMCSettings.Emergency1.InputDelay;
            myEmergencyExternStartCounter2.CheckInputCounter = myConnector.SMCSettings.Emergency2.InputDelay;
            myEmergencyExternStartCounter3.CheckInputCounter = myConnector.SMCSettings.Emergency3.InputDelay;
            myEmergencyExternStartCounter4.CheckInputCounter = myConnector.SMCSettings.Emergency4.InputDelay;
            myEmergencyExternStartCounter5.CheckInputCounter = myConnector.SMCSettings.Emergency5.InputDelay;
            myEmergencyExternStartCounter6.CheckInputCounter = myConnector.SMCSettings.Emergency6.InputDelay;
            myEmergencyExternStartCounter7.CheckInputCounter = myConnector.SMCSettings.Emergency7.InputDelay;
            myEmergencyExternStartCounter8.CheckInputCounter = myConnector.SMCSettings.Emergency8.InputDelay;
            myEmergencyExternStartCounter9.CheckInputCounter = myConnector.SMCSettings.Emergency9.InputDelay;
        }


        /// <summary>
        /// With aDelay false an open hood throws at once; with aDelay true it throws only when the
        /// hood counter's IsCounter returns true. A closed hood resets the counter, while an open
        /// hood that has not yet tripped leaves it untouched between calls.
        /// </summary>
        public void CheckInputHood(bool aDelay)
        {
            if (mySettings.Hood.On)
            {
                if (myConnector.IsInputOn(mySettings.Hood.Input, mySettings.Hood.Invert))
                {
                    if ((aDelay == false) || (myHoodExternStartCounter.IsCounter()))
                    {
                        myHoodExternStartCounter.Reset();
                        // The counter is reset before throwing, so the next check starts over.
                        throw new SMCException(SMCStatus.HoodIsOpen);
                    }
                }
                else
                {
                    myHoodExternStartCounter.Reset();
                }
            }

        }

        /// <summary>
        /// Gibt an ob die Haube offen ist.
        /// </summary>
        /// <returns>Haube offen true sonst false</returns>
        public bool IsHoodOpen()
        {
            // Unlike CheckInputHood, this only reports the state, with no delay and no exception;
            // a disabled hood is never reported open.
            if (mySettings.Hood.On)
                if (myConnector.IsInputOn(mySettings.Hood.Input, mySettings.Hood.Invert))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            return false;
        }

        /// <summary>
        /// Covers Emergency1 to Emergency5 only; inputs 6 to 9 are not adjusted.
        /// </summary>
        public void SetAutomaticallyInputDefaultStatus()
        {
            UpdateInputDefaultStatus(mySettings.Emergency1);
            UpdateInputDefaultStatus(mySettings.Emergency2);
            UpdateInputDefaultStatus(mySettings.Emergency3);
            UpdateInputDefaultStatus(mySettings.Emergency4);
            UpdateInputDefaultStatus(mySettings.Emergency5);
        }
        private void UpdateInputDefaultStatus(De.Selmerex.SMC5D.Settings.EmergencySettings aEmergencySettings)
        {
            // For an enabled, automatic input that currently reads as on, flips its Invert flag in
            // the shared settings object; CheckInput later passes this flag to IsInputOn.
            if (aEmergencySettings.On && aEmergencySettings.Automatically)
                if (myConnector.IsInputOn(aEmergencySettings.Input, aEmergencySettings.Invert))
                {
                    aEmergencySettings.Invert = !aEmergencySettings.Invert;
                }
        }

        /// <summary>
        /// Checks the nine emergency inputs in order from 1 to 9; the first active one throws, so
        /// later inputs are not checked in that call.
        /// </summary>
        public void CheckInputEmergency(bool aDelay)
        {

            CheckInput(myEmergencyExternStartCounter1, SMCStatus.EmergencyStop1, mySettings.Emergency1, aDelay);
            CheckInput(myEmergencyExternStartCounter2, SMCStatus.EmergencyStop2, mySettings.Emergency2, aDelay);
            CheckInput(myEmergencyExternStartCounter3, SMCStatus.EmergencyStop3, mySettings.Emergency3, aDelay);
            CheckInput(myEmergencyExternStartCounter4, SMCStatus.EmergencyStop4, mySettings.Emergency4, aDelay);
            CheckInput(myEmergencyExternStartCounter5, SMCStatus.EmergencyStop5, mySettings.Emergency5, aDelay);
            CheckInput(myEmergencyExternStartCounter6, SMCStatus.EmergencyStop6, mySettings.Emergency6, aDelay);
            CheckInput(myEmergencyExternStartCounter7, SMCStatus.EmergencyStop7, mySettings.Emergency7, aDelay);
            CheckInput(myEmergencyExternStartCounter8, SMCStatus.EmergencyStop8, mySettings.Emergency8, aDelay);
            CheckInput(myEmergencyExternStartCounter9, SMCStatus.EmergencyStop9, mySettings.Emergency9, aDelay);
        }

        void CheckInput(ExternStartCounter aExternStartCounter, SMCStatus aSMCStatus, De.Selmerex.SMC5D.Settings.EmergencySettings aEmergencySettings, bool aDelay)
        {
            // Inputs marked Automatically are checked only when aDelay is true; without the delay
            // they are skipped entirely.
            if ((aEmergencySettings.On) && ((aDelay == true) || (aEmergencySettings.Automatically == false)))
                if (myConnector.IsInputOn(aEmergencySettings.Input, aEmergencySettings.Invert))
                {
                    if ((aDelay == false) || (aExternStartCounter.IsCounter()))
                    {
                        aExternStartCounter.Reset();
                        // The exception carries the input's configured text as its message plus
                        // that input's own EmergencyStop status.
                        throw new SMCException(aEmergencySettings.Text, aSMCStatus);
                    }
                }
                else
                {
                    aExternStartCounter.Reset();
                }
        }
    }

    public class InputConverter
    {
        /// <summary>
        /// Pins are numbered from 1: pin 1 returns Inputs[0], while 0, negative numbers or numbers
        /// past the table return Input.Default.
        /// </summary>
        public static Input GetInput(int aPin)
        {
            Core.Cons wCons = new Core.Cons();
            if ((aPin > 0) && ((aPin - 1) < wCons.Inputs.Length))
            {
                return wCons.Inputs[aPin - 1];
            }
            return Input.Default;
        }

        /// <summary>
        /// Reverse of GetInput: returns the 1-based position of the first matching table entry, or
        /// 0 if none matches.
        /// </summary>
        public static int GetInputNumber(Input aPin)
        {
            Core.Cons wCons = new Core.Cons();
            for (int wI = 0; wI < wCons.Inputs.Length; wI++)
            {
                if (aPin == wCons.Inputs[wI])
                {
                    return wI + 1;
                }
            }
            return 0;
        }
    }
}
