/*
 * Converts a Sieb & Maier drill file into drill records. Create reads the file through
 * SiebMaierParser and walks the normalized lines. Each line with an X or Y value writes an
 * up-down-up triple at the new point to the temp file that the PolygonList shares. A T value sets
 * the tool held on the shared myPolygon. IsThis inspects the start of a file to decide whether
 * this reader applies.
 */
using System;
using System.IO;
using De.Selmerex.Utility.File.Txt;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Parser;
using De.Selmerex.Help;

namespace De.Selmerex.SiebMaier
{
    public class SiebMaierReader : I_FileReader, I_CncData
    {
        /// <summary>
        /// Current point and tool, carried across lines so that a line with only an X reuses the
        /// last Y and tool.
        /// </summary>
        private Polygon			    myPolygon   = new Polygon();
        private PolygonList		    myPolygonList = null;
        private StringParser		myParser = new StringParser();
        private string				myFile = "";
        private PolygonWriter		myWriter = null;
        private SiebMaierParser     mySiebMaierParser = new SiebMaierParser();
        private SiebMaierProperties mySiebMaierProperties = null;
        /// <summary>
        /// Progress counters: MaxCount is the number of lines, and CurrentCount rises by one for
        /// each processed line.
        /// </summary>
        private long                myMaxCount = 0;
        private long                myCurrentCount = 0;
        private string              myMessage = "";

        /// <summary>
        /// The polygon list, in millimetres, and the writer are both built on the same temp file
        /// path.
        /// </summary>
        public SiebMaierReader(SiebMaierProperties aProperties, string aTempFile)
        {
            myPolygonList = new PolygonList(aTempFile, Dimension.mm, false);
            myPolygonList.LoadExactly = false;
            myWriter = new PolygonWriter(aTempFile);
            mySiebMaierProperties = aProperties;
        }

        public long MaxCount
        {
            get {return myMaxCount;}
        }

        public long CurrentCount
        {
            get {return myCurrentCount;}
        }

        #region I_FileReader Members

        public string Name
        {
            get
            {
                return "Sieb & Maier";
            }
        }

        public string FileType
        {
            get
            {
                return "*.drl";
            }
        }

        /// <summary>
        /// The dialog appears only while ViewPropertiesDialog is set; if the user clears that box
        /// and confirms, later calls skip it.
        /// </summary>
        public void ShowProperties(Object aFormObject, HelpSettings aHelpSettings)
        {
            if (mySiebMaierProperties.ViewPropertiesDialog == true)
            {
                ImportSiebMaier importSiebMaier = new ImportSiebMaier(mySiebMaierProperties, aHelpSettings);
                importSiebMaier.Show(aFormObject);
            }
        }

        public void Create(string aFile)
        {
            myFile = aFile;

            // Only the list is cleared; myPolygon keeps the point and tool from any previous run.
            myPolygonList.List.Clear();
            try
            {
                mySiebMaierParser.Read(myFile);

                myMaxCount = mySiebMaierParser.GetArrayList().Count;
                
                foreach(String Line in mySiebMaierParser.GetArrayList() )
				{
					CreateLine(Line);
                    myCurrentCount++;
                }
            }

            catch(System.IO.IOException ex)
            {
                myMessage = ex.Message;
                // The message is stored for the Message property before rethrowing; the finally
                // block closes the writer whether or not reading fails.
                throw ex;
            }
            finally
            {
                myWriter.Close();
            }
        }

        public string Message
        {
            get
            {
                return myMessage;
            }
        }

