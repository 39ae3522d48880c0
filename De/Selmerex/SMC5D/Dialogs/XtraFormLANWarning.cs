/*
 * Modal warning dialog. Ticking the LAN checkbox gates the Yes button. Both buttons only close the
 * form, and the DialogResult the designer gives each button (Yes or No) becomes the caller's
 * result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs
{
    public partial class XtraFormLANWarning : DevExpress.XtraEditors.XtraForm
    {
        public XtraFormLANWarning()
        {
            InitializeComponent();
        }

        private void checkEditLAN_CheckedChanged(object sender, EventArgs e)
        {
            // Yes is enabled exactly when the box is ticked after each change. Its state before
            // any change comes from the designer resources.
            simpleButtonYes.Enabled = checkEditLAN.Checked;
        }

        private void simpleButtonYes_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void simpleButtonNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
