using System;
using System.Collections.Generic;

namespace De.Selmerex.Utility.CNC
{
	/// <summary>
	/// Prüft ob die Datei einen anderen Start haben möchte.
	/// </summary>
    public class StartPoint
	{
        /// <summary>
        /// Initialisiert das Objekt 
        /// </summary>
        public StartPoint()
        {
        }

        /// <summary>
        /// Prüft ob das zutrifft
        /// 1. ist es eine geschlossene Kontor
        /// 2. Ist ein Down Befehl vorhanden.
        /// </summary>
        public bool IsCase(List<byte[]> aList)
        {
            // StartPolygon is Polygon 0, last ist Polygon aList.Count - 1
            if (aList.Count > 2)
            {
                Polygon theStartPolygon = new Polygon(aList[0]);
                Polygon theEndPolygon = new Polygon(aList[aList.Count - 1]);

                // Prüfung auf geschlossene Kontor und Down Command im EndPolygon
                if (theStartPolygon.CompareXYZA(theEndPolygon) && theEndPolygon.IsDown())
                {
                    // Down points must form one unbroken run. For down, up, down the second run
                    // starts after a break and the method returns false.
                    bool theLastIsDown = false;
                    bool theBeforeLastWasDown = false;
                    foreach (byte[] theP in aList)
                    {
                        if (Polygon.IsDown(theP))
                        {
                            if (!theLastIsDown)
                            {
                                if (theBeforeLastWasDown)
                                {
                                    return false;
                                }
                            }
                            theLastIsDown = true;
                            theBeforeLastWasDown = true;
                        }
                        else 
                        {
                            theLastIsDown = false;
                        }
                    }
                    return true;   
                }
            }
            return false;
        }

        /// <summary>
        /// Setzt den Startpunkt am Index im Array.
        /// </summary>
        public void Set(List<byte[]> aList, int aStartIndex)
        {
            if (IsCase(aList))
            {
                if (aList.Count > (aStartIndex + 1))
                {
                    List<byte[]> theStore = new List<byte[]>();
                    theStore.AddRange(aList.GetRange(aStartIndex, aList.Count - aStartIndex));
                    // If the first point is down, the points up to aStartIndex are added again to
                    // close the loop: 5 points, index 2 give 2,3,4,0,1,2. Otherwise point 0 is
                    // left out: 2,3,4,1,2.
                    if (Polygon.IsDown(aList[0]))
                    {
                        theStore.AddRange(aList.GetRange(0, aStartIndex + 1));
                    }
                    else 
                    {
                        theStore.AddRange(aList.GetRange(1, aStartIndex));
                    }
                    // The caller's list is replaced in place, so every holder of this list sees
                    // the new order.
                    aList.Clear();
                    aList.AddRange(theStore);
                }
            }
        }
    }
}
