/*
 * Two fixed, ordered tables of connector pins, one for inputs and one for outputs with 24 entries
 * each, let code turn a zero-based position into the matching enum value. They are instance
 * fields, so a Cons object must exist before either table can be read.
 */
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Core
{
    class Cons
    {
        /// <summary>
        /// Entry i holds the input whose name ends in pin i+1, so index 0 is connector 2 pin 1 and
        /// index 23 is connector 4 pin 24.
        /// </summary>
        public readonly Input[] Inputs = new Input[]
                                                  {
                                                      Input.Con2Pin1, Input.Con2Pin2, Input.Con2Pin3, Input.Con2Pin4,
                                                      Input.Con2Pin5, Input.Con2Pin6, Input.Con2Pin7, Input.Con2Pin8,
                                                      Input.Con3Pin9, Input.Con3Pin10, Input.Con3Pin11,
                                                      Input.Con3Pin12, Input.Con3Pin13, Input.Con3Pin14,
                                                      Input.Con3Pin15, Input.Con3Pin16, Input.Con4Pin17,
                                                      Input.Con4Pin18, Input.Con4Pin19, Input.Con4Pin20,
                                                      Input.Con4Pin21, Input.Con4Pin22, Input.Con4Pin23,
                                                      Input.Con4Pin24
                                                  };
        public readonly Output[] Outputs = new Output[]{Output.Con2Pin1, Output.Con2Pin2, Output.Con2Pin3, Output.Con2Pin4,Output.Con3Pin5, Output.Con3Pin6, Output.Con3Pin7, Output.Con2Pin8MotorCurrent,Output.Con3Pin9, Output.Con3Pin10, Output.Con3Pin11,Output.Con3Pin12, Output.Con3Pin13, Output.Con3Pin14,Output.Con4Pin15, Output.Con4Pin16, Output.Con4Pin17,Output.Con4Pin18, Output.Con4Pin19, Output.Con4Pin20,Output.Con4Pin21, Output.Con4Pin22, Output.Con4Pin23,Output.Con4Pin24};
    }
}
