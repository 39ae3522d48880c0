/*
 * Mirrors the input helpers for outputs. OutputChanged ignores the first call and reports a
 * changed output value only after it has differed on more than aRequestCount consecutive calls.
 * OutputConverter maps 1-based pin numbers to the Output values in Core.Cons and back.
 */
namespace De.Selmerex.SMC5D.Basics
{
    class OutputChanged
    {
        bool myIgnoreFirstOutputChanged = true;

        byte myQueriesCounter;
        Output myOutputs;

        public bool IsOutputsChanged(Output aOutput, int aRequestCount)
        {
            if ((myIgnoreFirstOutputChanged) || (myOutputs == aOutput))
            {
                myOutputs = aOutput;
                myIgnoreFirstOutputChanged = false;
                myQueriesCounter = 0;
                return false;
            }
            else
            {
                // Example with aRequestCount 0: the first differing call already returns true.
                if (myQueriesCounter >= aRequestCount)
                {
                    myOutputs = aOutput;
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

    public class OutputConverter
    {
        public static Output GetOutput(int aPin)
        {
            Core.Cons wCons = new Core.Cons();
            // Pin 1 maps to Outputs[0]; 0, negative numbers and pins past the table give
            // Output.Default.
            if ((aPin > 0) && ((aPin - 1) < wCons.Outputs.Length))
            {
                return wCons.Outputs[aPin - 1];
            }
            return Output.Default;


        }

        /// <summary>
        /// Returns the 1-based position of the first match, or 0 when the value is not in the
        /// table.
        /// </summary>
        public static int GetOutputNumber(Output aPin)
        {

            Core.Cons wCons = new Core.Cons();
            for (int wI = 0; wI < wCons.Outputs.Length; wI++)
            {
                if (aPin == wCons.Outputs[wI])
                {
                    return wI + 1;
                }
            }
            return 0;
        }
    }
}