        public bool IsThis(string aFile)
        {
            // Reads the first 800 characters, normalized as the parser does. The file is accepted
            // when the first X and the first Y are less than 50 characters apart and each is
            // followed by a parsable number. For example, in X1000Y2000 the X is at 0 and the Y at
            // 5.
            int RecordSize = 50;
            try
            {
                TxtFile file = new TxtFile(aFile);
                string Line = new string(file.Read(4*200)).Replace(" ","").ToUpper();

                int x = Line.IndexOf(C_SiebMaier.X);
                int y = Line.IndexOf(C_SiebMaier.Y);

                if (x >= 0 && y >= 0 && Math.Abs(x-y) < RecordSize)
                {
                    if (Line.Length > x + 1 && Line.Length > y + 1) 
                    {    
                        StringParser myParser = new StringParser();
                        if (myParser.ParseToStrNumber(Line, x + 1, 1, true) && myParser.ParseToStrNumber(Line, y + 1, 1, true))
                        { 
                            return true;
                        }
                    }
                }
            }

            catch(System.IO.IOException ex)
            {
                myMessage = ex.Message;
                throw ex;
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Starts from the current point so that an axis missing from the line keeps its last
        /// value. With Always5SiebMaier set, the digits are padded on the right with zeros to five
        /// characters: X12 gives 12000 and X12345 stays 12345. Otherwise X12 gives 12. The tool is
        /// set before saving, so a T on the same line applies to that hit.
        /// </summary>
        private void CreateLine(string aLine)
        {
            bool CreateCommand = false;
            float tmpX = myPolygon.X;
            float tmpY = myPolygon.Y;

            // IsCoordinate leaves the parsed digits in myParser.StrNumber, which must be read
            // before the next parse overwrites it.
            if (IsCoordinate(aLine, myPolygon.X, C_SiebMaier.X))
            {
                if (mySiebMaierProperties.Always5SiebMaier == true)
                {
                    string tmp = myParser.StrNumber;
                    for (int i=0; i < 5 - myParser.StrNumber.Length; i++)
                    {
                        tmp += "0";
                    }

                    tmpX = float.Parse(tmp);
                }
                else
                {
                    tmpX = float.Parse(myParser.StrNumber);
                }
                CreateCommand = true;
            }

            if (IsCoordinate(aLine, myPolygon.Y, C_SiebMaier.Y))
            {
                if (mySiebMaierProperties.Always5SiebMaier == true)
                {
                    string tmp = myParser.StrNumber;
                    for (int i=0; i < 5 - myParser.StrNumber.Length; i++)
                    {
                        tmp += "0";
                    }

                    tmpY = float.Parse(tmp);
                }
                else
                {
                    tmpY = float.Parse(myParser.StrNumber);
                }
                CreateCommand = true;
            }
            SetTxx(aLine);

            if (CreateCommand)
            {
                SaveCommand(tmpX, tmpY);
            }
        }
        /// <summary>
        /// Tool numbers above 99 are recorded as failed tools and replaced by 0; a number above 255
        /// makes byte.Parse throw.
        /// </summary>
        private void SetTxx(string aLine)
        {
            int TIndex = aLine.IndexOf(C_SiebMaier.T);
            if (TIndex != -1)
            {
                if (myParser.ParseToStrNumber(aLine, TIndex + 1, 0, true))
                {
                        myPolygon.T = GetNumber(byte.Parse(myParser.StrNumber));
                }
            }
        }
        private bool IsCoordinate(string aLine, float aCoordinate, char aTyp)
        {
            int Index = aLine.IndexOf(aTyp);
            if (Index != -1)
            {
                if (myParser.ParseToStrNumber(aLine, Index + 1, 1, true))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Writes the point three times, pen up, down and up again, marking one drill hit.
        /// </summary>
        private void SaveCommand(float aX, float aY)
        {
            myPolygon.X = aX;
            myPolygon.Y = aY;
            myPolygon.SetUp();
            myWriter.Write(myPolygon);
            myPolygon.SetDown();
            myWriter.Write(myPolygon);
            myPolygon.SetUp();
            myWriter.Write(myPolygon);
        }
        private byte GetNumber(byte aT)
        {
            int Max = 99;
            int Min = 0;
            if (aT > Max || aT < Min)
            {
                Txx FailedTool = new Txx(aT);
                myPolygonList.FailedTools.Add(FailedTool);
                return 0;
            }
            else
                return aT;
        }

        #region I_CncData Members

        public PolygonList GetVectors()
        {
            return null;
        }

        public PolygonList GetDrills()
        {
            return myPolygonList;
        }

        #endregion
    }
}
