using System;

namespace De.Selmerex.Utility.CNC
{
    /// <summary>
    /// Diese Klasse enthält die Informationen um Dateien für die
    /// SiebMaier-Steuerung zu erzeugen.
    /// </summary>
    [Serializable()]
    public class SiebMaierProperties
    {
        /// <summary>
        /// Settings for files written for this controller.
        /// </summary>
        private bool myAlways5SiebMaier = false;
        /// <summary>
        /// Written as a float literal, so the stored double is the float value of 0.0254, which the
        /// float comparisons in UnitControl match.
        /// </summary>
        private double myUnit = 0.0254F;
        private bool myViewPropertiesDialog = true;

        public bool Always5SiebMaier
        {
            get { return this.myAlways5SiebMaier; }
            set { this.myAlways5SiebMaier = value; }
        }

        public double Unit
        {
            get { return this.myUnit; }
            set { this.myUnit = value; }
        }

        /// <summary>
        /// Zeigt den Dialog an
        /// </summary>
        public bool ViewPropertiesDialog
        {
            get { return this.myViewPropertiesDialog; }
            set { this.myViewPropertiesDialog = value; }
        }
    }
}
