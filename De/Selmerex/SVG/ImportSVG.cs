/*
 * Shows a modal SVG import settings dialog filled from a shared SVGProperties object, and writes
 * the dialog's arc setting and view flag back into that same object only when the user closes it
 * with OK. Cancelling leaves the properties as they were.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

using De.Selmerex.Utility.CNC;
using De.Selmerex.Help;

namespace De.Selmerex.SVG {
    public class ImportSVG {
        private SVGProperties mySVGProperties;
        private HelpSettings myHelpSettings;

        public ImportSVG(SVGProperties aSVGProperties,HelpSettings aHelpSettings) {
            mySVGProperties=aSVGProperties;
            myHelpSettings=aHelpSettings;
        }

        public void Show(Object aFormObject) {
            DlgImportSVG dlgSVG=new DlgImportSVG(myHelpSettings);
            UpdateToDlgFiles(dlgSVG);

            if(dlgSVG.ShowDialog((IWin32Window)aFormObject) == DialogResult.OK) {
                UpdateFromDlgFiles(dlgSVG);
            }
        }

        private void UpdateToDlgFiles(DlgImportSVG aDlgImportSVG) {
            // ArcSolution goes into the dialog as a byte and comes back cast to ArcDetail, so
            // every ArcDetail value used must fit in a byte.
            aDlgImportSVG.SVG.ArcSolution=(byte)mySVGProperties.ArcSolution;
            aDlgImportSVG.SVG.ViewProperties=mySVGProperties.ViewPropertiesDialog;
        }

        private void UpdateFromDlgFiles(DlgImportSVG aDlgImportSVG) {
            mySVGProperties.ArcSolution=(De.Selmerex.Utility.Formulary.ArcDetail)aDlgImportSVG.SVG.ArcSolution;
            mySVGProperties.ViewPropertiesDialog=aDlgImportSVG.SVG.ViewProperties;
        }
    }
}
