/*
 * Shows a fixed-size Yes/No dialog; each button's designer-set DialogResult (Yes or No) tells the
 * caller which was chosen, and both handlers close the form.
 */
using System;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class XtraFormOpenClampingDevice : DevExpress.XtraEditors.XtraForm
    {
        public XtraFormOpenClampingDevice()
        {
            InitializeComponent();
        }

        private void simpleButtonYes_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void simpleButtonNone_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
