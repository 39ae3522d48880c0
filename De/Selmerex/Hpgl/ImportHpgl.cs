/*
 * Lets the user edit HpglProperties in the DlgImportHPGL dialog. Show copies the current values
 * into the dialog and shows it modally. The values are copied back only when the user confirms
 * with OK.
 */
using System.Windows.Forms;
using De.Selmerex.Help;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.Parser;


namespace De.Selmerex.Hpgl
{
	public class ImportHpgl
	{
		private HpglProperties	myHpglProperties	= null;
		private HelpSettings	myHelpSettings		= null;
		public ImportHpgl(HpglProperties aHpglProperties, HelpSettings aHelpSettings)
		{
			myHpglProperties		= aHpglProperties;
			myHelpSettings			= aHelpSettings;
		}

		public void Show(object aFormObject)
		{
			DlgImportHPGL			myDlgImportHPGL		= new DlgImportHPGL(myHelpSettings);
			UpdateToDlgFiles(myDlgImportHPGL);
			// aFormObject must be an IWin32Window, otherwise the cast throws before the dialog
			// appears.
			DialogResult	myResult				= myDlgImportHPGL.ShowDialog((IWin32Window)aFormObject);
			if (myResult == DialogResult.OK)
			{
				// On Cancel, or when the dialog is closed in any other way, the properties object
				// is left unchanged.
				UpdateFromDlgFiles(myDlgImportHPGL);
			}
		}

		private void UpdateToDlgFiles(DlgImportHPGL aDlgImportHPGL)
		{
			aDlgImportHPGL.HPGL.HpglTimePostToolLowering		= myHpglProperties.TimePostToolLowering;
			aDlgImportHPGL.HPGL.HpglPumpAlwaysOn				= myHpglProperties.PumpAlwaysOn;
			aDlgImportHPGL.HPGL.HpglPumpOnAfterPD				= myHpglProperties.PumpOnAfterPD;
			aDlgImportHPGL.HPGL.SpindleAccelerationTime			= myHpglProperties.SpindleAccelerationTime;
			aDlgImportHPGL.HPGL.TimePostToolHigher				= myHpglProperties.TimePostToolHigher;
			aDlgImportHPGL.HPGL.Unit							= myHpglProperties.Unit;
			aDlgImportHPGL.HPGL.ViewProperties					= myHpglProperties.ViewPropertiesDialog;
			// ArcSolution is carried as a byte in the dialog and cast back to ArcDetail on return.
			aDlgImportHPGL.HPGL.ArcSolution						= (byte)myHpglProperties.ArcSolution;
			aDlgImportHPGL.HPGL.VectorLength					= myHpglProperties.VectorLength;
			// The dialog's ArcCircleVectorLength corresponds to UseVectorLength in the properties.
			aDlgImportHPGL.HPGL.ArcCircleVectorLength			= myHpglProperties.UseVectorLength;
		}

		private void UpdateFromDlgFiles(DlgImportHPGL aDlgImportHPGL)
		{
			// The three time values come back from the dialog and are narrowed to short by a cast.
			myHpglProperties.TimePostToolLowering				= (short)aDlgImportHPGL.HPGL.HpglTimePostToolLowering;
			myHpglProperties.PumpAlwaysOn						= aDlgImportHPGL.HPGL.HpglPumpAlwaysOn;
			myHpglProperties.PumpOnAfterPD						= aDlgImportHPGL.HPGL.HpglPumpOnAfterPD;
			myHpglProperties.SpindleAccelerationTime			= (short)aDlgImportHPGL.HPGL.SpindleAccelerationTime;
			myHpglProperties.TimePostToolHigher					= (short)aDlgImportHPGL.HPGL.TimePostToolHigher;
			myHpglProperties.Unit								= aDlgImportHPGL.HPGL.Unit;
			myHpglProperties.ViewPropertiesDialog				= aDlgImportHPGL.HPGL.ViewProperties;
			myHpglProperties.ArcSolution						= (ArcDetail)aDlgImportHPGL.HPGL.ArcSolution;
			myHpglProperties.VectorLength						= aDlgImportHPGL.HPGL.VectorLength;
			myHpglProperties.UseVectorLength					= aDlgImportHPGL.HPGL.ArcCircleVectorLength;
		}
	}
}
