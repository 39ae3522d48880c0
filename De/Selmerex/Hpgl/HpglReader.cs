/*
 * Turns an HP-GL file into a stream of pen points for the CNC data interfaces. Create hands the
 * file to HpglParser, then CreateLines feeds each parsed element through CreateLine, whose Add
 * methods find mnemonics, parse numbers with the shared StringParser and move the single current
 * point myPolygon. Every resulting point passes through Save, which writes it to the temp file
 * through PolygonWriter and drops repeats; GetVectors then returns the PolygonList bound to that
 * same file. Pen state, relative mode and the current tool carry over from one element to the
 * next, so elements must be processed in file order.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Help;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.File.Txt;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.Parser;

namespace De.Selmerex.Hpgl
{
	/// <summary>
	/// Einlesen der HPGL-Datei.
	/// </summary>
	public class HpglReader : I_FileReader, I_CncData
	{
		/// <summary>
		/// The single current point; every command changes it in place, and Save clones it wherever
		/// a snapshot must be kept.
		/// </summary>
		private Polygon			myPolygon		= new Polygon(0, 0, 0, 0);
		/// <summary>
		/// Clone of the last point written, which Save compares against to skip repeats; it is null
		/// until the first write.
		/// </summary>
		private Polygon			myLastPolygon	= null;
		private PolygonList		myPolygonList	= null;
		private PolygonWriter	myWriter		= null;
		private StringParser	myParser		= new StringParser();
		private ActiveTool		myActiveTool	= new ActiveTool();
		private HpglParser		myHpglParser	= new HpglParser();
		private bool			myRelative		= false;
		/// <summary>
		/// AddPD sets myPDSaved and AddPU sets myPUSaved, so that a following element holding only
		/// numbers is read as more points for that pen state.
		/// </summary>
		private bool			myPDSaved		= false;
		private bool			myPUSaved		= false;
		/// <summary>
		/// Parser position after the last coordinate pair that parsed in full; CreatePolygons
		/// resumes the next pair from here.
		/// </summary>
		private	int				myIndex			= 0;
		/// <summary>
		/// Last parsed pair; a failed parse keeps it in absolute mode and zeroes it in relative
		/// mode.
		/// </summary>
		private float			myX				= 0;
		private float			myY				= 0;
		private string			myFile			= "";
		private string			myMessage		= "";

		private HpglProperties	myProperties	= null;
		private long			myMaxCount		= 0;
		private long			myCurrentCount	= 0;
		/// <summary>
		/// Set by an SP command and cleared by the next Save.
		/// </summary>
		private bool			myNewSp			= false;

		public HpglReader(HpglProperties aProperties, string aTempFile)
		{
			myProperties							= aProperties;
			// The list and the writer are both bound to aTempFile: points go out through myWriter,
			// and GetVectors returns this list.
			myPolygonList							= new PolygonList(aTempFile, Dimension.D2, false);
			myPolygonList.LoadExactly				= aProperties.LoadExactly;
			myWriter								= new PolygonWriter(aTempFile);
		}

		public void ShowProperties(object aFormObject, HelpSettings aHelpSettings)
		{
			// Does nothing unless the properties ask for the dialog; aFormObject must be a window
			// owner, because ImportHpgl casts it to IWin32Window.
			if (myProperties.ViewPropertiesDialog)
			{
				ImportHpgl mtmpImportHpgl = new ImportHpgl(myProperties, aHelpSettings);
				mtmpImportHpgl.Show(aFormObject);
			}
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Hpgl-Datei Erstellen, keine Statusanzeige.
		/// </summary>
		/// <param name="aFile">Absoluter Dateiname der Hpgl-Daten</param>
		/// ----------------------------------------------------------------
		public void Create(string aFile)
		{
			try
			{
				myFile		= aFile;
				// Read clears the parser's list first, so a repeated Create starts from the new
				// file's elements only.
				myHpglParser.Read(myFile);
				CreateLines();
			}
			catch (Exception myEx)
			{
				// The message is kept for the Message property before the exception goes on to the
				// caller.
				myMessage	= myEx.Message + "InnerException: " + myEx.InnerException;
				throw myEx;
			}
			finally
			{
				// Closes the writer on success and on failure alike, so the temp file is closed
				// even after a parse error.
				myWriter.Close();
			}
		}

		public string Message
		{
			get{return myMessage;}
		}

		public string Name
		{
			get{return "Hpgl";}
		}
		public string FileType
		{
			get{return "*.plt";}
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Anzahl der Datenaustäusche abfragen.
		/// </summary>
		/// ----------------------------------------------------------------
		public long MaxCount
		{
			get
			{
				return myMaxCount;
			}
		}
			

		/// ----------------------------------------------------------------
		/// <summary>
		/// 	Aktuelle Anzahl von Datenaustäuschen abfragen.
		/// </summary>
		/// ----------------------------------------------------------------
		public long CurrentCount
		{
			get
			{
				return myCurrentCount;
			}
		}


		#region private Functions

		/// ----------------------------------------------------------------
		/// <summary>
		/// Zeilen der Hpgl-Datei verarbeiten und abspeichern.
		/// </summary>
		/// ----------------------------------------------------------------
		private void CreateLines()
		{
			// Total number of parsed elements; CurrentCount climbs to this value, one step per
			// element, for progress display.
			myMaxCount	= myHpglParser.GetArrayList().Count;
			Init();
			foreach (string myLine in myHpglParser.GetArrayList())
			{
				CreateLine(myLine);
				// Each element gets its own ID on the current point, so every point saved from one
				// element shares that ID.
				myPolygon.ID++;
				myCurrentCount++;
			}
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Alle Variablen initialisieren.
		/// </summary>
		/// ----------------------------------------------------------------
		private void Init()
		{
			myPDSaved	= false;
			myPUSaved	= false;

			// Only the two pen flags and the list are cleared here.
			myPolygonList.List.Clear();
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Liste mit den Vektorauszügen.
		/// </summary>
		/// <returns>Liste mit den Vektorauszügen.</returns>
		/// ----------------------------------------------------------------
		public PolygonList GetVectors()
		{
			return myPolygonList;
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Liste mit den Bohrungen
		/// </summary>
		/// <returns>Liste mit den Bohrungen.</returns>
		/// ----------------------------------------------------------------
		public PolygonList GetDrills()
		{
			// HP-GL import produces no drill list; callers receive null.
			return null;
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// AutoLooking, ob diese Datei eine Hpgl ist.
		/// </summary>
		/// <param name="aFile">Dateiname mit Pfad.</param>
		/// ----------------------------------------------------------------
		public bool IsThis(string aFile)
		{
			// Reads the first 800 characters in upper case. The file is accepted when the first PD
			// and the first PU lie less than 100 characters apart, e.g. "IN;PU0,0;PD10,10;" has PU
			// at 3 and PD at 9. It is also accepted when the first PA starts before position 100
			// and the next PA follows within 100 characters. Otherwise the result is false.
			int lowerLimit = 100;
			try
			{
				TxtFile txtReader = new TxtFile(aFile);
				string strHpgl = new string(txtReader.Read(800)).ToUpper();
				int p = strHpgl.IndexOf("PD");
				int p2 = strHpgl.IndexOf("PU");
				if (p >= 0 && p2 >= 0)
				{
					if (System.Math.Abs(p - p2) < lowerLimit)
					{
						return true;
					}
				}
				int tia = strHpgl.IndexOf("PA");
				if (tia >= 0 && tia < lowerLimit)
				{
					int t2ia = strHpgl.IndexOf("PA", tia + 1);
					if (t2ia > 0 && (t2ia - tia) < lowerLimit)
					{
						return true;
					}
				}
			}
			catch (System.IO.IOException myEx)
			{
				// An I/O failure is stored in Message and rethrown rather than turned into false.
				myMessage	= myEx.Message;
				throw myEx;
			}
			return false;
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Eine Zeile vom Hpgl-Programm verarbeiten.
		/// </summary>
		/// <param name="aLine">Zeile vom HPGL-Programm.</param>
		/// ----------------------------------------------------------------
		private void CreateLine(string aLine)
		{
			// Every mnemonic test runs on every element. SP comes first, so a tool change is set
			// before any point from the same element is saved.
			AddTxx(aLine);
			AddPR(aLine);
			AddPU(aLine);
			AddPD(aLine);
			AddPA(aLine);
			AddAA(aLine);
			AddAR(aLine);
			AddCI(aLine);
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Txx setzen.
		/// </summary>
		/// <param name="aLine">Zeile vom HPGL-Programm.</param>
		/// ----------------------------------------------------------------
		private void AddTxx(string aLine)
		{
			int myIndex	= aLine.IndexOf("SP");
			
			if (myIndex != -1)
			{
				// Parses the tool number that follows SP; if no number is found, the tool stays as
				// it was.
				bool myFound	= myParser.ParseToStrNumber(aLine, myIndex, 1, false);

				if (myFound) 
				{
					// byte.Parse throws for values above 255, which ends Create with that
					// exception; values from 100 to 255 are turned into 0 by GetNumber.
					myPolygon.T		= GetNumber(byte.Parse(myParser.StrNumber));
					// Marks the tool change so that Save can insert a lifted point before the next
					// pen-down point.
					myNewSp			= true;
				}
			}
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Werkzeugnummer auf Gültigkeit prüfen.
		/// </summary>
		/// <param name="aT">Werkzeugnummer.</param>
		/// <returns>Die Werkzeugnummer oder 0, wenn sie ungültig ist.</returns>
		/// ----------------------------------------------------------------
		private byte GetNumber(byte aT)
		{
			int myHighestToolNumber	= 99;
			int myLowestToolNumber	= 0;

			// Numbers above 99 are logged in FailedTools and replaced by tool 0; e.g. SP120 gives
			// T = 0 and adds a Txx(120) entry.
			if (aT > myHighestToolNumber || aT < myLowestToolNumber)
			{
				Txx myTxx = new Txx(aT);
				myPolygonList.FailedTools.Add(myTxx);
				return 0;
			}
			return aT;
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Eine Zeile vom Hpgl-Programm verarbeiten.
		/// </summary>
		/// <param name="aLine">Zeile vom HPGL-Programm.</param>
		/// ----------------------------------------------------------------
		private void AddPU(string aLine)
		{
			int myPosition;

			if ((myPosition = aLine.IndexOf("PU")) != -1)
			{
				// The pen state is set before the coordinates are saved, so every point of this
				// element is written as pen-up.
				myPolygon.SetUp();
				CreatePolygons(aLine, myPosition, false);
				myPUSaved	= true;
				myPDSaved	= false;
			}
			else
			{
				// An element with none of the motion mnemonics, met while the pen is up after a
				// PU, is read from position 0 as further pen-up coordinates, e.g. a bare "30,40".
				if (!myPolygon.IsDown() && myPUSaved && aLine.IndexOf("PD") == -1 && 
					aLine.IndexOf("AA") == -1 && aLine.IndexOf("AR") == -1 &&
					aLine.IndexOf("PR") == -1 && aLine.IndexOf("CI") == -1 && aLine.IndexOf("PA") == -1)
				{
					CreatePolygons(aLine, 0, false);
				}
			}
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Eine Zeile vom Hpgl-Programm verarbeiten.
		/// </summary>
		/// <param name="aLine">Zeile vom HPGL-Programm.</param>
		/// ----------------------------------------------------------------
		private void AddPD(string aLine)
		{
			int myPosition;

			if ((myPosition = aLine.IndexOf("PD")) != -1)
			{
				myPolygon.SetDown();

				// Before the very first write, a pen-down copy of the current point at 0,0 is
				// saved ahead of the PD coordinates.
				if (!myWriter.IsWrited)
				{
					Polygon p	= myPolygon.Clone();
					p.X			= 0;
					p.Y			= 0;
					p.SetDown();
					Save(p);
				}
					
				// Passing aLastXY as true makes even a bare "PD" save one point. In relative mode
				// ParsePointXY zeroes the offsets, so the point stays where it is; in absolute
				// mode the last parsed pair is used again.
				CreatePolygons(aLine, myPosition, true);
				myPUSaved = false;
				myPDSaved = true;
			}
			else
			{
				// Same continuation rule as in AddPU, here for numbers that follow a PD.
				if (myPolygon.IsDown() && myPDSaved && aLine.IndexOf("PU") == -1 &&
					 aLine.IndexOf("AA") == -1 && aLine.IndexOf("AR") == -1 &&
						aLine.IndexOf("PR") == -1 && aLine.IndexOf("CI") == -1 && aLine.IndexOf("PA") == -1)
				{
					CreatePolygons(aLine, 0, false);
				}
			}
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Eine PA-Eingabe verarbeiten.
		/// </summary>
		/// <param name="aLine">Zeile vom HPGL-Programm.</param>
		/// ----------------------------------------------------------------
		private void AddPA(string aLine)
		{
			int	myPosition;

			if ((myPosition = aLine.IndexOf("PA")) != -1)
			{
				// PA switches to absolute coordinates for this element and all later ones until
				// the next PR.
				myRelative	= false;
				CreatePolygons(aLine, myPosition, false);
			}
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Eine AA-Eingabe verarbeiten.
		/// </summary>
		/// <param name="aLine">Zeile vom HPGL-Programm.</param>
		/// ----------------------------------------------------------------
		private void AddAA(string aLine)
		{
			int	myPosition;

			if ((myPosition = aLine.IndexOf("AA")) != -1)
			{
				CreateAA(aLine, myPosition);
			}
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Eine AR-Eingabe verarbeiten.
		/// </summary>
		/// <param name="aLine">Zeile vom HPGL-Programm.</param>
		/// ----------------------------------------------------------------
		private void AddAR(string aLine)
		{
			int	myPosition;

			if ((myPosition = aLine.IndexOf("AR")) != -1)
			{
				CreateAR(aLine, myPosition);
			}
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Eine CI-Eingabe verarbeiten.
		/// </summary>
		/// <param name="aLine">Zeile vom HPGL-Programm.</param>
		/// ----------------------------------------------------------------
		private void AddCI(string aLine)
		{
			int	myPosition;

			if ((myPosition = aLine.IndexOf("CI")) != -1)
			{
				CreateCircle(aLine, myPosition);
			}
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Eine PR-Eingabe verarbeiten.
		/// </summary>
		/// <param name="aLine">Zeile vom HPGL-Programm.</param>
		/// ----------------------------------------------------------------
		private void AddPR(string aLine)
		{
			int	myPosition;

			if ((myPosition = aLine.IndexOf("PR")) != -1)
			{
				// PR stays in effect for later PU and PD elements until the next PA.
				myRelative = true;
				CreatePolygons(aLine, myPosition, false);
			}
		}

		
		/// ----------------------------------------------------------------
		/// <summary>
		/// Liste aus den Parameter-Koordinaten erstellen.
		/// </summary>
		/// <param name="aLine">Zeile aus der HPGL-Datei.</param>
		/// <param name="aIndex">Zeiger in der Zeichenfolge auf die Koordinaten.</param>
		/// <param name="aLastXY">Letzten Polygon in der Liste platzieren.</param>
		/// ----------------------------------------------------------------
		private void CreatePolygons(string aLine, int aIndex, bool aLastXY)
		{
			// ParsePointXY runs first on every pass and moves myIndex forward. The loop makes one
			// pass per parsed pair, plus one forced pass when aLastXY is true and the first parse
			// fails; aLastXY is cleared after the first pass.
			for (int i = aIndex; ParsePointXY(aLine, i) || aLastXY == true; i = myIndex, aLastXY = false)
			{
				SetPolygon(myX, myY);
				Save(myPolygon);
				// Keeps the list's record of the tools in use up to date after each saved point.
				myActiveTool.UpdateActiveToolNumbers(myPolygon, myPolygonList.ActiveTools);
			}
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Einen Bogen berechnen.
		/// </summary>
		/// <param name="aLine">Zeile aus der HPGL-Datei.</param>
		/// <param name="aIndex">Zeiger in der Zeichenfolge auf die Koordinaten.</param>
		/// ----------------------------------------------------------------
		private void CreateAA(string aLine, int aIndex)
		{
			// Reads three numbers in a row from the parser's position; if any one is missing, the
			// arc is skipped and the position stays unchanged.
			if (myParser.ParseToFloatNumber(aLine, aIndex, false))
			{
				double	myCenterX	= myParser.FloatNumber;
				
				if (myParser.ParseToFloatNumber(aLine, myParser.Index, false))
				{
					double	myCenterY;
					myCenterY		= myParser.FloatNumber;
					
					if (myParser.ParseToFloatNumber(aLine, myParser.Index, false))
					{
						ArcCircle	myArc	= new ArcCircle();
						// The third value is the HP-GL arc angle; arc resolution, vector length
						// and unit come from the import properties.
						myArc.CreateAA(myPolygon, myCenterX, myCenterY, myParser.FloatNumber, myProperties.ArcSolution, myProperties.GetVectorLength(), myProperties.Unit);
						AddToList(myArc.GetArrayList());
						// The current position is then taken from the arc's BeginX and BeginY.
						myPolygon.X		= (float)myArc.BeginX;
						myPolygon.Y		= (float)myArc.BeginY;
					}
				}
			}
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Einen Bogen berechnen.
		/// </summary>
		/// <param name="aLine">Zeile aus der HPGL-Datei.</param>
		/// <param name="aIndex">Zeiger in der Zeichenfolge auf die Koordinaten.</param>
		/// ----------------------------------------------------------------
		private void CreateAR(string aLine, int aIndex)
		{
			if (myParser.ParseToFloatNumber(aLine, aIndex, false))
			{
				float	myCenterX	= (float)myParser.FloatNumber;

				if (myParser.ParseToFloatNumber(aLine, myParser.Index, false))
				{
					float	myCenterY;
					myCenterY			= (float)myParser.FloatNumber;

					if (myParser.ParseToFloatNumber(aLine, myParser.Index, false))
					{
						ArcCircle	myArc	= new ArcCircle();
						
						// AR gives the center relative to the current point: at (100,50),
						// "AR10,0,90" gives the center (110,50) before the same CreateAA is
						// called.
						myCenterX = myCenterX + myPolygon.X;
						myCenterY = myCenterY + myPolygon.Y;
						myArc.CreateAA(myPolygon, myCenterX, myCenterY, myParser.FloatNumber, myProperties.ArcSolution, myProperties.GetVectorLength(), myProperties.Unit);
						AddToList(myArc.GetArrayList());
						myPolygon.X		= (float)myArc.BeginX;
						myPolygon.Y		= (float)myArc.BeginY;
					}
				}
			}
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Polygone in die Liste ablegen.
		/// </summary>
		/// <param name="aList">Liste mit den Polygonen.</param>
		/// ----------------------------------------------------------------
		private void AddToList(List<Polygon> aList)
		{
			// The loop variable hides the field, so this.myPolygon, the current point, is what is
			// passed to UpdateActiveToolNumbers.
			foreach (Polygon myPolygon in aList)
			{
				Save(myPolygon);
				myActiveTool.UpdateActiveToolNumbers(this.myPolygon, myPolygonList.ActiveTools);
			}
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Einen Kreis berechnen.
		/// </summary>
		/// <param name="aLine">Zeile aus der HPGL-Datei.</param>
		/// <param name="aIndex">Zeiger in der Zeichenfolge auf die Koordinaten.</param>
		/// ----------------------------------------------------------------
		private void CreateCircle(string aLine, int aIndex)
		{
			if (myParser.ParseToFloatNumber(aLine, aIndex, false))
			{
				ArcCircle	myCircle	= new ArcCircle();
				// The cast cuts the radius down to a whole number, e.g. 12.7 becomes 12. CreateCI
				// receives the current point, and the current position is not moved afterwards.
				myCircle.CreateCI(myPolygon, (long)myParser.FloatNumber, myProperties.ArcSolution, myProperties.GetVectorLength(), myProperties.Unit);
				AddToList(myCircle.GetArrayList());
			}
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Polygon zuweisen.
		/// </summary>
		/// <param name="aX">X-Koordinate.</param>
		/// <param name="aY">Y-Koordinate.</param>
		/// ----------------------------------------------------------------
		private void SetPolygon(float aX, float aY)
		{
			// In relative mode the pair is added as an offset: at (10,20), "PR5,-5" moves to
			// (15,15).
			if (myRelative)
			{
				myPolygon.X	= myPolygon.X + aX;
				myPolygon.Y	= myPolygon.Y + aY;
			}
			else
			{
				myPolygon.X	= aX;
				myPolygon.Y	= aY;
			}
		}


		/// ----------------------------------------------------------------
		/// <summary>
		/// Koordinaten vom String holen.
		/// </summary>
		/// <param name="aString">Zeile aus der Hpgl-Datei.</param>
		/// <returns>true: wenn die Koordinaten x und y gefunden wurden.</returns>
		/// ----------------------------------------------------------------
		private bool ParsePointXY(string aString, int aIndex)
		{
			// Returns true only when both X and Y parse; a lone X still updates myX, but myIndex
			// keeps its earlier value.
			if (myParser.ParseToFloatNumber(aString, aIndex, false))
			{
				myX		= (float)myParser.FloatNumber;		

				if (myParser.ParseToFloatNumber(aString, myParser.Index, false))
				{
					myY		= (float)myParser.FloatNumber;
					myIndex = myParser.Index;
					return true;
				}
			}
			else
			{
				// When no number is found in relative mode, the offsets are zeroed, so a forced
				// pass from CreatePolygons leaves the point where it is.
				if (myRelative)
				{
					myX	= 0;
					myY	= 0;
				}
			}
			return false;
		}


		/// <summary>
		/// Writes a point unless it matches the last written point in X, Y, pen state and Commands.
		/// </summary>
		private void Save(Polygon aPolygon)
		{
			// After a tool change, a pen-down point is preceded by a lifted copy at the same
			// position; any saved point clears the flag.
			if (myNewSp && aPolygon.IsDown())
			{
				Polygon mtmpPolygon = aPolygon.Clone();
				mtmpPolygon.SetUp();
				myWriter.Write(mtmpPolygon);
			}
			myNewSp = false;
			if (myLastPolygon == null)
			{
				myWriter.Write(aPolygon);
				// A clone is kept because myPolygon goes on being changed in place after it is
				// saved.
				myLastPolygon = aPolygon.Clone();
			}
			else
			{
				if (aPolygon.X != myLastPolygon.X || aPolygon.Y != myLastPolygon.Y || aPolygon.IsDown() != myLastPolygon.IsDown() || aPolygon.Commands != myLastPolygon.Commands)
				{
					myWriter.Write(aPolygon);
					myLastPolygon = aPolygon.Clone();
				}
			}
		}
		#endregion
	}
}
