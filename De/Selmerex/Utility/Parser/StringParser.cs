using System;
using System.Globalization;

namespace De.Selmerex.Utility.Parser
{
    /// <summary>
    /// Sucht Zahlen in einer Zeile. Nach einem Fund steht die Zahl in FloatNumber bzw. StrNumber
    /// und Index zeigt auf das erste Zeichen hinter der Zahl, sodass der nächste Aufruf mit Index
    /// die folgende Zahl liest: "PU10,-20" ab 0 gibt 10, dann ab Index -20.
    /// </summary>
    public class StringParser
    {
        private double myFloatNumber = 0.0;
        private string myStrNumber = "";
        private int myIndex = 0;

        /// <summary>
        /// Sucht aKey (erstes Vorkommen) und liest die Zahl dahinter, z.B. "I" in "G02X10I-5.5"
        /// gibt -5.5. Ohne aKey false.
        /// </summary>
        public bool ParseToFloatNumber(string aString, string aKey, bool aDirect)
        {
            int myKey = aString.IndexOf(aKey, StringComparison.Ordinal);
            if (myKey == -1)
            {
                myFloatNumber = 0.0;
                myStrNumber = "";
                return false;
            }
            return ParseToFloatNumber(aString, myKey + aKey.Length, aDirect);
        }

        /// <summary>
        /// Liest ab aIndex eine Dezimalzahl mit Vorzeichen ("-12.5", ".5"), immer mit '.' als
        /// Dezimalpunkt. aDirect: die Zahl muss genau bei aIndex beginnen, sonst werden
        /// Zeichen davor (Buchstaben, Komma, Leerzeichen) übersprungen. Ohne Zahl false.
        /// </summary>
        public bool ParseToFloatNumber(string aString, int aIndex, bool aDirect)
        {
            myFloatNumber = 0.0;
            if (!Parse(aString, aIndex, true, true, aDirect))
            {
                return false;
            }
            myFloatNumber = double.Parse(myStrNumber, NumberStyles.Float, CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>
        /// Liest ab aIndex eine ganze Zahl als Text in StrNumber ("X0250" gibt "0250", führende
        /// Nullen bleiben). aSign = 1: ein Vorzeichen davor gehört zur Zahl, 0: nur Ziffern.
        /// aDirect wie bei ParseToFloatNumber. Ohne Zahl false.
        /// </summary>
        public bool ParseToStrNumber(string aString, int aIndex, int aSign, bool aDirect)
        {
            return Parse(aString, aIndex, aSign == 1, false, aDirect);
        }

        /// <summary>
        /// Entfernt Kommentare in runden Klammern samt Inhalt: "G01(Anfahren)X10" gibt "G01X10".
        /// Eine nicht geschlossene Klammer entfernt den Rest der Zeile.
        /// </summary>
        public string RemoveBrace(string aString)
        {
            int myOpen = aString.IndexOf('(');
            while (myOpen != -1)
            {
                int myClose = aString.IndexOf(')', myOpen);
                if (myClose == -1)
                {
                    return aString.Substring(0, myOpen);
                }
                aString = aString.Remove(myOpen, myClose - myOpen + 1);
                myOpen = aString.IndexOf('(', myOpen);
            }
            return aString;
        }

        public double FloatNumber
        {
            get { return myFloatNumber; }
        }

        public string StrNumber
        {
            get { return myStrNumber; }
        }

        /// <summary>
        /// Position hinter der zuletzt gefundenen Zahl.
        /// </summary>
        public int Index
        {
            get { return myIndex; }
        }

        /// <summary>
        /// Sucht ab aIndex den Anfang einer Zahl; bei Erfolg stehen Text und Endposition in
        /// myStrNumber und myIndex.
        /// </summary>
        private bool Parse(string aString, int aIndex, bool aSign, bool aPoint, bool aDirect)
        {
            myStrNumber = "";
            for (int myStart = aIndex; myStart < aString.Length; myStart++)
            {
                int myEnd = myStart;
                if (aSign && (aString[myEnd] == '-' || aString[myEnd] == '+'))
                {
                    myEnd++;
                }
                int myDigits = CountDigits(aString, ref myEnd);
                if (aPoint && myEnd < aString.Length && aString[myEnd] == '.')
                {
                    myEnd++;
                    myDigits += CountDigits(aString, ref myEnd);
                }
                if (myDigits > 0)
                {
                    myStrNumber = aString.Substring(myStart, myEnd - myStart);
                    myIndex = myEnd;
                    return true;
                }
                if (aDirect)
                {
                    break;
                }
            }
            return false;
        }

        private static int CountDigits(string aString, ref int aIndex)
        {
            int myCount = 0;
            while (aIndex < aString.Length && aString[aIndex] >= '0' && aString[aIndex] <= '9')
            {
                aIndex++;
                myCount++;
            }
            return myCount;
        }
    }
}
