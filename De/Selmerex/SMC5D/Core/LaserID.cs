using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Settings.Laser;

namespace De.Selmerex.SMC5D.Core
{
    /// <summary>
    /// Helpers for a list of LaserMaterial entries keyed by a UInt16 ID in the range 1000 to 9999.
    /// </summary>
    class LaserID
    {
        /// <summary>
        /// itteriert die Liste der Lasermaterialeigenschaften und gibt einen neuen Zustand zurück
        /// </summary>
        /// <param name="aList"></param>
        /// <returns></returns>
        public UInt16 GetNewID(List<LaserMaterial> aList)
        {
            // A null or empty list starts at 1000. The next ID comes from the last entry only, not
            // the highest ID, so the list order decides it. For example, last ID 1005 gives 1006.
            UInt16 answer = 1000;
            if(aList != null && aList.Count > 0)
            {
                if(aList[aList.Count -1].ID < 9999)
                {
                    answer = (UInt16)(aList[aList.Count -1].ID +1);
                }
                else
                {
                    // An ID of 9999 or more wraps around to 1000 without checking whether 1000 is
                    // already used.
                    answer = 1000;
                }
            }
            return answer;
        }

        /// <summary>
        /// Wenn er die gewünschte ID in der Liste findet, gibt er den Inhalt zurück
        /// </summary>
        /// <param name="aList"></param>
        /// <param name="aID"></param>
        /// <returns></returns>
        public LaserMaterial GetLaserPowerSettings(List<LaserMaterial> aList, UInt16 aID)
        {
            // Returns the first match, or null when the ID is absent.
            for(int i = 0; i < aList.Count; i++)
            {
                if(aList[i].ID == aID)
                {
                    return aList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Sucht die ID in der Liste, wenn vorhanden wird das Element aus der Liste entfernt
        /// </summary>
        /// <param name="aList"></param>
        /// <param name="aID"></param>
        public void Remove(List<LaserMaterial> aList, UInt16 aID)
        {
            for (int i = 0; i < aList.Count; i++)
            {
                if (aList[i].ID == aID)
                {
                    // Every entry with this ID is removed, not just the first. Stepping i back
                    // keeps the element that shifted into slot i from being skipped.
                    aList.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// Überprüft die Vorhanden der ID, und überschreibt diese wenn vorhanden, als bool Wert wird das Ergebnis ausgegeben
        /// </summary>
        /// <param name="aList"></param>
        /// <param name="aLaserPowerSettings"></param>
        /// <param name="aID"></param>
        public bool Override(List<LaserMaterial> aList, LaserMaterial aLaserPowerSettings, UInt16 aID)
        {
            // Replaces only the first matching entry. When the ID is absent it returns false and
            // adds nothing.
            for(int i = 0; i < aList.Count; i++)
            {
                if(aList[i].ID == aID)
                {
                    aList[i] = aLaserPowerSettings;
                    return true;
                }
            }
            return false;
        }

    }
}
