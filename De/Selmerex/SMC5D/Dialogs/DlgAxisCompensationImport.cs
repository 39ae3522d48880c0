/*
 * Lets the user choose one text file of X values, one text file of Y values and an X and Y offset,
 * then passes them to the compensation import of the settings given at construction. The two
 * browse buttons only fill the path boxes. Nothing is read until OK is clicked, and OK closes the
 * dialog only when both paths exist.
 */
using System;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs
{
    public partial class DlgAxisCompensationImport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Settings object owned by the caller; the import changes it in place.
        /// </summary>
        private De.Selmerex.SMC5D.Settings.SMCSettings mySMCSettings;

        public DlgAxisCompensationImport(De.Selmerex.SMC5D.Settings.SMCSettings aSettings)
        {
            InitializeComponent();
            mySMCSettings = aSettings;
        }

        private void simpleButtonXValuesFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog Dlg = new OpenFileDialog();
            Dlg.Multiselect = false;
            Dlg.Filter = "TXT file (*.txt)|*.txt";
            Dlg.CheckFileExists = true;

            System.Windows.Forms.DialogResult Res;
            Res = Dlg.ShowDialog(this);

            if (Res == DialogResult.OK)
            {
                textEditXFile.Text = Dlg.FileName;
            }
        }
        private void simpleButtonYValuesFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog Dlg = new OpenFileDialog();
            Dlg.Multiselect = false;
            Dlg.Filter = "TXT file (*.txt)|*.txt";
            Dlg.CheckFileExists = true;

            System.Windows.Forms.DialogResult Res;
            Res = Dlg.ShowDialog(this);

            if (Res == DialogResult.OK)
            {
                textEditYFile.Text = Dlg.FileName;
            }
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // If either path does not exist, the click does nothing and the dialog stays open.
            if (System.IO.File.Exists(textEditXFile.Text) && System.IO.File.Exists(textEditYFile.Text))
            {
                // EditValue is unboxed as decimal before becoming double, so the spin edits must
                // hold decimal values; the designer limits them to 1 through 500.
                mySMCSettings.CompensationSettings.ImportFile(textEditXFile.Text, textEditYFile.Text, new Basics.XYPointD((double)(decimal)spinEditOffsetX.EditValue, (double)(decimal)spinEditOffsetY.EditValue));
                this.Close();
            }
        }
    }
}
