/*
 * Extracts one pattern from a filter string of alternating descriptions and patterns.
 */
using System;

namespace De.Selmerex.Utility.File
{
	public class Expansion
	{
		public Expansion()
		{
			
		}

		public static string GetExt(string aFilter,int aIndex)
		{
			int tIndex1 = 0;
 
			// aIndex counts from 1 and skips aIndex*2-1 bars: for "Text|*.txt|All|*.*", index 2
			// gives "*.*".
			for(int i=0;i<aIndex*2-1;i++)
			{
				tIndex1 = aFilter.IndexOf("|",tIndex1);

				if(tIndex1 == -1) return "";

				tIndex1++;
			}

			string tStr = aFilter.Substring(tIndex1);

			tIndex1 = tStr.IndexOf("|",0);

			if(tIndex1 != -1)
			{
				tStr = tStr.Substring(0,tIndex1);
			}
			
			return tStr;
		}
	}
}
