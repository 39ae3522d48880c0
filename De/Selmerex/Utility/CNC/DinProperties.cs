using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Utility.CNC
{
    [Serializable()]
    public class DinProperties
    {
        /// <summary>
        /// Tx numbers marked by SetG111; SetG111 keeps each number only once.
        /// </summary>
        private List<int> myMzAxes = new List<int>(3);

        private bool myWhenCopyingDelWaitTime = false;
        private bool myWhenCopingDelSpindleOff = false;
        private bool myWhenCopingAddZ = false;
        private decimal myWhenCopingAddZHeight = 0;
        private string myAlternativeLxxName = "";
        private string[] myInsert = new string[0];
        private string myLxxDirectory = "";
        private ToolList myTools = new ToolList(PolygonList.C_ToolCount);
        private double myToolDiameter = 2.5;
        private bool myM04 = false;
        private int myM04Input = 7;
        private int myAddM04 = 0;
        private bool myAddM03M05 = false;
        private bool myAutoZCorrectForG4142 = true;
        private bool myViewPointsAsCrosses = false;
        private ArrayList myTxxListWithD = new ArrayList();
        private PointD5D myZeroPosition = new PointD5D();
        /// <summary>
        /// Step between N line numbers, used together with GCodeNCountingStart.
        /// </summary>
        private int myGCodeNCounting = 10;
        private int myGCodeNCountingStart = 10;
        /// <summary>
        /// Each relay gets its own pair of on/off command codes; Relay3 uses 71/72 and each later
        /// relay the next two numbers.
        /// </summary>
        private Relay myRelay3 = new Relay("71", "72");
        private Relay myRelay4 = new Relay("73", "74");
        private Relay myRelay5 = new Relay("75", "76");
        private Relay myRelay6 = new Relay("77", "78");
        private Relay myRelay7 = new Relay("79", "80");
        private Relay myRelay8 = new Relay("81", "82");
        private decimal myVectorLength = 0.2m;
        private bool myUseVectorLength = false;
        private int myDecimalPlaces = 3;
        private ArcDetail myDinCircle;
        private char myCharacterFor4Axis = 'A';
        private bool myAxis4InGrad = false;
        private char myCharacterFor5Axis = 'B';
        private bool myG0203Relativ = false;
        private bool myZPresageChange = false;
        private bool myM2021Plasma = false;
        private uint myM21PlasmaWait = 0;
        private short mySpindleAccelerationTime = 0;
        /// <summary>
        /// -1 means no tool is picked to supply the acceleration time.
        /// </summary>
        private int mySpindleAccelerationTimeFromTxx = -1;
        private short mySpindleAccelerationTimeFromTxxValue = 0;
        private bool myUseVectorTool = false;
        private float mySpeedFactor = 1.0F;
        private bool myViewPropertiesDialog = true;
        private bool myG40NextLine = true;
        private bool myResetIFTxx = true;
        private De.Selmerex.Utility.CNC.Postprozessor.PP myPP = new De.Selmerex.Utility.CNC.Postprozessor.PP();

        /// <summary>
        /// Setzt Befehl G111 und G110 Abhängig von der Relay3 Bib
        /// </summary>
        /// <param name="aTxx"></param>
        public void SetG111(int aTxx)
        {
            if (!IsAsG111(aTxx))
            {
                myMzAxes.Add(aTxx);
            }
        }

        /// <summary>
        /// Prüft auf vorhandenen G111 Befehl
        /// </summary>
        /// <param name="aTxx"></param>
        /// <returns></returns>
        public bool IsAsG111(int aTxx)
        {
            foreach (int i in myMzAxes)
            {
                if (i == aTxx)
                {
                    return true;
                }    
            }
            return false;
        }

        /// <summary>
        /// Löscht G111 CMDs
        /// </summary>
        public void ResetG111()
        {
            myMzAxes.Clear();
        }

        /// <summary>
        /// mit "Kopieren" löscht Zeit von Bahnsätzen mit W 
        /// </summary>
        public bool WhenCopyingDelWaitTime
        {
            get { return this.myWhenCopyingDelWaitTime; }
            set { this.myWhenCopyingDelWaitTime = value; }
        }

        /// <summary>
        /// löscht Spindelanweisungen M04 und M03 bei Kopiervorgängen.
        /// </summary>
        public bool WhenCopingDelSpindleOff
        {
            get { return this.myWhenCopingDelSpindleOff; }
            set { this.myWhenCopingDelSpindleOff = value; }
        }

        /// <summary>
        /// Z-Wert erhöhen oder erniedrigen (positiver Wert f. Erhöhen)
        /// </summary>
        public bool WhenCopingAddZ
        {
            get { return this.myWhenCopingAddZ; }
            set { this.myWhenCopingAddZ = value; }
        }

        /// <summary>
        /// Amount added to Z when WhenCopingAddZ is set.
        /// </summary>
        public decimal WhenCopingAddZHeight
        {
            get { return this.myWhenCopingAddZHeight; }
            set { this.myWhenCopingAddZHeight = value; }
        }

        /// <summary>
        /// gibt den Kurznamen der L-Datei an, die in LOP eingebunden wird.
        /// Ist der Wert leer, wird nichts eingebunden.
        /// </summary>
        public string AlternativeLxxName
        {
            get { return this.myAlternativeLxxName; }
            set { this.myAlternativeLxxName = value; }
        }

        /// <summary>
        /// gibt Angaben, wo im LOP der Name der  alternativen Lxx eingegeben wird.
        /// </summary>
        [XmlIgnore]
        public string[] Insert
        {
            get { return this.myInsert; }
            set { this.myInsert = value; }
        }

		/// <summary>
		/// Lxx-Dateien werden in dieses Verzeichniss kopiert
		/// </summary>
		public string LxxDirectory
		{
			get {return this.myLxxDirectory;}
			set {this.myLxxDirectory = value;}
		}

        /// <summary>
        /// Mit diesen Daten werden Tx Nummern in G-Code Funktionen umgewandelt
        /// </summary>
        [XmlIgnore]
        public ToolList Tools
        {
            get { return this.myTools; }
            set { this.myTools = value; }
        }

        /// <summary>
        /// Setzt den Standartwert für die Fräserdurchmesser
        /// </summary>
        [XmlIgnore]
        public double ToolDiameter
        {
            get { return myToolDiameter; }
            set { this.myToolDiameter = value; }
        }

        /// <summary>
        /// Umschlagmagazinsteuerung mit M04
        /// </summary>
        public bool M04
        {
            get { return this.myM04; }
            set { this.myM04 = value; }
        }

        /// <summary>
        /// Eingang für die Umschlagmagazinsteuerung mit M04
        /// </summary>
        public int M04Input
        {
            get 
            {
                try
                {
                    return myM04Input;
                }
                catch
                {
                    return 7;
                } 
            }
            set 
            {
                try
                {
                    myM04Input = value;
                }
                catch
                {
                    myM04Input = 7;
                }
            }
        }

		/// <summary>
		/// Setzt M04 ein, wenn der Wert größer als 0 ist. Der Wert -1
		/// steht für deaktiviert.
		/// </summary>
		public int AddG04
		{
			get {return this.myAddM04;}
			set {this.myAddM04 = value;}
		}

        /// <summary>
        /// Setzt die Befehle M03/M05
        /// </summary>
        public bool AddM03M05
        {
            get { return this.myAddM03M05; }
            set { this.myAddM03M05 = value; }
        }

        /// <summary>
        /// Korrigiert Position für G41/G42 immer auf Null. Besser ist es, die 
        /// CAM Bearbeitung auf Maß zu berechnen
        /// </summary>
        public bool AutoZCorrectForG4142
        {
            get { return this.myAutoZCorrectForG4142; }
            set { this.myAutoZCorrectForG4142 = value; }
        }

        /// <summary>
        /// gibt an, ob die Punkte als Kreuze angezeigt werden.
        /// </summary>
        public bool ViewPointsAsCrosses
        {
            get { return myViewPointsAsCrosses; }
            set { this.myViewPointsAsCrosses = value; }
        }

        /// <summary>
        /// enthält eine Liste von Tx Code-Funktionen, bei denen das 
        /// rechen Kommando, die wichtigste Richtung, abschaltet wird.
        /// </summary>
        [XmlIgnore]
        public ArrayList TxxListWithD
        {
            get { return this.myTxxListWithD; }
            set { this.myTxxListWithD = value; }
        }

        /// <summary>
        /// entsprechend dem NC-Code enthält der eingestellte Wert die Position
        /// des Materials.
        /// </summary>
        [XmlIgnore]
        public PointD5D ZeroPosition
        {
            get	{return this.myZeroPosition;}
            set	{this.myZeroPosition = value;}
        }

        /// <summary>
        /// Gibt die Steuerung der N-Counting Graduierung der GCode an.
        /// </summary>
        public int GCodeNCounting
        {
            get { return this.myGCodeNCounting; }
            set { this.myGCodeNCounting = value; }
        }

        /// <summary>
        /// Gibt die Start- Nummer der N-Counting Graduierung der GCode an.
        /// </summary>
        public int GCodeNCountingStart
        {
            get { return this.myGCodeNCountingStart; }
            set { this.myGCodeNCountingStart = value; }
        }

        /// <summary>
        /// Steuert die Änderung der 3. Achse, um Vakuum, Blashebel, etc.
        /// zu steuern.
        /// </summary>
        public Relay Relay3
        {
            get { return this.myRelay3; }
            set { this.myRelay3 = value; }
        }

        /// <summary>
        /// Steuert die Änderung der 4. Achse, um Vakuum, Blashebel, etc.
        /// zu steuern.
        /// </summary>
        public Relay Relay4
        {
            get { return this.myRelay4; }
            set { this.myRelay4 = value; }
        }
        
        /// <summary>
        /// Steuert die Änderung der 5. Achse, um Vakuum, Blashebel, etc.
        /// zu steuern.
        /// </summary>
        public Relay Relay5
        {
            get { return this.myRelay5; }
            set { this.myRelay5 = value; }
        }

        /// <summary>
        /// Steuert die Änderung der 6. Achse, um Vakuum, Blashebel, etc.
        /// zu steuern.
        /// </summary>
        public Relay Relay6
        {
            get { return this.myRelay6; }
            set { this.myRelay6 = value; }
        }
        /// <summary>
        /// Steuert die Änderung der 7. Achse, um Vakuum, Blashebel, etc.
        /// zu steuern.
        /// </summary>
        public Relay Relay7
        {
            get { return this.myRelay7; }
            set { this.myRelay7 = value; }
        }
        
        /// <summary>
        /// Steuert die Änderung der 8. Achse, um Vakuum, Blashebel, etc.
        /// zu steuern.
        /// </summary>
        public Relay Relay8
        {
            get { return this.myRelay8; }
            set { this.myRelay8 = value; }
        }

        /// <summary>
        /// gibt die Vektorlänge des Fräsers in Millimeter bzw. inch an.
        /// </summary>
        public decimal VectorLength
        {
            get	{return this.myVectorLength;}
            set	{this.myVectorLength = value;}
        }

        /// <summary>
        /// gibt an ob die Vektorlänge ausgenutzt werden soll
        /// </summary>
        public bool UseVectorLength
        {
            get {return this.myUseVectorLength;}
            set {this.myUseVectorLength = value;}
        }

        /// <summary>
        /// gibt die Vektorlänge an. Ist UseVectorLength false wird 0 zurück
        /// gegeben.
        /// </summary>
        public decimal GetVectorLength()
        {
            if (this.UseVectorLength)
            {
                return this.myVectorLength;
            }
            else
            {
                return 0;
            }
        }


        /// <summary>
        /// gibt die Anzahl der DecimalPlaces zur Ausgabe an
        /// </summary>
        public int DecimalPlaces
        {
            // Number of decimal places used when values are written to the output.
            get {return this.myDecimalPlaces;}
            set {this.myDecimalPlaces = value;}
        }

        /// <summary>
        /// gibt den Kreisberechnungstyp bzw. Eingenauigkeit der
        /// Kreisberechnung an.
        /// </summary>
        public ArcDetail ArcSolution
        {
            // Unset until assigned, so it holds the enum's default value.
            get	{return this.myDinCircle;}
            set	{this.myDinCircle = value;}
        }

        /// <summary>
        /// gibt an welches Symbol für die vierte Achse welche Achse ist.
        /// </summary>
        public char CharacterFor4Axis
        {
            get {	return this.myCharacterFor4Axis;}
            set {this.myCharacterFor4Axis = value;}
        }

        /// <summary>
        /// gibt an ob die 4. Achse in Grad ausgegeben werden soll. 
        /// </summary>
        public bool Axis4InGrad
        {
            get {return this.myAxis4InGrad;}
            set {this.myAxis4InGrad = value;}
        }

        /// <summary>
        /// Gibt an welches Symbol für die 5. Achse gemeint ist.
        /// </summary>
        public char CharacterFor5Axis
        {
            get {return this.myCharacterFor5Axis;}
            set {this.myCharacterFor5Axis = value;}
        }

        /// <summary>
        /// schaltet die relative Interpolation für G2/G3 frei.
        /// </summary>
        public bool G0203Relativ
        {
            get { return myG0203Relativ; }
            set { myG0203Relativ = value; }
        }

        /// <summary>
        /// ändert die Z-Position bewegung von Fräser zu Werkstück.
        /// </summary>
        public bool ZPresageChange
        {
            get { return myZPresageChange; }
            set { myZPresageChange = value; }
        }

        /// <summary>
        /// Anpassung für Plasma für G20 und G21
        /// </summary>
        public bool M2021Plasma
        {
            get { return this.myM2021Plasma; }
            set { this.myM2021Plasma = value; }
        }

        /// <summary>
        /// Anpassung für CNC-Controller, die bei M21 eine Wartezeit brauchen.
        /// </summary>
        public uint M21PlasmaWait
        {
            get { return myM21PlasmaWait; }
            set { myM21PlasmaWait = value; }
        }

        /// <summary>
        /// Setzt die Werte für die Beschleunigungszeit.
        /// </summary>
        public short SpindleAccelerationTime
        {
            get { return mySpindleAccelerationTime; }
            set { mySpindleAccelerationTime = value; }
        }
        
        /// <summary>
        /// Gibt an welcher Fräser als Fräser zum Einlesen der Beschleunigungszeit verwendet wird.
        /// Es handelt sich hierbei um die Tx Nummer.
        /// </summary>
        public int SpindleAccelerationTimeFromTxx
        {
            get { return mySpindleAccelerationTimeFromTxx; }
            set { mySpindleAccelerationTimeFromTxx = value; }
        }

        /// <summary>
        /// Gibt die Werte für die Beschleunigungszeit von Tx an.
        /// </summary>
        public short SpindleAccelerationTimeFromTxxValue
        {
            get { return mySpindleAccelerationTimeFromTxxValue; }
            set { mySpindleAccelerationTimeFromTxxValue = value; }
        }

        /// <summary>
        /// definiert ob der ToolPath für den Vectortool als Famax auszugeben ist.
        /// </summary>
        public bool UseVectorTool
        {
            get { return myUseVectorTool; }
            set { this.myUseVectorTool = value; }
        }

        /// <summary>
        /// Der Speedfaktor in Prozent 1.0 = 100%
        /// </summary>
        public float SpeedFactor
        {
            // A factor, not a percent value: 1.0 stands for 100%, 0.5 for 50%.
            get { return mySpeedFactor; }
            set { this.mySpeedFactor = value; }
        }

        /// <summary>
        /// Zeigt den Dialog an
        /// </summary>
        public bool ViewPropertiesDialog
        {
            get { return this.myViewPropertiesDialog; }
            set { this.myViewPropertiesDialog = value; }
        }

        /// <summary>
        /// Erzeugt einen leerer Zeile nach einem G40
        /// </summary>
        public bool G40NextLine
        {
            get { return myG40NextLine; }
            set { myG40NextLine = value; }
        }


        /// <summary>
        /// Tx-Code wenn Gerätekommando Code F gilt.
        /// </summary>
        public bool ResetIFTxx
        {
            get { return myResetIFTxx; }
            set { myResetIFTxx = value; }
        }


        /// <summary>
        /// Es handeld sich hierbei um die Postprozessoreigenschaften.
        /// Diese unterstützen den G-Code an die individuellen Bedürfnisse
        /// anzupassen.
        /// </summary>
        public De.Selmerex.Utility.CNC.Postprozessor.PP PP
        {
            get { return myPP; }
            set { myPP = value; }
        }


    }
}
