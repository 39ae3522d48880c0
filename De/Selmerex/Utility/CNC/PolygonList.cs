/*
 * Holds a toolpath as fixed 46-byte records, kept either as a list of per-record arrays (myLines)
 * or as one packed array (myBytes), and offers selection, pause flags, tool renumbering,
 * nearest-segment search and bounds over them. Init reads the temp file and splits it into records
 * when it is small enough, then packs the list when it exceeds the megabyte limit, so most methods
 * branch on whether myBytes is non-null and treat that as the live form. Record fields are read
 * and written through Polygon helpers, and bounds, trimming and tool scans are handed to
 * PolygonSize and ActiveTool. Selection, trimming, RemoveTool and SetID act on the list form
 * alone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using De.Selmerex.Utility;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Utility.CNC
{
	
    [Serializable()]
    public class PolygonList:ICloneable
	{
        /// <summary>
        /// Set by the constructors and exposed read-only through IsKnowUnit; Clone passes it on to
        /// the copy.
        /// </summary>
        private readonly bool myKnowUnit;
        /// <summary>
        /// Binary file of 46-byte records consumed by Init; InitFromFile deletes it after loading,
        /// so a second Init finds nothing to read from it.
        /// </summary>
        private readonly String myTempFile="";
        /// <summary>
        /// List form, one 46-byte array per record; it is emptied when InitFromList packs the data
        /// into myBytes.
        /// </summary>
        private System.Collections.Generic.List<byte[]> myLines=new System.Collections.Generic.List<byte[]>();
        /// <summary>
        /// Tool numbers used by the records, filled through UpdateActiveToolNumbers and emptied by
        /// Clear.
        /// </summary>
        private System.Collections.Generic.List<Txx> myActiveTools=new System.Collections.Generic.List<Txx>(5);
        private ArrayList myActiveToolsSequenceFromFile = new System.Collections.ArrayList();
        /// <summary>
        /// Set by the constructors but overwritten by UpdateMinMax from the Z and A ranges of the
        /// data.
        /// </summary>
        private Dimension myDimension;
        public byte myLayerCount;
        /// <summary>
        /// Bounds over down records, refreshed by UpdateMinMax or replaced through Size.
        /// </summary>
        private PointF5D myMin = new PointF5D(0f, 0f, 0f, 0f, 0f);
        private PointF5D myMax = new PointF5D(0f, 0f, 0f, 0f, 0f);
        private ArrayList myFailedTools=new ArrayList();
        private bool myLoadExactly=true;
        private ToolList myToolList=new ToolList(100);
        private DataFrom myDataFrom;
        /// <summary>
        /// Smallest distance found by the last instance GetNearLine call; it stays at 1e+17 when no
        /// segment qualified.
        /// </summary>
        private double myDistanceBetweenPiontAndLine;
        private DeviationAxis myDeviationAxis;
        private bool myAxis4InGrad;
        private double myMinSpeed;
        private double myMaxSpeed;
        private System.Collections.Generic.List<Txx> myG41G42Tools = new System.Collections.Generic.List<Txx>();

        public const int C_ToolCount = 100;
		

        /// <summary>
        /// Packed form: record n starts at byte offset n * 46, so record 2 sits at offset 92; when
        /// non-null, most methods use it instead of myLines.
        /// </summary>
        private byte[] myBytes;
		
        /// <summary>
        /// Constructors only store their arguments; nothing is read until Init is called.
        /// </summary>
        public PolygonList(string aTempFile, bool aKnowUnit)
        {
            this.myTempFile=aTempFile;
            this.myKnowUnit = aKnowUnit;
        }

        public PolygonList(string aTempFile, Dimension aDimension, bool aKnowUnit)
        {
            this.myTempFile=aTempFile;
            this.myDimension=aDimension;
            this.myKnowUnit = aKnowUnit;
        }
        public PolygonList(string aTempFile, Dimension aDimension, bool aAxis4InGrad, bool aKnowUnit )
        {
            this.myTempFile=aTempFile;
            this.myDimension=aDimension;
            this.myAxis4InGrad = aAxis4InGrad;
            this.myKnowUnit = aKnowUnit;
        }

        public PolygonList( Dimension aDimension, bool aKnowUnit )
        {
            this.myDimension=aDimension;
            this.myKnowUnit = aKnowUnit;
        }
        public PolygonList( Dimension aDimension)
        {
            this.myDimension=aDimension;
            this.myKnowUnit = false;
        }
        public PolygonList()
        {
            this.myKnowUnit = false;
        }
        public bool IsKnowUnit
        {
            get {return myKnowUnit; }
        }

        public DataFrom DataFrom
        {
            get{return myDataFrom;}
            set{myDataFrom=value;}
        }

        public double DistanceBetweenPiontAndLine
        {
            get {return myDistanceBetweenPiontAndLine; }
        }


        public DeviationAxis DeviationAxis
        {
            get{return myDeviationAxis;}
            set{myDeviationAxis=value;}
        }

        public bool LoadExactly
        {
            get { return myLoadExactly; }
            set { myLoadExactly = value; }
        }
		
        /// <summary>
        /// Returns the packed array itself rather than a copy, and null while the list form is
        /// live.
        /// </summary>
        public byte[] Bytes
        {
            get{return myBytes;}
        }
		
        public bool Axis4InGrad
        {
            get{return myAxis4InGrad;}		
            set{myAxis4InGrad=value;}
        }

        public byte LayerCount
        {
            get{return myLayerCount;}	
            set{myLayerCount=value;}		
        }

        [XmlElement("Polygon", typeof(Polygon))]
        public System.Collections.Generic.List<byte[]> List
        {
            get {return myLines;}
            set{myLines = value;}
        }

        public ToolList Tools
        {
            get {return myToolList;}
            set{myToolList = value;}
        }
		
        [XmlElement("ActiveToolsSequenceFromFile", typeof(Txx))]
        public System.Collections.ArrayList ActiveToolsSequenceFromFile
        {
            get{return myActiveToolsSequenceFromFile;}
            set{myActiveToolsSequenceFromFile=value;}
        }

        [XmlElement("ActiveTools", typeof(Txx))]
        public System.Collections.Generic.List<Txx> ActiveTools
        {
            get{return myActiveTools;}
            set{myActiveTools=value;}
        }
        [XmlElement("G41G42Tools", typeof(Txx))]
        public System.Collections.Generic.List<Txx> G41G42Tools
        {
            get { return  myG41G42Tools; }
            set { myG41G42Tools = value; }
        }

        [XmlElement("FailedTools", typeof(Txx))]
        public System.Collections.ArrayList FailedTools
        {
            get{return myFailedTools;}
            set{myFailedTools=value;}
        }

        public PointF5D Min
        {
            get{return myMin;}
        }
        public PointF5D Max
        {
            get{return myMax;}
        }

        public double MinSpeed
        {
            get { return myMinSpeed; }
        }
        public double MaxSpeed
        {
            get { return myMaxSpeed; }
        }
        #region ICloneable Members

        public object Clone()
        {
            // The copy gets the temp file path, the unit flag, layer count, 4th-axis mode and any
            // packed myBytes. Dimension and the fail-safe lists other than FailedTools are not
            // carried over.
            PolygonList l1= new PolygonList(myTempFile, this.myKnowUnit);
            foreach(byte[] l2 in myLines)
            {
                l1.List.Add((byte[])l2.Clone());
            }
            foreach(Txx l3 in myActiveTools)
            {
                l1.ActiveTools.Add((Txx)l3.Clone());
            }
            foreach (Txx l3 in myFailedTools)
            {
                l1.FailedTools.Add( ((Txx)l3).Clone());
            }
            // Writes each tool property into the same index of the copy's tool list instead of
            // adding, so the new list must already hold at least as many entries.
            for (int i = 0; i < myToolList.List.Count; i++)
            {
                l1.Tools.List[i] = (ToolProperty)((ToolProperty)myToolList.List[i]).Clone();
            }
            l1.LoadExactly = myLoadExactly;
            if (myBytes != null)
            {
                l1.myBytes = (byte[])myBytes.Clone();
            }
            l1.myLayerCount = myLayerCount;
            l1.myAxis4InGrad = myAxis4InGrad;
            // Recomputes Min, Max, the speed range and the dimension level from the copied
            // records, since those fields are not copied directly.
            l1.UpdateMinMax();
            return l1;
        }

        #endregion

        /// <summary>
        /// Deselects the first selected polygon (D = down record, U = not down): from the first
        /// selected record on, it clears selection on each record until it meets a U after at least
        /// one D, and returns there. Example: U(sel) D D U → the first three are cleared and the
        /// scan returns at the second U. Records before the first selected one are untouched.
        /// </summary>
        public void RemoveSelectNext()
        {
            bool l2=false;
            bool l3=false;
            foreach (byte[] l4 in myLines)
            {
                if (Polygon.IsSelected(l4))
                {
                    l3 = true;
                }
                if (l3 == true)
                {
                    if (Polygon.IsDown(l4)==true || l2 == false)
                    {
                        if (Polygon.IsDown(l4) == true)
                        {
                            l2 = true;
                        }
                        Polygon.Select(l4, false);
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Walks backward from the last record; from the first unselected record met, it selects
        /// records until it meets a not-down record after at least one down record, and returns
        /// there, leaving that record unselected. Example with all unselected: U D D → both D
        /// become selected, the U does not. The loop condition l10 &gt; 0 means index 0 is never
        /// examined.
        /// </summary>
        public void SelectBack()
        {
            bool l2 = false;
            bool l3 = false;
            for (int l10 = myLines.Count - 1; l10 > 0; l10--)
            {
                byte[] l4 = myLines[l10];
                if (Polygon.IsSelected(l4) == false)
                {
                    l3 = true;
                }
                if (l3 == true)
                {
                    if (Polygon.IsDown(l4) == true || l2 == false)
                    {
                        if (Polygon.IsDown(l4) == true)
                        {
                            l2 = true;
                        }
                        Polygon.Select(l4, true);
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }
        public void SelectAll()
        {
            foreach (byte[] l4 in myLines)
            {
                Polygon.Select(l4, true);
            }
        }
        /// <summary>
        /// Adds selection to every list record whose tool number is aT; records of other tools keep
        /// their current state.
        /// </summary>
        public void Select(byte aT)
        {
            foreach (byte[] l4 in myLines)
            {
                if (Polygon.GetTx(l4) == aT)
                {
                    Polygon.Select(l4, true);
                }
            }
        }
        /// <summary>
        /// Numbers list records 0, 1, 2, … in order; CreateID does the same for either form.
        /// </summary>
        public void SetID()
        {
            int l1 = 0;
            foreach (byte[] l2 in myLines)
            {
                Polygon.SetID(l2, l1++);
            }
        }
        public void RemoveSelect()
        {
            foreach (byte[] l1 in myLines)
            {
                Polygon.Select(l1, false);
            }
        }

        /// <summary>
        /// Clears selection on the record at the start index unconditionally, then on the down
        /// records that follow, and returns at the next record that is not down. GetStartPolygon
        /// yields a suitable start index.
        /// </summary>
        public void RemoveSelectOfPolygon(int aSelectedPolygonStartIndex)
        {
            bool l1=true;
            for (int i = aSelectedPolygonStartIndex; i < myLines.Count; i++)
            {
                if (Polygon.IsDown(myLines[i]) == true || l1 == true)
                {
                    Polygon.Select(myLines[i], false);
                    l1 =false;
                }
                else
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Only down records count: a selected record that is not down does not make this true.
        /// </summary>
        public bool IsSelected()
        {
            foreach (byte[] l1 in myLines)
            {
                if (Polygon.IsSelected(l1) == true && Polygon.IsDown(l1) == true)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Treats each pair of consecutive records as a segment whose end record i must be down and
        /// have selection state aSelected, asks DistancePointLine (built with aFang) whether
        /// aLocation is near it, and keeps the strictly smallest distance, so ties keep the earlier
        /// index. Returns the end record's index or -1, and leaves the winning distance in
        /// DistanceBetweenPiontAndLine. Example: segments ending at 3 and 7 are near with distances
        /// 2.0 and 0.5 → returns 7.
        /// </summary>
        public int GetNearLine(double aFang, PointD aLocation, bool aSelected)
        {
            int indexNearLine=-1;
            // Large start value so the first qualifying segment always replaces it.
            myDistanceBetweenPiontAndLine = 1e+17;
            DistancePointLine dpl = new DistancePointLine(aFang);
            PointF p = new PointF((float)aLocation.X, (float)aLocation.Y);
            Polygon pp0=null;
            for (int i = 0; i < myLines.Count; i++)
			{
			    Polygon pp1=new Polygon(myLines[i]);
                if (pp0 != null && pp1.IsDown() == true && pp1.IsSelected()==aSelected && dpl.ISNearLine(pp0.GetPointF(), pp1.GetPointF(), p) == true && dpl.Distance < myDistanceBetweenPiontAndLine)
                    {
                        myDistanceBetweenPiontAndLine = dpl.Distance;
                        indexNearLine = i;
                    }
                pp0 = pp1;
			}
            return indexNearLine;
        }
        /// <summary>
        /// Same search as the overload above, without the selection filter.
        /// </summary>
        public int GetNearLine(double aFang, PointD aLocation)
        {
            int indexNearLine = -1;
            myDistanceBetweenPiontAndLine = 1e+17;
            DistancePointLine dpl = new DistancePointLine(aFang);
            PointF p = new PointF((float)aLocation.X, (float)aLocation.Y);
            Polygon pp0 = null;
            for (int i = 0; i < myLines.Count; i++)
            {
                Polygon pp1 = new Polygon(myLines[i]);
                if (pp0 != null && pp1.IsDown() == true && dpl.ISNearLine(pp0.GetPointF(), pp1.GetPointF(), p) == true && dpl.Distance < myDistanceBetweenPiontAndLine)
                {
                    myDistanceBetweenPiontAndLine = dpl.Distance;
                    indexNearLine = i;
                }
                pp0 = pp1;
            }
            return indexNearLine;
        }

        /// <summary>
        /// Static variant over any record list; it keeps its distance in a local, leaving
        /// DistanceBetweenPiontAndLine alone, and returns i - 1, the segment's start record, where
        /// the instance overloads return the end record.
        /// </summary>
        public static int GetNearLine(System.Collections.Generic.List<byte[]> aList,double aFang, PointF aLocation)
        {
            int indexNearLine = -1;
            double distanceBetweenPiontAndLine = 1e+17;
            DistancePointLine dpl = new DistancePointLine(aFang);
            PointF p = new PointF(aLocation.X, aLocation.Y);
            Polygon pp0 = null;
            for (int i = 0; i < aList.Count; i++)
            {
                Polygon pp1 = new Polygon(aList[i]);
                if (pp0 != null && pp1.IsDown() == true && dpl.ISNearLine(pp0.GetPointF(), pp1.GetPointF(), p) == true && dpl.Distance < distanceBetweenPiontAndLine)
                {
                    distanceBetweenPiontAndLine = dpl.Distance;
                    indexNearLine = i-1;
                }
                pp0 = pp1;
            }
            return indexNearLine;
        }

        /// <summary>
        /// Walks back from aIndex to the nearest record that is not down, the start of the polygon
        /// containing aIndex. It returns aIndex itself when that record is not down, and 0 when
        /// none is found. Example: records 3 U, 4 D, 5 D with aIndex 5 → 3.
        /// </summary>
        public int GetStartPolygon(int aIndex)
        {
            for (int i = aIndex; i >= 0; i--)
            {
                if (Polygon.IsDown(myLines[i]) == false)
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Every element must be a byte[]; the foreach cast throws InvalidCastException otherwise.
        /// </summary>
        public static void RemoveSelect(ArrayList aList)
        {
            foreach (byte[] l1 in aList)
            {
                Polygon.Select(l1, false);
            }
        }
        public Dimension GetDimension()
        {
            return myDimension;
        }

        /// <summary>
        /// Copies one record into a new array. Array.Copy throws ArgumentException when aStartIndex
        /// + aLength runs past the source, so a file whose length is not a multiple of 46 fails at
        /// its last record.
        /// </summary>
        private byte[] GetLoadBytes(byte[] aBytes, long aStartIndex,int aLength)
        {
            byte[] bytes = new byte[aLength];
            Array.Copy(aBytes, aStartIndex, bytes, 0, aLength);
            return bytes;
        }
        /// <summary>
        /// Loads the temp file, then packs the list if it exceeds aMB megabytes; aMB = 0 means
        /// never pack. With no temp file present, only the packing step runs on the current list.
        /// </summary>
        public void Init(int aMB)
        {
            InitFromFile(aMB);
            InitFromList(aMB);
            GC.Collect();
        }

        /// <summary>
        /// The whole file is read at once and stays packed unless its size in whole megabytes
        /// (integer division by 1,000,000) is below aMB or aMB is 0. Example: 4,999,999 bytes with
        /// aMB 5 → 4 &lt; 5, so it is split into records.
        /// </summary>
        private void InitFromFile(int aMB)
        {
            if (myTempFile != null && System.IO.File.Exists(myTempFile) == true)
            {
                FileInfo fi = new FileInfo(myTempFile);
                PolygonReader rd = new PolygonReader(myTempFile);
                rd.Open();
                myBytes = rd.ReadToEnd();

                if (fi.Length / 1000000 < aMB || aMB == 0)
                {
                    for (long i = 0; i < myBytes.LongLength; i += 46)
                    {
                        myLines.Add(GetLoadBytes(myBytes, i, 46));
                    }
                    myBytes = null;
                    myLines.TrimExcess();

                }
                // Trimming works on myLines, so in packed form it acts only on whatever the list
                // already held.
                if (myLoadExactly == false)
                {
                    this.RemoveFirstPUs();
                    this.RemoveLastPUs();
                }
                // Active tools and bounds are rebuilt from whichever form is now live.
                this.UpdateActiveToolNumbers();
                this.UpdateMinMax();
                // The reader is closed before the delete because its stream was opened without
                // delete sharing.
                rd.Close();
                System.IO.File.Delete(myTempFile);
            }
        }

        /// <summary>
        /// Packs the list into one array when its byte total in whole megabytes exceeds aMB (0
        /// disables this). Example: 200,000 records → 9,200,000 bytes → 9 &gt; 5 with aMB 5, so it
        /// is packed. Records are laid end to end in list order, which gives record n the offset n
        /// * 46.
        /// </summary>
        private void InitFromList(int aMB)
        {
            if (myLines.Count * 46 / 1000000 > aMB && aMB != 0)
            {
                myBytes = new byte[myLines.Count * 46];
                long l1 = 0;
                foreach (byte[] l2 in myLines)
                {
                    Array.Copy(l2, 0, myBytes, l1, l2.Length);
                    l1 += l2.Length;
                }
                myLines.Clear();
                GC.Collect();
            }
        }
        /// <summary>
        /// Hands the live form and myActiveTools to ActiveTool.CreateActiveToolNumbers.
        /// </summary>
        public void UpdateActiveToolNumbers()
        {
            ActiveTool l0=new ActiveTool();
            if (myBytes != null)
            {
                l0.CreateActiveToolNumbers(myBytes, myActiveTools);
            }
            else
            {
                l0.CreateActiveToolNumbers(myLines, myActiveTools);
            }
        }

        /// <summary>
        /// Both counts assume 46 bytes per record in either form.
        /// </summary>
        public int GetByteCount()
        {
            if (myBytes != null)
            {
                return myBytes.Length;
            }
            else
            {
                if (myLines != null)
                {
                    return myLines.Count * 46;
                }
                else return 0;
            }
        }
        public int GetCount()
        {
            if (myBytes != null)
            {
                return myBytes.Length / 46;
            }
            else
            {
                if (myLines != null)
                {
                    return myLines.Count;
                }
                else return 0;
            }
        }
        /// <summary>
        /// Sets the pause flag on one record chosen by record index; the packed form converts it to
        /// byte offset aLineIndex * 46. Any exception is swallowed, so a failing call returns
        /// silently.
        /// </summary>
        public void SetPause(int aLineIndex)
        {
            try
            {
                if (myBytes != null)
                {
                    if (myBytes.Length > aLineIndex)
                    {
                        int idx = aLineIndex * 46;
                        if (idx < myBytes.Length)
                        {
                            Polygon.Pause(true, myBytes, idx);
                        }
                    }
                    return;
                }
                else
                {
                    if (myLines != null && myLines.Count > aLineIndex)
                    {
                        if (aLineIndex < myLines.Count)
                        {
                            Polygon.Pause(true, myLines[aLineIndex], 0);
                        }
                    }
                }
            }
            catch
            {
                ;
            } 
        }
        /// <summary>
        /// Clears the pause flag on every record of the live form.
        /// </summary>
        public void DelPause()
        {
            if (myBytes != null)
            {
                for (int i = 0; i < myBytes.Length; i += 46)
                {
                    Polygon.Pause(false, myBytes, i);
                }
                return;
            }
            else
            {
                if (myLines != null)
                {
                    for (int i = 0; i < myLines.Count; i++)
                    {
                        Polygon.Pause(false, myLines[i]);
                    }
                }
            }
        }
        /// <summary>
        /// Clears the pause flag on one record; an index past the end is ignored.
        /// </summary>
        public void DelPause(int aIndex)
        {
            if (myBytes != null)
            {
                if (46 * aIndex < myBytes.Length)
                {
                    Polygon.Pause(false, myBytes, 46 * aIndex);
                    return;
                }
            }
            else
            {
                if (myLines != null)
                {
                    if (myLines.Count > aIndex)
                        Polygon.Pause(false, myLines[aIndex]);
                }
            }
        }


        /// <summary>
        /// Returns the index of the first paused record, or -1.
        /// </summary>
        public int IsPause()
        {
            if (myBytes != null)
            {
                for (int i = 0; i < myBytes.Length; i += 46)
                {
                    // The byte offset is turned back into a record index: offset 92 → record 2.
                    if (Polygon.IsPause(myBytes, i)) return i / 46;
                }
                return -1;
            }
            else
            {
                if (myLines != null)
                {
                    for (int i = 0; i < myLines.Count; i++)
                    {
                        if (Polygon.IsPause(myLines[i]))
                        {
                            return i;
                        }
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// Tool number of the first paused record, or -1 if none.
        /// </summary>
        public int GetPauseTxx()
        {
            if (myBytes != null)
            {
                for (int i = 0; i < myBytes.Length; i += 46)
                {
                    if (Polygon.IsPause(myBytes, i)) return Polygon.GetTx(myBytes, i);
                }
                return -1;
            }
            else
            {
                if (myLines != null)
                {
                    for (int i = 0; i < myLines.Count; i++)
                    {
                        if (Polygon.IsPause(myLines[i]))
                        {
                            return Polygon.GetTx(myLines[i]);
                        }
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// Closed means more than two records, with the first and last equal exactly in X, Y, Z and
        /// A; B is not compared. A list of two or fewer records is never closed.
        /// </summary>
        public static bool IsClosed(System.Collections.Generic.List<byte[]> aList)
        {
            if (aList.Count > 2)
            {
                Polygon p1 = new Polygon(aList[0]);
                Polygon p2 = new Polygon(aList[aList.Count-1]);
                if (p1.X != p2.X) return false;
                if (p1.Y != p2.Y) return false;
                if (p1.Z != p2.Z) return false;
                if (p1.A != p2.A) return false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Renumbers every record using tool aOldNumber, then refreshes the active tool list.
        /// </summary>
        public void ChangeToolNumber(byte aOldNumber, byte aNewNumber)
        {
            if (myBytes != null)
            {
                for (int i = 0; i < myBytes.Length; i += 46)
                {
                    if (Polygon.GetTx(myBytes, i) == aOldNumber)
                    {
                        Polygon.SetTx(myBytes, i, aNewNumber);
                    }
                }
                UpdateActiveToolNumbers();
            }
            else
            {
                if (myLines != null)
                {
                    for (int i = 0; i < (int)myLines.Count; i++)
                    {
                        if (Polygon.GetTx(myLines[i]) == aOldNumber)
                        {
                            Polygon.SetTx(myLines[i], aNewNumber);
                        }
                    }
                    UpdateActiveToolNumbers();

                }
            }
        }
        /// <summary>
        /// Positional map: a record with tool z gets (byte)aNumbers[z], and tools with no entry
        /// keep their number. Each element must be a boxed byte, or the unboxing cast throws
        /// InvalidCastException.
        /// </summary>
        public void ChangeToolNumber(System.Collections.ArrayList aNumbers)
        {
            if (myBytes != null)
            {
                for (int i = 0; i < myBytes.Length; i += 46)
                {
                    for (int z = 0; z < aNumbers.Count; z++)
                    {
                        byte neueNummer = (byte)aNumbers[z];
                        if (Polygon.GetTx(myBytes, i) == z)
                        {
                            Polygon.SetTx(myBytes, i, neueNummer);
                            // The break stops at the first match, so a new number is not remapped
                            // again in the same pass. Example: aNumbers {3, 1, 2, 7}: tool 0
                            // becomes 3 and is not then turned into 7 by entry 3.
                            break;
                        }
                    }
                }
                UpdateActiveToolNumbers();
            }
            else
            {
                if (myLines != null)
                {
                    for (int i = 0; i < myLines.Count; i++)
                    {
                        for (int z = 0; z < aNumbers.Count; z++)
                        {
                            byte neueNummer = (byte)aNumbers[z];
                            if (Polygon.GetTx(myLines[i]) == z)
                            {
                                Polygon.SetTx(myLines[i], neueNummer);
                                break;
                            }
                        }
                    }
                    UpdateActiveToolNumbers();
                }
            }
        }

        /// <summary>
        /// True when either form holds at least one byte or record.
        /// </summary>
        public bool IsData()
        {
            if ((myBytes != null && myBytes.Length>0 )||(myLines !=null && myLines.Count > 0))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Wraps record aIndex, from the packed array at offset aIndex * 46 or from the list entry;
        /// returns null when aIndex is past the end.
        /// </summary>
        public Polygon GetPolygon(int aIndex)
        {
            if (myBytes != null)
            {
                if (aIndex * 46 < myBytes.Length)
                {
                    return new Polygon(myBytes, aIndex * 46);
                }
            }
            else
            {
                if (myLines != null && aIndex < (int)myLines.Count)
                {
                    return new Polygon(myLines[aIndex]);
                }
            }
            return null;
        }

        /// <summary>
        /// Min, Max, the speed range and the dimension keep their values until UpdateMinMax runs
        /// again.
        /// </summary>
        public void Clear()
        {
            myActiveTools.Clear();
            myLines.Clear();
            myBytes = null;
        }
		
        /// <summary>
        /// These trimming helpers delegate to PolygonSize and change only the list form.
        /// </summary>
        public void RemoveFirstPUs()
        {
            PolygonSize l0=new PolygonSize();
            l0.RemoveFirstPUs(myLines);
        }
        public void RemoveLastPUs()
        {
            PolygonSize l0 = new PolygonSize();
            l0.RemoveLastPUs(myLines);
        }
        public void RemoveEmpty()
        {
            PolygonSize l0 = new PolygonSize();
            l0.RemoveEmpty(myLines);
        }


        /// <summary>
        /// The i-- re-examines the index after RemoveAt shifts the next record into it, so adjacent
        /// records of the same tool are all removed. Active tools are not refreshed here.
        /// </summary>
        public void RemoveTool(byte aTxx)
        {
            for (int i = 0; i < myLines.Count; i++)
            {
                if (Polygon.GetTx(myLines[i]) == aTxx)
                {
                    myLines.RemoveAt(i);
                    i--;
                }
            }
        }
        /// <summary>
        /// Bounds and speeds come from down records only. Dimension is Level2D when the Z min and
        /// max are both 0 and Level3D otherwise, and any nonzero A min or max overrides both with
        /// Level4D. Example: Z 0..0 with A max 90 → Level4D.
        /// </summary>
        public void UpdateMinMax()
        {
            PolygonSize l1=new PolygonSize();
            if (myBytes != null)
            {
                l1.SetMinMax(myBytes);
            }
            else
            {
                l1.SetMinMax(myLines);
            }
            this.myMin = l1.Min;
            this.myMax = l1.Max;
            this.myMinSpeed = l1.MinSpeed;
            this.myMaxSpeed = l1.MaxSpeed;
            if (myMax.Z == 0 && myMin.Z == 0)
            {
                this.myDimension = Dimension.Level2D;
            }
            else
            {
                this.myDimension = Dimension.Level3D;
            }
            if (myMin.A != 0 || myMax.A != 0)
            {
                this.myDimension = Dimension.Level4D;
            }
        }

        /// <summary>
        /// Bounds over records whose tool is flagged Activ in Tools; the result is returned, not
        /// stored in Min or Max.
        /// </summary>
        public PolygonSize GetMinMaxOffActivePolygonList()
        {
            PolygonSize l1 = new PolygonSize();
            if (myBytes != null)
            {
                l1.SetMinMax(myBytes, myToolList);
            }
            else
            {
                l1.SetMinMax(myLines, myToolList);
            }
            return l1;
        }

        /// <summary>
        /// Numbers records in sequence for either form.
        /// </summary>
        public void CreateID()
        {
            int l1 = 0;
            if (myBytes != null)
            {
                for (int l2 = 0; l2 < myBytes.Length; l2 += 46)
                {
                    Polygon.SetID(myBytes, l2, l1++);
                }
                return;
            }
            else
            {
                if (myLines != null)
                {
                    for (int l2 = 0; l2 < myLines.Count; l2++)
                    {
                        Polygon.SetID(myLines[l2], l1++);
                    }
                }
            }
        }



        /// <summary>
        /// Searches myActiveTools, so it reflects the last rebuild of that list.
        /// </summary>
        public bool IsInActiveTools(int aTxx)
        {
            foreach (Txx l1 in myActiveTools)
            {
                if (l1.T == aTxx)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Replaces only Min and Max; the speed range and dimension stay as they were.
        /// </summary>
        public void Size(PolygonSize aSize)
        {
            this.myMin = aSize.Min;
            this.myMax = aSize.Max;
        }

    
}
}
