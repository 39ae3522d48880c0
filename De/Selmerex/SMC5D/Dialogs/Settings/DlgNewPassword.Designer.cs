namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    partial class DlgNewPassword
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgNewPassword));
            this.groupControlPassword = new DevExpress.XtraEditors.GroupControl();
            this.labelRepeatIncorrect = new System.Windows.Forms.Label();
            this.labelPasswordIncorrect = new System.Windows.Forms.Label();
            this.checkBoxViewPassword = new DevExpress.XtraEditors.CheckEdit();
            this.textEditClause = new DevExpress.XtraEditors.TextEdit();
            this.textEditRepeatNewPassword = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelNewPassword = new System.Windows.Forms.Label();
            this.labelClause = new System.Windows.Forms.Label();
            this.labelRepeatNewPassword = new System.Windows.Forms.Label();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPassword)).BeginInit();
            this.groupControlPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxViewPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClause.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRepeatNewPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlPassword
            // 
            resources.ApplyResources(this.groupControlPassword, "groupControlPassword");
            this.groupControlPassword.Controls.Add(this.labelRepeatIncorrect);
            this.groupControlPassword.Controls.Add(this.labelPasswordIncorrect);
            this.groupControlPassword.Controls.Add(this.checkBoxViewPassword);
            this.groupControlPassword.Controls.Add(this.textEditClause);
            this.groupControlPassword.Controls.Add(this.textEditRepeatNewPassword);
            this.groupControlPassword.Controls.Add(this.textEditNewPassword);
            this.groupControlPassword.Controls.Add(this.labelNewPassword);
            this.groupControlPassword.Controls.Add(this.labelClause);
            this.groupControlPassword.Controls.Add(this.labelRepeatNewPassword);
            this.groupControlPassword.Name = "groupControlPassword";
            // 
            // labelRepeatIncorrect
            // 
            resources.ApplyResources(this.labelRepeatIncorrect, "labelRepeatIncorrect");
            this.labelRepeatIncorrect.ForeColor = System.Drawing.Color.Red;
            this.labelRepeatIncorrect.Name = "labelRepeatIncorrect";
            // 
            // labelPasswordIncorrect
            // 
            resources.ApplyResources(this.labelPasswordIncorrect, "labelPasswordIncorrect");
            this.labelPasswordIncorrect.ForeColor = System.Drawing.Color.Red;
            this.labelPasswordIncorrect.Name = "labelPasswordIncorrect";
            // 
            // checkBoxViewPassword
            // 
            resources.ApplyResources(this.checkBoxViewPassword, "checkBoxViewPassword");
            this.checkBoxViewPassword.Name = "checkBoxViewPassword";
            this.checkBoxViewPassword.Properties.AccessibleDescription = resources.GetString("checkBoxViewPassword.Properties.AccessibleDescription");
            this.checkBoxViewPassword.Properties.AccessibleName = resources.GetString("checkBoxViewPassword.Properties.AccessibleName");
            this.checkBoxViewPassword.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxViewPassword.Properties.AutoHeight")));
            this.checkBoxViewPassword.Properties.Caption = resources.GetString("checkBoxViewPassword.Properties.Caption");
            this.checkBoxViewPassword.Properties.DisplayValueChecked = resources.GetString("checkBoxViewPassword.Properties.DisplayValueChecked");
            this.checkBoxViewPassword.Properties.DisplayValueGrayed = resources.GetString("checkBoxViewPassword.Properties.DisplayValueGrayed");
            this.checkBoxViewPassword.Properties.DisplayValueUnchecked = resources.GetString("checkBoxViewPassword.Properties.DisplayValueUnchecked");
            this.checkBoxViewPassword.CheckedChanged += new System.EventHandler(this.checkBoxViewPassword_CheckedChanged);
            // 
            // textEditClause
            // 
            resources.ApplyResources(this.textEditClause, "textEditClause");
            this.textEditClause.Name = "textEditClause";
            this.textEditClause.Properties.AccessibleDescription = resources.GetString("textEditClause.Properties.AccessibleDescription");
            this.textEditClause.Properties.AccessibleName = resources.GetString("textEditClause.Properties.AccessibleName");
            this.textEditClause.Properties.AutoHeight = ((bool)(resources.GetObject("textEditClause.Properties.AutoHeight")));
            this.textEditClause.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditClause.Properties.Mask.AutoComplete")));
            this.textEditClause.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditClause.Properties.Mask.BeepOnError")));
            this.textEditClause.Properties.Mask.EditMask = resources.GetString("textEditClause.Properties.Mask.EditMask");
            this.textEditClause.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditClause.Properties.Mask.IgnoreMaskBlank")));
            this.textEditClause.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditClause.Properties.Mask.MaskType")));
            this.textEditClause.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditClause.Properties.Mask.PlaceHolder")));
            this.textEditClause.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditClause.Properties.Mask.SaveLiteral")));
            this.textEditClause.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditClause.Properties.Mask.ShowPlaceHolders")));
            this.textEditClause.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditClause.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditClause.Properties.NullValuePrompt = resources.GetString("textEditClause.Properties.NullValuePrompt");
            this.textEditClause.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditClause.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // textEditRepeatNewPassword
            // 
            resources.ApplyResources(this.textEditRepeatNewPassword, "textEditRepeatNewPassword");
            this.textEditRepeatNewPassword.Name = "textEditRepeatNewPassword";
            this.textEditRepeatNewPassword.Properties.AccessibleDescription = resources.GetString("textEditRepeatNewPassword.Properties.AccessibleDescription");
            this.textEditRepeatNewPassword.Properties.AccessibleName = resources.GetString("textEditRepeatNewPassword.Properties.AccessibleName");
            this.textEditRepeatNewPassword.Properties.AutoHeight = ((bool)(resources.GetObject("textEditRepeatNewPassword.Properties.AutoHeight")));
            this.textEditRepeatNewPassword.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditRepeatNewPassword.Properties.Mask.AutoComplete")));
            this.textEditRepeatNewPassword.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditRepeatNewPassword.Properties.Mask.BeepOnError")));
            this.textEditRepeatNewPassword.Properties.Mask.EditMask = resources.GetString("textEditRepeatNewPassword.Properties.Mask.EditMask");
            this.textEditRepeatNewPassword.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditRepeatNewPassword.Properties.Mask.IgnoreMaskBlank")));
            this.textEditRepeatNewPassword.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditRepeatNewPassword.Properties.Mask.MaskType")));
            this.textEditRepeatNewPassword.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditRepeatNewPassword.Properties.Mask.PlaceHolder")));
            this.textEditRepeatNewPassword.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditRepeatNewPassword.Properties.Mask.SaveLiteral")));
            this.textEditRepeatNewPassword.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditRepeatNewPassword.Properties.Mask.ShowPlaceHolders")));
            this.textEditRepeatNewPassword.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditRepeatNewPassword.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditRepeatNewPassword.Properties.NullValuePrompt = resources.GetString("textEditRepeatNewPassword.Properties.NullValuePrompt");
            this.textEditRepeatNewPassword.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditRepeatNewPassword.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditRepeatNewPassword.Properties.PasswordChar = '*';
            // 
            // textEditNewPassword
            // 
            resources.ApplyResources(this.textEditNewPassword, "textEditNewPassword");
            this.textEditNewPassword.Name = "textEditNewPassword";
            this.textEditNewPassword.Properties.AccessibleDescription = resources.GetString("textEditNewPassword.Properties.AccessibleDescription");
            this.textEditNewPassword.Properties.AccessibleName = resources.GetString("textEditNewPassword.Properties.AccessibleName");
            this.textEditNewPassword.Properties.AutoHeight = ((bool)(resources.GetObject("textEditNewPassword.Properties.AutoHeight")));
            this.textEditNewPassword.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditNewPassword.Properties.Mask.AutoComplete")));
            this.textEditNewPassword.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditNewPassword.Properties.Mask.BeepOnError")));
            this.textEditNewPassword.Properties.Mask.EditMask = resources.GetString("textEditNewPassword.Properties.Mask.EditMask");
            this.textEditNewPassword.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditNewPassword.Properties.Mask.IgnoreMaskBlank")));
            this.textEditNewPassword.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditNewPassword.Properties.Mask.MaskType")));
            this.textEditNewPassword.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditNewPassword.Properties.Mask.PlaceHolder")));
            this.textEditNewPassword.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditNewPassword.Properties.Mask.SaveLiteral")));
            this.textEditNewPassword.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditNewPassword.Properties.Mask.ShowPlaceHolders")));
            this.textEditNewPassword.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditNewPassword.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditNewPassword.Properties.NullValuePrompt = resources.GetString("textEditNewPassword.Properties.NullValuePrompt");
            this.textEditNewPassword.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditNewPassword.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditNewPassword.Properties.PasswordChar = '*';
            // 
            // labelNewPassword
            // 
            resources.ApplyResources(this.labelNewPassword, "labelNewPassword");
            this.labelNewPassword.Name = "labelNewPassword";
            // 
            // labelClause
            // 
            resources.ApplyResources(this.labelClause, "labelClause");
            this.labelClause.Name = "labelClause";
            // 
            // labelRepeatNewPassword
            // 
            resources.ApplyResources(this.labelRepeatNewPassword, "labelRepeatNewPassword");
            this.labelRepeatNewPassword.Name = "labelRepeatNewPassword";
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonAbort
            // 
            resources.ApplyResources(this.simpleButtonAbort, "simpleButtonAbort");
            this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
            // 
            // DlgNewPassword
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonAbort);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.groupControlPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgNewPassword";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPassword)).EndInit();
            this.groupControlPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxViewPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClause.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRepeatNewPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewPassword.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlPassword;
        private DevExpress.XtraEditors.CheckEdit checkBoxViewPassword;
        private DevExpress.XtraEditors.TextEdit textEditClause;
        private DevExpress.XtraEditors.TextEdit textEditRepeatNewPassword;
        private DevExpress.XtraEditors.TextEdit textEditNewPassword;
        private System.Windows.Forms.Label labelNewPassword;
        private System.Windows.Forms.Label labelClause;
        private System.Windows.Forms.Label labelRepeatNewPassword;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private System.Windows.Forms.Label labelRepeatIncorrect;
        private System.Windows.Forms.Label labelPasswordIncorrect;
    }
}
