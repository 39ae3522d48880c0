using System;
using System.Collections;
using System.Xml.Serialization;
using De.Selmerex.Grf.V100;


namespace De.Selmerex.Grf
{
	/// <summary>
	/// Liste die die Koordinaten und Offsetwerte für die Polygone enthält
	/// </summary>
	[Serializable]
	public class PolygonList : ICloneable
	{
		/// <summary>
		/// Anzahl der Werkzeuge
		/// </summary>
		public const int C_ToolCount = 100; 

		/// <summary>
		/// Länge eines Polygons in Bytes
		/// </summary>
		private const int C_PolygonLength = 26;

		private PolygonData myPolygonData;
		private Dimension myDimension;
		private DeviationAxis myDeviationAxis;
		private XYZTypeOfFirstPolygon myXYZTypeOfFirstPolygon;
		/// <summary>
		/// nicht speichern
		/// </summary>
		private ArrayList myLines = new ArrayList();
		/// <summary>
		/// nicht speichern
		/// </summary>
		private string myTempFile = "";
		/// <summary>
		/// nicht speichern
		/// </summary>
		private bool myLoadExactly = true;

		/// <summary>
		/// Pre-filled with 100 tools so that the reader and Clone can assign by index.
		/// </summary>
		private	ToolList myToolList = new ToolList(C_ToolCount);
		/// <summary>
		/// nicht speichern
		/// </summary>
		private byte[] myBytes;
		/// <summary>
		/// nicht Speichern
		/// </summary>
		private ArrayList myActiveTools = new ArrayList();
		/// <summary>
		/// nicht Speichern
		/// </summary>
		private ArrayList myFailedTools = new ArrayList();
		/// <summary>
		/// nicht speichern
		/// </summary>
		private bool myAxis4InGrad;
		private PointF4D myMin = new PointF4D(0, 0, 0, 0);
		private PointF4D myMax = new PointF4D(0, 0, 0, 0);

		/// <summary>
		/// cTor
		/// </summary>
		/// <param name="aTempFile">TempDatei aus der gelesen wird</param>
		public PolygonList(string aTempFile)
		{
			myTempFile = aTempFile;
		}
		/// <summary>
		/// cTor
		/// </summary>
		/// <param name="aTempFile">TempDatei aus der gelesen wird</param>
		/// <param name="aDimension">Dimension</param>
		public PolygonList(string aTempFile, Dimension aDimension)
		{
			myTempFile = aTempFile;
			myDimension = aDimension;
		}
		/// <summary>
		/// cTor
		/// </summary>
		/// <param name="aTempFile">TempDatei aus der gelesen wird</param>
		/// <param name="aDimension">Dimension</param>
		/// <param name="aAxis4InGrad">True = 4.Axe in die Programmierung mit einbeziehen</param>
		public PolygonList(string aTempFile, Dimension aDimension, bool aAxis4InGrad)
		{
			myTempFile = aTempFile;
			myDimension = aDimension;
			myAxis4InGrad = aAxis4InGrad;
		}

		/// <summary>
		/// Löscht den Select-Status der Linien
		/// </summary>
		public void RemoveSelect()
		{
			// Works only on myLines; segments held in myBytes are not touched.
			foreach(byte[] aByteArray in myLines)
			{
				Polygon.Select(aByteArray, false);
			}
		}
		/// <summary>
		/// cTor
		/// </summary>
		/// <param name="aDimension">Dimension</param>
		public PolygonList(Dimension aDimension)
		{
			myDimension = aDimension;
		}
		/// <summary>
		/// cTor
		/// </summary>
		public PolygonList()
		{
			// A null temp file makes InitFromFile skip reading.
			myTempFile = null;
		}
		/// <summary>
		/// PolygonData
		/// </summary>
		/// <param name="aPolygonData">PolygonData</param>
		public void Set(PolygonData aPolygonData)
		{
			myPolygonData = aPolygonData;
		}
		/// <summary>
		/// Setzt die Dimension
		/// </summary>
		/// <param name="aDimension">Dimension</param>
		public void SetDimension(Dimension aDimension)
		{
			myDimension = aDimension;
		}
		/// <summary>
		/// Gibt die Dimension zurück
		/// </summary>
		/// <returns>Dimension</returns>
		public Dimension GetDimension()
		{
			return myDimension;
		}
		/// <summary>
		/// gibt den DeviationAxe zurück
		/// </summary>
		public DeviationAxis DeviationAxis
		{
			get{return myDeviationAxis;}
			set{myDeviationAxis = value;}
		}
		/// <summary>
		/// gibt den XYZTypeOfFirstPolygon zurück
		/// </summary>
		public XYZTypeOfFirstPolygon XYZTypeOfFirstPolygon
		{
			get{return myXYZTypeOfFirstPolygon;}
			set{myXYZTypeOfFirstPolygon = value;}
		}
		/// <summary>
		/// Segmente können zusammengelegt werden
		/// </summary>
		public bool LoadExactly{get{return myLoadExactly;}set{myLoadExactly = value;}}
		/// <summary>
		/// Bytearray mit den Koordinaten in einem Stück
		/// </summary>
		public byte[] Bytes{get{return myBytes;}set{myBytes = value;}}
		public bool Axis4InGrad{get{return myAxis4InGrad;}set{myAxis4InGrad = value;}}

