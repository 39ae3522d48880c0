/*
 * Dialog for entering a new password, its repetition and a clause; the caller reads Password and
 * Clause afterwards. OK checks that the password has at least five characters and that the
 * repetition matches and is not empty. Each failure shows its red label, and the dialog closes
 * with DialogResult.OK only when both checks pass. The checkbox switches masking for both password
 * fields together.
 */
using System;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class DlgNewPassword : DevExpress.XtraEditors.XtraForm
    {
        public DlgNewPassword()
        {
            InitializeComponent();
        }

        public string Password
        {
            get
            {
                return textEditNewPassword.Text;
            }
        }

        public string Clause
        {
            get
            {
                return textEditClause.Text;
            }
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            bool _allOK = true;

            // For example, "abcd" (4 characters) fails and shows the label, while "abcde" passes.
            // Both labels are reset on every click, so a corrected error disappears.
            if (textEditNewPassword.Text.Length < 5)
            {
                _allOK = false;
                labelPasswordIncorrect.Visible = true;
            }
            else
            {
                labelPasswordIncorrect.Visible = false;
            }

            // The empty test only matters when the new password is also empty, because otherwise
            // Equals already fails. Both checks always run, so both labels update in one click.
            if (!textEditRepeatNewPassword.Text.Equals(textEditNewPassword.Text) || textEditRepeatNewPassword.Text.Length == 0)
            {
                _allOK = false;
                labelRepeatIncorrect.Visible = true;
            }
            else
            {
                labelRepeatIncorrect.Visible = false;
            }

            if (_allOK)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// The designer gives this button DialogResult.Abort, so the caller does not see OK.
        /// </summary>
        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void checkBoxViewPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxViewPassword.Checked)
            {
                // '\0' turns masking off, so both entries appear as plain text; unchecking
                // restores '*'.
                textEditNewPassword.Properties.PasswordChar = '\0';
                textEditRepeatNewPassword.Properties.PasswordChar = '\0';
            }
            else
            {
                textEditNewPassword.Properties.PasswordChar = '*';
                textEditRepeatNewPassword.Properties.PasswordChar = '*';
            }
        }
    }
}
