/*
 * Reads an ASCII text file in one of four ways: whole, as a prefix, line by line through a
 * StreamReader, or line by line from an in-memory copy. Every read path goes through Open, which
 * creates a new reader and resets the shared myPosition to 0. Position, Counter and Current
 * therefore reflect whichever mode ran last. ReadLine keeps the reader open between calls, while
 * ReadToEnd and Read close it in finally.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace De.Selmerex.SMC5D.Core
{
    class TxtFile
    {
        private string myFileString;
        private string myLine;
        private FileInfo myFileInfo;
        private StreamReader myFile;
        private StringBuilder myStringBuilder = new StringBuilder();

        private char[] myBuffer;
        private long myPosition;


        //Constructor
        public TxtFile(string aFileString)
        {
            myFileString = aFileString;
            myFileInfo = new FileInfo(myFileString);
        }

        //Methods
        public char[] ReadToEnd()
        {
            try
            {
                Open();
                // The array is sized from the file's byte length, which matches the char count
                // under the ASCII decoding set in Open.
                char[] tmpContent = new char[myFileInfo.Length];
                myFile.Read(tmpContent, 0, (int)myFileInfo.Length);
                return tmpContent;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Reads at most aBytes chars, always from the file's start because it reopens the file.
        /// Open also zeroes myPosition, so Position afterwards equals the number of chars returned.
        /// </summary>
        public char[] Read(int aBytes)
        {
            try
            {
                Open();
                char[] tmpContent = null;
                if (myFileInfo.Length < aBytes)
                {
                    tmpContent = new char[myFileInfo.Length];
                    myFile.Read(tmpContent, 0, (int)myFileInfo.Length);
                }
                else
                {
                    tmpContent = new char[aBytes];
                    myFile.Read(tmpContent, 0, aBytes);
                }
                myPosition += tmpContent.Length;
                return tmpContent;
            }
            catch (IOException e)
            {
                throw e;
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Loads the whole file into myBuffer on first use, then returns one non-empty line per
        /// call in Current, skipping CR and LF runs. Example with "AB\r\nC": the first call yields
        /// "AB" and stops at index 3, the second skips the LF and yields "C", and the third returns
        /// false with an empty Current.
        /// </summary>
        public bool ReadPLine()
        {
            if (myBuffer == null)
            {
                try
                {
                    myBuffer = ReadToEnd();
                    myPosition = 0L;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            myStringBuilder.Remove(0, myStringBuilder.Length);

            while (myPosition < myBuffer.Length)
            {
                if (myBuffer[myPosition] != '\r' && myBuffer[myPosition] != '\n')
                {
                    myStringBuilder.Append(myBuffer[myPosition]);
                }
                else
                {
                    if (myStringBuilder.Length > 0)
                    {
                        myPosition++;
                        break;
                    }
                }
                myPosition++;
            }
            myLine = myStringBuilder.ToString();
            // The builder can be empty here only after the scan reached the buffer's end, so false
            // means no further line, and an empty file returns false on the first call.
            if (myPosition + 1 >= myBuffer.Length && myStringBuilder.Length == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the file on the first call and keeps the reader open between calls. At end of file
        /// it closes the reader and moves Position to the file length, and the next call reopens
        /// the file at its first line.
        /// </summary>
        public bool ReadLine()
        {
            try
            {
                if (myFile == null)
                {
                    Open();
                }
                myLine = myFile.ReadLine();
                if (myLine == null)
                {
                    Close();
                    myPosition = myFileInfo.Length;
                    return false;
                }
                myPosition += myFile.BaseStream.Position + 2;
                return true;
            }
            catch (IOException e)
            {
                throw e;
            }
        }

        //Propertys
        public long Position
        {
            get { return myPosition; }
            set { myPosition = value; }
        }

        public long Length
        {
            get
            {
                if (myBuffer != null)
                {
                    return myBuffer.Length;

                }
                return myFileInfo.Length;
            }
        }
        public string Current
        {
            get { return myLine; }
        }

        /// <summary>
        /// Clamped to the file length, so progress values never exceed it even when myPosition has
        /// grown past it.
        /// </summary>
        public long Counter
        {
            get
            {
                if (myPosition >= myFileInfo.Length)
                {
                    return myFileInfo.Length;
                }
                return myPosition;
            }
        }

        //Private Methoden
        private void Open()
        {
            myFile = new StreamReader(myFileString, Encoding.ASCII);
            myPosition = 0;
        }

        public void Close()
        {
            if (myFile != null)
            {
                myFile.Close();
                myFile = null;
            }
        }

        /// <summary>
        /// Dropping the buffer makes the next ReadPLine reload the file and start again at position
        /// 0.
        /// </summary>
        public void ClearPLineBuffer()
        {
            myBuffer = null;
            myStringBuilder.Remove(0, myStringBuilder.Length);
        }
    }
}
