namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    partial class PinsSecurity
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ApplyTextEditResources(System.ComponentModel.ComponentResourceManager resources, DevExpress.XtraEditors.TextEdit edit, string name)
        {
            resources.ApplyResources(edit, name);
            edit.Name = name;
            edit.Properties.AccessibleDescription = resources.GetString(name + ".Properties.AccessibleDescription");
            edit.Properties.AccessibleName = resources.GetString(name + ".Properties.AccessibleName");
            edit.Properties.AutoHeight = (bool)resources.GetObject(name + ".Properties.AutoHeight");
            edit.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject(name + ".Properties.Mask.AutoComplete");
            edit.Properties.Mask.BeepOnError = (bool)resources.GetObject(name + ".Properties.Mask.BeepOnError");
            edit.Properties.Mask.EditMask = resources.GetString(name + ".Properties.Mask.EditMask");
            edit.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject(name + ".Properties.Mask.IgnoreMaskBlank");
            edit.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject(name + ".Properties.Mask.MaskType");
            edit.Properties.Mask.PlaceHolder = (char)resources.GetObject(name + ".Properties.Mask.PlaceHolder");
            edit.Properties.Mask.SaveLiteral = (bool)resources.GetObject(name + ".Properties.Mask.SaveLiteral");
            edit.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject(name + ".Properties.Mask.ShowPlaceHolders");
            edit.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject(name + ".Properties.Mask.UseMaskAsDisplayFormat");
            edit.Properties.NullValuePrompt = resources.GetString(name + ".Properties.NullValuePrompt");
            edit.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject(name + ".Properties.NullValuePromptShowForEmptyValue");
            edit.Properties.ReadOnly = true;
        }

        private void ApplyCheckEditResources(System.ComponentModel.ComponentResourceManager resources, DevExpress.XtraEditors.CheckEdit edit, string name)
        {
            resources.ApplyResources(edit, name);
            edit.Name = name;
            edit.Properties.AccessibleDescription = resources.GetString(name + ".Properties.AccessibleDescription");
            edit.Properties.AccessibleName = resources.GetString(name + ".Properties.AccessibleName");
            edit.Properties.AutoHeight = (bool)resources.GetObject(name + ".Properties.AutoHeight");
            edit.Properties.Caption = resources.GetString(name + ".Properties.Caption");
            edit.Properties.DisplayValueChecked = resources.GetString(name + ".Properties.DisplayValueChecked");
            edit.Properties.DisplayValueGrayed = resources.GetString(name + ".Properties.DisplayValueGrayed");
            edit.Properties.DisplayValueUnchecked = resources.GetString(name + ".Properties.DisplayValueUnchecked");
        }

        private void ApplyPanelAppearance(System.ComponentModel.ComponentResourceManager resources, DevExpress.XtraEditors.PanelControl panel, string name)
        {
            resources.ApplyResources(panel, name);
            panel.Appearance.BackColor = (System.Drawing.Color)resources.GetObject(name + ".Appearance.BackColor");
            panel.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(name + ".Appearance.GradientMode");
            panel.Appearance.Image = (System.Drawing.Image)resources.GetObject(name + ".Appearance.Image");
            panel.Appearance.Options.UseBackColor = true;
            panel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PinsSecurity));
            this.groupControlHood = new DevExpress.XtraEditors.GroupControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.checkEditMaxSpeedIfHoodOpen = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlSecSettings = new DevExpress.XtraEditors.PanelControl();
            this.checkEditHoodOnOff = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlAxes = new DevExpress.XtraEditors.LabelControl();
            this.labelControlHood = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxHoodPinInvert = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditSpeedXYZAB = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEditHoodPin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelMaximalSpeedXYMMSec = new DevExpress.XtraEditors.LabelControl();
            this.groupControlEmergency = new DevExpress.XtraEditors.GroupControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.textEditInput7 = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEditInput9 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlInput1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonInput9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonInput1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlControlInput9 = new DevExpress.XtraEditors.LabelControl();
            this.textEditInput1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditInput8 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlInput3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonInput8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonInput3 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlControlInput8 = new DevExpress.XtraEditors.LabelControl();
            this.textEditInput3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlInput4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonInput7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonInput4 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlControlInput7 = new DevExpress.XtraEditors.LabelControl();
            this.textEditInput4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditInput6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlInput5 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonInput6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonInput5 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlControlInput6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditInput5 = new DevExpress.XtraEditors.TextEdit();
            this.textEditInput2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlInput2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonInput2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlHood)).BeginInit();
            this.groupControlHood.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaxSpeedIfHoodOpen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSecSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHoodOnOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxHoodPinInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedXYZAB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditHoodPin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEmergency)).BeginInit();
            this.groupControlEmergency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlHood
            // 
            resources.ApplyResources(this.groupControlHood, "groupControlHood");
            this.groupControlHood.Controls.Add(this.panelControl2);
            this.groupControlHood.Name = "groupControlHood";
            // 
            // panelControl2
            // 
            ApplyPanelAppearance(resources, this.panelControl2, "panelControl2");
            this.panelControl2.Controls.Add(this.checkEditMaxSpeedIfHoodOpen);
            this.panelControl2.Controls.Add(this.panelControlSecSettings);
            this.panelControl2.Controls.Add(this.checkEditHoodOnOff);
            this.panelControl2.Controls.Add(this.labelControlAxes);
            this.panelControl2.Controls.Add(this.labelControlHood);
            this.panelControl2.Controls.Add(this.checkBoxHoodPinInvert);
            this.panelControl2.Controls.Add(this.spinEditSpeedXYZAB);
            this.panelControl2.Controls.Add(this.comboBoxEditHoodPin);
            this.panelControl2.Controls.Add(this.labelMaximalSpeedXYMMSec);
            this.panelControl2.Name = "panelControl2";
            // 
            // checkEditMaxSpeedIfHoodOpen
            // 
            ApplyCheckEditResources(resources, this.checkEditMaxSpeedIfHoodOpen, "checkEditMaxSpeedIfHoodOpen");
            // 
            // panelControlSecSettings
            // 
            resources.ApplyResources(this.panelControlSecSettings, "panelControlSecSettings");
            this.panelControlSecSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSecSettings.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.hoodopen;
            this.panelControlSecSettings.Name = "panelControlSecSettings";
            // 
            // checkEditHoodOnOff
            // 
            ApplyCheckEditResources(resources, this.checkEditHoodOnOff, "checkEditHoodOnOff");
            // 
            // labelControlAxes
            // 
            resources.ApplyResources(this.labelControlAxes, "labelControlAxes");
            this.labelControlAxes.Name = "labelControlAxes";
            // 
            // labelControlHood
            // 
            resources.ApplyResources(this.labelControlHood, "labelControlHood");
            this.labelControlHood.Name = "labelControlHood";
            // 
            // checkBoxHoodPinInvert
            // 
            ApplyCheckEditResources(resources, this.checkBoxHoodPinInvert, "checkBoxHoodPinInvert");
            // 
            // spinEditSpeedXYZAB
            // 
            resources.ApplyResources(this.spinEditSpeedXYZAB, "spinEditSpeedXYZAB");
            this.spinEditSpeedXYZAB.Name = "spinEditSpeedXYZAB";
            this.spinEditSpeedXYZAB.Properties.AccessibleDescription = resources.GetString("spinEditSpeedXYZAB.Properties.AccessibleDescription");
            this.spinEditSpeedXYZAB.Properties.AccessibleName = resources.GetString("spinEditSpeedXYZAB.Properties.AccessibleName");
            this.spinEditSpeedXYZAB.Properties.AutoHeight = (bool)resources.GetObject("spinEditSpeedXYZAB.Properties.AutoHeight");
            this.spinEditSpeedXYZAB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSpeedXYZAB.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("spinEditSpeedXYZAB.Properties.Mask.AutoComplete");
            this.spinEditSpeedXYZAB.Properties.Mask.BeepOnError = (bool)resources.GetObject("spinEditSpeedXYZAB.Properties.Mask.BeepOnError");
            this.spinEditSpeedXYZAB.Properties.Mask.EditMask = resources.GetString("spinEditSpeedXYZAB.Properties.Mask.EditMask");
            this.spinEditSpeedXYZAB.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("spinEditSpeedXYZAB.Properties.Mask.IgnoreMaskBlank");
            this.spinEditSpeedXYZAB.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("spinEditSpeedXYZAB.Properties.Mask.MaskType");
            this.spinEditSpeedXYZAB.Properties.Mask.PlaceHolder = (char)resources.GetObject("spinEditSpeedXYZAB.Properties.Mask.PlaceHolder");
            this.spinEditSpeedXYZAB.Properties.Mask.SaveLiteral = (bool)resources.GetObject("spinEditSpeedXYZAB.Properties.Mask.SaveLiteral");
            this.spinEditSpeedXYZAB.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("spinEditSpeedXYZAB.Properties.Mask.ShowPlaceHolders");
            this.spinEditSpeedXYZAB.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("spinEditSpeedXYZAB.Properties.Mask.UseMaskAsDisplayFormat");
            this.spinEditSpeedXYZAB.Properties.NullValuePrompt = resources.GetString("spinEditSpeedXYZAB.Properties.NullValuePrompt");
            this.spinEditSpeedXYZAB.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("spinEditSpeedXYZAB.Properties.NullValuePromptShowForEmptyValue");
            // 
            // comboBoxEditHoodPin
            // 
            resources.ApplyResources(this.comboBoxEditHoodPin, "comboBoxEditHoodPin");
            this.comboBoxEditHoodPin.Name = "comboBoxEditHoodPin";
            this.comboBoxEditHoodPin.Properties.AccessibleDescription = resources.GetString("comboBoxEditHoodPin.Properties.AccessibleDescription");
            this.comboBoxEditHoodPin.Properties.AccessibleName = resources.GetString("comboBoxEditHoodPin.Properties.AccessibleName");
            this.comboBoxEditHoodPin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditHoodPin.Properties.AutoHeight = (bool)resources.GetObject("comboBoxEditHoodPin.Properties.AutoHeight");
            this.comboBoxEditHoodPin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditHoodPin.Properties.Buttons"))});
            this.comboBoxEditHoodPin.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditHoodPin.Properties.Items"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items1"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items2"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items3"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items4"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items5"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items6"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items7"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items8"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items9"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items10"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items11"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items12"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items13"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items14"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items15"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items16"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items17"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items18"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items19"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items20"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items21"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items22"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items23")});
            this.comboBoxEditHoodPin.Properties.NullValuePrompt = resources.GetString("comboBoxEditHoodPin.Properties.NullValuePrompt");
            this.comboBoxEditHoodPin.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("comboBoxEditHoodPin.Properties.NullValuePromptShowForEmptyValue");
            this.comboBoxEditHoodPin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelMaximalSpeedXYMMSec
            // 
            resources.ApplyResources(this.labelMaximalSpeedXYMMSec, "labelMaximalSpeedXYMMSec");
            this.labelMaximalSpeedXYMMSec.Name = "labelMaximalSpeedXYMMSec";
            // 
            // groupControlEmergency
            // 
            resources.ApplyResources(this.groupControlEmergency, "groupControlEmergency");
            this.groupControlEmergency.Controls.Add(this.panelControl3);
            this.groupControlEmergency.Name = "groupControlEmergency";
            // 
            // panelControl3
            // 
            ApplyPanelAppearance(resources, this.panelControl3, "panelControl3");
            this.panelControl3.Controls.Add(this.textEditInput7);
            this.panelControl3.Controls.Add(this.panelControl1);
            this.panelControl3.Controls.Add(this.textEditInput9);
            this.panelControl3.Controls.Add(this.labelControlInput1);
            this.panelControl3.Controls.Add(this.simpleButtonInput9);
            this.panelControl3.Controls.Add(this.simpleButtonInput1);
            this.panelControl3.Controls.Add(this.labelControlControlInput9);
            this.panelControl3.Controls.Add(this.textEditInput1);
            this.panelControl3.Controls.Add(this.textEditInput8);
            this.panelControl3.Controls.Add(this.labelControlInput3);
            this.panelControl3.Controls.Add(this.simpleButtonInput8);
            this.panelControl3.Controls.Add(this.simpleButtonInput3);
            this.panelControl3.Controls.Add(this.labelControlControlInput8);
            this.panelControl3.Controls.Add(this.textEditInput3);
            this.panelControl3.Controls.Add(this.labelControlInput4);
            this.panelControl3.Controls.Add(this.simpleButtonInput7);
            this.panelControl3.Controls.Add(this.simpleButtonInput4);
            this.panelControl3.Controls.Add(this.labelControlControlInput7);
            this.panelControl3.Controls.Add(this.textEditInput4);
            this.panelControl3.Controls.Add(this.textEditInput6);
            this.panelControl3.Controls.Add(this.labelControlInput5);
            this.panelControl3.Controls.Add(this.simpleButtonInput6);
            this.panelControl3.Controls.Add(this.simpleButtonInput5);
            this.panelControl3.Controls.Add(this.labelControlControlInput6);
            this.panelControl3.Controls.Add(this.textEditInput5);
            this.panelControl3.Controls.Add(this.textEditInput2);
            this.panelControl3.Controls.Add(this.labelControlInput2);
            this.panelControl3.Controls.Add(this.simpleButtonInput2);
            this.panelControl3.Name = "panelControl3";
            // 
            // textEditInput7
            // 
            ApplyTextEditResources(resources, this.textEditInput7, "textEditInput7");
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.not_aus;
            this.panelControl1.Name = "panelControl1";
            // 
            // textEditInput9
            // 
            ApplyTextEditResources(resources, this.textEditInput9, "textEditInput9");
            // 
            // labelControlInput1
            // 
            resources.ApplyResources(this.labelControlInput1, "labelControlInput1");
            this.labelControlInput1.Name = "labelControlInput1";
            // 
            // simpleButtonInput9
            // 
            resources.ApplyResources(this.simpleButtonInput9, "simpleButtonInput9");
            this.simpleButtonInput9.Name = "simpleButtonInput9";
            this.simpleButtonInput9.Click += new System.EventHandler(this.simpleButtonInput9_Click);
            // 
            // simpleButtonInput1
            // 
            resources.ApplyResources(this.simpleButtonInput1, "simpleButtonInput1");
            this.simpleButtonInput1.Name = "simpleButtonInput1";
            this.simpleButtonInput1.Click += new System.EventHandler(this.simpleButtonInput1_Click);
            // 
            // labelControlControlInput9
            // 
            resources.ApplyResources(this.labelControlControlInput9, "labelControlControlInput9");
            this.labelControlControlInput9.Name = "labelControlControlInput9";
            // 
            // textEditInput1
            // 
            ApplyTextEditResources(resources, this.textEditInput1, "textEditInput1");
            // 
            // textEditInput8
            // 
            ApplyTextEditResources(resources, this.textEditInput8, "textEditInput8");
            // 
            // labelControlInput3
            // 
            resources.ApplyResources(this.labelControlInput3, "labelControlInput3");
            this.labelControlInput3.Name = "labelControlInput3";
            // 
            // simpleButtonInput8
            // 
            resources.ApplyResources(this.simpleButtonInput8, "simpleButtonInput8");
            this.simpleButtonInput8.Name = "simpleButtonInput8";
            this.simpleButtonInput8.Click += new System.EventHandler(this.simpleButtonInput8_Click);
            // 
            // simpleButtonInput3
            // 
            resources.ApplyResources(this.simpleButtonInput3, "simpleButtonInput3");
            this.simpleButtonInput3.Name = "simpleButtonInput3";
            this.simpleButtonInput3.Click += new System.EventHandler(this.simpleButtonInput3_Click);
            // 
            // labelControlControlInput8
            // 
            resources.ApplyResources(this.labelControlControlInput8, "labelControlControlInput8");
            this.labelControlControlInput8.Name = "labelControlControlInput8";
            // 
            // textEditInput3
            // 
            ApplyTextEditResources(resources, this.textEditInput3, "textEditInput3");
            // 
            // labelControlInput4
            // 
            resources.ApplyResources(this.labelControlInput4, "labelControlInput4");
            this.labelControlInput4.Name = "labelControlInput4";
            // 
            // simpleButtonInput7
            // 
            resources.ApplyResources(this.simpleButtonInput7, "simpleButtonInput7");
            this.simpleButtonInput7.Name = "simpleButtonInput7";
            this.simpleButtonInput7.Click += new System.EventHandler(this.simpleButtonInput7_Click);
            // 
            // simpleButtonInput4
            // 
            resources.ApplyResources(this.simpleButtonInput4, "simpleButtonInput4");
            this.simpleButtonInput4.Name = "simpleButtonInput4";
            this.simpleButtonInput4.Click += new System.EventHandler(this.simpleButtonInput4_Click);
            // 
            // labelControlControlInput7
            // 
            resources.ApplyResources(this.labelControlControlInput7, "labelControlControlInput7");
            this.labelControlControlInput7.Name = "labelControlControlInput7";
            // 
            // textEditInput4
            // 
            ApplyTextEditResources(resources, this.textEditInput4, "textEditInput4");
            // 
            // textEditInput6
            // 
            ApplyTextEditResources(resources, this.textEditInput6, "textEditInput6");
            // 
            // labelControlInput5
            // 
            resources.ApplyResources(this.labelControlInput5, "labelControlInput5");
            this.labelControlInput5.Name = "labelControlInput5";
            // 
            // simpleButtonInput6
            // 
            resources.ApplyResources(this.simpleButtonInput6, "simpleButtonInput6");
            this.simpleButtonInput6.Name = "simpleButtonInput6";
            this.simpleButtonInput6.Click += new System.EventHandler(this.simpleButtonInput6_Click);
            // 
            // simpleButtonInput5
            // 
            resources.ApplyResources(this.simpleButtonInput5, "simpleButtonInput5");
            this.simpleButtonInput5.Name = "simpleButtonInput5";
            this.simpleButtonInput5.Click += new System.EventHandler(this.simpleButtonInput5_Click);
            // 
            // labelControlControlInput6
            // 
            resources.ApplyResources(this.labelControlControlInput6, "labelControlControlInput6");
            this.labelControlControlInput6.Name = "labelControlControlInput6";
            // 
            // textEditInput5
            // 
            ApplyTextEditResources(resources, this.textEditInput5, "textEditInput5");
            // 
            // textEditInput2
            // 
            ApplyTextEditResources(resources, this.textEditInput2, "textEditInput2");
            // 
            // labelControlInput2
            // 
            resources.ApplyResources(this.labelControlInput2, "labelControlInput2");
            this.labelControlInput2.Name = "labelControlInput2";
            // 
            // simpleButtonInput2
            // 
            resources.ApplyResources(this.simpleButtonInput2, "simpleButtonInput2");
            this.simpleButtonInput2.Name = "simpleButtonInput2";
            this.simpleButtonInput2.Click += new System.EventHandler(this.simpleButtonInput2_Click);
            // 
            // PinsSecurity
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlEmergency);
            this.Controls.Add(this.groupControlHood);
            this.Name = "PinsSecurity";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlHood)).EndInit();
            this.groupControlHood.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaxSpeedIfHoodOpen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSecSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHoodOnOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxHoodPinInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedXYZAB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditHoodPin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEmergency)).EndInit();
            this.groupControlEmergency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInput2.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControlHood;
        private DevExpress.XtraEditors.GroupControl groupControlEmergency;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditHoodPin;
        private DevExpress.XtraEditors.CheckEdit checkBoxHoodPinInvert;
        private DevExpress.XtraEditors.LabelControl labelControlHood;
        private DevExpress.XtraEditors.CheckEdit checkEditHoodOnOff;
        private DevExpress.XtraEditors.PanelControl panelControlSecSettings;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit textEditInput2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonInput2;
        private DevExpress.XtraEditors.LabelControl labelControlInput2;
        private DevExpress.XtraEditors.TextEdit textEditInput5;
        private DevExpress.XtraEditors.SimpleButton simpleButtonInput5;
        private DevExpress.XtraEditors.LabelControl labelControlInput5;
        private DevExpress.XtraEditors.TextEdit textEditInput4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonInput4;
        private DevExpress.XtraEditors.LabelControl labelControlInput4;
        private DevExpress.XtraEditors.TextEdit textEditInput3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonInput3;
        private DevExpress.XtraEditors.LabelControl labelControlInput3;
        private DevExpress.XtraEditors.TextEdit textEditInput1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonInput1;
        private DevExpress.XtraEditors.LabelControl labelControlInput1;
        private DevExpress.XtraEditors.SpinEdit spinEditSpeedXYZAB;
        private DevExpress.XtraEditors.LabelControl labelMaximalSpeedXYMMSec;
        private DevExpress.XtraEditors.CheckEdit checkEditMaxSpeedIfHoodOpen;
        private DevExpress.XtraEditors.LabelControl labelControlAxes;
        private DevExpress.XtraEditors.TextEdit textEditInput9;
        private DevExpress.XtraEditors.SimpleButton simpleButtonInput9;
        private DevExpress.XtraEditors.LabelControl labelControlControlInput9;
        private DevExpress.XtraEditors.TextEdit textEditInput8;
        private DevExpress.XtraEditors.SimpleButton simpleButtonInput8;
        private DevExpress.XtraEditors.LabelControl labelControlControlInput8;
        private DevExpress.XtraEditors.TextEdit textEditInput7;
        private DevExpress.XtraEditors.SimpleButton simpleButtonInput7;
        private DevExpress.XtraEditors.LabelControl labelControlControlInput7;
        private DevExpress.XtraEditors.TextEdit textEditInput6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonInput6;
        private DevExpress.XtraEditors.LabelControl labelControlControlInput6;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
    }
}
