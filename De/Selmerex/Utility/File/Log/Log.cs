/*
 * Writes log messages to a text file and optionally to the console. An instance keeps one
 * StreamWriter, opens it in append mode on the first Write and flushes after every line. The
 * static WriteLine overloads instead open, write and close the file on each call. The level chosen
 * at construction only decides the prefix placed before each message.
 */
using System;
using System.IO;

namespace De.Selmerex.Utility.File.Log
{
	class Log
	{
		readonly bool myOutToConsole;
		private bool myDate = true;
		private LogLevel myLevel = LogLevel.NoneLevelAndTime;
		/// <summary>
		/// Default target, resolved at construction: Log.txt in the current working directory.
		/// </summary>
		private string myFile = System.IO.Directory.GetCurrentDirectory() + "\\Log.txt";
		private StreamWriter myStreamWriter;
	
		public enum LogLevel
		{
			NoneLevelAndTime = 0,
			Low = 1,
			Standard = 2,
			High = 3,
			VeryHigh = 4
		}
		
		
		public Log(bool aOutToConsole)
		{
			myOutToConsole = aOutToConsole;
		}
		
		public Log(string aFile,LogLevel aLevel,bool aOutToConsole)
		{
			myFile = aFile;
			myLevel = aLevel;
			myOutToConsole = aOutToConsole;
		}
		
		public Log(string aFile,bool aOutToConsole)
		{
			myFile = aFile;
			myOutToConsole = aOutToConsole;
		}
		
		public Log(LogLevel aLevel,bool aOutToConsole)
		{
			myLevel = aLevel;
			myOutToConsole = aOutToConsole;
		}

		
		/// <summary>
		/// Takes effect only before the first Write; once the writer is open, later lines still go
		/// to the file it was opened on.
		/// </summary>
		public void SetFile(string aFile)
		{
			myFile = aFile;
		}


		/// <summary>
		/// Returns "Log" followed by the current time formatted as yyyyMMdd_HHmmss, with no
		/// directory or extension.
		/// </summary>
		public static string GetLogFile()
		{
			string tFile = "Log" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
			
			return tFile;
		}
		
	
		
		public void Write(string aString)
		{
			string tStr = "";

			if(myDate)
			{
				// With level NoneLevelAndTime the message is written unchanged even though the
				// date flag is set; every other level prefixes the current time and a level label.
				switch (myLevel)
				{
					case LogLevel.NoneLevelAndTime: 
					{
						tStr = aString;
						break;
					}
					case LogLevel.Low: 
					{
						tStr = "<Date: " + DateTime.Now + " Level: Low" + myLevel + "> " + aString;
						break;
					}
					case LogLevel.Standard: 
					{
						tStr = "<Date: " + DateTime.Now + " Level: Standard" + myLevel + "> " + aString;
						break;
					}
					case LogLevel.High: 
					{
						tStr = "<Date: " + DateTime.Now + " Level: High" + myLevel + "> " + aString;
						break;
					}
					default: 
					{
						tStr = "<Date: " + DateTime.Now + " Level: Very High" + myLevel + "> " + aString;
						break;
					}
				}
			}
			else
			{
				tStr = aString;      
			}
						
			if(myOutToConsole) Console.WriteLine(tStr);

			// The file is opened lazily and kept open, so repeated writes do not reopen it; Flush
			// makes each line reach the file at once.
			if(myStreamWriter == null)
			{
				FileStream tFilestream = new FileStream(myFile,FileMode.Append,FileAccess.Write);
				myStreamWriter = new StreamWriter(tFilestream);
			}
		
				
			myStreamWriter.WriteLine(tStr);
			
			myStreamWriter.Flush();
		}

		public void SetDate(bool aDate)
		{
			myDate = aDate;
		}
		
		public void RemoveLogFile()
		{
			System.IO.File.Delete(myFile);
		}
		
		public static void WriteLine(string aString,bool aOutToConsole)
		{
			string tStr = "<Date: " + DateTime.Now + " Level: Standard> " + aString;
			
			if(aOutToConsole) Console.WriteLine(tStr);
			
			// The name is relative, so the file lands in the current working directory; the stream
			// is closed after each line.
			FileStream tFilestream = new FileStream("Log.txt",FileMode.Append,FileAccess.Write);
			StreamWriter tStreamWriter = new StreamWriter(tFilestream);
			tStreamWriter.WriteLine(tStr);
			tStreamWriter.Close();
		}
		
		public static void WriteLine(string aString,string aFullPath,bool aOutToConsole)
		{
			string tStr = "<Date: " + DateTime.Now + " Level: Standard> " + aString;
			
			if(aOutToConsole) Console.WriteLine(tStr);
			
			FileStream tFilestream = new FileStream(aFullPath,FileMode.Append,FileAccess.Write);
			StreamWriter tStreamWriter = new StreamWriter(tFilestream);
			tStreamWriter.WriteLine(tStr);
			tStreamWriter.Close();
		}
		
		
		
		public void Close()
		{
			if(myStreamWriter != null)
			{
				myStreamWriter.Close();
			}
		}
		
	

	}	
}
