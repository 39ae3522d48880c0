namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    partial class DlgLogin
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgLogin));
            this.panel = new System.Windows.Forms.Panel();
            this.labelText = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip();
            this.groupControlLogin = new DevExpress.XtraEditors.GroupControl();
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLogin)).BeginInit();
            this.groupControlLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            resources.ApplyResources(this.panel, "panel");
            this.panel.Name = "panel";
            this.toolTip.SetToolTip(this.panel, resources.GetString("panel.ToolTip"));
            // 
            // labelText
            // 
            resources.ApplyResources(this.labelText, "labelText");
            this.labelText.Name = "labelText";
            this.toolTip.SetToolTip(this.labelText, resources.GetString("labelText.ToolTip"));
            // 
            // groupControlLogin
            // 
            resources.ApplyResources(this.groupControlLogin, "groupControlLogin");
            this.groupControlLogin.Controls.Add(this.textEditPassword);
            this.groupControlLogin.Controls.Add(this.panel);
            this.groupControlLogin.Controls.Add(this.labelText);
            this.groupControlLogin.Name = "groupControlLogin";
            this.toolTip.SetToolTip(this.groupControlLogin, resources.GetString("groupControlLogin.ToolTip"));
            // 
            // textEditPassword
            // 
            resources.ApplyResources(this.textEditPassword, "textEditPassword");
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.Properties.AccessibleDescription = resources.GetString("textEditPassword.Properties.AccessibleDescription");
            this.textEditPassword.Properties.AccessibleName = resources.GetString("textEditPassword.Properties.AccessibleName");
            this.textEditPassword.Properties.AutoHeight = ((bool)(resources.GetObject("textEditPassword.Properties.AutoHeight")));
            this.textEditPassword.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditPassword.Properties.Mask.AutoComplete")));
            this.textEditPassword.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditPassword.Properties.Mask.BeepOnError")));
            this.textEditPassword.Properties.Mask.EditMask = resources.GetString("textEditPassword.Properties.Mask.EditMask");
            this.textEditPassword.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditPassword.Properties.Mask.IgnoreMaskBlank")));
            this.textEditPassword.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPassword.Properties.Mask.MaskType")));
            this.textEditPassword.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditPassword.Properties.Mask.PlaceHolder")));
            this.textEditPassword.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditPassword.Properties.Mask.SaveLiteral")));
            this.textEditPassword.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditPassword.Properties.Mask.ShowPlaceHolders")));
            this.textEditPassword.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPassword.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditPassword.Properties.NullValuePrompt = resources.GetString("textEditPassword.Properties.NullValuePrompt");
            this.textEditPassword.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditPassword.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditPassword.Properties.PasswordChar = '*';
            this.toolTip.SetToolTip(this.textEditPassword, resources.GetString("textEditPassword.ToolTip"));
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.toolTip.SetToolTip(this.simpleButtonOK, resources.GetString("simpleButtonOK.ToolTip"));
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonAbort
            // 
            resources.ApplyResources(this.simpleButtonAbort, "simpleButtonAbort");
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.toolTip.SetToolTip(this.simpleButtonAbort, resources.GetString("simpleButtonAbort.ToolTip"));
            this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
            // 
            // DlgLogin
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.simpleButtonAbort);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.groupControlLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgLogin";
            this.ShowInTaskbar = false;
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLogin)).EndInit();
            this.groupControlLogin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private De.Selmerex.SMC5D.Settings.PasswordSettings myPasswordSettings;
        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel;
        private DevExpress.XtraEditors.GroupControl groupControlLogin;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
    }
}
