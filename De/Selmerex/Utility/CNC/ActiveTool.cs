/*
 * Collects tool numbers from polygon records into Txx lists that the caller owns. The Create
 * methods clear a list and rebuild it from raw record bytes. The Update methods add one polygon at
 * a time and never clear, so a list grows across calls. Every membership check is a linear scan
 * over Txx.T, and entries keep the order in which they first appear.
 */
namespace De.Selmerex.Utility.CNC
{
    using System.Collections;
    using System.Collections.Generic;

    public class ActiveTool
    {
        public ActiveTool()
        {
        }

        /// <summary>
        /// Returns true at the first Txx whose T equals aTxx, and false for an empty list.
        /// </summary>
        private bool IsInActiveToolNumber(int aTxx, List<Txx> aActiveTools)
        {
            IEnumerator loEnumerator = aActiveTools.GetEnumerator();
            while (loEnumerator.MoveNext())
            {
                Txx loTxx = (Txx)loEnumerator.Current;
                if (loTxx.T == aTxx)
                {
                    return true;
                }
            }
            return false;
        }

        public void UpdateActiveToolNumbers(Polygon aPolygon, List<Txx> aActiveTools)
        {
            // A tool is added only if it is both new to the list and down. A tool first seen while
            // not down can still be added later by a polygon that is down.
            if (!this.IsInActiveToolNumber(aPolygon.T, aActiveTools))
            {
                if (aPolygon.IsDown())
                {
                    aActiveTools.Add(new Txx(aPolygon.T));
                }
            }
        }

        public void UpdateActiveToolNumbersSequenceFromFile(Polygon aPolygon, ArrayList aActiveToolsSequenceFromFile)
        {
            // Records tool changes rather than distinct tools: a T is appended only when it
            // differs from the last entry, so tools 1, 1, 2, 1 give 1, 2, 1.
            if (aActiveToolsSequenceFromFile.Count == 0)
            {
                aActiveToolsSequenceFromFile.Add(new Txx(aPolygon.T));
                return;
            }
            Txx loLastTools = (Txx)aActiveToolsSequenceFromFile[aActiveToolsSequenceFromFile.Count - 1];
            if (loLastTools.T != aPolygon.T)
            {
                aActiveToolsSequenceFromFile.Add(new Txx(aPolygon.T));
            }
        }

        /// <summary>
        /// Unlike UpdateActiveToolNumbers, this adds a new tool whatever its down state.
        /// </summary>
        public void UpdateG4243ToolList(Polygon aPolygon, List<Txx> aActiveTools)
        {
            if (!this.IsInActiveToolNumber(aPolygon.T, aActiveTools))
            {
                aActiveTools.Add(new Txx(aPolygon.T));
            }
        }

        public void CreateActiveToolNumbers(byte[] aBytes, List<Txx> aActiveTools)
        {
            aActiveTools.Clear();
            // The buffer is read as fixed 46-byte records, so offsets 0, 46, 92 and so on are
            // passed to Polygon.GetTx and Polygon.IsDown.
            for (int i = 0; i < aBytes.Length; i = i + 46)
            {
                byte liToolNr = Polygon.GetTx(aBytes, i);
                if (!this.IsInActiveToolNumber(liToolNr, aActiveTools))
                {
                    if (Polygon.IsDown(aBytes, i))
                    {
                        aActiveTools.Add(new Txx(liToolNr));
                    }
                }
            }
        }

        public void CreateActiveToolNumbers(List<byte[]> aLines, List<Txx> aActiveTools)
        {
            aActiveTools.Clear();
            for (int i = 0; i < aLines.Count; i++)
            {
                byte[] loLine = (byte[])aLines[i];
                byte liToolNr = Polygon.GetTx(loLine);
                if (!this.IsInActiveToolNumber(liToolNr, aActiveTools))
                {
                    if (Polygon.IsDown(loLine))
                    {
                        aActiveTools.Add(new Txx(liToolNr));
                    }
                }
            }
        }
    }
}
