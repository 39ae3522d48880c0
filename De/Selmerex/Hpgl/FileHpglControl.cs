/*
 * A settings panel for importing HPGL files. It covers how circles are interpreted, the vector
 * length, three wait times, the pump options, a unit value and a view flag. The control keeps no
 * backing fields: each public property reads or writes one editor created in InitializeComponent.
 * Two event handlers keep dependent editors consistent. The circle radio group switches between
 * the vector-length spinner and the stage combo. The "pump always on" checkbox clears and locks
 * the "pump on after PD" checkbox. The constructor must finish before any property is used,
 * because every field is null until then.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;


namespace De.Selmerex.Hpgl
{
    /// <summary>
    /// Control that edits the HPGL import settings. Each public property reads or writes the
    /// matching editor directly, so values hold only while the controls exist.
    /// </summary>
    public class FileHpglControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Backs both PumpOnAfterPD and HpglPumpOnAfterPD; it is unchecked and disabled while
        /// checkBoxHpglPumpAlwaysOn is checked.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxPumpOnAfterPD;
        /// <summary>
        /// Backs TimePostToolHigher; range 0 to 32000, with no preset, so it starts at the
        /// NumericUpDown default of 0.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownWarteZeitVorWerkzeugheben;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl labelSpindleAccelerationTime;
        /// <summary>
        /// Backs SpindleAccelerationTime; same range and step as the other two wait-time spinners,
        /// starting at 0.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownSpindleAccelerationTime;
        private DevExpress.XtraEditors.LabelControl labelMS;
        /// <summary>
        /// Backs HpglPumpAlwaysOn; its CheckedChanged handler controls checkBoxPumpOnAfterPD.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxHpglPumpAlwaysOn;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label2;
        /// <summary>
        /// Backs HpglTimePostToolLowering; the only wait-time spinner given a preset value (100).
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownWarteZeitNachWerkzeugsenken;
        /// <summary>
        /// Unit is forwarded to this control in both directions; the designer sets it to 1.
        /// </summary>
        private De.Selmerex.Utility.Controls.UnitControl unitControl;
        /// <summary>
        /// Added directly to this control rather than to groupBoxHPGL.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxView;
        /// <summary>
        /// Holds every editor except checkBoxView.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupBoxHPGL;
        private DevExpress.XtraEditors.LabelControl labelDinCircle;
        /// <summary>
        /// Its five entries come from resources; text editing is disabled, so only a list pick can
        /// change SelectedIndex, which backs ArcSolution.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCircleStage;
        private DevExpress.XtraEditors.LabelControl labelControlMM;
        /// <summary>
        /// Its EditValue backs VectorLength; enabled only while radio index 1 is selected.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditLength;
        /// <summary>
        /// Two items: index 0 uses the stage combo, index 1 approximates circles by vector length.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupCircle;
        private DevExpress.XtraEditors.LabelControl labelControlInit;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public FileHpglControl()
        {
            // Builds, lays out and wires all editors and both event handlers; no property may be
            // touched before this returns.
            InitializeComponent();
        }

        /// <summary>
        /// Interpretationsmöglichkeit für Kreis dargestellt im HPGL-File
        /// </summary>
        public byte ArcSolution
        {
            // Index into the five circle-interpretation entries (0 to 4); any exception while
            // reading yields 0.
            get { try { return (byte)this.comboBoxEditCircleStage.SelectedIndex; } catch { return 0; } }
            // If the index cannot be applied, the first entry is selected instead.
            set { try { this.comboBoxEditCircleStage.SelectedIndex = (int)value; } catch { this.comboBoxEditCircleStage.SelectedIndex = 0; } }
        }

        /// <summary>
        /// Flag ob die Kreise in der HPGL-Datei ggf. mit viel Stufen (PD,PA) angenähert werden sollen
        /// </summary>
        public bool ArcCircleVectorLength
        {
            // Only index 0 means false; every other index, including no selection, reads as true.
            get { if (radioGroupCircle.SelectedIndex == 0) return false; else return true; }
            // Setting the enable states here as well as in the radio handler keeps them right even
            // if no change event is raised for the new index.
            set
            {
                // Keeps the enable states the same as the radio handler sets them: the vector
                // length applies only in approximation mode, and the circle-stage combo applies
                // only otherwise.
                if (value == true)
                {
                    // Example: ArcCircleVectorLength = true selects index 1, so the getter then
                    // returns true.
                    this.radioGroupCircle.SelectedIndex = 1;
                    this.spinEditLength.Enabled = true;
                    this.labelControlMM.Enabled = true;
                    this.comboBoxEditCircleStage.Enabled = false;
                }

                else
                {
                    this.spinEditLength.Enabled = false;
                    this.labelControlMM.Enabled = false;
                    this.radioGroupCircle.SelectedIndex = 0;
                    this.comboBoxEditCircleStage.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Vektorlänge für die Annäherung des Kreises bzw. insgesamt die maximale Vektorlänge bei Einzelgeraden.
        /// </summary>
        public decimal VectorLength
        {
            // Unboxing EditValue requires it to be a decimal; a null or differently typed value
            // throws. The editor range is 0.2 to 1 in steps of 0.1.
            get { return (decimal)this.spinEditLength.EditValue; }
            // A decimal stored here unboxes again in the getter; values outside 0.2 to 1 are left
            // to the SpinEdit to handle.
            set { this.spinEditLength.EditValue = value; }
        }

        /// <summary>
        /// Zeit für Spindelgangsbildung
        /// </summary>
        public decimal SpindleAccelerationTime
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside 0 to 32000; the
            // spinner steps by 100.
            get { return this.numericUpDownSpindleAccelerationTime.Value; }
            // Writing 40000 throws rather than clamping to 32000.
            set { this.numericUpDownSpindleAccelerationTime.Value = value; }
        }

        /// <summary>
        /// Zeit  zwischen letztem Werkzeug-Heben und nächstem Werkzeug senken
        /// </summary>
        public decimal HpglTimePostToolLowering
        {
            // Same range rules as the spindle time; the designer preset is 100.
            get { return this.numericUpDownWarteZeitNachWerkzeugsenken.Value; }
            // A negative value also throws, because Minimum is left at its default of 0.
            set { this.numericUpDownWarteZeitNachWerkzeugsenken.Value = value; }
        }

        /// <summary>
        /// Zeit zwischen Ende der Bewegung und Werkzeug heben
        /// </summary>
        public decimal TimePostToolHigher
        {
            // Same range rules as the spindle time.
            get { return this.numericUpDownWarteZeitVorWerkzeugheben.Value; }
            set { this.numericUpDownWarteZeitVorWerkzeugheben.Value = value; }

        }

        /// <summary>
        /// Flag ob der HPGL-Output eine Pumpe / Spindel usw ansteuert
        /// </summary>
        public bool HpglPumpAlwaysOn
        {
            get { return this.checkBoxHpglPumpAlwaysOn.Checked; }
            // Assigning true raises CheckedChanged, which clears the PumpOnAfterPD checkbox. A
            // PumpOnAfterPD value written earlier is therefore lost when this is set to true.
            set { this.checkBoxHpglPumpAlwaysOn.Checked = value; }
        }

        /// <summary>
        /// Property für Frontend ob mit Absenken des Werkzeugs Pumpe usw. gestartet wird
        /// </summary>
        public bool PumpOnAfterPD
        {
            // Shares its checkbox with HpglPumpOnAfterPD, so both properties always return the
            // same value.
            get { return this.checkBoxPumpOnAfterPD.Checked; }
            set { this.checkBoxPumpOnAfterPD.Checked = value; }
        }

        /// <summary>
        /// Property für Frontend ob mit Absenken des Werkzeugs Pumpe usw. gestartet wird
        /// </summary>
        public bool HpglPumpOnAfterPD
        {
            // Alias of PumpOnAfterPD; writing either one changes both.
            get { return this.checkBoxPumpOnAfterPD.Checked; }
            set { this.checkBoxPumpOnAfterPD.Checked = value; }
        }

        /// <summary>
        /// When "pump always on" is checked, the separate "pump on after PD" option is cleared and
        /// locked, so both cannot be set together.
        /// </summary>
        private void checkBoxHpglPumpAlwaysOn_CheckedChanged(object sender, System.EventArgs e)
        {
            // Runs only when the checked state actually changes.
            if (this.checkBoxHpglPumpAlwaysOn.Checked == true)
            {
                this.checkBoxPumpOnAfterPD.Checked = false;
                // Re-enabling does not restore the earlier checked state; the box stays unchecked
                // until set again.
                this.checkBoxPumpOnAfterPD.Enabled = false;
            }
            else
                this.checkBoxPumpOnAfterPD.Enabled = true;

        }

        /// <summary>
        /// Pointer auf den Unit-Umrecher der von Aussen beim Konstruktor zugewiesen wird, bzw. oder sich dort auch was abholen kann.
        /// </summary>
        public double Unit
        {
            // Passed straight through to unitControl; the designer starts it at 1.
            get
            {
                return this.unitControl.Unit;
            }
            set
            {
                this.unitControl.Unit = value;
            }
        }

        /// <summary>
        /// Property ob das im Frontend im Shape-Properties-File gleich in Messerversatzbahn oder mitgezeichnetem Wz-Durchmesser
        /// das File angezeigt werden soll. Wird direkt auf den internen UnitConvert-Parameter gemappt, dient in der Plot-Liste
        /// zu holen wie mit den Rohdaten umzugehen ist.
        /// </summary>
        public bool ViewProperties
        {
            get
            {
                return this.checkBoxView.Checked;
            }
            set
            {
                this.checkBoxView.Checked = value;
            }
        }

        /// <summary>
        /// Radio index 1 selects approximation by vector length, so the length field is enabled and
        /// the stage combo is disabled; any other index reverses this.
        /// </summary>
        private void radioGroupCircle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No selection (index -1) falls into the else branch too, giving the same editor
            // states as index 0.
            if (this.radioGroupCircle.SelectedIndex == 1)
            {
                this.spinEditLength.Enabled = true;
                this.labelControlMM.Enabled = true;
                this.comboBoxEditCircleStage.Enabled = false;
            }
            else
            {
                this.spinEditLength.Enabled = false;
                this.labelControlMM.Enabled = false;
                this.comboBoxEditCircleStage.Enabled = true;
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates a container, so components stays null here and
            // only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The BeginInit and EndInit calls bracket property setup so that the editors apply their
        /// values together once initialization ends.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileHpglControl));
            this.groupBoxHPGL = new DevExpress.XtraEditors.GroupControl();
            this.labelControlInit = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditCircleStage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlMM = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLength = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroupCircle = new DevExpress.XtraEditors.RadioGroup();
            this.labelDinCircle = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxPumpOnAfterPD = new System.Windows.Forms.CheckBox();
            this.unitControl = new De.Selmerex.Utility.Controls.UnitControl();
            this.numericUpDownWarteZeitVorWerkzeugheben = new System.Windows.Forms.NumericUpDown();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.labelSpindleAccelerationTime = new DevExpress.XtraEditors.LabelControl();
            this.numericUpDownSpindleAccelerationTime = new System.Windows.Forms.NumericUpDown();
            this.labelMS = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxHpglPumpAlwaysOn = new System.Windows.Forms.CheckBox();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.numericUpDownWarteZeitNachWerkzeugsenken = new System.Windows.Forms.NumericUpDown();
            this.checkBoxView = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxHPGL)).BeginInit();
            this.groupBoxHPGL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCircleStage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupCircle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWarteZeitVorWerkzeugheben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpindleAccelerationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWarteZeitNachWerkzeugsenken)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxHPGL
            // 
            resources.ApplyResources(this.groupBoxHPGL, "groupBoxHPGL");
            this.groupBoxHPGL.Controls.Add(this.labelControlInit);
            this.groupBoxHPGL.Controls.Add(this.comboBoxEditCircleStage);
            this.groupBoxHPGL.Controls.Add(this.labelControlMM);
            this.groupBoxHPGL.Controls.Add(this.spinEditLength);
            this.groupBoxHPGL.Controls.Add(this.radioGroupCircle);
            this.groupBoxHPGL.Controls.Add(this.labelDinCircle);
            this.groupBoxHPGL.Controls.Add(this.checkBoxPumpOnAfterPD);
            this.groupBoxHPGL.Controls.Add(this.unitControl);
            this.groupBoxHPGL.Controls.Add(this.numericUpDownWarteZeitVorWerkzeugheben);
            this.groupBoxHPGL.Controls.Add(this.label9);
            this.groupBoxHPGL.Controls.Add(this.label11);
            this.groupBoxHPGL.Controls.Add(this.labelSpindleAccelerationTime);
            this.groupBoxHPGL.Controls.Add(this.numericUpDownSpindleAccelerationTime);
            this.groupBoxHPGL.Controls.Add(this.labelMS);
            this.groupBoxHPGL.Controls.Add(this.checkBoxHpglPumpAlwaysOn);
            this.groupBoxHPGL.Controls.Add(this.label4);
            this.groupBoxHPGL.Controls.Add(this.label2);
            this.groupBoxHPGL.Controls.Add(this.numericUpDownWarteZeitNachWerkzeugsenken);
            this.groupBoxHPGL.Name = "groupBoxHPGL";
            // 
            // labelControlInit
            // 
            resources.ApplyResources(this.labelControlInit, "labelControlInit");
            this.labelControlInit.Name = "labelControlInit";
            // 
            // comboBoxEditCircleStage
            // 
            resources.ApplyResources(this.comboBoxEditCircleStage, "comboBoxEditCircleStage");
            this.comboBoxEditCircleStage.Name = "comboBoxEditCircleStage";
            this.comboBoxEditCircleStage.Properties.AccessibleDescription = resources.GetString("comboBoxEditCircleStage.Properties.AccessibleDescription");
            this.comboBoxEditCircleStage.Properties.AccessibleName = resources.GetString("comboBoxEditCircleStage.Properties.AccessibleName");
            this.comboBoxEditCircleStage.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditCircleStage.Properties.AutoHeight")));
            this.comboBoxEditCircleStage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditCircleStage.Properties.Buttons"))))});
            this.comboBoxEditCircleStage.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditCircleStage.Properties.Items"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items1"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items2"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items3"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items4")});
            this.comboBoxEditCircleStage.Properties.NullValuePrompt = resources.GetString("comboBoxEditCircleStage.Properties.NullValuePrompt");
            this.comboBoxEditCircleStage.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditCircleStage.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditCircleStage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlMM
            // 
            resources.ApplyResources(this.labelControlMM, "labelControlMM");
            this.labelControlMM.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControlMM.Appearance.BackColor")));
            this.labelControlMM.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControlMM.Appearance.DisabledImage")));
            this.labelControlMM.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlMM.Appearance.GradientMode")));
            this.labelControlMM.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControlMM.Appearance.HoverImage")));
            this.labelControlMM.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlMM.Appearance.Image")));
            this.labelControlMM.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControlMM.Appearance.PressedImage")));
            this.labelControlMM.Name = "labelControlMM";
            // 
            // spinEditLength
            // 
            resources.ApplyResources(this.spinEditLength, "spinEditLength");
            this.spinEditLength.Name = "spinEditLength";
            this.spinEditLength.Properties.AccessibleDescription = resources.GetString("spinEditLength.Properties.AccessibleDescription");
            this.spinEditLength.Properties.AccessibleName = resources.GetString("spinEditLength.Properties.AccessibleName");
            this.spinEditLength.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditLength.Properties.AutoHeight")));
            this.spinEditLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLength.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditLength.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditLength.Properties.Mask.AutoComplete")));
            this.spinEditLength.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.BeepOnError")));
            this.spinEditLength.Properties.Mask.EditMask = resources.GetString("spinEditLength.Properties.Mask.EditMask");
            this.spinEditLength.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditLength.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditLength.Properties.Mask.MaskType")));
            this.spinEditLength.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditLength.Properties.Mask.PlaceHolder")));
            this.spinEditLength.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.SaveLiteral")));
            this.spinEditLength.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.ShowPlaceHolders")));
            this.spinEditLength.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditLength.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditLength.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.spinEditLength.Properties.NullValuePrompt = resources.GetString("spinEditLength.Properties.NullValuePrompt");
            this.spinEditLength.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditLength.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // radioGroupCircle
            // 
            resources.ApplyResources(this.radioGroupCircle, "radioGroupCircle");
            this.radioGroupCircle.Name = "radioGroupCircle";
            this.radioGroupCircle.Properties.AccessibleDescription = resources.GetString("radioGroupCircle.Properties.AccessibleDescription");
            this.radioGroupCircle.Properties.AccessibleName = resources.GetString("radioGroupCircle.Properties.AccessibleName");
            this.radioGroupCircle.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupCircle.Properties.Items"))), resources.GetString("radioGroupCircle.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupCircle.Properties.Items2"))), resources.GetString("radioGroupCircle.Properties.Items3"))});
            this.radioGroupCircle.SelectedIndexChanged += new System.EventHandler(this.radioGroupCircle_SelectedIndexChanged);
            // 
            // labelDinCircle
            // 
            resources.ApplyResources(this.labelDinCircle, "labelDinCircle");
            this.labelDinCircle.Name = "labelDinCircle";
            // 
            // checkBoxPumpOnAfterPD
            // 
            resources.ApplyResources(this.checkBoxPumpOnAfterPD, "checkBoxPumpOnAfterPD");
            this.checkBoxPumpOnAfterPD.Name = "checkBoxPumpOnAfterPD";
            // 
            // unitControl
            // 
            resources.ApplyResources(this.unitControl, "unitControl");
            this.unitControl.Name = "unitControl";
            this.unitControl.Unit = 1D;
            // 
            // numericUpDownWarteZeitVorWerkzeugheben
            // 
            resources.ApplyResources(this.numericUpDownWarteZeitVorWerkzeugheben, "numericUpDownWarteZeitVorWerkzeugheben");
            this.numericUpDownWarteZeitVorWerkzeugheben.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownWarteZeitVorWerkzeugheben.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.numericUpDownWarteZeitVorWerkzeugheben.Name = "numericUpDownWarteZeitVorWerkzeugheben";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // labelSpindleAccelerationTime
            // 
            resources.ApplyResources(this.labelSpindleAccelerationTime, "labelSpindleAccelerationTime");
            this.labelSpindleAccelerationTime.Name = "labelSpindleAccelerationTime";
            // 
            // numericUpDownSpindleAccelerationTime
            // 
            resources.ApplyResources(this.numericUpDownSpindleAccelerationTime, "numericUpDownSpindleAccelerationTime");
            this.numericUpDownSpindleAccelerationTime.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownSpindleAccelerationTime.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.numericUpDownSpindleAccelerationTime.Name = "numericUpDownSpindleAccelerationTime";
            // 
            // labelMS
            // 
            resources.ApplyResources(this.labelMS, "labelMS");
            this.labelMS.Name = "labelMS";
            // 
            // checkBoxHpglPumpAlwaysOn
            // 
            resources.ApplyResources(this.checkBoxHpglPumpAlwaysOn, "checkBoxHpglPumpAlwaysOn");
            this.checkBoxHpglPumpAlwaysOn.Name = "checkBoxHpglPumpAlwaysOn";
            this.checkBoxHpglPumpAlwaysOn.CheckedChanged += new System.EventHandler(this.checkBoxHpglPumpAlwaysOn_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // numericUpDownWarteZeitNachWerkzeugsenken
            // 
            resources.ApplyResources(this.numericUpDownWarteZeitNachWerkzeugsenken, "numericUpDownWarteZeitNachWerkzeugsenken");
            this.numericUpDownWarteZeitNachWerkzeugsenken.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownWarteZeitNachWerkzeugsenken.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.numericUpDownWarteZeitNachWerkzeugsenken.Name = "numericUpDownWarteZeitNachWerkzeugsenken";
            this.numericUpDownWarteZeitNachWerkzeugsenken.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // checkBoxView
            // 
            resources.ApplyResources(this.checkBoxView, "checkBoxView");
            this.checkBoxView.Name = "checkBoxView";
            this.checkBoxView.UseVisualStyleBackColor = true;
            // 
            // FileHpglControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxView);
            this.Controls.Add(this.groupBoxHPGL);
            this.Name = "FileHpglControl";
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxHPGL)).EndInit();
            this.groupBoxHPGL.ResumeLayout(false);
            this.groupBoxHPGL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCircleStage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupCircle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWarteZeitVorWerkzeugheben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpindleAccelerationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWarteZeitNachWerkzeugsenken)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
