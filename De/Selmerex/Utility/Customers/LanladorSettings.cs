using System;
using System.Windows.Forms;

using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Customers
{
	/// <summary>
	/// Zusatzeinstellungen für die Kurvenbahnkorrektur
	/// </summary>
	[Serializable()]public class LanladorSettings
	{
		private double myZeroZ;
		private double myNewToolLength;
		private double myToolLength;
        private double myMaterialHeight;

		/// <summary>
		/// Länge der Nullinie vom Rotationszentrum der 5. Achse aus
		/// </summary>
		public double ZeroZ 
		{
			get {return myZeroZ;}
			set {
				myZeroZ = value;
			}
        }

        /// <summary>
        /// Neue Toollänge auch nachträglich änderbar
        /// </summary>
        public double NewToolLength
        {
            get { return myNewToolLength; }
            set { myNewToolLength = value; }
        }

        /// <summary>
        /// gibt die Toollänge zurück
        /// </summary>
        public double ToolLength
        {
            get
            {
                return myToolLength;
            }
            set
            {
                myToolLength = value;
            }
        }

		/// <summary>
		/// gibt die Höhe des eingespannten Materials zurück
		/// </summary>
		public double MaterialHeight 
		{
			get
			{
				return myMaterialHeight;
			}
			set
			{
				myMaterialHeight = value;
			}
		}


		/// <summary>
		/// Kurvenbahnkorrektur für X
		/// </summary>
		/// <param name="aPolygon">Bemaßung des Punktes</param>
		/// <returns>Korrigiertes X</returns>
		public float GetX(Polygon aPolygon, Position aZero)
		{
			// The correction needs both X and B; if either is -1E+30F, X is returned unchanged.
			if ((aPolygon.X != -1E+30F) && (aPolygon.B != -1E+30F))
			{
				// D is the new length minus the old one. With D = 10 and B - aZero.B = 30°, X
				// moves by -5 and GetZ adds 8.66 to Z.
				decimal theD = (decimal)this.myNewToolLength - (decimal)this.ToolLength;
				return (float)(aPolygon.X  - (float)theD * Math.Sin(MathEx.Radian(aPolygon.B  - aZero.B)));
			}
			return aPolygon.X;
		}

		/// <summary>
		/// Kurvenbahnkorrektur für Z
		/// </summary>
		/// <param name="aPolygon">Bemaßung des Punktes</param>
		/// <returns>Korrigiertes Z</returns>
		public float GetZ(Polygon aPolygon, Position aZero)
		{
			// Same rule as GetX: if Z or B is -1E+30F, Z is returned unchanged.
			if ((aPolygon.Z != -1E+30F) && (aPolygon.B != -1E+30F))
			{
				decimal theD = (decimal)this.myNewToolLength - (decimal)this.ToolLength;
				return (float)(aPolygon.Z + (float)theD * Math.Cos(MathEx.Radian(aPolygon.B - aZero.B)));
			}
			return aPolygon.Z;
		}
	}
}
