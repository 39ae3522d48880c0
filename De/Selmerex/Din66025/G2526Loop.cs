using System;
using De.Selmerex.Utility.Parser;

namespace De.Selmerex.Din66025
{
	/// <summary>
	/// One G25 ... G26 loop: the lines between G25 and G26 run as many times as the number after
	/// G25 says ("G25 L3" runs them three times).
	/// </summary>
	public class G2526Loop
	{
		private StringParser myParser = new StringParser();
		private int myCount = 0;
		private long myPosition = -1;

		public G2526Loop()
		{
		}

		/// <summary>
		/// Reads the number of passes after the G25 word; false when there is none or it is below 1.
		/// </summary>
		public bool G25(string aLine)
		{
			int index = aLine.IndexOf('G');
			while (index != -1 && DllString.StrToL(aLine.Substring(index + 1)) != 25)
			{
				index = aLine.IndexOf('G', index + 1);
			}
			if (index == -1 || !myParser.ParseToStrNumber(aLine, index + 1, 0, true))
			{
				return false;
			}
			if (!myParser.ParseToFloatNumber(aLine, myParser.Index, false) || myParser.FloatNumber < 1)
			{
				return false;
			}
			// The pass now starting is the first one.
			myCount = (int)myParser.FloatNumber - 1;
			return true;
		}

		/// <summary>
		/// The loop's first line. Only the first call counts: the reader calls this after every line
		/// while the loop is the innermost one, the first time right after the G25 line.
		/// </summary>
		public void SetPosition(long aPosition)
		{
			if (myPosition < 0)
			{
				myPosition = aPosition;
			}
		}

		/// <summary>
		/// At G26: while passes remain, sets the parser back so its next Read gives the loop's first
		/// line, and returns true; returns false when the loop is done.
		/// </summary>
		public bool G26(Din66025Parser aDin66025Parser)
		{
			if (myCount > 0 && myPosition >= 0)
			{
				myCount--;
				aDin66025Parser.Position = myPosition - 1;
				return true;
			}
			return false;
		}
	}
}
