/*
 * Holds and edits the second Z axis settings: an on/off box, a two-way mode choice, X and Y
 * offsets, and a spindle relay flag with its port. SetZ2 is the one place that checks the on/off
 * box and enables or disables every dependent editor. It runs from the Axis and On setters, from
 * the on/off box's CheckedChanged handler and each time the panel becomes visible. The Axis setter
 * and the visibility handler apply AUsed, but the On setter does not read it. The relay port list
 * also follows the relay box through its own handler.
 */
using System;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    /// <summary>
    /// Settings panel for the second Z axis. It can only be switched on while myAxis.AUsed is true.
    /// </summary>
    public class Z2 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Kept so that Z2VisibleChanged can re-read AUsed later; while it is null, that handler
        /// changes nothing.
        /// </summary>
        private Axis myAxis = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelOffsetZ2X;
        private DevExpress.XtraEditors.LabelControl labelOffsetZ2Y;
        private DevExpress.XtraEditors.LabelControl labelMM2;
        private DevExpress.XtraEditors.LabelControl labelZ2MM1;
        private DevExpress.XtraEditors.CheckEdit checkBoxRelayForSpindleZ2;
        private DevExpress.XtraEditors.LabelControl labelMode;
        private DevExpress.XtraEditors.CalcEdit calcEditOffsetY;
        private DevExpress.XtraEditors.CalcEdit calcEditOffsetX;
        private DevExpress.XtraEditors.GroupControl groupControlZ2;
        private DevExpress.XtraEditors.RadioGroup radioGroupMode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRelayForSpindleZ2;
        private DevExpress.XtraEditors.PanelControl panelControlZ2;
        private DevExpress.XtraEditors.CheckEdit checkEditOnOff;
        private DevExpress.XtraEditors.PanelControl panelControl1;

        /// <summary>
        /// Write-only: assigning it applies AUsed to the on/off box at once, and assigning null
        /// leaves every control as it was.
        /// </summary>
        public Axis Axis
        {
            set
            {
                myAxis = value;
                if(myAxis != null)
                {
                    checkEditOnOff.Enabled = myAxis.AUsed;
                    if(!checkEditOnOff.Enabled)
                    {
                        // If the on/off box is disabled, the axis is forced off even when it was
                        // checked, so no stale "on" state remains.
                        SetZ2(false);
                        return;
                    }
                    SetZ2(checkEditOnOff.Checked);
                }
            }
        }

        public Z2()
        {
            // Every property reads or writes these controls, so they must exist before any
            // property is used.
            InitializeComponent();
        }

        public bool On
        {
            set
            {
                checkEditOnOff.Checked = value;
                // CheckedChanged does not fire when the value is unchanged, so SetZ2 is called
                // directly to keep the dependent controls in step.
                SetZ2(checkEditOnOff.Checked);
            }
            get
            {
                return checkEditOnOff.Checked;
            }
        }

        public decimal OffsetX
        {
            set { calcEditOffsetX.EditValue = value; }
            // The getter casts EditValue straight to decimal, so it expects the editor to hold a
            // decimal.
            get { return (decimal)calcEditOffsetX.EditValue; }
        }

        public decimal OffsetY
        {
            set { calcEditOffsetY.EditValue = value; }
            get { return (decimal)calcEditOffsetY.EditValue; }
        }

        /// <summary>
        /// Spindel Relay
        /// </summary>
        public bool RelayOnForSpindleZ2
        {
            get { return checkBoxRelayForSpindleZ2.Checked; }
            set
            {
                // If the value changes, CheckedChanged also fires and sets the same Enabled state;
                // the next line covers the case where the value stays the same.
                checkBoxRelayForSpindleZ2.Checked = value;
                comboBoxEditRelayForSpindleZ2.Enabled = checkBoxRelayForSpindleZ2.Checked;
            }
        }

        /// <summary>
        /// Spindel Relay Port
        /// </summary>
        public int RelayForSpindleZ2
        {
            // The getter takes the number from the item's text while the setter picks by position,
            // so a port round-trips only when the item at index n-1 shows n.
            get
            {
                try
                {
                    // Parses the text of the selected item. If nothing is selected (index -1) or
                    // the text is not a number, this throws and 0 is returned.
                    return int.Parse((string)comboBoxEditRelayForSpindleZ2.Properties.Items[comboBoxEditRelayForSpindleZ2.SelectedIndex]);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    // Ports are 1-based and items are 0-based: port 1 selects index 0 and port 24
                    // selects index 23. An out-of-range value throws, and the first item is used
                    // instead.
                    comboBoxEditRelayForSpindleZ2.SelectedIndex = value - 1;
                }
                catch
                {
                    comboBoxEditRelayForSpindleZ2.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Maps the enum onto the two radio items built in InitializeComponent: index 0 for Z2ToA
        /// and index 1 for Z2ToB.
        /// </summary>
        public Z2Mode Z2Mode
        {
            set
            {
                // Any value other than Z2ToA selects the second option.
                if(Z2Mode.Z2ToA == value)
                {
                    radioGroupMode.SelectedIndex = 0;
                    return;
                }

                radioGroupMode.SelectedIndex = 1;
            }

            get
            {
                // Only index 0 maps to Z2ToA. Any other index, including -1 for no selection,
                // reads as Z2ToB.
                if(radioGroupMode.SelectedIndex == 0)
                {
                    return Z2Mode.Z2ToA;
                }
                return Z2Mode.Z2ToB;
            }
        }

        /// <summary>
        /// Sets the on/off box and enables or disables every dependent editor to match.
        /// </summary>
        public void SetZ2(bool aOn)
        {
            // When this changes the value, CheckedChanged calls SetZ2 again with the same value.
            // That inner call changes nothing further, so the recursion stops there.
            checkEditOnOff.Checked = aOn;

            labelMode.Enabled = aOn;
            radioGroupMode.Enabled = aOn;
            labelOffsetZ2X.Enabled = aOn;
            calcEditOffsetX.Enabled = aOn;
            labelZ2MM1.Enabled = aOn;
            labelMM2.Enabled = aOn;
            labelOffsetZ2Y.Enabled = aOn;
            calcEditOffsetY.Enabled = aOn;
            calcEditOffsetY.Enabled = aOn;
            checkBoxRelayForSpindleZ2.Enabled = aOn;
            if(aOn)
            {
                // The port list is only editable while both the axis and the relay box are on.
                comboBoxEditRelayForSpindleZ2.Enabled = checkBoxRelayForSpindleZ2.Checked;
            }
            else
            {
                comboBoxEditRelayForSpindleZ2.Enabled = false;
            }
        }

        private void CheckEditOnOffCheckedChanged(object sender, EventArgs e)
        {
            SetZ2(checkEditOnOff.Checked);
        }

        private void Z2VisibleChanged(object sender, EventArgs e)
        {
            if(myAxis != null)
            {
                // AUsed is re-read each time the panel becomes visible, because it may have
                // changed since Axis was assigned.
                checkEditOnOff.Enabled = myAxis.AUsed;
                // Example: if AUsed is false and the box was checked, the box is disabled and
                // SetZ2(false) unchecks it and greys out every editor.
                SetZ2(checkEditOnOff.Enabled && checkEditOnOff.Checked);
            }
        }

        private void CheckBoxRelayForSpindleZ2CheckedChanged(object sender, EventArgs e)
        {
            // Only the port list follows the relay box here; whether the axis itself is on is
            // applied only through SetZ2.
            comboBoxEditRelayForSpindleZ2.Enabled = checkBoxRelayForSpindleZ2.Checked;
        }

        /// <summary>
        /// The container is disposed only on an explicit Dispose, not from a finalizer; the base
        /// call handles the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and takes their layout and texts from this class's resources. The
        /// port list gets 24 items, text typing is off and null input is not allowed, so a value
        /// can only be picked from the list. It also wires the two CheckedChanged handlers and
        /// VisibleChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Z2));
            this.checkBoxRelayForSpindleZ2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelMM2 = new DevExpress.XtraEditors.LabelControl();
            this.labelZ2MM1 = new DevExpress.XtraEditors.LabelControl();
            this.labelOffsetZ2Y = new DevExpress.XtraEditors.LabelControl();
            this.labelOffsetZ2X = new DevExpress.XtraEditors.LabelControl();
            this.labelMode = new DevExpress.XtraEditors.LabelControl();
            this.calcEditOffsetX = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditOffsetY = new DevExpress.XtraEditors.CalcEdit();
            this.groupControlZ2 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.radioGroupMode = new DevExpress.XtraEditors.RadioGroup();
            this.panelControlZ2 = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditRelayForSpindleZ2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditOnOff = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxRelayForSpindleZ2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZ2)).BeginInit();
            this.groupControlZ2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRelayForSpindleZ2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnOff.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxRelayForSpindleZ2
            // 
            resources.ApplyResources(this.checkBoxRelayForSpindleZ2, "checkBoxRelayForSpindleZ2");
            this.checkBoxRelayForSpindleZ2.Name = "checkBoxRelayForSpindleZ2";
            this.checkBoxRelayForSpindleZ2.Properties.AccessibleDescription = resources.GetString("checkBoxRelayForSpindleZ2.Properties.AccessibleDescription");
            this.checkBoxRelayForSpindleZ2.Properties.AccessibleName = resources.GetString("checkBoxRelayForSpindleZ2.Properties.AccessibleName");
            this.checkBoxRelayForSpindleZ2.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxRelayForSpindleZ2.Properties.AutoHeight")));
            this.checkBoxRelayForSpindleZ2.Properties.Caption = resources.GetString("checkBoxRelayForSpindleZ2.Properties.Caption");
            this.checkBoxRelayForSpindleZ2.Properties.DisplayValueChecked = resources.GetString("checkBoxRelayForSpindleZ2.Properties.DisplayValueChecked");
            this.checkBoxRelayForSpindleZ2.Properties.DisplayValueGrayed = resources.GetString("checkBoxRelayForSpindleZ2.Properties.DisplayValueGrayed");
            this.checkBoxRelayForSpindleZ2.Properties.DisplayValueUnchecked = resources.GetString("checkBoxRelayForSpindleZ2.Properties.DisplayValueUnchecked");
            this.checkBoxRelayForSpindleZ2.CheckedChanged += new System.EventHandler(this.CheckBoxRelayForSpindleZ2CheckedChanged);
            // 
            // labelMM2
            // 
            resources.ApplyResources(this.labelMM2, "labelMM2");
            this.labelMM2.Name = "labelMM2";
            // 
            // labelZ2MM1
            // 
            resources.ApplyResources(this.labelZ2MM1, "labelZ2MM1");
            this.labelZ2MM1.Name = "labelZ2MM1";
            // 
            // labelOffsetZ2Y
            // 
            resources.ApplyResources(this.labelOffsetZ2Y, "labelOffsetZ2Y");
            this.labelOffsetZ2Y.Name = "labelOffsetZ2Y";
            // 
            // labelOffsetZ2X
            // 
            resources.ApplyResources(this.labelOffsetZ2X, "labelOffsetZ2X");
            this.labelOffsetZ2X.Name = "labelOffsetZ2X";
            // 
            // labelMode
            // 
            resources.ApplyResources(this.labelMode, "labelMode");
            this.labelMode.Name = "labelMode";
            // 
            // calcEditOffsetX
            // 
            resources.ApplyResources(this.calcEditOffsetX, "calcEditOffsetX");
            this.calcEditOffsetX.Name = "calcEditOffsetX";
            this.calcEditOffsetX.Properties.AccessibleDescription = resources.GetString("calcEditOffsetX.Properties.AccessibleDescription");
            this.calcEditOffsetX.Properties.AccessibleName = resources.GetString("calcEditOffsetX.Properties.AccessibleName");
            this.calcEditOffsetX.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditOffsetX.Properties.AutoHeight")));
            this.calcEditOffsetX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditOffsetX.Properties.Buttons"))))});
            this.calcEditOffsetX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditOffsetX.Properties.Mask.AutoComplete")));
            this.calcEditOffsetX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.BeepOnError")));
            this.calcEditOffsetX.Properties.Mask.EditMask = resources.GetString("calcEditOffsetX.Properties.Mask.EditMask");
            this.calcEditOffsetX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditOffsetX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditOffsetX.Properties.Mask.MaskType")));
            this.calcEditOffsetX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditOffsetX.Properties.Mask.PlaceHolder")));
            this.calcEditOffsetX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.SaveLiteral")));
            this.calcEditOffsetX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.ShowPlaceHolders")));
            this.calcEditOffsetX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditOffsetX.Properties.NullValuePrompt = resources.GetString("calcEditOffsetX.Properties.NullValuePrompt");
            this.calcEditOffsetX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditOffsetX.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // calcEditOffsetY
            // 
            resources.ApplyResources(this.calcEditOffsetY, "calcEditOffsetY");
            this.calcEditOffsetY.Name = "calcEditOffsetY";
            this.calcEditOffsetY.Properties.AccessibleDescription = resources.GetString("calcEditOffsetY.Properties.AccessibleDescription");
            this.calcEditOffsetY.Properties.AccessibleName = resources.GetString("calcEditOffsetY.Properties.AccessibleName");
            this.calcEditOffsetY.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditOffsetY.Properties.AutoHeight")));
            this.calcEditOffsetY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditOffsetY.Properties.Buttons"))))});
            this.calcEditOffsetY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditOffsetY.Properties.Mask.AutoComplete")));
            this.calcEditOffsetY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.BeepOnError")));
            this.calcEditOffsetY.Properties.Mask.EditMask = resources.GetString("calcEditOffsetY.Properties.Mask.EditMask");
            this.calcEditOffsetY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditOffsetY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditOffsetY.Properties.Mask.MaskType")));
            this.calcEditOffsetY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditOffsetY.Properties.Mask.PlaceHolder")));
            this.calcEditOffsetY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.SaveLiteral")));
            this.calcEditOffsetY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.ShowPlaceHolders")));
            this.calcEditOffsetY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditOffsetY.Properties.NullValuePrompt = resources.GetString("calcEditOffsetY.Properties.NullValuePrompt");
            this.calcEditOffsetY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditOffsetY.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // groupControlZ2
            // 
            resources.ApplyResources(this.groupControlZ2, "groupControlZ2");
            this.groupControlZ2.Controls.Add(this.panelControl1);
            this.groupControlZ2.Name = "groupControlZ2";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl1.Appearance.GradientMode")));
            this.panelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl1.Appearance.Image")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.radioGroupMode);
            this.panelControl1.Controls.Add(this.panelControlZ2);
            this.panelControl1.Controls.Add(this.labelMM2);
            this.panelControl1.Controls.Add(this.comboBoxEditRelayForSpindleZ2);
            this.panelControl1.Controls.Add(this.labelZ2MM1);
            this.panelControl1.Controls.Add(this.labelOffsetZ2Y);
            this.panelControl1.Controls.Add(this.checkEditOnOff);
            this.panelControl1.Controls.Add(this.checkBoxRelayForSpindleZ2);
            this.panelControl1.Controls.Add(this.calcEditOffsetY);
            this.panelControl1.Controls.Add(this.labelOffsetZ2X);
            this.panelControl1.Controls.Add(this.labelMode);
            this.panelControl1.Controls.Add(this.calcEditOffsetX);
            this.panelControl1.Name = "panelControl1";
            // 
            // radioGroupMode
            // 
            resources.ApplyResources(this.radioGroupMode, "radioGroupMode");
            this.radioGroupMode.Name = "radioGroupMode";
            this.radioGroupMode.Properties.AccessibleDescription = resources.GetString("radioGroupMode.Properties.AccessibleDescription");
            this.radioGroupMode.Properties.AccessibleName = resources.GetString("radioGroupMode.Properties.AccessibleName");
            this.radioGroupMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupMode.Properties.Items"), resources.GetString("radioGroupMode.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupMode.Properties.Items2"), resources.GetString("radioGroupMode.Properties.Items3"))});
            // 
            // panelControlZ2
            // 
            resources.ApplyResources(this.panelControlZ2, "panelControlZ2");
            this.panelControlZ2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlZ2.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlZ2.ContentImage")));
            this.panelControlZ2.Name = "panelControlZ2";
            // 
            // comboBoxEditRelayForSpindleZ2
            // 
            resources.ApplyResources(this.comboBoxEditRelayForSpindleZ2, "comboBoxEditRelayForSpindleZ2");
            this.comboBoxEditRelayForSpindleZ2.Name = "comboBoxEditRelayForSpindleZ2";
            this.comboBoxEditRelayForSpindleZ2.Properties.AccessibleDescription = resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.AccessibleDescription");
            this.comboBoxEditRelayForSpindleZ2.Properties.AccessibleName = resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.AccessibleName");
            this.comboBoxEditRelayForSpindleZ2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditRelayForSpindleZ2.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditRelayForSpindleZ2.Properties.AutoHeight")));
            this.comboBoxEditRelayForSpindleZ2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditRelayForSpindleZ2.Properties.Buttons"))))});
            this.comboBoxEditRelayForSpindleZ2.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items1"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items2"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items3"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items4"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items5"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items6"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items7"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items8"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items9"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items10"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items11"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items12"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items13"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items14"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items15"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items16"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items17"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items18"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items19"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items20"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items21"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items22"),
            resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items23")});
            this.comboBoxEditRelayForSpindleZ2.Properties.NullValuePrompt = resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.NullValuePrompt");
            this.comboBoxEditRelayForSpindleZ2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditRelayForSpindleZ2.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditRelayForSpindleZ2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // checkEditOnOff
            // 
            resources.ApplyResources(this.checkEditOnOff, "checkEditOnOff");
            this.checkEditOnOff.Name = "checkEditOnOff";
            this.checkEditOnOff.Properties.AccessibleDescription = resources.GetString("checkEditOnOff.Properties.AccessibleDescription");
            this.checkEditOnOff.Properties.AccessibleName = resources.GetString("checkEditOnOff.Properties.AccessibleName");
            this.checkEditOnOff.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditOnOff.Properties.AutoHeight")));
            this.checkEditOnOff.Properties.Caption = resources.GetString("checkEditOnOff.Properties.Caption");
            this.checkEditOnOff.Properties.DisplayValueChecked = resources.GetString("checkEditOnOff.Properties.DisplayValueChecked");
            this.checkEditOnOff.Properties.DisplayValueGrayed = resources.GetString("checkEditOnOff.Properties.DisplayValueGrayed");
            this.checkEditOnOff.Properties.DisplayValueUnchecked = resources.GetString("checkEditOnOff.Properties.DisplayValueUnchecked");
            this.checkEditOnOff.CheckedChanged += new System.EventHandler(this.CheckEditOnOffCheckedChanged);
            // 
            // Z2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlZ2);
            this.Name = "Z2";
            this.VisibleChanged += new System.EventHandler(this.Z2VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxRelayForSpindleZ2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZ2)).EndInit();
            this.groupControlZ2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRelayForSpindleZ2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnOff.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
