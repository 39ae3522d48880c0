/*
 * Holds serializable settings: an arc detail level, Medium by default; a properties-dialog flag,
 * true by default; and a tool list created with 256, where DXFProperties passes
 * PolygonList.C_ToolCount.
 */
namespace De.Selmerex.Utility.CNC
{
	using De.Selmerex.Utility.Formulary;
	using System;

	[Serializable]
	public class SVGProperties
	{
		private ArcDetail myArcSolution = ArcDetail.Medium;
		private bool myViewPropertiesDialog = true;
		private ToolList myToolList = new ToolList(256);

		public ArcDetail ArcSolution
		{
			get
			{
				return myArcSolution;
			}
			set
			{
				myArcSolution = value;
			}
		}

		public bool ViewPropertiesDialog
		{
			get
			{
				return myViewPropertiesDialog;
			}
			set
			{
				myViewPropertiesDialog = value;
			}
		}

		public ToolList Tools
		{
			get
			{
				return myToolList;
			}
			set
			{
				myToolList = value;
			}
		}
	}
}
