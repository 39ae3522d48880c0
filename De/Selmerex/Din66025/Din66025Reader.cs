/*
 * Converts a DIN 66025 G-code file, or an ISEL NCP file, into a list of polygon points written to
 * a temporary file, so that other code can read them as vectors. Create reads the file line by
 * line. For each line, CreateLine runs the T, M, G, F and S handlers, then either expands a
 * subprogram, an arc or a canned cycle, or reads the axis words. A single working Polygon holds
 * the modal state (position, tool, speed, pen up or down) across lines. Save stamps a copy of it
 * with the line id, shifts it by the active offsets and hands it to the PolygonWriter. Axis values
 * of -1e30F mean "not yet known" throughout.
 */
namespace De.Selmerex.Din66025 {
    #region
    using System;
    using System.Collections.Generic;
    using System.IO;

    using De.Selmerex.Help;
    using De.Selmerex.Utility.CNC;
    using De.Selmerex.Utility.File.Txt;
    using De.Selmerex.Utility.Formulary;
    using De.Selmerex.Utility.Parser;
    #endregion

    /// <summary>
    /// Parsing is stateful and runs one file at a time: Create rebuilds the helper objects and
    /// resets counters, but the relative bases, the G91 and G70 modes, the loop list and the
    /// working polygon's tool and speed carry over from any earlier Create on the same instance.
    /// </summary>
    public class Din66025Reader : I_FileReader, I_CncData {
        #region const
        /// <summary>
        /// Bit flags kept in myAxisMove. Each one is added once, the first time its axis appears,
        /// so the byte records which axes have been programmed since the last position reset.
        /// </summary>
        private const int C_X = 0x01; // X-axis
        private const int C_Y = 0x02; // Y-axis
        private const int C_Z = 0x04; // Z-axis
        private const int C_A = 0x08; // A-axis
        private const int C_B = 0x10; // B-axis
        #endregion

        #region members
        /// <summary>
        /// Subprogram directory reader, created only on the first L call that is not found in the
        /// current file.
        /// </summary>
        private LxxDir myLxxDir = null;
        /// <summary>
        /// Lines of a pending subprogram, set by Lxx and consumed then cleared by InsertSubProgramm
        /// after the calling line is done.
        /// </summary>
        private List<string> myLxxList = null;
        /// <summary>
        /// Stack of open G25/G26 loops; the last entry is the innermost loop.
        /// </summary>
        private List<G2526Loop> myLoopList = new List<G2526Loop>();
        private Din66025Parser myDin66025Parser = new Din66025Parser();
        private DinProperties myProperties;
        private PolygonList myPolygonList;
        private PolygonWriter myWriter;
        private Arc myArc;
        /// <summary>
        /// The modal working point: every handler updates it in place, and Save writes a clone of
        /// it, so its values persist from line to line.
        /// </summary>
        private Polygon myPolygon = new Polygon();
        private StringParser myParser = new StringParser();
        private ActiveTool myActiveTool = new ActiveTool();
        private NCP myNCP = new NCP();

        /// <summary>
        /// Path of the temporary file that both the PolygonWriter and the PolygonList are bound to.
        /// </summary>
        private string myTempFile = "";
        private float myCoordinate = 0.0F;
        /// <summary>
        /// Bases added to each axis word. They are zero in G90 mode; in G91 mode each one follows
        /// the last computed position, so each word acts as an increment.
        /// </summary>
        private float myRelativX = 0.0F;
        private float myRelativY = 0.0F;
        private float myRelativZ = 0.0F;
        private float myRelativA = 0.0F;
        private float myRelativB = 0.0F;
        private bool myIsG91 = false; // relative
        private bool myIsG70 = false; // inch or mm

        private G53G60 myG53G60 = new G53G60();
        private G87 myG87 = null;
        private G84 myG84 = null;

        /// <summary>
        /// Bit set of the C_ constants. Save adds ZeroPosition to X and Y only when their bits are
        /// set.
        /// </summary>
        private byte myAxisMove = 0;
        /// <summary>
        /// Set when an axis word, or an M code handled by Mxx, asks for the current point to be
        /// saved at the end of the line.
        /// </summary>
        private bool myNewXYZA = false;
        private Mxx myMxx;
        private string myMessage = "";
        /// <summary>
        /// Modal G group value. The value 101 is an internal marker set by G54 to G60, not a real G
        /// code. Because it keeps its value between lines, lines without a G word still skip
        /// coordinates while it is 84, 87 or 101.
        /// </summary>
        private int myGxx = 0;

        private bool myXAxis = false;
        private bool myYAxis = false;

