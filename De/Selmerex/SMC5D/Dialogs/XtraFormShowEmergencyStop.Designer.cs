namespace De.Selmerex.SMC5D.Dialogs
{
    partial class XtraFormShowEmergencyStop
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormShowEmergencyStop));
            this.radioGroupInvert = new DevExpress.XtraEditors.RadioGroup();
            this.textEditErrorMessageValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControlErrorMessage = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditEmergencyPin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditEmergencyInput = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErrorMessageValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEmergencyPin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmergencyInput.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroupInvert
            // 
            resources.ApplyResources(this.radioGroupInvert, "radioGroupInvert");
            this.radioGroupInvert.Name = "radioGroupInvert";
            this.radioGroupInvert.Properties.AccessibleDescription = resources.GetString("radioGroupInvert.Properties.AccessibleDescription");
            this.radioGroupInvert.Properties.AccessibleName = resources.GetString("radioGroupInvert.Properties.AccessibleName");
            this.radioGroupInvert.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupInvert.Properties.Items"), resources.GetString("radioGroupInvert.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupInvert.Properties.Items2"), resources.GetString("radioGroupInvert.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupInvert.Properties.Items4"), resources.GetString("radioGroupInvert.Properties.Items5"))});
            // 
            // textEditErrorMessageValue
            // 
            resources.ApplyResources(this.textEditErrorMessageValue, "textEditErrorMessageValue");
            this.textEditErrorMessageValue.Name = "textEditErrorMessageValue";
            this.textEditErrorMessageValue.Properties.AccessibleDescription = resources.GetString("textEditErrorMessageValue.Properties.AccessibleDescription");
            this.textEditErrorMessageValue.Properties.AccessibleName = resources.GetString("textEditErrorMessageValue.Properties.AccessibleName");
            this.textEditErrorMessageValue.Properties.AutoHeight = ((bool)(resources.GetObject("textEditErrorMessageValue.Properties.AutoHeight")));
            this.textEditErrorMessageValue.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditErrorMessageValue.Properties.Mask.AutoComplete")));
            this.textEditErrorMessageValue.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditErrorMessageValue.Properties.Mask.BeepOnError")));
            this.textEditErrorMessageValue.Properties.Mask.EditMask = resources.GetString("textEditErrorMessageValue.Properties.Mask.EditMask");
            this.textEditErrorMessageValue.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditErrorMessageValue.Properties.Mask.IgnoreMaskBlank")));
            this.textEditErrorMessageValue.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditErrorMessageValue.Properties.Mask.MaskType")));
            this.textEditErrorMessageValue.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditErrorMessageValue.Properties.Mask.PlaceHolder")));
            this.textEditErrorMessageValue.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditErrorMessageValue.Properties.Mask.SaveLiteral")));
            this.textEditErrorMessageValue.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditErrorMessageValue.Properties.Mask.ShowPlaceHolders")));
            this.textEditErrorMessageValue.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditErrorMessageValue.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditErrorMessageValue.Properties.NullValuePrompt = resources.GetString("textEditErrorMessageValue.Properties.NullValuePrompt");
            this.textEditErrorMessageValue.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditErrorMessageValue.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlErrorMessage
            // 
            resources.ApplyResources(this.labelControlErrorMessage, "labelControlErrorMessage");
            this.labelControlErrorMessage.Name = "labelControlErrorMessage";
            // 
            // comboBoxEditEmergencyPin
            // 
            resources.ApplyResources(this.comboBoxEditEmergencyPin, "comboBoxEditEmergencyPin");
            this.comboBoxEditEmergencyPin.Name = "comboBoxEditEmergencyPin";
            this.comboBoxEditEmergencyPin.Properties.AccessibleDescription = resources.GetString("comboBoxEditEmergencyPin.Properties.AccessibleDescription");
            this.comboBoxEditEmergencyPin.Properties.AccessibleName = resources.GetString("comboBoxEditEmergencyPin.Properties.AccessibleName");
            this.comboBoxEditEmergencyPin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxEditEmergencyPin.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditEmergencyPin.Properties.AutoHeight")));
            this.comboBoxEditEmergencyPin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditEmergencyPin.Properties.Buttons"))))});
            this.comboBoxEditEmergencyPin.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items1"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items2"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items3"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items4"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items5"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items6"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items7"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items8"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items9"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items10"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items11"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items12"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items13"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items14"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items15"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items16"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items17"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items18"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items19"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items20"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items21"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items22"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items23")});
            this.comboBoxEditEmergencyPin.Properties.NullValuePrompt = resources.GetString("comboBoxEditEmergencyPin.Properties.NullValuePrompt");
            this.comboBoxEditEmergencyPin.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditEmergencyPin.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditEmergencyPin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // checkEditEmergencyInput
            // 
            resources.ApplyResources(this.checkEditEmergencyInput, "checkEditEmergencyInput");
            this.checkEditEmergencyInput.Name = "checkEditEmergencyInput";
            this.checkEditEmergencyInput.Properties.AccessibleDescription = resources.GetString("checkEditEmergencyInput.Properties.AccessibleDescription");
            this.checkEditEmergencyInput.Properties.AccessibleName = resources.GetString("checkEditEmergencyInput.Properties.AccessibleName");
            this.checkEditEmergencyInput.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditEmergencyInput.Properties.AutoHeight")));
            this.checkEditEmergencyInput.Properties.Caption = resources.GetString("checkEditEmergencyInput.Properties.Caption");
            this.checkEditEmergencyInput.Properties.DisplayValueChecked = resources.GetString("checkEditEmergencyInput.Properties.DisplayValueChecked");
            this.checkEditEmergencyInput.Properties.DisplayValueGrayed = resources.GetString("checkEditEmergencyInput.Properties.DisplayValueGrayed");
            this.checkEditEmergencyInput.Properties.DisplayValueUnchecked = resources.GetString("checkEditEmergencyInput.Properties.DisplayValueUnchecked");
            this.checkEditEmergencyInput.CheckedChanged += new System.EventHandler(this.checkEditEmergencyInput_CheckedChanged);
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // XtraFormShowEmergencyStop
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radioGroupInvert);
            this.Controls.Add(this.textEditErrorMessageValue);
            this.Controls.Add(this.labelControlErrorMessage);
            this.Controls.Add(this.comboBoxEditEmergencyPin);
            this.Controls.Add(this.checkEditEmergencyInput);
            this.Controls.Add(this.simpleButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormShowEmergencyStop";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErrorMessageValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEmergencyPin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmergencyInput.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup radioGroupInvert;
        private DevExpress.XtraEditors.TextEdit textEditErrorMessageValue;
        private DevExpress.XtraEditors.LabelControl labelControlErrorMessage;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditEmergencyPin;
        private DevExpress.XtraEditors.CheckEdit checkEditEmergencyInput;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;

    }
}
