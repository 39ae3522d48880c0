namespace De.Selmerex.SMC5D.Dialogs
{
    partial class DlgAxisCompensationImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgAxisCompensationImport));
            this.labelControlXValuesName = new DevExpress.XtraEditors.LabelControl();
            this.textEditXFile = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonXValuesFile = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditOffsetX = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlOffsetX = new DevExpress.XtraEditors.LabelControl();
            this.labelControlOffsetY = new DevExpress.XtraEditors.LabelControl();
            this.spinEditOffsetY = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonYValuesFile = new DevExpress.XtraEditors.SimpleButton();
            this.textEditYFile = new DevExpress.XtraEditors.TextEdit();
            this.labelControlYValuesName = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlXmm = new DevExpress.XtraEditors.LabelControl();
            this.labelControlYmm = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditXFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOffsetX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOffsetY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditYFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlXValuesName
            // 
            resources.ApplyResources(this.labelControlXValuesName, "labelControlXValuesName");
            this.labelControlXValuesName.Name = "labelControlXValuesName";
            // 
            // textEditXFile
            // 
            resources.ApplyResources(this.textEditXFile, "textEditXFile");
            this.textEditXFile.Name = "textEditXFile";
            this.textEditXFile.Properties.AccessibleDescription = resources.GetString("textEditXFile.Properties.AccessibleDescription");
            this.textEditXFile.Properties.AccessibleName = resources.GetString("textEditXFile.Properties.AccessibleName");
            this.textEditXFile.Properties.AutoHeight = ((bool)(resources.GetObject("textEditXFile.Properties.AutoHeight")));
            this.textEditXFile.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditXFile.Properties.Mask.AutoComplete")));
            this.textEditXFile.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditXFile.Properties.Mask.BeepOnError")));
            this.textEditXFile.Properties.Mask.EditMask = resources.GetString("textEditXFile.Properties.Mask.EditMask");
            this.textEditXFile.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditXFile.Properties.Mask.IgnoreMaskBlank")));
            this.textEditXFile.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditXFile.Properties.Mask.MaskType")));
            this.textEditXFile.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditXFile.Properties.Mask.PlaceHolder")));
            this.textEditXFile.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditXFile.Properties.Mask.SaveLiteral")));
            this.textEditXFile.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditXFile.Properties.Mask.ShowPlaceHolders")));
            this.textEditXFile.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditXFile.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditXFile.Properties.NullValuePrompt = resources.GetString("textEditXFile.Properties.NullValuePrompt");
            this.textEditXFile.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditXFile.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // simpleButtonXValuesFile
            // 
            resources.ApplyResources(this.simpleButtonXValuesFile, "simpleButtonXValuesFile");
            this.simpleButtonXValuesFile.Name = "simpleButtonXValuesFile";
            this.simpleButtonXValuesFile.Click += new System.EventHandler(this.simpleButtonXValuesFile_Click);
            // 
            // spinEditOffsetX
            // 
            resources.ApplyResources(this.spinEditOffsetX, "spinEditOffsetX");
            this.spinEditOffsetX.Name = "spinEditOffsetX";
            this.spinEditOffsetX.Properties.AccessibleDescription = resources.GetString("spinEditOffsetX.Properties.AccessibleDescription");
            this.spinEditOffsetX.Properties.AccessibleName = resources.GetString("spinEditOffsetX.Properties.AccessibleName");
            this.spinEditOffsetX.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditOffsetX.Properties.AutoHeight")));
            this.spinEditOffsetX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditOffsetX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditOffsetX.Properties.Mask.AutoComplete")));
            this.spinEditOffsetX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditOffsetX.Properties.Mask.BeepOnError")));
            this.spinEditOffsetX.Properties.Mask.EditMask = resources.GetString("spinEditOffsetX.Properties.Mask.EditMask");
            this.spinEditOffsetX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditOffsetX.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditOffsetX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditOffsetX.Properties.Mask.MaskType")));
            this.spinEditOffsetX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditOffsetX.Properties.Mask.PlaceHolder")));
            this.spinEditOffsetX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditOffsetX.Properties.Mask.SaveLiteral")));
            this.spinEditOffsetX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditOffsetX.Properties.Mask.ShowPlaceHolders")));
            this.spinEditOffsetX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditOffsetX.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditOffsetX.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditOffsetX.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditOffsetX.Properties.NullValuePrompt = resources.GetString("spinEditOffsetX.Properties.NullValuePrompt");
            this.spinEditOffsetX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditOffsetX.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlOffsetX
            // 
            resources.ApplyResources(this.labelControlOffsetX, "labelControlOffsetX");
            this.labelControlOffsetX.Name = "labelControlOffsetX";
            // 
            // labelControlOffsetY
            // 
            resources.ApplyResources(this.labelControlOffsetY, "labelControlOffsetY");
            this.labelControlOffsetY.Name = "labelControlOffsetY";
            // 
            // spinEditOffsetY
            // 
            resources.ApplyResources(this.spinEditOffsetY, "spinEditOffsetY");
            this.spinEditOffsetY.Name = "spinEditOffsetY";
            this.spinEditOffsetY.Properties.AccessibleDescription = resources.GetString("spinEditOffsetY.Properties.AccessibleDescription");
            this.spinEditOffsetY.Properties.AccessibleName = resources.GetString("spinEditOffsetY.Properties.AccessibleName");
            this.spinEditOffsetY.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditOffsetY.Properties.AutoHeight")));
            this.spinEditOffsetY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditOffsetY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditOffsetY.Properties.Mask.AutoComplete")));
            this.spinEditOffsetY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditOffsetY.Properties.Mask.BeepOnError")));
            this.spinEditOffsetY.Properties.Mask.EditMask = resources.GetString("spinEditOffsetY.Properties.Mask.EditMask");
            this.spinEditOffsetY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditOffsetY.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditOffsetY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditOffsetY.Properties.Mask.MaskType")));
            this.spinEditOffsetY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditOffsetY.Properties.Mask.PlaceHolder")));
            this.spinEditOffsetY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditOffsetY.Properties.Mask.SaveLiteral")));
            this.spinEditOffsetY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditOffsetY.Properties.Mask.ShowPlaceHolders")));
            this.spinEditOffsetY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditOffsetY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditOffsetY.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditOffsetY.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditOffsetY.Properties.NullValuePrompt = resources.GetString("spinEditOffsetY.Properties.NullValuePrompt");
            this.spinEditOffsetY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditOffsetY.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // simpleButtonYValuesFile
            // 
            resources.ApplyResources(this.simpleButtonYValuesFile, "simpleButtonYValuesFile");
            this.simpleButtonYValuesFile.Name = "simpleButtonYValuesFile";
            this.simpleButtonYValuesFile.Click += new System.EventHandler(this.simpleButtonYValuesFile_Click);
            // 
            // textEditYFile
            // 
            resources.ApplyResources(this.textEditYFile, "textEditYFile");
            this.textEditYFile.Name = "textEditYFile";
            this.textEditYFile.Properties.AccessibleDescription = resources.GetString("textEditYFile.Properties.AccessibleDescription");
            this.textEditYFile.Properties.AccessibleName = resources.GetString("textEditYFile.Properties.AccessibleName");
            this.textEditYFile.Properties.AutoHeight = ((bool)(resources.GetObject("textEditYFile.Properties.AutoHeight")));
            this.textEditYFile.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditYFile.Properties.Mask.AutoComplete")));
            this.textEditYFile.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditYFile.Properties.Mask.BeepOnError")));
            this.textEditYFile.Properties.Mask.EditMask = resources.GetString("textEditYFile.Properties.Mask.EditMask");
            this.textEditYFile.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditYFile.Properties.Mask.IgnoreMaskBlank")));
            this.textEditYFile.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditYFile.Properties.Mask.MaskType")));
            this.textEditYFile.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditYFile.Properties.Mask.PlaceHolder")));
            this.textEditYFile.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditYFile.Properties.Mask.SaveLiteral")));
            this.textEditYFile.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditYFile.Properties.Mask.ShowPlaceHolders")));
            this.textEditYFile.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditYFile.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditYFile.Properties.NullValuePrompt = resources.GetString("textEditYFile.Properties.NullValuePrompt");
            this.textEditYFile.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditYFile.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlYValuesName
            // 
            resources.ApplyResources(this.labelControlYValuesName, "labelControlYValuesName");
            this.labelControlYValuesName.Name = "labelControlYValuesName";
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonClose
            // 
            resources.ApplyResources(this.simpleButtonClose, "simpleButtonClose");
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // labelControlXmm
            // 
            resources.ApplyResources(this.labelControlXmm, "labelControlXmm");
            this.labelControlXmm.Name = "labelControlXmm";
            // 
            // labelControlYmm
            // 
            resources.ApplyResources(this.labelControlYmm, "labelControlYmm");
            this.labelControlYmm.Name = "labelControlYmm";
            // 
            // DlgAxisCompensationImport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlYmm);
            this.Controls.Add(this.labelControlXmm);
            this.Controls.Add(this.simpleButtonClose);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.labelControlOffsetY);
            this.Controls.Add(this.spinEditOffsetY);
            this.Controls.Add(this.simpleButtonYValuesFile);
            this.Controls.Add(this.textEditYFile);
            this.Controls.Add(this.labelControlYValuesName);
            this.Controls.Add(this.labelControlOffsetX);
            this.Controls.Add(this.spinEditOffsetX);
            this.Controls.Add(this.simpleButtonXValuesFile);
            this.Controls.Add(this.textEditXFile);
            this.Controls.Add(this.labelControlXValuesName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgAxisCompensationImport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.textEditXFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOffsetX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOffsetY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditYFile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlXValuesName;
        private DevExpress.XtraEditors.TextEdit textEditXFile;
        private DevExpress.XtraEditors.SimpleButton simpleButtonXValuesFile;
        private DevExpress.XtraEditors.SpinEdit spinEditOffsetX;
        private DevExpress.XtraEditors.LabelControl labelControlOffsetX;
        private DevExpress.XtraEditors.LabelControl labelControlOffsetY;
        private DevExpress.XtraEditors.SpinEdit spinEditOffsetY;
        private DevExpress.XtraEditors.SimpleButton simpleButtonYValuesFile;
        private DevExpress.XtraEditors.TextEdit textEditYFile;
        private DevExpress.XtraEditors.LabelControl labelControlYValuesName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraEditors.LabelControl labelControlXmm;
        private DevExpress.XtraEditors.LabelControl labelControlYmm;
    }
}