        /// <summary>
        /// Counter of main-file lines read, stamped on each saved polygon as its ID. Lines expanded
        /// from a subprogram share the ID of the calling line.
        /// </summary>
        private int myId = 0;
        /// <summary>
        /// Pending G40, applied by G40() at the next Z word or at the end of the line, when the
        /// G40NextLine property is on.
        /// </summary>
        private bool myG40NextLine = false;
        private long myMaxCount = 0;
        #endregion
        
        #region construction
        /// <summary>
        /// Initialises the post-processor and builds the helper objects from the properties, then
        /// opens the writer on the temp file.
        /// </summary>
        public Din66025Reader(DinProperties aProperties, string aTempFile) {
            myProperties = aProperties;
            myTempFile = aTempFile;

            myProperties.PP.Init();
            SetInstacesWithNewProperties();

            myWriter = new PolygonWriter(myTempFile);
        }
        #endregion
        
        #region properties
        public long MaxCount {
            get {
                return myMaxCount;
            }
        }
        public long CurrentCount {
            get {
                return myDin66025Parser.Counter;
            }
        }
        /// <summary>
        /// Opens the import settings dialog, but only when the properties ask for it to be shown.
        /// </summary>
        public void ShowProperties(object aFormObject, HelpSettings aHelpSettings) {
            if (myProperties.ViewPropertiesDialog) {
                ImportDIN66025 myDin66025 = new ImportDIN66025(myProperties, aHelpSettings);
                myDin66025.Show(aFormObject);
            }
        }
        /// <summary>
        /// Recreates every object that copies property values at construction (M handling, arc
        /// resolution, polygon list, G84/G87 cycles). Create calls it again so that property
        /// changes made after construction take effect.
        /// </summary>
        private void SetInstacesWithNewProperties() {
            myMxx = new Mxx(myProperties);
            myArc = new Arc(myProperties.ArcSolution, myProperties.GetVectorLength(), myProperties.DecimalPlaces);
            myPolygonList = new PolygonList(myTempFile, Dimension.XYZA, myProperties.Axis4InGrad, true);
            myPolygonList.DataFrom = DataFrom.MForm;
            myG87 = new G87(myProperties);
            myG84 = new G84(myProperties);
        }
        #endregion

        #region public
        /// <summary>
        /// Main entry point. The NCP check runs before Init because it switches the arc centre mode
        /// off for NCP files. The loop stops at M30 or at the end of the file. After each line, the
        /// innermost G25 loop is given the parser position of the following line, and any
        /// subprogram called by that line is expanded before the next line is read. Any exception
        /// is rethrown as a new Exception carrying only the original message; the writer and parser
        /// are closed in every case.
        /// </summary>
        public void Create(string aFile) {
            SetInstacesWithNewProperties();
            myProperties.ResetG111();
            try {
                myDin66025Parser.File = aFile;
                myNCP.Check(myDin66025Parser.File);
                if (myNCP.IsNCP) {
                    myProperties.G0203Relativ = false;
                }
                Init();
                InitStartPosition();
                GC.Collect();
                while (!myMxx.IsM30 && myDin66025Parser.Read()) { 
                    CreateLine(myNCP.Get(myDin66025Parser.Current), true);
                    // The innermost loop remembers where the line after the current one begins;
                    // G26 uses this to jump back.
                    if (myLoopList.Count > 0) {
                        myLoopList[myLoopList.Count - 1].SetPosition(myDin66025Parser.Position + 1);
                    }
                    InsertSubProgramm();
                    myId++;
                }
                // For a five-axis result, a missing X or Y axis picks the deviation axis. If both
                // are missing, the Y test runs second, so DeviationAxis.X wins.
                if (myPolygonList.GetDimension() == Dimension.XYZAB) {
                    if (!myXAxis) {
                        myPolygonList.DeviationAxis = DeviationAxis.Y;
                    }
                    if (!myYAxis) { 
                        myPolygonList.DeviationAxis = DeviationAxis.X;
                    }
                }
            }
            catch (System.Exception e) {
                throw new System.Exception(e.Message);

            }
            finally {
                myWriter.Close();
                myDin66025Parser.Close();
                GC.Collect();
            }
        }
        /// <summary>
        /// Opens the parser and takes its Length as the progress maximum. It also resets the line
        /// id, the M state and the list of tools whose diameters came from D words in the file.
        /// </summary>
        private void Init() {
            myDin66025Parser.Open();
            myMaxCount = myDin66025Parser.Length;
            myId = 0;
            myMxx.Reset();
            myProperties.TxxListWithD.Clear();
        }
        /// <summary>
        /// Marks all five axes as unknown and clears the axis bit set, so that offsets are not
        /// applied to axes the program has not set yet.
        /// </summary>
        private void InitStartPosition() {
            myPolygon.X = -1e30F;
            myPolygon.Y = -1e30F;
            myPolygon.Z = -1e30F;
            myPolygon.A = -1e30F;
            myPolygon.B = -1e30F;
            myAxisMove = 0;
        }
        /// <summary>
        /// Runs the subprogram lines with aLxx false, so a subprogram cannot call another one.
        /// Entry 0 of the list is skipped.
        /// </summary>
        private void InsertSubProgramm() {
            int xrI;
            if (myLxxList != null) {
                for(xrI = 1;xrI < myLxxList.Count;xrI++) {
                    CreateLine(myLxxList[xrI], false);
                }
            myLxxList.Clear();
            myLxxList = null;
            }
        }
        #endregion

