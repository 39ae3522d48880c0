/*
 * Password prompt that checks typed text against the given PasswordSettings and shows its Clause
 * as the panel's tooltip. The entry is accepted only when it equals the stored Password exactly,
 * whether by Enter or by the OK button; either path sets DialogResult.OK and closes. Abort closes
 * without setting OK.
 */
using System;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class DlgLogin : DevExpress.XtraEditors.XtraForm
    {
        public DlgLogin(De.Selmerex.SMC5D.Settings.PasswordSettings aPasswordSettings)
        {
            InitializeComponent();

            myPasswordSettings = aPasswordSettings;

            // This replaces the panel tooltip set from resources. A null settings object throws
            // here.
            toolTip.SetToolTip(panel, myPasswordSettings.Clause);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Enter reaches this handler even while the password
            // box has focus. A wrong password does nothing and the dialog stays open.
            if (e.KeyCode == Keys.Return)
            {
                if (textEditPassword.Text.Equals(myPasswordSettings.Password))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }

            base.OnKeyDown(e);
        }

        public string Password
        {
            get
            {
                return textEditPassword.Text;
            }
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if (textEditPassword.Text.Equals(myPasswordSettings.Password))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
