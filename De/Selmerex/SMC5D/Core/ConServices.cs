using System;
using De.Selmerex.SMC5D.Basics;
namespace De.Selmerex.SMC5D.Core
{
    /// <summary>
    /// Maps 1-based connector pin numbers to their hardware bit, and forwards the pin/enum
    /// conversions to InputConverter and OutputConverter.
    /// </summary>
    class ConServices
    {
        /// <summary>
        /// The index is pin minus 1, and the order is not linear. Pins 1-3 map to bits 0-2, pin 4
        /// to bit 7, pins 5-8 to bits 3-6, pins 9-16 to bits 16-23, and pins 17-24 to bits 8-15.
        /// Reordering an entry changes which hardware bit a pin reads.
        /// </summary>
        private readonly UInt32[] myPinValues = new UInt32[24]
        {
            (UInt32)Math.Pow(2, 0), (UInt32)Math.Pow(2, 1), (UInt32)Math.Pow(2, 2), (UInt32)Math.Pow(2, 7),
            (UInt32)Math.Pow(2, 3), (UInt32)Math.Pow(2, 4), (UInt32)Math.Pow(2, 5), (UInt32)Math.Pow(2, 6),
            (UInt32)Math.Pow(2, 16), (UInt32)Math.Pow(2, 17), (UInt32)Math.Pow(2, 18), (UInt32)Math.Pow(2, 19),
            (UInt32)Math.Pow(2, 20), (UInt32)Math.Pow(2, 21), (UInt32)Math.Pow(2, 22), (UInt32)Math.Pow(2, 23),
            (UInt32)Math.Pow(2, 8), (UInt32)Math.Pow(2, 9), (UInt32)Math.Pow(2, 10), (UInt32)Math.Pow(2, 11),
            (UInt32)Math.Pow(2, 12), (UInt32)Math.Pow(2, 13), (UInt32)Math.Pow(2, 14), (UInt32)Math.Pow(2, 15),
        };

        /// <summary>
        /// Wichtig für die Rückwärtsgabe bzw. Abfrage der Hardwarewerte
        /// </summary>
        /// <param name="aPin"></param>
        /// <returns></returns>
        public UInt32 GetInRef(int aPin)
        {
            UInt32 answer = 0;
            // A pin of 0 or less, or above 24, returns 0, which no valid pin produces. For
            // example, pin 4 returns 128 and pin 9 returns 65536.
            if ((aPin > 0) && (aPin - 1 < myPinValues.Length))
            {
                answer = myPinValues[aPin - 1];
            }
            return answer;
        }

        /// <summary>
        /// Ermittelt aus für den Eingang eine Pinnummer aus
        /// </summary>
        /// <param name="aPin"></param>
        /// <returns></returns>
        public Input GetInput(int aPin)
        {
            return InputConverter.GetInput(aPin);
        }

        /// <summary>
        /// Gibt die Pinnummer des entsprechenden Eingangs
        /// </summary>
        /// <param name="aPin"></param>
        /// <returns></returns>
        public int GetInput(Input aPin)
        {
            return InputConverter.GetInputNumber(aPin);
        }

        /// <summary>
        /// Ermittelt aus für den Ausgang eine Pinnummer aus
        /// </summary>
        /// <param name="aPin"></param>
        /// <returns></returns>
        public Output GetOutput(int aPin)
        {
            return OutputConverter.GetOutput(aPin);
        }

        /// <summary>
        /// Gibt die Pinnummer des entsprechenden Ausgangs
        /// </summary>
        /// <param name="aPin"></param>
        /// <returns></returns>
        public int GetOutput(Output aPin)
        {
            return OutputConverter.GetOutputNumber(aPin);
        }
    }
}