        #region I_FileReader
        public string Message {
            get {
                return myMessage;
            }
        }
        public string Name
        {
            get
            {
                return "Din 66025; ISEL NCP";
            }
        }
        public string FileType {
            get {
                return "*.nc;*.ncp";
            }
        }
        public void Dispose() {
            myWriter.Close();
        }
        /// <summary>
        /// Recognises a file from its first 800 characters, upper-cased. At least two of the
        /// letters X, Y and Z must occur. The file is then accepted if the NCP check matches, or if
        /// any G0 or G1 text is present. On an IOException the message is kept in Message and the
        /// exception is rethrown.
        /// </summary>
        public bool IsThis(string aFile) {
            TxtFile myFile = new TxtFile(aFile);
            try {
            string mySearch = new string(myFile.Read(800)).ToUpper();
            byte myCount = 0;
                if (IsDin(mySearch, "X")) myCount++;
                if (IsDin(mySearch, "Y")) myCount++;
                if (IsDin(mySearch, "Z")) myCount++;
                if (myCount > 1) { // at least two axes are set
                    if (myNCP.IsThis(mySearch)) {
                        return true;
                    }
                }
                if (myCount > 1) {
                    if (IsDin(mySearch, "G00") || IsDin(mySearch, "G0")) {
                        return true;
                    }
                    if (IsDin(mySearch, "G01") || IsDin(mySearch, "G1")) {
                        return true;
                    }
                }
			} 
            catch (System.IO.IOException e) {
                myMessage = e.Message;
                throw;
            }
            return false;
        }
        /// <summary>
        /// True when aCommand occurs as a plain substring within the first 800 characters. It is
        /// not a check for a whole word.
        /// </summary>
        private static bool IsDin(string aString, string aCommand) {
            long myPosition = aString.IndexOf(aCommand);
            if (!(myPosition < 0 || myPosition >= 800))
                return true;
            return false;
        }
        public PolygonList GetVectors() {
            return (PolygonList)myPolygonList;
        }
        /// <summary>
        /// This reader produces no separate drill list.
        /// </summary>
        public PolygonList GetDrills() {
            return null;
        }
        #endregion

        #region private
        /// <summary>
        /// Order matters here. T and M run before G, so a tool change or spindle command is in
        /// place before any point on the line is saved. G25/G26 ends processing of the line at
        /// once. A subprogram call or loop command suppresses coordinates. An arc, a canned cycle
        /// or a zero-point command writes its own points, so the plain X/Y/Z words are not read as
        /// a separate move. Lines of length 0 or 1 after brace removal are ignored.
        /// </summary>
        private void CreateLine(string aLine, bool aLxx) {
            aLine = myParser.RemoveBrace(aLine);
            if (aLine.Length > 1) {
                Txx(aLine);
                Mxx(aLine);
                if (Gxx(aLine)) return;
                Fxx(aLine);
                Sxx(aLine);
                // When a subprogram call, G25 or G26 is active, neither the axis words nor the
                // pending save are processed for this line.
                if (!(Lxx(aLine, aLxx) || myGxx == 25 || myGxx == 26)) {
                    if (!(G2G3(aLine) || myGxx == 87 || myGxx == 84 || myGxx == 101)) {
                        Coordinate('X', aLine);
                        Coordinate('Y', aLine);
                        Coordinate('Z', aLine);
                        Coordinate(myProperties.CharacterFor4Axis, aLine);
                        Coordinate(myProperties.CharacterFor5Axis, aLine);
                    } 
                    if (myNewXYZA) {
                        myNewXYZA = false;
                        InsertM03M05(myPolygon);
                        // Saved with aUpdateToolNumbers true, so only plain moves update the
                        // active tool lists here; arcs update them in G2G3.
                        Save(myPolygon, true);
                    }
                }
                G40();
            }
         }