		/// <summary>
		/// Gibt ein Byte-Array mit den angeforderten Länge zurück
		/// </summary>
		/// <param name="aBytes">Bytes</param>
		/// <param name="aStartIndex">Startindex</param>
		/// <param name="aLength">Lenght</param>
		/// <returns>Array</returns>
		private byte[] GetLoadBytes(byte[] aBytes, long aStartIndex, int aLength)
		{
			byte[] aRetBytes = new byte[aLength];
			for(long i=0;i<aRetBytes.LongLength;i++)
			{
				aRetBytes[i] = aBytes[aStartIndex + i];
			}
			return aRetBytes;		
		}
		/// <summary>
		/// Initialisiert die Datensätze
		/// </summary>
		public void Init(int aMB)
		{
			InitFromFile(aMB);
			InitFromData();
		}
		/// <summary>
		/// Initialisiert die Datensätze aus der Tempdatei
		/// </summary>
		private void InitFromFile(int aMB)
		{	
			if(myTempFile != null)
			{
				if(System.IO.File.Exists(myTempFile))
				{
					//Dateigröße ermitteln
					System.IO.FileInfo aFileInfo = new System.IO.FileInfo(myTempFile);

					//Lesen
					PolygonReader aReader = new PolygonReader(myTempFile);
					aReader.Open();
					myBytes = aReader.ReadToEnd();

					//WARNUNG  - Zum Teil doppelt vorhanden
					if(aFileInfo.Length/1000000 < aMB || aMB == 0)
					{
						for(long i=0;i<myBytes.LongLength;i=i+ 26)
						{
							myLines.Add(GetLoadBytes(myBytes, i, 26));
						}
						// Clearing myBytes makes every accessor use myLines from here on.
						myBytes = null;

						// Leading and trailing idle segments are trimmed only when LoadExactly is
						// false.
						if(!myLoadExactly)
						{
							RemoveFirstPUs();
							RemoveLastPUs();
						}
						UpdateActiveToolNumbers();
						UpdateMinMax();
						myLines.TrimToSize();
					}
					System.GC.Collect();
					// The reader must be closed before the delete, because the file is still open.
					// After deletion a second Init cannot reread the file.
					aReader.Close();
					System.IO.File.Delete(myTempFile);
				}
			}
		}
		/// <summary>
		/// Initialisiert die Datensätze aus der PolygonData
		/// </summary>
		private void InitFromData()
		{
			if(myPolygonData != null)
			{
				myBytes = myPolygonData.Bytes;
				// Types other than List keep the data in myBytes as one block.
				if(myPolygonData.Type == PolygonDataType.List)
				{
					for(long i=0;i<myBytes.LongLength;i=i+ 26)
					{
						myLines.Add(GetLoadBytes(myBytes, i, 26));
					}
					myBytes = null;
				}
				// Dropping the reference keeps a later Init from appending the same data again.
				myPolygonData = null;
			}
			UpdateMinMax();
			UpdateActiveToolNumbers();
		}
		/// <summary>
		/// Copies lines, active and failed tool entries, tool settings and LoadExactly; all other
		/// fields keep the constructor defaults.
		/// </summary>
		public object Clone()
		{
			PolygonList aPolygonList = new PolygonList(this.myTempFile);
			foreach(Byte[] aByteArray in this.myLines)
			{
				aPolygonList.List.Add(aByteArray.Clone());
			}
			foreach(Txx aTxx in this.myActiveTools)
			{
				aPolygonList.ActiveTools.Add(aTxx.Clone());
			}
			foreach(Txx aTxx in this.myFailedTools)
			{
				aPolygonList.FailedTools.Add(aTxx.Clone());
			}
			for(int i=0; i<this.myToolList.List.Count;i++)
			{
				// Assigns by index, so both tool lists must hold the same number of entries, 100
				// by default.
				aPolygonList.Tools.List[i] = ((ToolProperty)this.myToolList.List[i]).Clone();
			}
			aPolygonList.LoadExactly = this.myLoadExactly;
			aPolygonList.UpdateMinMax();
			return aPolygonList;
		}
		/// <summary>
		/// Aktualisiert die Angaben zu den aktiven Tools
		/// </summary>
		public void UpdateActiveToolNumbers()
		{
			myActiveTools.Clear();

			ActiveTool aActiveTool = new ActiveTool();

			if(myBytes != null)
			{
				aActiveTool.UpdateActiveToolNumbers(myBytes);
			}
			else
			{
				aActiveTool.UpdateActiveToolNumbers(myLines);
			}

			myActiveTools = aActiveTool.ActiveTools;
		}
		/// <summary>
		/// Gibt die Anzahl der Bytes zurück
		/// </summary>
		public int GetByteCount()
		{
			if(myBytes != null)
			{
				return myBytes.Length;
			}
			else
			{
				if(myLines != null)
				{
					return myLines.Count * C_PolygonLength;
				}
			}
			return 0;
		}
		/// <summary>
		/// Gibt die Anzahl der Zeilen (nach MF) zurück
		/// </summary>
		public int GetCount()
		{
			if(myBytes != null)
			{
				return (int)(myBytes.Length / C_PolygonLength);
			}
			else
			{
				if(myLines != null)
				{
					return myLines.Count;
				}
			}
			return 0;
		}
		/// <summary>
		/// Setzt das Bit für Pause an der gewünschen Position
		/// </summary>
		/// <param name="aLineIndex">Index</param>
		public void SetPause(int aLineIndex)
		{
			if(myBytes != null)
			{
				if(myBytes.Length > aLineIndex)
				{
					int iIndex = GetStartIndexFromBytes(aLineIndex) * C_PolygonLength;
					if(iIndex < myBytes.Length)
					{
						Polygon.Pause(true, myBytes, iIndex);
					}
				}
			}
			else
			{
				if(myLines != null)
				{
					if(myLines.Count > aLineIndex)
					{
						int iIndex = GetStartIndexFromArray(aLineIndex);
						if(iIndex < myLines.Count)
						{
							Polygon.Pause(true, (byte[])myLines[iIndex], 0);
						}
					}
				}
			}
		}
		/// <summary>
		/// Löscht alle Pause-Bits
		/// </summary>
		public void DelPause()
		{
			if(myBytes != null)
			{
				for(int i=0;i<myBytes.Length;i=i+C_PolygonLength)
				{
					Polygon.Pause(false, myBytes, i);
				}
			}
			else
			{
				if(myLines != null)
				{
					for(int i=0;i<myLines.Count;i++)
					{
						Polygon.Pause(false, (byte[])myLines[i]);
					}
				}	
			}
		}
		/// <summary>
		/// Löscht die Pause an bestimmter Stelle
		/// </summary>
		/// <param name="aIndex">Index</param>
		public void DelPause(int aIndex)
		{
			// aIndex is a line index; in block mode it is scaled by 26 to a byte offset.
			if(myBytes != null)
			{
				if(C_PolygonLength * aIndex < myBytes.Length)
				{
					Polygon.Pause(false, myBytes,C_PolygonLength * aIndex);
				}
			}
			else
			{
				if(myLines != null)
				{
					if(myLines.Count > aIndex)
					{
						Polygon.Pause(false, (byte[])myLines[aIndex]);
					}
				}
			}
		}
		/// <summary>
		/// Falls ein Pause-Bit gesetzt ist wird die Zeilennummer zurück gegeben
		/// Falls es nicht vorhanden ist wird -1 zurück gegeben
		/// </summary>
		public int IsPause()
		{
			if(myBytes != null)
			{

				for(int i=0;i<myBytes.Length - C_PolygonLength;i=i+C_PolygonLength)
				{
					if(Polygon.IsPause(myBytes, i))
					{
						return (int)(i / C_PolygonLength);
					}
				}
			}
			else
			{
				if(myLines != null)
				{
					for(int i=0;i<myLines.Count;i++)
					{
						if(Polygon.IsPause((byte[])myLines[i]))
						{
							return i;
						}
					}
				}
			}
			return -1;
		}
		/// <summary>
		/// Gibt true zurück falls Daten vorhanden sind 
		/// </summary>
		/// <returns>bool</returns>
		public bool IsData()
		{
			if((myBytes != null && myBytes.Length >0) ||(myLines != null && myLines.Count > 0))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Gibt das gewünschte Polygon zurück
		/// </summary>
		/// <param name="aIndex">Index</param>
		/// <returns>Polygon</returns>
		public Polygon GetPolygon(int aIndex)
		{
			if(myBytes != null)
			{
				if(aIndex*C_PolygonLength< myBytes.Length)
				{
					// Builds the Polygon at an offset in the shared block; indexes past the end
					// give null.
					return new Polygon(myBytes,aIndex*C_PolygonLength);
				}
			}
			else if(myLines != null)
			{
				if(aIndex < myLines.Count)
				{
					return new Polygon((byte[])myLines[aIndex]);
				}
			}
			return null;
		}
		/// <summary>
		/// Gibt den Index der Zeile zurück die einen
		/// Grad angibt beginnt
		/// </summary>
		/// <param name="aLineIndex">Index</param>
		/// <returns>Index</returns>
		private int GetStartIndexFromBytes(int aLineIndex)
		{
			for(int i=aLineIndex*C_PolygonLength;i<myBytes.Length;i=i+26)
			{
				if(Polygon.IsDown(myBytes, i))
				{
					return (int)(i/C_PolygonLength);
				}
			}
			return (int)myBytes.Length; 
		}
		/// <summary>
		/// Gibt den Index der Zeile zurück die einen
		/// Grad angibt beginnt
		/// </summary>
		/// <param name="aLineIndex">Index</param>
		/// <returns>Index</returns>
		private int GetStartIndexFromArray(int aLineIndex)
		{
			for(int i=aLineIndex;i<myLines.Count;i++)
			{
				if(Polygon.IsDown((byte[])myLines[i]))
				{
					return i;
				}
			}
			return myLines.Count; 
		}
		/// <summary>
		/// Entfernt die Punkte ohne Bewegung am Anfang
		/// </summary>
		public void RemoveFirstPUs()
		{
			PolygonSize aPolygonSize = new PolygonSize();
			aPolygonSize.RemoveFirstPUs(myLines);
		}
		/// <summary>
		/// Entfernt die Punkte ohne Bewegung am Ende
		/// </summary>
		public void RemoveLastPUs()
		{
			PolygonSize aPolygonSize = new PolygonSize();
			aPolygonSize.RemoveLastPUs(myLines);
		}
		/// <summary>
		/// Entfernt die Punkte ohne Bewegung am Anfang und am Ende
		/// </summary>
		public void RemoveEmpty()
		{
			PolygonSize aPolygonSize = new PolygonSize();
			aPolygonSize.RemoveEmpty(myLines);
		}
		/// <summary>
		/// Löscht alle Zeilen in denen das Werkzeug aTxx verwendet wird
		/// </summary>
		/// <param name="aTxx">Das zu löschende Werkzeug</param>
		public void RemoveTool(byte aTxx)
		{
			// Stepping i back after RemoveAt makes the element that moved into slot i get checked
			// too. Works only on myLines; active tools and min/max are not recomputed here.
			for(int i=0; i<myLines.Count;i++)
			{
				if(Polygon.GetTx((byte[])myLines[i]) == aTxx)
				{
					myLines.RemoveAt(i);
					i--;
				}
			}
		}
		/// <summary>
		/// Aktualisiert die Minmax-Werte
		/// </summary>
		public void UpdateMinMax()
		{
			PolygonSize aPolygonSize = new PolygonSize();

			if(myBytes != null)
			{
				aPolygonSize.SetMinMax(myBytes);
			}
			else
			{
				aPolygonSize.SetMinMax(myLines);
			}

			myMin = aPolygonSize.Min;
			myMax = aPolygonSize.Max;
		}
		/// <summary>
		/// Liest die Linien
		/// </summary>
		[XmlElement("Polygon",Type=typeof(Polygon))]
		public ArrayList List
		{
			get{return myLines;}
			set{myLines = value;}
		}
		/// <summary>
		/// Liste mit den Einstellungen für die Werkzeuge
		/// </summary>
		public ToolList Tools
		{
			get{return myToolList;}
			set{myToolList = value;}
		}
		/// <summary>
		/// liste mit aktiven Werkzeugen
		/// </summary>
		[XmlElement("ActiveTools",Type=typeof(Txx))]
		public ArrayList ActiveTools
		{
			get{return myActiveTools;}
			set{myActiveTools = value;}
		}
		/// <summary>
		/// liste mit nichtaktiven Werkzeugen
		/// </summary>
		[XmlElement("FailedTools",Type=typeof(Txx))]
		public ArrayList FailedTools
		{
			get{return myFailedTools;}
			set{myFailedTools = value;}
		}
		/// <summary>
		/// Gibt die Minimaldaten zurück
		/// </summary>
		public PointF4D Min
		{
			get
			{
				return myMin;
			}
		}
		/// <summary>
		/// Gibt die Maximaldaten zurück
		/// </summary>
		public PointF4D Max
		{
			get
			{
				return myMax;
			}
		}
		/// <summary>
		/// Takes the bounds as given without recomputing them from the segments.
		/// </summary>
		public void Size(PolygonSize aSize)
		{
			myMin = aSize.Min;
			myMax = aSize.Max;
		}
	}
}
