/*
 * Presents the autotool security settings as an editable panel. InitializeComponent builds one
 * group box holding check boxes, a drop-down with 14 entries loaded from resources, and numeric
 * calculator editors, and it takes every caption, position, mask and prompt from the localized
 * resource file. The public properties read and write those editors directly and keep no copy, so
 * the controls are the only state and a value set before display is what the user sees and edits.
 * Callers set the properties to load settings and read them back after editing; nothing here
 * validates or saves them.
 */
namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;

    /// <summary>
    /// Settings control for the security options of the autotool module.
    /// </summary>
    public class AutotoolSecurity : XtraUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private Container components = null;
        /// <summary>
        /// This is the only child of the user control, and every other editor and label is added to
        /// its Controls collection, so moving or hiding it affects the whole panel.
        /// </summary>
        private GroupControl groupControlProperties;
        private CheckEdit checkEditRelaySpindleCheckOn;
        private LabelControl labelControlRelaySpindelCheck;
        /// <summary>
        /// This drop-down cannot be typed into (DisableTextEditor) but accepts a null value, and
        /// its EditValue is the string that RelaySpindle parses.
        /// </summary>
        private ComboBoxEdit comboBoxEditRelaySpindle;
        private CheckEdit checkEditRelaySpindleInvert;
        private LabelControl labelControlRelativeMoveFromChanger;
        private LabelControl labelControlChangerXMM;
        private LabelControl labelControlXChanger;
        /// <summary>
        /// The four offset editors and calcEditMinZ hold decimal values, which the properties below
        /// expose as double.
        /// </summary>
        private CalcEdit calcEditXFromChanger;
        private LabelControl labelControlChangerYMM;
        private LabelControl labelControlYChanger;
        private CalcEdit calcEditYFromChanger;
        private LabelControl labelControlToolYMM;
        private LabelControl labelControlYTool;
        private CalcEdit calcEditYFromTool;
        private LabelControl labelControlToolXMM;
        private LabelControl labelControlXTool;
        private CalcEdit calcEditXFromTool;
        private LabelControl labelControl5;
        private LabelControl labelControlZMM;
        private LabelControl labelControlMinZ;
        /// <summary>
        /// MinZ reads this editor, which takes its mask settings from resources like the other
        /// calculator editors.
        /// </summary>
        private CalcEdit calcEditMinZ;
        private CheckEdit checkEditCheckToolExcluded;

        /// <summary>
        /// Initializes a new instance of the AutotoolSecurity class.
        /// </summary>
        public AutotoolSecurity()
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();
        }

        #region Dispose of Objects

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the child controls are disposed by the
            // base call because they sit in the control's Controls collection.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
        #region System_Windows_Forms

        /// <summary> 
        /// This methode is part of the designer-support - 
        /// do not change it with the code editor!
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AutotoolSecurity));
            this.groupControlProperties = new DevExpress.XtraEditors.GroupControl();
            this.labelControlZMM = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMinZ = new DevExpress.XtraEditors.LabelControl();
            this.calcEditMinZ = new DevExpress.XtraEditors.CalcEdit();
            this.checkEditCheckToolExcluded = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlToolYMM = new DevExpress.XtraEditors.LabelControl();
            this.labelControlYTool = new DevExpress.XtraEditors.LabelControl();
            this.calcEditYFromTool = new DevExpress.XtraEditors.CalcEdit();
            this.labelControlToolXMM = new DevExpress.XtraEditors.LabelControl();
            this.labelControlXTool = new DevExpress.XtraEditors.LabelControl();
            this.calcEditXFromTool = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlChangerYMM = new DevExpress.XtraEditors.LabelControl();
            this.labelControlYChanger = new DevExpress.XtraEditors.LabelControl();
            this.calcEditYFromChanger = new DevExpress.XtraEditors.CalcEdit();
            this.labelControlChangerXMM = new DevExpress.XtraEditors.LabelControl();
            this.labelControlXChanger = new DevExpress.XtraEditors.LabelControl();
            this.calcEditXFromChanger = new DevExpress.XtraEditors.CalcEdit();
            this.labelControlRelativeMoveFromChanger = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRelaySpindelCheck = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditRelaySpindle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditRelaySpindleInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRelaySpindleCheckOn = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProperties)).BeginInit();
            this.groupControlProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMinZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCheckToolExcluded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditYFromTool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditXFromTool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditYFromChanger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditXFromChanger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRelaySpindle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRelaySpindleInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRelaySpindleCheckOn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlProperties
            // 
            resources.ApplyResources(this.groupControlProperties, "groupControlProperties");
            this.groupControlProperties.Controls.Add(this.labelControlZMM);
            this.groupControlProperties.Controls.Add(this.labelControlMinZ);
            this.groupControlProperties.Controls.Add(this.calcEditMinZ);
            this.groupControlProperties.Controls.Add(this.checkEditCheckToolExcluded);
            this.groupControlProperties.Controls.Add(this.labelControlToolYMM);
            this.groupControlProperties.Controls.Add(this.labelControlYTool);
            this.groupControlProperties.Controls.Add(this.calcEditYFromTool);
            this.groupControlProperties.Controls.Add(this.labelControlToolXMM);
            this.groupControlProperties.Controls.Add(this.labelControlXTool);
            this.groupControlProperties.Controls.Add(this.calcEditXFromTool);
            this.groupControlProperties.Controls.Add(this.labelControl5);
            this.groupControlProperties.Controls.Add(this.labelControlChangerYMM);
            this.groupControlProperties.Controls.Add(this.labelControlYChanger);
            this.groupControlProperties.Controls.Add(this.calcEditYFromChanger);
            this.groupControlProperties.Controls.Add(this.labelControlChangerXMM);
            this.groupControlProperties.Controls.Add(this.labelControlXChanger);
            this.groupControlProperties.Controls.Add(this.calcEditXFromChanger);
            this.groupControlProperties.Controls.Add(this.labelControlRelativeMoveFromChanger);
            this.groupControlProperties.Controls.Add(this.labelControlRelaySpindelCheck);
            this.groupControlProperties.Controls.Add(this.comboBoxEditRelaySpindle);
            this.groupControlProperties.Controls.Add(this.checkEditRelaySpindleInvert);
            this.groupControlProperties.Controls.Add(this.checkEditRelaySpindleCheckOn);
            this.groupControlProperties.Name = "groupControlProperties";
            // 
            // labelControlZMM
            // 
            resources.ApplyResources(this.labelControlZMM, "labelControlZMM");
            this.labelControlZMM.Name = "labelControlZMM";
            // 
            // labelControlMinZ
            // 
            resources.ApplyResources(this.labelControlMinZ, "labelControlMinZ");
            this.labelControlMinZ.Name = "labelControlMinZ";
            // 
            // calcEditMinZ
            // 
            resources.ApplyResources(this.calcEditMinZ, "calcEditMinZ");
            this.calcEditMinZ.Name = "calcEditMinZ";
            this.calcEditMinZ.Properties.AccessibleDescription = resources.GetString("calcEditMinZ.Properties.AccessibleDescription");
            this.calcEditMinZ.Properties.AccessibleName = resources.GetString("calcEditMinZ.Properties.AccessibleName");
            this.calcEditMinZ.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditMinZ.Properties.AutoHeight")));
            this.calcEditMinZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditMinZ.Properties.Buttons"))))});
            this.calcEditMinZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditMinZ.Properties.Mask.AutoComplete")));
            this.calcEditMinZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditMinZ.Properties.Mask.BeepOnError")));
            this.calcEditMinZ.Properties.Mask.EditMask = resources.GetString("calcEditMinZ.Properties.Mask.EditMask");
            this.calcEditMinZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditMinZ.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditMinZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditMinZ.Properties.Mask.MaskType")));
            this.calcEditMinZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditMinZ.Properties.Mask.PlaceHolder")));
            this.calcEditMinZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditMinZ.Properties.Mask.SaveLiteral")));
            this.calcEditMinZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditMinZ.Properties.Mask.ShowPlaceHolders")));
            this.calcEditMinZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditMinZ.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditMinZ.Properties.NullValuePrompt = resources.GetString("calcEditMinZ.Properties.NullValuePrompt");
            this.calcEditMinZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditMinZ.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // checkEditCheckToolExcluded
            // 
            resources.ApplyResources(this.checkEditCheckToolExcluded, "checkEditCheckToolExcluded");
            this.checkEditCheckToolExcluded.Name = "checkEditCheckToolExcluded";
            this.checkEditCheckToolExcluded.Properties.AccessibleDescription = resources.GetString("checkEditCheckToolExcluded.Properties.AccessibleDescription");
            this.checkEditCheckToolExcluded.Properties.AccessibleName = resources.GetString("checkEditCheckToolExcluded.Properties.AccessibleName");
            this.checkEditCheckToolExcluded.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditCheckToolExcluded.Properties.AutoHeight")));
            this.checkEditCheckToolExcluded.Properties.Caption = resources.GetString("checkEditCheckToolExcluded.Properties.Caption");
            this.checkEditCheckToolExcluded.Properties.DisplayValueChecked = resources.GetString("checkEditCheckToolExcluded.Properties.DisplayValueChecked");
            this.checkEditCheckToolExcluded.Properties.DisplayValueGrayed = resources.GetString("checkEditCheckToolExcluded.Properties.DisplayValueGrayed");
            this.checkEditCheckToolExcluded.Properties.DisplayValueUnchecked = resources.GetString("checkEditCheckToolExcluded.Properties.DisplayValueUnchecked");
            // 
            // labelControlToolYMM
            // 
            resources.ApplyResources(this.labelControlToolYMM, "labelControlToolYMM");
            this.labelControlToolYMM.Name = "labelControlToolYMM";
            // 
            // labelControlYTool
            // 
            resources.ApplyResources(this.labelControlYTool, "labelControlYTool");
            this.labelControlYTool.Name = "labelControlYTool";
            // 
            // calcEditYFromTool
            // 
            resources.ApplyResources(this.calcEditYFromTool, "calcEditYFromTool");
            this.calcEditYFromTool.Name = "calcEditYFromTool";
            this.calcEditYFromTool.Properties.AccessibleDescription = resources.GetString("calcEditYFromTool.Properties.AccessibleDescription");
            this.calcEditYFromTool.Properties.AccessibleName = resources.GetString("calcEditYFromTool.Properties.AccessibleName");
            this.calcEditYFromTool.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditYFromTool.Properties.AutoHeight")));
            this.calcEditYFromTool.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditYFromTool.Properties.Buttons"))))});
            this.calcEditYFromTool.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditYFromTool.Properties.Mask.AutoComplete")));
            this.calcEditYFromTool.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditYFromTool.Properties.Mask.BeepOnError")));
            this.calcEditYFromTool.Properties.Mask.EditMask = resources.GetString("calcEditYFromTool.Properties.Mask.EditMask");
            this.calcEditYFromTool.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditYFromTool.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditYFromTool.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditYFromTool.Properties.Mask.MaskType")));
            this.calcEditYFromTool.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditYFromTool.Properties.Mask.PlaceHolder")));
            this.calcEditYFromTool.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditYFromTool.Properties.Mask.SaveLiteral")));
            this.calcEditYFromTool.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditYFromTool.Properties.Mask.ShowPlaceHolders")));
            this.calcEditYFromTool.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditYFromTool.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditYFromTool.Properties.NullValuePrompt = resources.GetString("calcEditYFromTool.Properties.NullValuePrompt");
            this.calcEditYFromTool.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditYFromTool.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlToolXMM
            // 
            resources.ApplyResources(this.labelControlToolXMM, "labelControlToolXMM");
            this.labelControlToolXMM.Name = "labelControlToolXMM";
            // 
            // labelControlXTool
            // 
            resources.ApplyResources(this.labelControlXTool, "labelControlXTool");
            this.labelControlXTool.Name = "labelControlXTool";
            // 
            // calcEditXFromTool
            // 
            resources.ApplyResources(this.calcEditXFromTool, "calcEditXFromTool");
            this.calcEditXFromTool.Name = "calcEditXFromTool";
            this.calcEditXFromTool.Properties.AccessibleDescription = resources.GetString("calcEditXFromTool.Properties.AccessibleDescription");
            this.calcEditXFromTool.Properties.AccessibleName = resources.GetString("calcEditXFromTool.Properties.AccessibleName");
            this.calcEditXFromTool.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditXFromTool.Properties.AutoHeight")));
            this.calcEditXFromTool.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditXFromTool.Properties.Buttons"))))});
            this.calcEditXFromTool.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditXFromTool.Properties.Mask.AutoComplete")));
            this.calcEditXFromTool.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditXFromTool.Properties.Mask.BeepOnError")));
            this.calcEditXFromTool.Properties.Mask.EditMask = resources.GetString("calcEditXFromTool.Properties.Mask.EditMask");
            this.calcEditXFromTool.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditXFromTool.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditXFromTool.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditXFromTool.Properties.Mask.MaskType")));
            this.calcEditXFromTool.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditXFromTool.Properties.Mask.PlaceHolder")));
            this.calcEditXFromTool.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditXFromTool.Properties.Mask.SaveLiteral")));
            this.calcEditXFromTool.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditXFromTool.Properties.Mask.ShowPlaceHolders")));
            this.calcEditXFromTool.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditXFromTool.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditXFromTool.Properties.NullValuePrompt = resources.GetString("calcEditXFromTool.Properties.NullValuePrompt");
            this.calcEditXFromTool.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditXFromTool.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControlChangerYMM
            // 
            resources.ApplyResources(this.labelControlChangerYMM, "labelControlChangerYMM");
            this.labelControlChangerYMM.Name = "labelControlChangerYMM";
            // 
            // labelControlYChanger
            // 
            resources.ApplyResources(this.labelControlYChanger, "labelControlYChanger");
            this.labelControlYChanger.Name = "labelControlYChanger";
            // 
            // calcEditYFromChanger
            // 
            resources.ApplyResources(this.calcEditYFromChanger, "calcEditYFromChanger");
            this.calcEditYFromChanger.Name = "calcEditYFromChanger";
            this.calcEditYFromChanger.Properties.AccessibleDescription = resources.GetString("calcEditYFromChanger.Properties.AccessibleDescription");
            this.calcEditYFromChanger.Properties.AccessibleName = resources.GetString("calcEditYFromChanger.Properties.AccessibleName");
            this.calcEditYFromChanger.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditYFromChanger.Properties.AutoHeight")));
            this.calcEditYFromChanger.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditYFromChanger.Properties.Buttons"))))});
            this.calcEditYFromChanger.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditYFromChanger.Properties.Mask.AutoComplete")));
            this.calcEditYFromChanger.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditYFromChanger.Properties.Mask.BeepOnError")));
            this.calcEditYFromChanger.Properties.Mask.EditMask = resources.GetString("calcEditYFromChanger.Properties.Mask.EditMask");
            this.calcEditYFromChanger.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditYFromChanger.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditYFromChanger.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditYFromChanger.Properties.Mask.MaskType")));
            this.calcEditYFromChanger.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditYFromChanger.Properties.Mask.PlaceHolder")));
            this.calcEditYFromChanger.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditYFromChanger.Properties.Mask.SaveLiteral")));
            this.calcEditYFromChanger.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditYFromChanger.Properties.Mask.ShowPlaceHolders")));
            this.calcEditYFromChanger.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditYFromChanger.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditYFromChanger.Properties.NullValuePrompt = resources.GetString("calcEditYFromChanger.Properties.NullValuePrompt");
            this.calcEditYFromChanger.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditYFromChanger.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlChangerXMM
            // 
            resources.ApplyResources(this.labelControlChangerXMM, "labelControlChangerXMM");
            this.labelControlChangerXMM.Name = "labelControlChangerXMM";
            // 
            // labelControlXChanger
            // 
            resources.ApplyResources(this.labelControlXChanger, "labelControlXChanger");
            this.labelControlXChanger.Name = "labelControlXChanger";
            // 
            // calcEditXFromChanger
            // 
            resources.ApplyResources(this.calcEditXFromChanger, "calcEditXFromChanger");
            this.calcEditXFromChanger.Name = "calcEditXFromChanger";
            this.calcEditXFromChanger.Properties.AccessibleDescription = resources.GetString("calcEditXFromChanger.Properties.AccessibleDescription");
            this.calcEditXFromChanger.Properties.AccessibleName = resources.GetString("calcEditXFromChanger.Properties.AccessibleName");
            this.calcEditXFromChanger.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditXFromChanger.Properties.AutoHeight")));
            this.calcEditXFromChanger.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditXFromChanger.Properties.Buttons"))))});
            this.calcEditXFromChanger.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditXFromChanger.Properties.Mask.AutoComplete")));
            this.calcEditXFromChanger.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditXFromChanger.Properties.Mask.BeepOnError")));
            this.calcEditXFromChanger.Properties.Mask.EditMask = resources.GetString("calcEditXFromChanger.Properties.Mask.EditMask");
            this.calcEditXFromChanger.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditXFromChanger.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditXFromChanger.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditXFromChanger.Properties.Mask.MaskType")));
            this.calcEditXFromChanger.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditXFromChanger.Properties.Mask.PlaceHolder")));
            this.calcEditXFromChanger.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditXFromChanger.Properties.Mask.SaveLiteral")));
            this.calcEditXFromChanger.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditXFromChanger.Properties.Mask.ShowPlaceHolders")));
            this.calcEditXFromChanger.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditXFromChanger.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditXFromChanger.Properties.NullValuePrompt = resources.GetString("calcEditXFromChanger.Properties.NullValuePrompt");
            this.calcEditXFromChanger.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditXFromChanger.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlRelativeMoveFromChanger
            // 
            resources.ApplyResources(this.labelControlRelativeMoveFromChanger, "labelControlRelativeMoveFromChanger");
            this.labelControlRelativeMoveFromChanger.Name = "labelControlRelativeMoveFromChanger";
            // 
            // labelControlRelaySpindelCheck
            // 
            resources.ApplyResources(this.labelControlRelaySpindelCheck, "labelControlRelaySpindelCheck");
            this.labelControlRelaySpindelCheck.Name = "labelControlRelaySpindelCheck";
            // 
            // comboBoxEditRelaySpindle
            // 
            resources.ApplyResources(this.comboBoxEditRelaySpindle, "comboBoxEditRelaySpindle");
            this.comboBoxEditRelaySpindle.Name = "comboBoxEditRelaySpindle";
            this.comboBoxEditRelaySpindle.Properties.AccessibleDescription = resources.GetString("comboBoxEditRelaySpindle.Properties.AccessibleDescription");
            this.comboBoxEditRelaySpindle.Properties.AccessibleName = resources.GetString("comboBoxEditRelaySpindle.Properties.AccessibleName");
            this.comboBoxEditRelaySpindle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxEditRelaySpindle.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditRelaySpindle.Properties.AutoHeight")));
            this.comboBoxEditRelaySpindle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditRelaySpindle.Properties.Buttons"))))});
            this.comboBoxEditRelaySpindle.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditRelaySpindle.Properties.Items"),
            resources.GetString("comboBoxEditRelaySpindle.Properties.Items1"),
            resources.GetString("comboBoxEditRelaySpindle.Properties.Items2"),
            resources.GetString("comboBoxEditRelaySpindle.Properties.Items3"),
            resources.GetString("comboBoxEditRelaySpindle.Properties.Items4"),
            resources.GetString("comboBoxEditRelaySpindle.Properties.Items5"),
            resources.GetString("comboBoxEditRelaySpindle.Properties.Items6"),
            resources.GetString("comboBoxEditRelaySpindle.Properties.Items7"),
            resources.GetString("comboBoxEditRelaySpindle.Properties.Items8"),
            resources.GetString("comboBoxEditRelaySpindle.Properties.Items9"),
            resources.GetString("comboBoxEditRelaySpindle.Properties.Items10"),
            resources.GetString("comboBoxEditRelaySpindle.Properties.Items11"),
            resources.GetString("comboBoxEditRelaySpindle.Properties.Items12"),
            resources.GetString("comboBoxEditRelaySpindle.Properties.Items13")});
            this.comboBoxEditRelaySpindle.Properties.NullValuePrompt = resources.GetString("comboBoxEditRelaySpindle.Properties.NullValuePrompt");
            this.comboBoxEditRelaySpindle.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditRelaySpindle.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditRelaySpindle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // checkEditRelaySpindleInvert
            // 
            resources.ApplyResources(this.checkEditRelaySpindleInvert, "checkEditRelaySpindleInvert");
            this.checkEditRelaySpindleInvert.Name = "checkEditRelaySpindleInvert";
            this.checkEditRelaySpindleInvert.Properties.AccessibleDescription = resources.GetString("checkEditRelaySpindleInvert.Properties.AccessibleDescription");
            this.checkEditRelaySpindleInvert.Properties.AccessibleName = resources.GetString("checkEditRelaySpindleInvert.Properties.AccessibleName");
            this.checkEditRelaySpindleInvert.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditRelaySpindleInvert.Properties.AutoHeight")));
            this.checkEditRelaySpindleInvert.Properties.Caption = resources.GetString("checkEditRelaySpindleInvert.Properties.Caption");
            this.checkEditRelaySpindleInvert.Properties.DisplayValueChecked = resources.GetString("checkEditRelaySpindleInvert.Properties.DisplayValueChecked");
            this.checkEditRelaySpindleInvert.Properties.DisplayValueGrayed = resources.GetString("checkEditRelaySpindleInvert.Properties.DisplayValueGrayed");
            this.checkEditRelaySpindleInvert.Properties.DisplayValueUnchecked = resources.GetString("checkEditRelaySpindleInvert.Properties.DisplayValueUnchecked");
            // 
            // checkEditRelaySpindleCheckOn
            // 
            resources.ApplyResources(this.checkEditRelaySpindleCheckOn, "checkEditRelaySpindleCheckOn");
            this.checkEditRelaySpindleCheckOn.Name = "checkEditRelaySpindleCheckOn";
            this.checkEditRelaySpindleCheckOn.Properties.AccessibleDescription = resources.GetString("checkEditRelaySpindleCheckOn.Properties.AccessibleDescription");
            this.checkEditRelaySpindleCheckOn.Properties.AccessibleName = resources.GetString("checkEditRelaySpindleCheckOn.Properties.AccessibleName");
            this.checkEditRelaySpindleCheckOn.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditRelaySpindleCheckOn.Properties.AutoHeight")));
            this.checkEditRelaySpindleCheckOn.Properties.Caption = resources.GetString("checkEditRelaySpindleCheckOn.Properties.Caption");
            this.checkEditRelaySpindleCheckOn.Properties.DisplayValueChecked = resources.GetString("checkEditRelaySpindleCheckOn.Properties.DisplayValueChecked");
            this.checkEditRelaySpindleCheckOn.Properties.DisplayValueGrayed = resources.GetString("checkEditRelaySpindleCheckOn.Properties.DisplayValueGrayed");
            this.checkEditRelaySpindleCheckOn.Properties.DisplayValueUnchecked = resources.GetString("checkEditRelaySpindleCheckOn.Properties.DisplayValueUnchecked");
            // 
            // AutotoolSecurity
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControlProperties);
            this.Name = "AutotoolSecurity";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProperties)).EndInit();
            this.groupControlProperties.ResumeLayout(false);
            this.groupControlProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMinZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCheckToolExcluded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditYFromTool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditXFromTool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditYFromChanger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditXFromChanger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRelaySpindle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRelaySpindleInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRelaySpindleCheckOn.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether the spindle relay check is switched on.
        /// </summary>
        /// <value>
        /// <c>true</c> if the spindle relay check is switched on; otherwise, <c>false</c>.
        /// </value>
        public bool SpindleCheckOn
        {
            get
            {
                // This reads the live check box state, so it reflects the user's clicks at once,
                // with no separate apply step.
                return checkEditRelaySpindleCheckOn.Checked;
            }
            set
            {
                checkEditRelaySpindleCheckOn.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets the relay of the spindle.
        /// </summary>
        /// <value>The spindle relay.</value>
        public int RelaySpindle
        {
            get
            {
                // EditValue must be a string of digits, because with a null selection or
                // non-numeric text the cast or Int32.Parse throws instead of returning a default.
                return Int32.Parse((string)comboBoxEditRelaySpindle.EditValue);
            }
            set
            {
                // The number is written as its ToString text, so 3 becomes "3", which the getter
                // parses back to 3.
                comboBoxEditRelaySpindle.EditValue = value.ToString();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the spindle relay should be inverted.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the spindle relay should be inverted; otherwise, <c>false</c>.
        /// </value>
        public bool RelaySpindleInvert
        {
            get
            {
                return checkEditRelaySpindleInvert.Checked;
            }
            set
            {
                checkEditRelaySpindleInvert.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets the X from to changer.
        /// </summary>
        /// <value>The X from to changer.</value>
        public double XFromToChanger
        {
            get
            {
                // Converting the editor's decimal back to double cannot overflow, but digits
                // beyond double precision are rounded to the nearest double.
                return (double)calcEditXFromChanger.Value;
            }
            set
            {
                // The explicit double-to-decimal cast throws OverflowException for NaN, infinity
                // or magnitudes beyond decimal's range, and it keeps at most 15 significant
                // digits, so 12.34567890123456 is stored as 12.3456789012346.
                calcEditXFromChanger.Value = (decimal)value;
            }
        }

        /// <summary>
        /// Gets or sets the Y from to changer.
        /// </summary>
        /// <value>The Y from to changer.</value>
        public double YFromToChanger
        {
            get
            {
                return (double)calcEditYFromChanger.Value;
            }
            set
            {
                // This uses the same cast rules as XFromToChanger, so invalid input throws before
                // the editor changes.
                calcEditYFromChanger.Value = (decimal)value;
            }
        }

        /// <summary>
        /// Gets or sets the X from to tool measure.
        /// </summary>
        /// <value>The X from to tool measure.</value>
        public double XFromToToolMeasure
        {
            get
            {
                return (double)calcEditXFromTool.Value;
            }
            set
            {
                // NaN, infinity or out-of-range values throw in the cast, leaving the tool-measure
                // editor unchanged.
                calcEditXFromTool.Value = (decimal)value;
            }
        }

        /// <summary>
        /// Gets or sets the Y from to tool measure.
        /// </summary>
        /// <value>The Y from to tool measure.</value>
        public double YFromToToolMeasure
        {
            get
            {
                return (double)calcEditYFromTool.Value;
            }
            set
            {
                // This uses the same decimal cast and 15-digit rounding as the other offset
                // setters.
                calcEditYFromTool.Value = (decimal)value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the tool check is excluded.
        /// </summary>
        /// <value><c>true</c> if the tool check is excluded; otherwise, <c>false</c>.</value>
        public bool CheckToolExcluded
        {
            get
            {
                // The returned value is simply the box's current Checked state, so it needs no
                // conversion.
                return checkEditCheckToolExcluded.Checked;
            }
            set
            {
                checkEditCheckToolExcluded.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum Z.
        /// </summary>
        /// <value>The minimum Z.</value>
        public double MinZ
        {
            get
            {
                return (double)calcEditMinZ.Value;
            }
            set
            {
                // A MinZ that decimal cannot represent throws here, and the previous value stays
                // in the editor.
                calcEditMinZ.Value = (decimal)value;
            }
        }

        #endregion
    }
}
