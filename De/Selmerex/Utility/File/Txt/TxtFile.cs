/*
 * Reads a text file, decoded as ASCII, in three ways: all at once, up to a given count of
 * characters, or line by line. ReadToEnd and Read open and close the file on every call and start
 * from its beginning each time. ReadPLine loads the whole file into a buffer on first use and
 * walks it with Position. ReadLine keeps a StreamReader open across calls and closes it at end of
 * file. Current holds the last line either one produced.
 */
using System;
using System.Text;
using System.IO;

namespace De.Selmerex.Utility.File.Txt
{
	public class TxtFile
	{  
		private string myFileString;  // Dateiname
		private string myLine;  // aktuell eingelesene Zeile
		private FileInfo myFileInfo;
		private StreamReader myFile;
		private char[] myBuffer;
		private long myPosition;

		private StringBuilder myStringBuilder = new StringBuilder();

		public TxtFile(string aFileString)
		{
			myFileString = aFileString;
			myFileInfo = new FileInfo(myFileString);
		}
		
		public char[] ReadToEnd()
		{
			char[] tBytes;
			
			try
			{
				Open();

				// The array is sized by the file's byte length; with ASCII decoding each byte
				// yields one character.
				tBytes = new char[myFileInfo.Length];
                
				myFile.Read(tBytes,0,(int)myFileInfo.Length);
				
				return tBytes;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				Close();
			}
						   								
		}

		
		
		public char[] Read(int aBytes)
		{
			try
			{
				Open();
				
				char[] tBytes = null;
				
				// Because Open resets the reader and Position, this reads at most aBytes
				// characters from the start of the file; a shorter file is read whole.
				if(myFileInfo.Length < aBytes)
				{
					tBytes = new char[myFileInfo.Length];
					myFile.Read(tBytes,0,(int)myFileInfo.Length);
				}
				else
				{
					tBytes = new char[aBytes];
					myFile.Read(tBytes,0,aBytes);
				}

				myPosition += tBytes.Length;
			
				return tBytes;
			}
			catch(IOException ex)
			{
				throw ex;
			}
			finally
			{
				Close();
			}
		}

		public bool ReadPLine()
		{
			if(myBuffer == null)
			{
				try
				{
					myBuffer = ReadToEnd();
					myPosition = 0;
				}
				catch(Exception ex)
				{
					throw ex;
				}
			}
			
			// Clears the previous line; line-end characters met before any text are skipped, so
			// blank lines never produce an empty result while data remains.
			myStringBuilder.Remove(0,myStringBuilder.Length);
			
			while(myPosition < myBuffer.Length)
			{	
				if(myBuffer[myPosition] != '\r' && myBuffer[myPosition] != '\n')
				{
					myStringBuilder.Append(myBuffer[myPosition]);
				}
				else 
				{
					if(myStringBuilder.Length > 0)
					{
						myPosition++;
						break;
					}
				}
				myPosition++;
			}
			
			myLine = myStringBuilder.ToString();
		
			// Returns false only when the buffer is used up and no characters were collected; a
			// final line without a line ending still returns true.
			if(myPosition+1 >= myBuffer.Length && myStringBuilder.Length == 0)
			{
				return false;
			}
			
			return true;
		} 
		

		public bool ReadLine()
		{
			try
			{
				if(myFile == null)
				{
					Open();
				}

				myLine = myFile.ReadLine();
							
				if(myLine == null)
				{
					// At end of file the reader is closed and Position is set to the file length,
					// so Counter reports the full length.
					Close();
					myPosition = myFileInfo.Length;
					return false;
				}


				myPosition += myFile.BaseStream.Position+2;
			}
			catch(IOException ex)
			{
				throw ex;
			}
			
			return true;
		}

		public long Position
		{
			get{return myPosition;}
			set{myPosition = value;}
		}

		public long Length
		{
			get 
			{
				if(myBuffer != null)
				{
					return myBuffer.Length;					
				}
				
				return myFileInfo.Length;
			}
		}

		public string Current
		{
			get{return myLine;}
		}

		public long Counter
		{
			get
			{
				// Clamped to the file length so the reported position never exceeds the total.
				if(myPosition >= myFileInfo.Length)
				{
					return myFileInfo.Length;
				}

				return myPosition;
			}			 
		}

		
		private void Open()
		{
			myFile = new StreamReader(myFileString,System.Text.Encoding.ASCII);
			myPosition = 0;
		}
		
		public void Close()
		{
			if(myFile != null)
			{
				myFile.Close();
				myFile = null;
			}
		}
		
		/// <summary>
		/// Löscht den ZeilenBuffer     
		/// </summary>
		public void ClearPLineBuffer()
		{
			// Dropping the buffer makes the next ReadPLine reload the file and start again from
			// its beginning.
			myBuffer = null;
			myStringBuilder.Remove(0,myStringBuilder.Length);
		}
	}
}
