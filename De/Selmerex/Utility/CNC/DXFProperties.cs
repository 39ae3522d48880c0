/*
 * Bundles a tool list, a unit, an arc detail level, an optional vector length and two flags into
 * one settings object. The class has a public parameterless constructor, which XmlSerializer needs
 * in order to rebuild it. Callers get the vector length through GetVectorLength, which applies the
 * UseVectorLength switch. Being a method, GetVectorLength is not itself serialized.
 */
namespace De.Selmerex.Utility.CNC
{
    using De.Selmerex.Utility.Formulary;
    using System;
    using System.Collections;
    using System.Xml.Serialization;

    [Serializable]
    public class DXFProperties
    {
        private bool myUseVectorLength;
        /// <summary>
        /// The tool list is sized from PolygonList.C_ToolCount, whereas SVGProperties passes 256.
        /// </summary>
        private ToolList myTools = new ToolList(PolygonList.C_ToolCount);
        private ArrayList toolSet = new ArrayList();
        /// <summary>
        /// Unit defaults to 1, whereas HpglProperties starts at 0.025.
        /// </summary>
        private double myUnit = 1;
        private ArcDetail myDinCircle = ArcDetail.Medium;
        private decimal myVectorLength = new decimal(0.2);
        private bool myIgnoreZ = true;
        private bool myViewPropertiesDialog = true;

        public DXFProperties()
        {
        }

        public ToolList ToolList
        {
            get
            {
                return this.myTools;
            }
            set
            {
                this.myTools = value;
            }
        }

        /// <summary>
        /// XmlSerializer skips ToolSet, so it is never saved. After deserialization it holds the
        /// empty ArrayList created by the field initializer.
        /// </summary>
        [XmlIgnore]
        public ArrayList ToolSet
        {
            get
            {
                return this.toolSet;
            }
            set
            {
                this.toolSet = value;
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

        public ArcDetail ArcDetail
        {
            get
            {
                return this.myDinCircle;
            }
            set
            {
                this.myDinCircle = value;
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
        /// Returns 0 whenever UseVectorLength is false, whatever VectorLength holds.
        /// UseVectorLength starts false, so the default result is 0 even though VectorLength holds
        /// 0.2.
        /// </summary>
        public decimal GetVectorLength()
        {
            if (this.UseVectorLength)
            {
                return this.myVectorLength;
            }
            return new decimal(0);
        }

        public bool IgnoreZ
        {
            get
            {
                return this.myIgnoreZ;
            }
            set
            {
                this.myIgnoreZ = value;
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
    }
}
