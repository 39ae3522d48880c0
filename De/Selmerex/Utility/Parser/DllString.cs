using System;
using System.Globalization;

namespace De.Selmerex.Utility.Parser
{
    /// <summary>
    /// Liest eine Zahl vom Anfang eines Strings wie strtod/strtol in C: führende Leerzeichen
    /// werden übersprungen, gelesen wird bis zum ersten Zeichen, das nicht mehr zur Zahl gehört
    /// ("12.5X3" gibt 12.5). Ohne Zahl am Anfang ist das Ergebnis 0. Der Dezimalpunkt ist
    /// immer '.', unabhängig von der Kultur.
    /// </summary>
    public class DllString
    {
        public static float StrToF(string aString)
        {
            return (float)StrToD(aString);
        }

        /// <summary>
        /// Vorzeichen, Ziffern mit optionalem Punkt, optionaler Exponent ("1.5E-3"). Ein 'E'
        /// ohne folgende Ziffern gehört nicht zur Zahl, "10E" gibt 10. Zu große Werte geben
        /// +/- Unendlich.
        /// </summary>
        public static double StrToD(string aString)
        {
            int myStart = SkipSpace(aString);
            int myEnd = SkipSign(aString, myStart);
            int myDigits = CountDigits(aString, myEnd);
            myEnd += myDigits;
            if (myEnd < aString.Length && aString[myEnd] == '.')
            {
                int myDecimals = CountDigits(aString, myEnd + 1);
                myEnd += 1 + myDecimals;
                myDigits += myDecimals;
            }
            if (myDigits == 0)
            {
                return 0.0;
            }
            if (myEnd < aString.Length && (aString[myEnd] == 'e' || aString[myEnd] == 'E'))
            {
                int myExponent = SkipSign(aString, myEnd + 1);
                int myExponentDigits = CountDigits(aString, myExponent);
                if (myExponentDigits > 0)
                {
                    myEnd = myExponent + myExponentDigits;
                }
            }

            double myValue;
            if (!double.TryParse(aString.Substring(myStart, myEnd - myStart), NumberStyles.Float, CultureInfo.InvariantCulture, out myValue))
            {
                myValue = aString[myStart] == '-' ? double.NegativeInfinity : double.PositiveInfinity;
            }
            return myValue;
        }

        /// <summary>
        /// Ganze Zahl zur Basis 10 mit optionalem Vorzeichen; "12.7" gibt 12. Werte außerhalb von
        /// int werden wie bei strtol auf int.MinValue/int.MaxValue begrenzt.
        /// </summary>
        public static int StrToL(string aString)
        {
            int myStart = SkipSpace(aString);
            int myIndex = SkipSign(aString, myStart);
            long myValue = 0;
            for (; myIndex < aString.Length && IsDigit(aString[myIndex]); myIndex++)
            {
                if (myValue <= int.MaxValue)
                {
                    myValue = myValue * 10 + (aString[myIndex] - '0');
                }
            }
            if (myStart < aString.Length && aString[myStart] == '-')
            {
                myValue = -myValue;
            }
            return (int)Math.Max(int.MinValue, Math.Min(int.MaxValue, myValue));
        }

        private static int SkipSpace(string aString)
        {
            int myIndex = 0;
            while (myIndex < aString.Length && char.IsWhiteSpace(aString[myIndex]))
            {
                myIndex++;
            }
            return myIndex;
        }

        private static int SkipSign(string aString, int aIndex)
        {
            if (aIndex < aString.Length && (aString[aIndex] == '-' || aString[aIndex] == '+'))
            {
                return aIndex + 1;
            }
            return aIndex;
        }

        private static int CountDigits(string aString, int aIndex)
        {
            int myCount = 0;
            while (aIndex + myCount < aString.Length && IsDigit(aString[aIndex + myCount]))
            {
                myCount++;
            }
            return myCount;
        }

        private static bool IsDigit(char aChar)
        {
            return aChar >= '0' && aChar <= '9';
        }
    }
}