        /// <summary>
        /// Walks every G on the line in turn, using the number StrToL reads after the letter, and
        /// advances myIndex past the code so the next IndexOf finds the next G. G0 and G1 also set
        /// the pen up or down on the working point. Zero-point and cycle cases take the new index
        /// from the helper that consumed their parameters. It returns true only for G25 and G26,
        /// which tells CreateLine to stop handling the line.
        /// </summary>
        private bool Gxx(string aLine) {
            int myIndex = 0;
            int myCommand;
            G2526Loop myLoop;
            do {
                myIndex = aLine.IndexOf('G', myIndex);
                if (myIndex != -1) {
                    myCommand = DllString.StrToL(aLine.Substring(myIndex + 1));
                    switch (myCommand) {
                        case 0: // (0) G00 Positioning
                            myGxx = 0;
                            myPolygon.SetUp();
                            myIndex += 2;
                            break;
                        case 1: // (0) G01 Linear interpolation
                            myGxx = 1;
                            myPolygon.SetDown();
                            myIndex++;
                            break;
                        case 2: // (1) G02 Circle movement CW
                            myGxx = 2;
                            myIndex += 2;
                            break;
                        case 3: // (1) G03 Circle movement CCW
                            myGxx = 3;
                            myIndex++;
                            break;
                        case 4: // (2) G04 Wait
                            G4(aLine, myIndex + 1);
                            myIndex += 2;
                            break;
                        case 25: // (9) G25 Loop start, DO
                            myGxx = 25;
                            myLoop = new G2526Loop();
                            // A loop is pushed only when G2526Loop accepts the G25 parameters.
                            if (myLoop.G25(aLine)) {
                                myLoopList.Add(myLoop);
                            }
                            return true;
                        case 26: // (8) G26 WHILE
                            myGxx = 26;
                            if (myLoopList.Count > 0) {
                                // When G26 reports that the loop is finished, it is popped;
                                // otherwise the G26 call on the parser is left to arrange the
                                // repeat.
                                if (!myLoopList[myLoopList.Count - 1].G26(myDin66025Parser)) {
                                    myLoopList.RemoveAt(myLoopList.Count - 1);
                                }
                            }
                            return true;
                        case 40: // (3) G40 Deselection of the cutter radius compensation
                            if (myProperties.G40NextLine) {
                                myG40NextLine = true;
                            }
                            else {
                                myPolygon.SetG40();
                            }
                            myIndex += 2;
                            break;
                        case 41: // (3) G41 Cutter radius compensation left
                            myPolygon.SetG41();
                            myActiveTool.UpdateG4243ToolList(myPolygon, myPolygonList.G41G42Tools);
                            myIndex += 2;
                            break;
                        case 42: // (3) G42 Cutter radius compensation right
                            myPolygon.SetG42();
                            myActiveTool.UpdateG4243ToolList(myPolygon, myPolygonList.G41G42Tools);
                            myIndex++;
                            break;
                        case 53: // (10) G53 Machine zero point selectable
                            myG53G60.SetG53();
                            myIndex += 2;
                            break;
                        case 54: // (11) G54 Machine zero point
                            myGxx = 101;
                            myIndex = myG53G60.SetG54_G59(54, aLine, myIndex + 1);
                            break;
                        case 55: // (12) G55 Machine zero point
                            myGxx = 101;
                            myIndex = myG53G60.SetG54_G59(55, aLine, myIndex + 1);
                            break;
                        case 56: // (13) G56 Machine zero point
                            myGxx = 101;
                            myIndex = myG53G60.SetG54_G59(56, aLine, myIndex + 1);
                            break;
                        case 57: // (14) G57 Machine zero point
                            myGxx = 101;
                            myIndex = myG53G60.SetG54_G59(57, aLine, myIndex + 1);
                            break;
                        case 58: // (15) G58 Machine zero point
                            myGxx = 101;
                            myIndex = myG53G60.SetG54_G59(58, aLine, myIndex + 1);
                            break;
                        case 59: // (16) G59 Machine zero point
                            myGxx = 101;
                            myIndex = myG53G60.SetG54_G59(59, aLine, myIndex + 1);
                            break;
                        case 60: // (18) G60 Zero point shift, common axis per bore
                            myGxx = 101;
                            myG53G60.SetG60();
                            myIndex += 2;
                            break;
                        case 70: // (19) G70 Inch specification
                            myIsG70 = true;
                            myIndex += 2;
                            break;
                        case 71: // (19) G71 Metric input
                            myIsG70 = false;
                            myIndex += 2;
                            break;
                        case 80: // (21) G80 Canceling the canned cycle
                            myG84.Reset();
                            myIndex += 2;
                            break;
                        case 84:  // (5) G82 pecking ??G83 tapping combined G84(from Autocad) 
                            myGxx = 84;
                            myIndex = myG84.Set(myPolygon, aLine, myIndex + 1);
                            // Every point produced by the tapping cycle is saved at once; this
                            // loop variable shadows the field, so the working point itself is not
                            // replaced.
                            foreach(Polygon myPolygon in myG84.Polygons) {
                                InsertM03M05(myPolygon);
                                Save(myPolygon, false);
                            }
                            break;
                        case 86: // (5) G86 blob shot G82 (drilling cycle)
                            myGxx = 86;
                            myIndex += 2;
                            break;
                        case 87: // (5) G87 rectangular pocket
                            myGxx = 87;
                            myIndex = SetG87(aLine, myIndex);
                            break;
                        case 90: // (34) G90 Abs.dimension
                            // Absolute mode: zeroing the bases makes each later axis word a plain
                            // position.
                            myRelativX = 0;
                            myRelativY = 0;
                            myRelativZ = 0;
                            myRelativA = 0;
                            myRelativB = 0;
                            myIsG91 = false;
                            myIndex += 2;
                            break;
                        case 91: // (34) G91 Rel.dimension
                            // Relative mode starts from the current position on every axis that is
                            // already known. Unknown axes keep their previous base. Example: at
                            // X=10, G91 then X5 gives 15, and a further X5 gives 20.
                            if (myPolygon.X != -1e30F) {
                                myRelativX = myPolygon.X;
                            }
                            if (myPolygon.Y != -1e30F) {
                                myRelativY = myPolygon.Y;
                            }
                            if (myPolygon.Z != -1e30F) {
                                myRelativZ = myPolygon.Z;
                            }
                            if (myPolygon.A != -1e30F) {
                                myRelativA = myPolygon.A;
                            }
                            if (myPolygon.B != -1e30F) {
                                myRelativB = myPolygon.B;
                            }
                            myIsG91 = true;
                            myIndex++;
                            break;
                        case 111: // (9999)
                            // Passes the current tool number to the properties' G111 handling.
                            myProperties.SetG111((int)myPolygon.T);
                            myIndex += 3;
                            break;
                        default: // (-) Error
                            myIndex++;
                            break;
                    }
                }
            } while (myIndex != -1);
            return false;
        }
        private void G40() {
            if (myG40NextLine) {
                myPolygon.SetG40();
                myG40NextLine = false;
            }
        }
        /// <summary>
        /// Uses the diameter from a D word in the file when this tool had one; otherwise it falls
        /// back to the tool table in the properties. Then it lets G87 build the pocket and saves
        /// each of its points.
        /// </summary>
        private int SetG87(string aLine, int aIndex) {
            if (CheckDiameter(myPolygon)) {
                myProperties.ToolDiameter = myPolygonList.Tools.GetTool((int)myPolygon.T).Diameter;
            }
            else {
                myProperties.ToolDiameter = myProperties.Tools.GetTool((int)myPolygon.T).Diameter;
            }
            aIndex = myG87.Set(myPolygon, aLine, aIndex + 1);
            foreach(Polygon myPolygon in myG87.Polygons) {
                InsertM03M05(myPolygon);
                Save(myPolygon, false);
            }
            return aIndex;
        }
        private bool CheckDiameter(Polygon aPolygon) {
            foreach(byte myTxx in myProperties.TxxListWithD) {
                if (myTxx == aPolygon.T) {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Only in G2/G3 mode, and only when I, J or K is on the line. With G0203Relativ in
        /// absolute mode, the centre is taken relative to the current point. Otherwise the G91 flag
        /// and the relative bases are passed. The last arc point becomes the new working point with
        /// its ARC bit cleared, and in G91 it also becomes the new relative base. It returns true
        /// even when no segments were made, so the line's axis words are not read again.
        /// </summary>
        private bool G2G3(string aLine) {
            if ((myGxx == 2 || myGxx == 3) && (aLine.IndexOf('I') != -1 || aLine.IndexOf('J') != -1 || aLine.IndexOf('K') != -1)) {
                if (myProperties.G0203Relativ && !myIsG91) {
                    myArc.SetParams(aLine, myGxx, myPolygon, false, myPolygon.X, myPolygon.Y, myPolygon.Z);
                }
                else {
                    myArc.SetParams(aLine, myGxx, myPolygon, myIsG91, myRelativX, myRelativY, myRelativZ);
                }
                myArc.Create();
                if (myArc.PolygonList.Count > 0) {
                    foreach (byte[] myPolygonBuffer in myArc.PolygonList) {
                        Polygon myPolygon = new Polygon(myPolygonBuffer);
                        InsertM03M05(myPolygon);
                        Save(myPolygon, false);
                    }
                    myPolygon = new Polygon(myArc.PolygonList[myArc.PolygonList.Count - 1]);
                    myPolygon.Commands = BitNr.Reset((uint)Command.ARC, myPolygon.Commands);
                    if (myIsG91) {
                        myRelativX = myPolygon.X;
                        myRelativY = myPolygon.Y;
                        myRelativZ = myPolygon.Z;
                        myRelativA = myPolygon.A;
                        myRelativB = myPolygon.B;
                    }
                    myActiveTool.UpdateActiveToolNumbers(myPolygon, myPolygonList.ActiveTools);
                    myActiveTool.UpdateActiveToolNumbersSequenceFromFile(myPolygon, myPolygonList.ActiveToolsSequenceFromFile);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Compares pen state with the last written point when AddM03M05 is on. A move from up to
        /// down sets SPINDEL_ON, and adds the AddG04 dwell when that is positive. A move from down
        /// to up clears SPINDEL_ON. When nothing has been written yet, a first point that is down
        /// gets both.
        /// </summary>
        private void InsertM03M05(Polygon aPolygon) {
            if (myProperties.AddM03M05) {
                Polygon myPolygon = myWriter.LastPolygon;
                if (myPolygon != null) {
                    if (aPolygon.IsDown() != myPolygon.IsDown() && aPolygon.IsDown()) {
                        aPolygon.Commands = BitNr.Or((uint)Command.SPINDEL_ON, aPolygon.Commands);
                        if (myProperties.AddG04 > 0) {
                            aPolygon.Wait = (uint)myProperties.AddG04;
                        }
                        return;
                    }
                    if (aPolygon.IsDown() != myPolygon.IsDown() && !aPolygon.IsDown()) {
                        aPolygon.Commands = BitNr.Reset((uint)Command.SPINDEL_ON, aPolygon.Commands);
                    }
                }
                else if (aPolygon.IsDown()) {
                    if (myProperties.AddG04 > 0) {
                        aPolygon.Wait = (uint)myProperties.AddG04;
                    }
                    aPolygon.Commands = BitNr.Or((uint)Command.SPINDEL_ON, aPolygon.Commands);
                }
            }
        }
        /// <summary>
        /// Only the first F on the line is read; the feed stays modal on the working point.
        /// </summary>
        private void Fxx(string aLine) {
            int myIndex = aLine.IndexOf('F');
            if (myIndex != -1) {
                myPolygon.Speed = DllString.StrToF(aLine.Substring(myIndex + 1));
            }
        }
        /// <summary>
        /// Every M code is passed on in turn. myNewXYZA keeps only the last result, and the axis
        /// words read later on the line can still set it.
        /// </summary>
        private void Mxx(string aLine) {
            int myIndex = 0;
            do {
                myIndex = aLine.IndexOf('M', myIndex);
                if (myIndex != -1){
                    myNewXYZA = myMxx.SetMxx(DllString.StrToL(aLine.Substring(myIndex + 1)), myPolygon);
                    myIndex++;
                }
            } while (myIndex != -1);
        }
        /// <summary>
        /// Reads the first T, limited to 0 to 99 by GetNumber. On a tool change it triggers the
        /// post-processor relay when that is on, and can reset the position to unknown. A D after
        /// the T sets that tool's diameter and records the tool in TxxListWithD, which SetG87 later
        /// uses.
        /// </summary>
        private void Txx(string aLine) {
            int myIndex = aLine.IndexOf('T');
            byte myT;
            double myValue;
            ToolProperty myTool;
            if (myIndex != -1) {
                myT = GetNumber(DllString.StrToL(aLine.Substring(myIndex + 1)));
                if (myProperties.PP.On && myPolygon.T != myT) {
                    myProperties.PP.SetRelay(myPolygon, myT);
                }
                if (myPolygon.T != myT && myProperties.ResetIFTxx) {
                    myPolygon.X = -1e30F;
                    myPolygon.Y = -1e30F;
                    myPolygon.Z = -1e30F;
                    myPolygon.A = -1e30F;
                    myPolygon.B = -1e30F;
                    myAxisMove = 0;
                }
                myPolygon.T = myT;
                // The D search starts two characters after the T.
                myIndex = aLine.IndexOf('D', myIndex + 2);
                if (myIndex != -1) {
                    myValue = DllString.StrToD(aLine.Substring(myIndex + 1));
                    myTool = myPolygonList.Tools.GetTool((int)myPolygon.T);
                    myTool.Diameter = myValue;
                    myPolygonList.Tools.UpdateTool(myTool);
                    myProperties.TxxListWithD.Add(myPolygon.T);
                }
            }
        }
        private void Sxx(string aLine) {
            int myIndex = aLine.IndexOf('S');
            if (myIndex != -1) {
                myPolygon.SpindleSpeed = DllString.StrToL(aLine.Substring(myIndex + 1));
            }
        }
        /// <summary>
        /// Only main-file lines can call a subprogram. The call must be short: the name plus at
        /// most three more characters. With name "L", "L12" has length 3, which is within 0+1+3, so
        /// it is accepted; "L1234" has length 5, which is too long. The subprogram is first looked
        /// up in the current file, then in the configured directory. Its lines are stored in
        /// myLxxList for InsertSubProgramm.
        /// </summary>
        private bool Lxx(string aLine, bool aLxx) {
            int myIndex, myNumber;
            Lxx myLxx;
            if (!aLxx) {
                return false;
            }
            myIndex = aLine.IndexOf(GetLxxName());
            if (myIndex != -1 && aLine.Length <= myIndex + GetLxxName().Length + 3) { // only L or L123
                myNumber = DllString.StrToL(aLine.Substring(myIndex + GetLxxName().Length));
                myLxx = new Lxx();
                myLxx.ReadLxx(myDin66025Parser);
                myLxxList = myLxx.GetLxx(myNumber);
                if (myLxxList != null) {
                    Insert(myLxxList);
                    return true;
                }
                else {  // read from directory
                    if (myLxxDir == null) {
                        myLxxDir = new LxxDir(myProperties.LxxDirectory);
                    }
                    myLxxList = myLxxDir.Get(myNumber);
                    Insert(myLxxList);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Applies the configured Insert text to every subprogram line through StringInsert. It
        /// does nothing when no Insert text is set or the list is empty.
        /// </summary>
        private void Insert(List<string> aList) {
            int i;
            if (myProperties.Insert == null || myProperties.Insert.Length == 0 || aList.Count == 0) {
                return;
            }
            for (i = 0; i < aList.Count; i++) {
                aList[i] = StringInsert.Get(aList[i], myProperties.Insert);
            }
        }
        /// <summary>
        /// The subprogram call name is "L" unless an alternative is configured.
        /// </summary>
        private string GetLxxName() {
            if (myProperties.AlternativeLxxName == null || myProperties.AlternativeLxxName.Length == 0) {
                return "L";
            }
            return myProperties.AlternativeLxxName;
        }
        /// <summary>
        /// The dwell value follows H. NCP values are used as they are; others are multiplied by
        /// 1000, so H1.5 gives 1500. A zero dwell is ignored. The point is saved immediately with
        /// the wait, and Save then clears Wait so later points do not repeat it.
        /// </summary>
        private void G4(string aLine, int aIndex) {
            int myIndex = aLine.IndexOf("H", aIndex);
            float myW;
            if (myIndex != -1) {
            	if(myProperties.PP.On && aLine.Substring(myIndex - -1) == "$") {
                    myPolygon.Wait = myProperties.PP.GetG04H(myPolygon.T);
                    InsertM03M05(myPolygon);
                    Save(myPolygon, false);
                }
            	else {
	                myW = DllString.StrToF(aLine.Substring(myIndex + 1));
	                if (myW != 0.0F) {
	                    if (myNCP.IsNCP) {
	                        myPolygon.Wait = (uint)myW;
	                    }
	                    else {
	                        myPolygon.Wait = (uint)(myW * 1000.0F);
	                    }
	                    InsertM03M05(myPolygon);
	                    Save(myPolygon, false);
	                }
            	}
            }
        }
        /// <summary>
        /// Reads the first occurrence of the letter, adds the relative base and, in G91, moves the
        /// base to the new value. It marks the axis bit and requests a save. With ZPresageChange, Z
        /// is negated after the base is added, so Z5 with a zero base gives -5. The 4th and 5th
        /// axes are matched against the configured letters; a space disables them.
        /// </summary>
        private void Coordinate(char aCoordinate, string aLine) {
            int myIndex = aLine.IndexOf(aCoordinate);
            if (myIndex != -1) {
                myCoordinate = DllString.StrToF(aLine.Substring(myIndex + 1));
                switch (aCoordinate) {
                    case 'X':
                        myPolygon.X = myCoordinate + myRelativX;
                        if (myIsG91) {
                            myRelativX = myPolygon.X;
                        }
                        if (!BitNr.IsOne(C_X, myAxisMove)) {
                            myAxisMove++;
                        }
                        myNewXYZA = true;
                        break;
                    case 'Y':
                        myPolygon.Y = myCoordinate + myRelativY;
                        if (myIsG91) {
                            myRelativY = myPolygon.Y;
                        }
                        if (!BitNr.IsOne(C_Y, myAxisMove)) {
                            myAxisMove += C_Y;
                        }
                        myNewXYZA = true;
                        break;
                    case 'Z':
                        // A pending G40 takes effect before the Z move is recorded.
                        G40();
                        if (myProperties.ZPresageChange) {
                            myPolygon.Z = -(myCoordinate + myRelativZ);
                        }
                        else {
                            myPolygon.Z = myCoordinate + myRelativZ;
                        }
                        if (myIsG91) {
                            myRelativZ = myPolygon.Z;
                        }
                        if (!BitNr.IsOne(C_Z, myAxisMove)) {
                            myAxisMove += C_Z;
                        }
                        myNewXYZA = true;
                        break;
                }
                if (myProperties.CharacterFor4Axis == aCoordinate && myProperties.CharacterFor4Axis != ' ') {
                    myPolygon.A = myCoordinate + myRelativA;
                    if (myIsG91) {
                        myRelativA = myPolygon.A;
                    }
                    if (!BitNr.IsOne(C_A, myAxisMove)) {
                        myAxisMove += C_A;
                    }
                    myNewXYZA = true;
                }
                if (myProperties.CharacterFor5Axis == aCoordinate && myProperties.CharacterFor5Axis != ' ') {
                    myPolygon.B = myCoordinate + myRelativB;
                    if (myIsG91) {
                        myRelativB = myPolygon.B;
                    }
                    if (!BitNr.IsOne(C_B, myAxisMove)) {
                        myAxisMove += C_B;
                    }
                    myNewXYZA = true;
                }
            }
        }
        /// <summary>
        /// Notes whether X or Y was ever non-zero, for the deviation axis choice in Create. It then
        /// writes a clone shifted by offsets, and leaves the original unshifted so later relative
        /// sums stay in program units. NCP values are scaled by 0.001, so X12000 becomes 12.
        /// Otherwise the G54 to G60 offset is added. After either branch, ZeroPosition is added to
        /// X and Y when their axis bit is set.
        /// </summary>
        private void Save(Polygon aPolygon, bool aUpdateToolNumbers) {
            Polygon myPolygon;
            if (aPolygon.X != 0.0 && aPolygon.X != -1e30F) {
                myXAxis = true;
            }
            if (aPolygon.Y != 0.0 && aPolygon.Y != -1e30F) {
                myYAxis = true;
            }
            aPolygon.ID = myId;
            myPolygon = (Polygon)aPolygon.Clone();
            if (myNCP.IsNCP) {
                if (myPolygon.X != -1e30F) {
                    myPolygon.X *= 0.001F;
                }
                if (myPolygon.Y != -1e30F) {
                    myPolygon.Y *= 0.001F;
                }
                if (myPolygon.Z != -1e30F) {
                    myPolygon.Z *= 0.001F;
                }
                if (myPolygon.A != -1e30F) {
                    myPolygon.A *= 0.001F;
                }
            }
            else {
                if (myPolygon.X != -1e30F) {
                    myPolygon.X += (float)myG53G60.PointXYZ.X;
                }
                if (myPolygon.Y != -1e30F) {
                    myPolygon.Y += (float)myG53G60.PointXYZ.Y;
                }
                if (myPolygon.Z != -1e30F) {
                    myPolygon.Z += (float)myG53G60.PointXYZ.Z;
                }
            }
            if (BitNr.IsOne(C_X, myAxisMove) && myPolygon.X != -1e30F) {
                myPolygon.X += (float)myProperties.ZeroPosition.X;
            }
            if (BitNr.IsOne(C_Y, myAxisMove) && myPolygon.Y != -1e30F) {
                myPolygon.Y += (float)myProperties.ZeroPosition.Y;
            }
     
            myWriter.Write(myPolygon, myIsG70);
            if (aUpdateToolNumbers) {
                myActiveTool.UpdateActiveToolNumbers(aPolygon, myPolygonList.ActiveTools);
                myActiveTool.UpdateActiveToolNumbersSequenceFromFile(aPolygon, myPolygonList.ActiveToolsSequenceFromFile);
            }
            // One-shot flags and the dwell are cleared on the working point so they are not
            // repeated on the next saved point.
            aPolygon.Commands = BitNr.Reset((uint)Command.ARC, aPolygon.Commands);
            aPolygon.Commands = BitNr.Reset((uint)Command.RELAY_2_4, aPolygon.Commands);
            aPolygon.Commands = BitNr.Reset((uint)Command.RELAY_3_4, aPolygon.Commands);
            aPolygon.Commands = BitNr.Reset((uint)Command.RELAY_4_4, aPolygon.Commands);
            aPolygon.Commands = BitNr.Reset((uint)Command.RELAY_EXTENSION, aPolygon.Commands);
            aPolygon.Wait = 0;
        }
        /// <summary>
        /// Tool numbers outside 0 to 99 are recorded in FailedTools and mapped to tool 0.
        /// </summary>
        private byte GetNumber(int aT) {
            int myMaxT = 99;
            int myMinT = 0;
            if (aT > myMaxT || aT < myMinT) {
                Txx myTxx = new Txx(aT);
                myPolygonList.FailedTools.Add(myTxx);
                return 0;
            }
            return (byte)aT;
        }
        #endregion
    }
}
