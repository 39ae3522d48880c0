/*
 * Opens a DlgImportDxf as a modal dialog over the given window. Before showing it, the stored
 * DXFProperties are copied into the dialog's DXF settings control, and they are copied back only
 * when the dialog returns OK. Cancelling leaves the properties unchanged.
 */
using De.Selmerex.Help;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.DXF
{

	public class ImportDXF
	{
		DXFProperties myDXFProperties;
		HelpSettings myHelpSettings;
		public ImportDXF(DXFProperties aDXFProperties, HelpSettings aHelpSettings)
		{
			myDXFProperties = aDXFProperties;
			myHelpSettings = aHelpSettings;
		}

		/// <summary>
		/// aFormObject is cast to IWin32Window, so any other object makes this call throw
		/// InvalidCastException.
		/// </summary>
		public void Show(object aFormObject)
		{
			DlgImportDxf dlg = new DlgImportDxf(myHelpSettings);
			UpdateToDlgFiles(dlg);
			if (dlg.ShowDialog((System.Windows.Forms.IWin32Window)aFormObject) == System.Windows.Forms.DialogResult.OK)
			{
				UpdateFromDlgFiles(dlg);
			}
		}

		private void UpdateToDlgFiles(DlgImportDxf aDlgImportDxf)
		{
			aDlgImportDxf.DXF.Unit = myDXFProperties.Unit;
			// ArcDetail is sent as a byte and cast back from the byte in UpdateFromDlgFiles, so
			// its enum values serve directly as combo indexes.
			aDlgImportDxf.DXF.ArcSolution = (byte)myDXFProperties.ArcDetail;
			aDlgImportDxf.DXF.IgnoreZ = myDXFProperties.IgnoreZ;
			aDlgImportDxf.DXF.ViewProperties = myDXFProperties.ViewPropertiesDialog;
			aDlgImportDxf.DXF.ArcCircleVectorLength = myDXFProperties.UseVectorLength;
			aDlgImportDxf.DXF.VectorLength = myDXFProperties.VectorLength;
		}

		private void UpdateFromDlgFiles(DlgImportDxf aDlgImportDxf)
		{
			myDXFProperties.Unit = aDlgImportDxf.DXF.Unit;
			myDXFProperties.ArcDetail = (De.Selmerex.Utility.Formulary.ArcDetail)aDlgImportDxf.DXF.ArcSolution;
			myDXFProperties.IgnoreZ = aDlgImportDxf.DXF.IgnoreZ;
			myDXFProperties.ViewPropertiesDialog = aDlgImportDxf.DXF.ViewProperties;
			myDXFProperties.UseVectorLength = aDlgImportDxf.DXF.ArcCircleVectorLength;
			myDXFProperties.VectorLength = aDlgImportDxf.DXF.VectorLength;
		}
	}
}
