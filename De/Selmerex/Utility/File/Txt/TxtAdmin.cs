/*
 * Looks up numbered text entries in a loaded text. Load reads the whole file into memory. A lookup
 * finds the first occurrence of an area marker, then the first later occurrence of the requested
 * number that stands as a whole run of digits, and returns the rest of that line trimmed. Load
 * must run before any searching Get, since the lookups call IndexOf on the loaded text.
 */
using System;
using System.Collections;
using De.Selmerex.Utility.Parser;

namespace De.Selmerex.Utility.File.Txt
{
	public class TxtAdmin
	{
		private string myData;

	
		public TxtAdmin()
		{
			
		}
		
		public void Load(string aFullPath)
		{
			try
			{
				TxtFile tTxtFile = new TxtFile(aFullPath);

				myData = new string(tTxtFile.ReadToEnd());
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public string Get()
		{
			return myData;
		}

		
		/// <summary>
		/// Example: with the text "[E]\n1 Open\n12 Closed\n", Get("[E]",12) returns "Closed"; an
		/// unknown area or number yields a "Text not found" message rather than null.
		/// </summary>
		public string Get(string aArea,int aNumber)
		{
			string tStr = null;
			int tIndex = myData.IndexOf(aArea,0);

			if(tIndex != -1)
			{
				tStr = Get(aNumber,tIndex);
			}
			
			if(tStr == null)
			{
				return "Text not found " + aArea + "," + aNumber;
			}

			return tStr;
		}


		/// <summary>
		/// Collects the entries numbered 0, 1, 2 and so on, stopping at the first number that is
		/// not found, so a gap in the numbering ends the list.
		/// </summary>
		public ArrayList Get(string aArea)
		{
			ArrayList tList = new ArrayList();
			
			int tNumber = 0;
			
			string tStr = null;
			int tIndex = 0;

			do
			{
				tStr = null;

				tIndex = myData.IndexOf(aArea,0);

				if(tIndex != -1)
				{
					tStr = Get(tNumber++,tIndex);
				
					if(tStr != null)
					{
						tList.Add(tStr);
					}
				}

			}while(tStr != null);
			
			return tList;
		}

		/// <summary>
		/// Fügt in den Text eine beliebige Anzahl an Strings ein
		/// </summary>
		/// <param name="aArea"></param>
		/// <param name="aNumber"></param>
		/// <param name="aTextArray"></param>
		/// <returns></returns>
		public string Get(string aArea,int aNumber,string[] aTextArray)
		{
			string tStr;

			tStr = Get(aArea,aNumber);
			
			for(int i=0;i<aTextArray.Length;i++)
			{
				tStr = StringInsert.Insert(tStr,i+1,aTextArray[i]);
			}

			return tStr;
		}

		public string Get(string aArea,int aNumber,string aString)
		{
			string tStr;

			tStr = Get(aArea,aNumber);
			tStr = StringInsert.Insert(tStr,1,aString);

			return tStr;
		}

		/// <summary>
		/// The value ends at the next line feed, so an entry on a last line without a trailing
		/// newline is not found.
		/// </summary>
		private string Get(int aNumber,int aStartIndex)
		{
			int tIndex3 = SearchNumbet(aNumber,aStartIndex);

			if(tIndex3 != -1)
			{
				int tIndex4 = myData.IndexOf("\n",tIndex3);
			
				if(tIndex4 != -1)
				{
					string tStr = myData.Substring(tIndex3+aNumber.ToString().Length,tIndex4-tIndex3-aNumber.ToString().Length);

					return tStr.Trim();
				}
			}
			return null;
		}

		private int SearchNumbet(int aNumber,int aStartIndex)
		{
			/*Sucht im Text nach der übergebenen Nummer
			 aNumber:		Nummer die gesucht wird
			 aStartIndex:	Position ab der gesucht wird*/


			int tIndex = myData.IndexOf(aNumber.ToString(),aStartIndex);

			// A hit with a digit directly before or after it is part of a longer number, so the
			// search resumes one character later; for number 2 in "12 Closed" the 2 follows a 1
			// and is skipped. The search is not limited to the area and runs on to the end of the
			// text.
			if(tIndex != -1)
			{
				if(tIndex > 0)
				{
					if(myData[tIndex-1] >= '0' && myData[tIndex-1] <= '9')
					{
						return SearchNumbet(aNumber,tIndex+1);
					}
				}

				if(myData.Length > tIndex+1)
				{
					if(myData[tIndex+aNumber.ToString().Length] >= '0' && myData[tIndex+aNumber.ToString().Length] <= '9')
					{
						return SearchNumbet(aNumber,tIndex+1);
					}
				}
			}
			return tIndex;
		}

	}
}
