using System;
using System.Collections;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.File.Txt;
using De.Selmerex.Utility.Parser;

namespace De.Selmerex.Hpgl
{
	/// <summary>
	/// Datei parsen und einzelne Hpgl-Befehle und deren Argumente in eine ArrayList stellen.
	/// </summary>
	public class HpglParser: C_Hpgl
	{
		/// <summary>
		/// Each entry is either one command with its arguments, or an empty string standing for a
		/// run of delimiters that followed some text.
		/// </summary>
		private ArrayList	myElements = new ArrayList();

		/// ----------------------------------------------------------------
		/// <summary>
		/// Der Konstruktor HpglParser.
		/// </summary>
		/// ----------------------------------------------------------------
		public HpglParser()
		{}

			
		/// ----------------------------------------------------------------
		/// <summary>
		/// ArrayList lesen
		/// </summary>
		/// <returns>ArrayList</returns>
		/// ----------------------------------------------------------------
		public ArrayList GetArrayList()
		{
			// Returns the live list, not a copy; a later Read clears it for every holder of the
			// reference.
			return myElements;
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Lesen der Hpgl Datei.
		/// </summary>
		/// <param name="aFile">Der Dateiname.</param>
		/// ----------------------------------------------------------------
		public void Read(string aFile)
		{
			try
			{
				// Cleared first so a failed read leaves an empty list rather than elements from
				// the previous file.
				myElements.Clear();

				TxtFile	myFile	= new TxtFile(aFile);
				char[]	myTxtHpgl;
				
				myTxtHpgl = myFile.ReadToEnd();
				// A null result means nothing was read; the list then stays empty.
				if (myTxtHpgl != null) {
					CreateElements(myTxtHpgl);
				}
			}
			catch(System.IO.IOException myEx)
			{
				throw myEx;
			}
		}

	
		/// ----------------------------------------------------------------
		/// <summary>
		/// In der ArrayList sind die einzelnen Hpgl-Befehle und deren Argumente enthalten.
		/// </summary>
		/// <param name="aHpgl">Text mit HPGL-Befehlen.</param>
		/// ----------------------------------------------------------------
		private void CreateElements(char[] aHpgl)
		{
			// Set once a ';', CR or LF has been seen; the next character then closes the pending
			// text.
			bool	myDelimiter		= false;
			int		myCommand		= -1;
			string	myHpglElement	= "";

			for (int i = 0; i < aHpgl.Length; i++)
			{
				if (myCommand == -1 )
				{
					// Only checked once two or more characters are collected, since every command
					// name in the table is matched as a substring.
					if (myHpglElement.Length > 1)
					{
						myHpglElement	= myHpglElement.ToUpper();
						// Stores the position of the match within the text, not the table index,
						// so a match at position 0 still counts as found.
						myCommand		= IsCommand(myHpglElement);
					}
				}

				// With a command recognised, any character that cannot belong to a number list
				// ends it. For "PD10,20;PU" the 'P' of "PU" closes "PD10,20".
				if ((myCommand != -1) &&
					((aHpgl[i] < '0') || (aHpgl[i] > '9')) &&
					((aHpgl[i] != '.') && (aHpgl[i] != '-') &&  (aHpgl[i] != '+') &&  (aHpgl[i] != ' ') && (aHpgl[i] != ',') && (aHpgl[i] != '\x0d')) &&
					(aHpgl[i] != '\x0a'))
				{
					myElements.Add(myHpglElement);
					myCommand		= -1;
					myHpglElement	= "";
					myDelimiter		= false;
				}
				else
				{
					// Text ended by a delimiter without a recognised command is dropped, and only
					// an empty placeholder is kept in its place.
					if (((myCommand == -1) && myDelimiter))
					{
						myCommand = -1;
						if (myHpglElement.Length > 0)	myElements.Add("");
						myHpglElement	= "";
						myDelimiter		= false;
					}
				}

				// Delimiters are never stored, so elements hold only command letters and argument
				// characters.
				if ((aHpgl[i] != ';') && (aHpgl[i] != '\x0a') && (aHpgl[i] != '\x0d'))
					myHpglElement = myHpglElement+aHpgl[i];
				else
					myDelimiter = true;
			}

			// Flushes the last element when the file does not end with a delimiter.
			if (myHpglElement.Length > 0) myElements.Add(myHpglElement);
		}

		
		/// ----------------------------------------------------------------
		/// <returns>-1: wenn kein Text gefunden wurde, sonst wird der Index vom Text zurück geliefert.</returns>
		/// ----------------------------------------------------------------
		private int IsCommand(string aString)
		{
			// The first table entry found anywhere in the text wins, so table order decides
			// between overlapping names.
			for (int i = 0; i < myHpglCommands.Length; i++)
			{
				int myIndex = aString.IndexOf(myHpglCommands[i]);
				if (myIndex != -1)
				{
					return myIndex;
				}
			}
			return -1;
		}
	}
}
