/*
 * Holds two settings in a class marked serializable: an ArcDetail level, Medium by default, and a
 * flag, true by default, for showing a properties dialog. The properties read and write their
 * fields without any checks.
 */
namespace De.Selmerex.Utility.CNC
{
    using De.Selmerex.Utility.Formulary;
    using System;


    [Serializable]
    public class AIProperties
    {
        private ArcDetail myArcSolution = ArcDetail.Medium;
        private bool myViewPropertiesDialog = true;

        public ArcDetail ArcSolution
        {
            get
            {
                return this.myArcSolution;
            }
            set
            {
                this.myArcSolution = value;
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
