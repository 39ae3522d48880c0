/*
 * Holds HP-GL settings: a first line, a unit, pump and timing options, an arc detail level, an
 * optional vector length and several flags. Unlike the DXF, SVG and AI settings classes, it
 * carries no Serializable attribute. It relies on the implicit public parameterless constructor.
 * GetVectorLength applies the UseVectorLength switch, so the length reaches callers as 0 while the
 * switch is off.
 */
namespace De.Selmerex.Utility.CNC
{
    using De.Selmerex.Utility.Formulary;

    public class HpglProperties
    {
        /// <summary>
        /// IN; is the HP-GL initialize instruction. The setter stores any string as given, with no
        /// syntax check.
        /// </summary>
        private string myHpglFirstLine = "IN;";
        /// <summary>
        /// PumpOnAfterPD starts false and PumpAlwaysOn starts true. The class stores the two flags
        /// independently and does nothing to keep them exclusive.
        /// </summary>
        private bool myPumpOnAfterPD;
        /// <summary>
        /// The three timing values are shorts that start at 0. They accept any value from -32768 to
        /// 32767, negatives included.
        /// </summary>
        private short mySpindleAccelerationTime;
        private short myTimePostToolLowering;
        private short myTimePostToolHigher;
        /// <summary>
        /// Unit defaults to 0.025, whereas DXFProperties starts at 1.
        /// </summary>
        private double myUnit = 0.025;
        private bool myPumpAlwaysOn = true;
        /// <summary>
        /// This field is not initialised, so ArcSolution starts at the enum's zero value rather
        /// than the Medium default used by the other settings classes.
        /// </summary>
        private ArcDetail myHpglCircle;
        private bool myViewPropertiesDialog = true;
        /// <summary>
        /// UseVectorLength, LoadExactly and PUOff all start false.
        /// </summary>
        private bool myUseVectorLength;
        private decimal myVectorLength = new decimal(0.2);
        private bool myLoadExactly;
        private bool myPUOff;

        public string HpglFirstLine
        {
            get
            {
                return this.myHpglFirstLine;
            }
            set
            {
                this.myHpglFirstLine = value;
            }
        }

        public double Unit
        {
            get
            {
                return this.myUnit;
            }
            set
            {
                this.myUnit = value;
            }
        }

        public bool PumpAlwaysOn
        {
            get
            {
                return this.myPumpAlwaysOn;
            }
            set
            {
                this.myPumpAlwaysOn = value;
            }
        }

        public bool PumpOnAfterPD
        {
            get
            {
                return this.myPumpOnAfterPD;
            }
            set
            {
                this.myPumpOnAfterPD = value;
            }
        }

        public short SpindleAccelerationTime
        {
            get
            {
                return this.mySpindleAccelerationTime;
            }
            set
            {
                this.mySpindleAccelerationTime = value;
            }
        }

        public short TimePostToolLowering
        {
            get
            {
                return this.myTimePostToolLowering;
            }
            set
            {
                this.myTimePostToolLowering = value;
            }
        }

        public short TimePostToolHigher
        {
            get
            {
                return this.myTimePostToolHigher;
            }
            set
            {
                this.myTimePostToolHigher = value;
            }
        }

        public bool ViewPropertiesDialog
        {
            get
            {
                return this.myViewPropertiesDialog;
            }
            set
            {
                this.myViewPropertiesDialog = value;
            }
        }

        public ArcDetail ArcSolution
        {
            get
            {
                return this.myHpglCircle;
            }
            set
            {
                this.myHpglCircle = value;
            }
        }

        public decimal VectorLength
        {
            get
            {
                return this.myVectorLength;
            }
            set
            {
                this.myVectorLength = value;
            }
        }

        public bool UseVectorLength
        {
            get
            {
                return this.myUseVectorLength;
            }
            set
            {
                this.myUseVectorLength = value;
            }
        }

        /// <summary>
        /// Returns 0 unless UseVectorLength is true. Because UseVectorLength starts false, the
        /// default result is 0 even though VectorLength holds 0.2.
        /// </summary>
        public decimal GetVectorLength()
        {
            if (this.UseVectorLength)
            {
                return this.myVectorLength;
            }
            return new decimal(0); 
        }

        public bool LoadExactly
        {
            get
            {
                return this.myLoadExactly;
            }
            set
            {
                this.myLoadExactly = value;
            }
        }

        public bool PUOff
        {
            get
            {
                return this.myPUOff;
            }
            set
            {
                this.myPUOff = value;
            }
        }
        
    }
}
