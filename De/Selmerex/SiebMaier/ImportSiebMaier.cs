/*
 * Edits a SiebMaierProperties object through a modal dialog. Show fills a new dialog from the
 * properties and shows it over the given owner. It writes the three values back only when the user
 * closes the dialog with OK; any other result leaves the properties unchanged.
 */
using System.Windows.Forms;
using De.Selmerex.Help;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.SiebMaier
{
    public class ImportSiebMaier
    {
        private SiebMaierProperties mySiebMaierProperties = null;
        private HelpSettings myHelpSettings = null;

        public ImportSiebMaier(SiebMaierProperties aSiebMaierProperties, HelpSettings aHelpSettings)
        {
            mySiebMaierProperties = aSiebMaierProperties;
            myHelpSettings = aHelpSettings;
        }

        /// <summary>
        /// A non-null owner that is not an IWin32Window makes the cast throw before the dialog
        /// appears.
        /// </summary>
        public void Show(object aFormObject)
        {
            DlgImportSiebMaier dlgImportSiebMaier = new DlgImportSiebMaier(myHelpSettings);
            UpdateToDlgFiles(dlgImportSiebMaier);
            System.Windows.Forms.DialogResult result = dlgImportSiebMaier.ShowDialog((IWin32Window)aFormObject);
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                UpdateFromDlgFiles(dlgImportSiebMaier);
            }
        }

        /// <summary>
        /// Both copy methods map the same three fields, pairing ViewPropertiesDialog on the
        /// properties with ViewProperties on the control.
        /// </summary>
        private void UpdateToDlgFiles(DlgImportSiebMaier aDlgImportSiebMaier)
        {
            aDlgImportSiebMaier.SiebMaier.Always5SiebMaier = mySiebMaierProperties.Always5SiebMaier;
            aDlgImportSiebMaier.SiebMaier.Unit = mySiebMaierProperties.Unit;
            aDlgImportSiebMaier.SiebMaier.ViewProperties = mySiebMaierProperties.ViewPropertiesDialog;
        }
        private void UpdateFromDlgFiles(DlgImportSiebMaier aDlgImportSiebMaier)
        {
            mySiebMaierProperties.Always5SiebMaier = aDlgImportSiebMaier.SiebMaier.Always5SiebMaier;
            mySiebMaierProperties.Unit = aDlgImportSiebMaier.SiebMaier.Unit;
            mySiebMaierProperties.ViewPropertiesDialog = aDlgImportSiebMaier.SiebMaier.ViewProperties;
        }
    }
}
