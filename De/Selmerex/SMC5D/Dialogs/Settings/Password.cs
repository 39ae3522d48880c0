/*
 * Lets the user set, replace or remove the password held in the SMCSettings object given to the
 * constructor. Setting asks for a login first when a password already exists; deleting always asks
 * for a login. Both button handlers write the result into mySMCSettings.Password and then call
 * SetKeySymbol. SetKeySymbol treats any non-empty password as "protected": it shows the matching
 * lock image and enables the delete button only in that case.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Resources;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    /// <summary>
    /// Summary description for Password.
    /// </summary>
    public class Password : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.SimpleButton simpleButtonSetPassword;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelPassword;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private DevExpress.XtraEditors.GroupControl groupControlPassword;
        private DevExpress.XtraEditors.PanelControl panelControlSecSettings;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Settings 
        /// </summary>
        private SMCSettings mySMCSettings = null;

        public Password(SMCSettings aSettings)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // This must be assigned before SetKeySymbol runs, since that method reads
            // mySMCSettings.Password; a null argument would fail there.
            mySMCSettings = aSettings;
            SetKeySymbol();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Password));
            this.simpleButtonSetPassword = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelPassword = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlPassword = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControlSecSettings = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPassword)).BeginInit();
            this.groupControlPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSecSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonSetPassword
            // 
            resources.ApplyResources(this.simpleButtonSetPassword, "simpleButtonSetPassword");
            this.simpleButtonSetPassword.Name = "simpleButtonSetPassword";
            this.simpleButtonSetPassword.Click += new System.EventHandler(this.simpleButtonSetPassword_Click);
            // 
            // simpleButtonDelPassword
            // 
            resources.ApplyResources(this.simpleButtonDelPassword, "simpleButtonDelPassword");
            this.simpleButtonDelPassword.Name = "simpleButtonDelPassword";
            this.simpleButtonDelPassword.Click += new System.EventHandler(this.simpleButtonDelPassword_Click);
            // 
            // groupControlPassword
            // 
            this.groupControlPassword.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.groupControlPassword, "groupControlPassword");
            this.groupControlPassword.Name = "groupControlPassword";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButtonSetPassword);
            this.panelControl1.Controls.Add(this.panelControlSecSettings);
            this.panelControl1.Controls.Add(this.simpleButtonDelPassword);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControlSecSettings
            // 
            this.panelControlSecSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSecSettings.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.secury_settings_off;
            resources.ApplyResources(this.panelControlSecSettings, "panelControlSecSettings");
            this.panelControlSecSettings.Name = "panelControlSecSettings";
            // 
            // Password
            // 
            this.Controls.Add(this.groupControlPassword);
            resources.ApplyResources(this, "$this");
            this.Name = "Password";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPassword)).EndInit();
            this.groupControlPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSecSettings)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private void simpleButtonSetPassword_Click(object sender, EventArgs e)
        {
            DialogResult res;
            // An empty password counts as no password, so the first password can be set without
            // logging in.
            if (mySMCSettings.Password.Password.Length > 0)
            {
                DlgLogin dlg = new DlgLogin(mySMCSettings.Password);
                res = dlg.ShowDialog(this);
                // A cancelled or failed login ends the handler before the new-password dialog
                // opens.
                if (res != DialogResult.OK)
                {
                    return;
                }
            }

            DlgNewPassword dlgn = new DlgNewPassword();
            res = dlgn.ShowDialog(this);
            // If the new-password dialog is cancelled, the old password and clause stay as they
            // were.
            if (res == DialogResult.OK)
            {
                mySMCSettings.Password.Password = dlgn.Password;
                mySMCSettings.Password.Clause = dlgn.Clause;
            }

            // This runs even after a cancel, so the icon and delete button always match the stored
            // password.
            SetKeySymbol();
        }

        private void simpleButtonDelPassword_Click(object sender, EventArgs e)
        {
           // Because SetKeySymbol disables this button when the password is empty, this handler
           // only runs while a password exists.
           DlgLogin dlg = new DlgLogin(mySMCSettings.Password);
           DialogResult res = dlg.ShowDialog(this);
           if (res == DialogResult.OK)
           {
           	// The settings are cleared only after a successful login.
           	mySMCSettings.Password.Clear();
            SetKeySymbol();
           }
        }

        private void SetKeySymbol()
        {
            // Uses the same non-empty test as the set handler: a password of length 1 shows the
            // "on" image and enables delete, and length 0 shows "off" and disables it.
            if (mySMCSettings.Password.Password.Length > 0)
            {
                panelControlSecSettings.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.secury_settings_on;
                simpleButtonDelPassword.Enabled = true;
            }
            else
            {
                panelControlSecSettings.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.secury_settings_off;
                simpleButtonDelPassword.Enabled = false;
            }
        }
    }
}
