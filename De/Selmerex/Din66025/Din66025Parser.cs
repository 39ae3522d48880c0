using System;
using System.Collections.Generic;
using System.Text;

namespace De.Selmerex.Din66025
{
	/// <summary>
	/// Reads a program line by line. Open loads all lines, so Position can be set back to jump to
	/// an earlier line (G26 loops) or restored after reading ahead (sub-programs). Position is the
	/// index of the current line, -1 before the first Read; Read moves to the next line.
	/// </summary>
	public class Din66025Parser
	{
		private string myFile = "";
		private List<string> myLines = new List<string>();
		private long myPosition = -1;
		private long myLength = 0;
		private string myCurrent = null;

		public Din66025Parser()
		{
		}

		public string File
		{
			get { return myFile; }
			set { myFile = value; }
		}

		public void Open()
		{
			myLines = new List<string>(System.IO.File.ReadAllLines(myFile, Encoding.ASCII));
			myLength = myLines.Count;
			myPosition = -1;
			myCurrent = null;
		}

		public void Close()
		{
			myLines.Clear();
			myCurrent = null;
		}

		/// <summary>
		/// Moves to the next line; false at the end of the program.
		/// </summary>
		public bool Read()
		{
			if (myPosition + 1 >= myLines.Count)
			{
				myPosition = myLines.Count;
				myCurrent = null;
				return false;
			}
			myPosition++;
			myCurrent = myLines[(int)myPosition];
			return true;
		}

		/// <summary>
		/// The line Read moved to last.
		/// </summary>
		public string Current
		{
			get { return myCurrent; }
		}

		/// <summary>
		/// Index of the current line. Setting it makes that line current, so the next Read gives the
		/// line after it.
		/// </summary>
		public long Position
		{
			get { return myPosition; }
			set
			{
				myPosition = value;
				myCurrent = (value >= 0 && value < myLines.Count) ? myLines[(int)value] : null;
			}
		}

		/// <summary>
		/// Number of lines of the program opened last.
		/// </summary>
		public long Length
		{
			get { return myLength; }
		}

		/// <summary>
		/// Number of lines read up to the current one, for the progress display; it stays at the
		/// end after Close.
		/// </summary>
		public long Counter
		{
			get { return Math.Max(0, Math.Min(myPosition + 1, myLength)); }
		}
	}
}
