using System.Text;

namespace De.Selmerex.Utility.Parser
{
    /// <summary>
    /// Füllt Platzhalter $1, $2, ... in einem Text. "$1" in "$10" ist ein anderer Platzhalter;
    /// Platzhalter ohne Wert bleiben stehen.
    /// </summary>
    public class StringInsert
    {
        /// <summary>
        /// Ersetzt jedes $aNumber in aText durch aValue: Insert("Datei $1 fehlt", 1, "a.chm").
        /// </summary>
        public static string Insert(string aText, int aNumber, string aValue)
        {
            return Fill(aText, aNumber, new object[] { aValue });
        }

        /// <summary>
        /// Ersetzt $1 durch aValues[0], $2 durch aValues[1] usw. in einem Durchgang, sodass ein
        /// eingesetzter Wert selbst nicht mehr ersetzt wird.
        /// </summary>
        public static string Get(string aText, object[] aValues)
        {
            return Fill(aText, 1, aValues);
        }

        private static string Fill(string aText, int aFirst, object[] aValues)
        {
            if (aText == null)
            {
                return null;
            }
            StringBuilder myText = new StringBuilder();
            int i = 0;
            while (i < aText.Length)
            {
                int myEnd = i + 1;
                if (aText[i] == '$')
                {
                    while (myEnd < aText.Length && aText[myEnd] >= '0' && aText[myEnd] <= '9')
                    {
                        myEnd++;
                    }
                }
                int myNumber;
                if (myEnd > i + 1 && int.TryParse(aText.Substring(i + 1, myEnd - i - 1), out myNumber)
                    && myNumber >= aFirst && myNumber - aFirst < aValues.Length)
                {
                    myText.Append(aValues[myNumber - aFirst]);
                }
                else
                {
                    myText.Append(aText, i, myEnd - i);
                }
                i = myEnd;
            }
            return myText.ToString();
        }
    }
}
