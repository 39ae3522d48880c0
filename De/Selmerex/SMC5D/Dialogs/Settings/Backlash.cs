/*
 * A settings page for backlash compensation. It holds an on/off checkbox, one calculator field for
 * each axis X, Y, Z, A and B, and a radio group that chooses millimetres or steps. Callers read
 * and write the page through On, X to B, and UnitMM. Setting On or UnitMM runs SetBacklash or
 * SetUnit, the same methods the checkbox and radio events call, so enabled state and label
 * visibility match however a value arrives. The button fills the fields from the retraction
 * position given to the constructor. The explanatory note panel is built in code rather than by
 * the designer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.SMC5D.Basics;
using DevExpress.Utils.Frames;
using System.Resources;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
  /// <summary>
  /// Einstellungen für Spiel beim Zurückziehen
  /// </summary>
  public class Backlash : DevExpress.XtraEditors.XtraUserControl
  {
    #region Private Felder
    private DevExpress.XtraEditors.LabelControl labelX;
    private DevExpress.XtraEditors.LabelControl labelY;
    private DevExpress.XtraEditors.LabelControl labelMMY;
    private DevExpress.XtraEditors.LabelControl labelMMX;
    private DevExpress.XtraEditors.LabelControl labelZ;
    private DevExpress.XtraEditors.LabelControl labelMMZ;
    private DevExpress.XtraEditors.LabelControl labelA;
    private DevExpress.XtraEditors.LabelControl labelMMA;
    private DevExpress.XtraEditors.GroupControl groupControlBacklash;
    private DevExpress.XtraEditors.RadioGroup radioGroupUnit;
    private DevExpress.Utils.Frames.NotePanel notePanel3;
    private DevExpress.XtraEditors.SimpleButton simpleButtonSetRXY;
    private DevExpress.XtraEditors.CheckEdit checkEditOnOff;
    private DevExpress.XtraEditors.LabelControl labelControlUnit;
    private CalcEdit calcEditA;
    private CalcEdit calcEditZ;
    private CalcEdit calcEditY;
    private CalcEdit calcEditX;
    private PanelControl panelControlIcon;
    private CalcEdit calcEditB;
    private LabelControl labelB;
    private LabelControl labelMMB;
    private System.ComponentModel.Container components = null;

    private Connector myConnector;
    private GlobPositionConverter myGlobPositionConverter;
    /// <summary>
    /// Unlike the other fields, these two panels are declared outside the designer block.
    /// panelControl1 is the designer panel that holds every editor, label and the button;
    /// groupControlBacklash holds panelControl1.
    /// </summary>
    private PanelControl panelControlBacklash;
    private PanelControl panelControl1;

    /// <summary>
    /// Aktuelle externe (R)-Koordinate
    /// </summary>
    private GlobPosition myRPosition;
    #endregion

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="aConnector">Verbindung mit SMC</param>
    /// <param name="aRPosition">Rückzugssposition</param>
    public Backlash(Connector aConnector, GlobPosition aRPosition)
    {
      myConnector = aConnector;
      // Kept for simpleButtonSetRXY_Click, which is the only place in this class that reads it.
      myRPosition = aRPosition;
      myGlobPositionConverter = new GlobPositionConverter(aConnector);

      // Once the note panel is added to the group's Controls, it belongs to the control tree and
      // is disposed with the group.
      NotePanel8_1 aHinweis = new NotePanel8_1();
      // The note panel is created before InitializeComponent but is only added and docked after
      // it, because groupControlBacklash does not exist until InitializeComponent has run.
      InitializeComponent();
      // The text is assigned in code and not through the resource manager, so it does not change
      // with the resource culture the other captions use.
      aHinweis.Text = @"Play at retreat is undesirable play between the spindle and the cap or between the pinion and the toothed bar of the power drive. The play is generated in the course of a change in move direction. This function cancels the play. Play at retreat is entered for axis x, y, z and axis a in millimetres or in steps.";

      // Added after panelControl1, so with Dock Top it takes the top edge of the group ahead of
      // the designer panel.
      this.groupControlBacklash.Controls.Add(aHinweis);
      aHinweis.Dock = System.Windows.Forms.DockStyle.Top;
      aHinweis.Show();
      // Brings the enabled state in line with the checkbox as it was loaded from resources, before
      // any caller sets On.
      Init();
    }

    /// <summary>
    /// Einstellung ein/aus
    /// </summary>
    public bool On
    {
      // Reads the checkbox itself, so the result reflects the user's clicks as well as values set
      // through this property.
      get { return this.checkEditOnOff.Checked; }
      set
      {
        // When the value changes, this assignment fires CheckedChanged and SetBacklash runs once
        // there and again below. Running it twice is harmless because it only copies the checkbox
        // state.
        this.checkEditOnOff.Checked = value;
        // Called explicitly so the enabled state is refreshed even when Checked does not change
        // and CheckedChanged therefore does not fire.
        SetBacklash(this.checkEditOnOff.Checked);
      }
    }

    /// <summary>
    /// Toleranz für die X-Achse
    /// </summary>
    public decimal X
    {
      // EditValue must hold a boxed decimal here; a null or a value of another numeric type makes
      // the unboxing cast throw.
      get { return (decimal)this.calcEditX.EditValue; }
      // The setter boxes a decimal, which is the type the getter unboxes, so a value set here
      // always reads back.
      set { this.calcEditX.EditValue = value; }
    }

    /// <summary>
    /// Toleranz für die Y-Achse
    /// </summary>
    public decimal Y
    {
      get { return (decimal)this.calcEditY.EditValue; }
      set { this.calcEditY.EditValue = value; }
    }

    /// <summary>
    /// Toleranz für die Z-Achse
    /// </summary>
    public decimal Z
    {
      get { return (decimal)this.calcEditZ.EditValue; }
      set { this.calcEditZ.EditValue = value; }
    }

    /// <summary>
    /// Toleranz für die A-Achse
    /// </summary>
    public decimal A
    {
      get { return (decimal)this.calcEditA.EditValue; }
      set { this.calcEditA.EditValue = value; }
    }

    /// <summary>
    /// Toleranz für die B-Achse
    /// </summary>
    public decimal B
    {
      get { return (decimal) this.calcEditB.EditValue; }
      set { this.calcEditB.EditValue = value; }
    }

    /// <summary>
    /// Einheit für Toleranzen true => mm
    /// </summary>
    public bool UnitMM
    {
      get 
      {
        // The radio group's EditValue must be a boxed int; any other value type makes this cast
        // throw. Only 1 means steps, so every other value counts as millimetres.
        if ((int)radioGroupUnit.EditValue == 1)
          return false;
        else
          return true; 
      }
      // Switching the unit does not convert the five values. The numbers stay the same; only their
      // meaning and the visibility of the unit labels change.
      set 
      {
        if (value)
        {
          // EditValue and SelectedIndex are both set so that the UnitMM getter, which reads
          // EditValue, and SetUnit, which reads SelectedIndex, agree. Index 0 is millimetres,
          // index 1 is steps.
          this.radioGroupUnit.EditValue = 0;
          this.radioGroupUnit.SelectedIndex = 0;
        }
        else
        {
          this.radioGroupUnit.EditValue = 1;
          this.radioGroupUnit.SelectedIndex = 1;
        }
        // Called directly because setting SelectedIndex to the index already selected raises no
        // SelectedIndexChanged. When the index does change, SetUnit runs twice, once from the
        // event and once here.
        SetUnit();
      }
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

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Backlash));
      this.labelX = new DevExpress.XtraEditors.LabelControl();
      this.labelY = new DevExpress.XtraEditors.LabelControl();
      this.labelMMY = new DevExpress.XtraEditors.LabelControl();
      this.labelMMX = new DevExpress.XtraEditors.LabelControl();
      this.labelA = new DevExpress.XtraEditors.LabelControl();
      this.labelMMA = new DevExpress.XtraEditors.LabelControl();
      this.labelZ = new DevExpress.XtraEditors.LabelControl();
      this.labelMMZ = new DevExpress.XtraEditors.LabelControl();
      this.groupControlBacklash = new DevExpress.XtraEditors.GroupControl();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
      this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
      this.calcEditX = new DevExpress.XtraEditors.CalcEdit();
      this.panelControlBacklash = new DevExpress.XtraEditors.PanelControl();
      this.checkEditOnOff = new DevExpress.XtraEditors.CheckEdit();
      this.calcEditB = new DevExpress.XtraEditors.CalcEdit();
      this.labelB = new DevExpress.XtraEditors.LabelControl();
      this.labelMMB = new DevExpress.XtraEditors.LabelControl();
      this.calcEditA = new DevExpress.XtraEditors.CalcEdit();
      this.radioGroupUnit = new DevExpress.XtraEditors.RadioGroup();
      this.calcEditZ = new DevExpress.XtraEditors.CalcEdit();
      this.simpleButtonSetRXY = new DevExpress.XtraEditors.SimpleButton();
      this.calcEditY = new DevExpress.XtraEditors.CalcEdit();
      this.labelControlUnit = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlBacklash)).BeginInit();
      this.groupControlBacklash.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlBacklash)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditOnOff.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditA.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupUnit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditZ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditY.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelX
      // 
      resources.ApplyResources(this.labelX, "labelX");
      this.labelX.Name = "labelX";
      // 
      // labelY
      // 
      resources.ApplyResources(this.labelY, "labelY");
      this.labelY.Name = "labelY";
      // 
      // labelMMY
      // 
      resources.ApplyResources(this.labelMMY, "labelMMY");
      this.labelMMY.Name = "labelMMY";
      // 
      // labelMMX
      // 
      resources.ApplyResources(this.labelMMX, "labelMMX");
      this.labelMMX.Name = "labelMMX";
      // 
      // labelA
      // 
      resources.ApplyResources(this.labelA, "labelA");
      this.labelA.Name = "labelA";
      // 
      // labelMMA
      // 
      resources.ApplyResources(this.labelMMA, "labelMMA");
      this.labelMMA.Name = "labelMMA";
      // 
      // labelZ
      // 
      resources.ApplyResources(this.labelZ, "labelZ");
      this.labelZ.Name = "labelZ";
      // 
      // labelMMZ
      // 
      resources.ApplyResources(this.labelMMZ, "labelMMZ");
      this.labelMMZ.Name = "labelMMZ";
      // 
      // groupControlBacklash
      // 
      resources.ApplyResources(this.groupControlBacklash, "groupControlBacklash");
      this.groupControlBacklash.Controls.Add(this.panelControl1);
      this.groupControlBacklash.Name = "groupControlBacklash";
      // 
      // panelControl1
      // 
      resources.ApplyResources(this.panelControl1, "panelControl1");
      this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
      this.panelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl1.Appearance.GradientMode")));
      this.panelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl1.Appearance.Image")));
      this.panelControl1.Appearance.Options.UseBackColor = true;
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl1.Controls.Add(this.panelControlIcon);
      this.panelControl1.Controls.Add(this.notePanel3);
      this.panelControl1.Controls.Add(this.calcEditX);
      this.panelControl1.Controls.Add(this.panelControlBacklash);
      this.panelControl1.Controls.Add(this.labelMMX);
      this.panelControl1.Controls.Add(this.labelX);
      this.panelControl1.Controls.Add(this.labelMMZ);
      this.panelControl1.Controls.Add(this.checkEditOnOff);
      this.panelControl1.Controls.Add(this.calcEditB);
      this.panelControl1.Controls.Add(this.labelY);
      this.panelControl1.Controls.Add(this.labelB);
      this.panelControl1.Controls.Add(this.labelZ);
      this.panelControl1.Controls.Add(this.labelMMB);
      this.panelControl1.Controls.Add(this.labelMMY);
      this.panelControl1.Controls.Add(this.labelMMA);
      this.panelControl1.Controls.Add(this.calcEditA);
      this.panelControl1.Controls.Add(this.labelA);
      this.panelControl1.Controls.Add(this.radioGroupUnit);
      this.panelControl1.Controls.Add(this.calcEditZ);
      this.panelControl1.Controls.Add(this.simpleButtonSetRXY);
      this.panelControl1.Controls.Add(this.calcEditY);
      this.panelControl1.Controls.Add(this.labelControlUnit);
      this.panelControl1.Name = "panelControl1";
      // 
      // panelControlIcon
      // 
      resources.ApplyResources(this.panelControlIcon, "panelControlIcon");
      this.panelControlIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlIcon.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.ico_info_64;
      this.panelControlIcon.Name = "panelControlIcon";
      // 
      // notePanel3
      // 
      resources.ApplyResources(this.notePanel3, "notePanel3");
      this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.notePanel3.ForeColor = System.Drawing.Color.Black;
      this.notePanel3.Name = "notePanel3";
      this.notePanel3.TabStop = false;
      // 
      // calcEditX
      // 
      resources.ApplyResources(this.calcEditX, "calcEditX");
      this.calcEditX.Name = "calcEditX";
      this.calcEditX.Properties.AccessibleDescription = resources.GetString("calcEditX.Properties.AccessibleDescription");
      this.calcEditX.Properties.AccessibleName = resources.GetString("calcEditX.Properties.AccessibleName");
      this.calcEditX.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditX.Properties.AutoHeight")));
      this.calcEditX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditX.Properties.Buttons"))))});
      this.calcEditX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditX.Properties.Mask.AutoComplete")));
      this.calcEditX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditX.Properties.Mask.BeepOnError")));
      this.calcEditX.Properties.Mask.EditMask = resources.GetString("calcEditX.Properties.Mask.EditMask");
      this.calcEditX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditX.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditX.Properties.Mask.MaskType")));
      this.calcEditX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditX.Properties.Mask.PlaceHolder")));
      this.calcEditX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditX.Properties.Mask.SaveLiteral")));
      this.calcEditX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditX.Properties.Mask.ShowPlaceHolders")));
      this.calcEditX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditX.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditX.Properties.NullValuePrompt = resources.GetString("calcEditX.Properties.NullValuePrompt");
      this.calcEditX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditX.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // panelControlBacklash
      // 
      resources.ApplyResources(this.panelControlBacklash, "panelControlBacklash");
      this.panelControlBacklash.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlBacklash.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlBacklash.ContentImage")));
      this.panelControlBacklash.Name = "panelControlBacklash";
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
      this.checkEditOnOff.CheckedChanged += new System.EventHandler(this.checkEditOnOff_CheckedChanged);
      // 
      // calcEditB
      // 
      resources.ApplyResources(this.calcEditB, "calcEditB");
      this.calcEditB.Name = "calcEditB";
      this.calcEditB.Properties.AccessibleDescription = resources.GetString("calcEditB.Properties.AccessibleDescription");
      this.calcEditB.Properties.AccessibleName = resources.GetString("calcEditB.Properties.AccessibleName");
      this.calcEditB.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditB.Properties.AutoHeight")));
      this.calcEditB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditB.Properties.Buttons"))))});
      this.calcEditB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditB.Properties.Mask.AutoComplete")));
      this.calcEditB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditB.Properties.Mask.BeepOnError")));
      this.calcEditB.Properties.Mask.EditMask = resources.GetString("calcEditB.Properties.Mask.EditMask");
      this.calcEditB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditB.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditB.Properties.Mask.MaskType")));
      this.calcEditB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditB.Properties.Mask.PlaceHolder")));
      this.calcEditB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditB.Properties.Mask.SaveLiteral")));
      this.calcEditB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditB.Properties.Mask.ShowPlaceHolders")));
      this.calcEditB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditB.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditB.Properties.NullValuePrompt = resources.GetString("calcEditB.Properties.NullValuePrompt");
      this.calcEditB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditB.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // labelB
      // 
      resources.ApplyResources(this.labelB, "labelB");
      this.labelB.Name = "labelB";
      // 
      // labelMMB
      // 
      resources.ApplyResources(this.labelMMB, "labelMMB");
      this.labelMMB.Name = "labelMMB";
      // 
      // calcEditA
      // 
      resources.ApplyResources(this.calcEditA, "calcEditA");
      this.calcEditA.Name = "calcEditA";
      this.calcEditA.Properties.AccessibleDescription = resources.GetString("calcEditA.Properties.AccessibleDescription");
      this.calcEditA.Properties.AccessibleName = resources.GetString("calcEditA.Properties.AccessibleName");
      this.calcEditA.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditA.Properties.AutoHeight")));
      this.calcEditA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditA.Properties.Buttons"))))});
      this.calcEditA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditA.Properties.Mask.AutoComplete")));
      this.calcEditA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditA.Properties.Mask.BeepOnError")));
      this.calcEditA.Properties.Mask.EditMask = resources.GetString("calcEditA.Properties.Mask.EditMask");
      this.calcEditA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditA.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditA.Properties.Mask.MaskType")));
      this.calcEditA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditA.Properties.Mask.PlaceHolder")));
      this.calcEditA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditA.Properties.Mask.SaveLiteral")));
      this.calcEditA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditA.Properties.Mask.ShowPlaceHolders")));
      this.calcEditA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditA.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditA.Properties.NullValuePrompt = resources.GetString("calcEditA.Properties.NullValuePrompt");
      this.calcEditA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditA.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // radioGroupUnit
      // 
      resources.ApplyResources(this.radioGroupUnit, "radioGroupUnit");
      this.radioGroupUnit.Name = "radioGroupUnit";
      this.radioGroupUnit.Properties.AccessibleDescription = resources.GetString("radioGroupUnit.Properties.AccessibleDescription");
      this.radioGroupUnit.Properties.AccessibleName = resources.GetString("radioGroupUnit.Properties.AccessibleName");
      this.radioGroupUnit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupUnit.Properties.Items"))), resources.GetString("radioGroupUnit.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupUnit.Properties.Items2"))), resources.GetString("radioGroupUnit.Properties.Items3"))});
      this.radioGroupUnit.SelectedIndexChanged += new System.EventHandler(this.radioGroupUnit_SelectedIndexChanged);
      // 
      // calcEditZ
      // 
      resources.ApplyResources(this.calcEditZ, "calcEditZ");
      this.calcEditZ.Name = "calcEditZ";
      this.calcEditZ.Properties.AccessibleDescription = resources.GetString("calcEditZ.Properties.AccessibleDescription");
      this.calcEditZ.Properties.AccessibleName = resources.GetString("calcEditZ.Properties.AccessibleName");
      this.calcEditZ.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditZ.Properties.AutoHeight")));
      this.calcEditZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditZ.Properties.Buttons"))))});
      this.calcEditZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditZ.Properties.Mask.AutoComplete")));
      this.calcEditZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditZ.Properties.Mask.BeepOnError")));
      this.calcEditZ.Properties.Mask.EditMask = resources.GetString("calcEditZ.Properties.Mask.EditMask");
      this.calcEditZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditZ.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditZ.Properties.Mask.MaskType")));
      this.calcEditZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditZ.Properties.Mask.PlaceHolder")));
      this.calcEditZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditZ.Properties.Mask.SaveLiteral")));
      this.calcEditZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditZ.Properties.Mask.ShowPlaceHolders")));
      this.calcEditZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditZ.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditZ.Properties.NullValuePrompt = resources.GetString("calcEditZ.Properties.NullValuePrompt");
      this.calcEditZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditZ.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // simpleButtonSetRXY
      // 
      resources.ApplyResources(this.simpleButtonSetRXY, "simpleButtonSetRXY");
      this.simpleButtonSetRXY.Name = "simpleButtonSetRXY";
      this.simpleButtonSetRXY.Click += new System.EventHandler(this.simpleButtonSetRXY_Click);
      // 
      // calcEditY
      // 
      resources.ApplyResources(this.calcEditY, "calcEditY");
      this.calcEditY.Name = "calcEditY";
      this.calcEditY.Properties.AccessibleDescription = resources.GetString("calcEditY.Properties.AccessibleDescription");
      this.calcEditY.Properties.AccessibleName = resources.GetString("calcEditY.Properties.AccessibleName");
      this.calcEditY.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditY.Properties.AutoHeight")));
      this.calcEditY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditY.Properties.Buttons"))))});
      this.calcEditY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditY.Properties.Mask.AutoComplete")));
      this.calcEditY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditY.Properties.Mask.BeepOnError")));
      this.calcEditY.Properties.Mask.EditMask = resources.GetString("calcEditY.Properties.Mask.EditMask");
      this.calcEditY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditY.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditY.Properties.Mask.MaskType")));
      this.calcEditY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditY.Properties.Mask.PlaceHolder")));
      this.calcEditY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditY.Properties.Mask.SaveLiteral")));
      this.calcEditY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditY.Properties.Mask.ShowPlaceHolders")));
      this.calcEditY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditY.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditY.Properties.NullValuePrompt = resources.GetString("calcEditY.Properties.NullValuePrompt");
      this.calcEditY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditY.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // labelControlUnit
      // 
      resources.ApplyResources(this.labelControlUnit, "labelControlUnit");
      this.labelControlUnit.Name = "labelControlUnit";
      // 
      // Backlash
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.groupControlBacklash);
      this.Name = "Backlash";
      ((System.ComponentModel.ISupportInitialize)(this.groupControlBacklash)).EndInit();
      this.groupControlBacklash.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.panelControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlBacklash)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditOnOff.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditA.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupUnit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditZ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditY.Properties)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Komponenten aktivieren, deaktivieren
    /// </summary>
    private void Init()
    {
      // Every editor, label and the copy button follow the on/off checkbox, so with compensation
      // off none of the values can be edited.
      this.calcEditX.Enabled = this.checkEditOnOff.Checked;
      this.calcEditY.Enabled = this.checkEditOnOff.Checked;
      this.calcEditZ.Enabled = this.checkEditOnOff.Checked;
      this.calcEditA.Enabled = this.checkEditOnOff.Checked;
      this.calcEditB.Enabled = this.checkEditOnOff.Checked;

      // Because the copy button is disabled with the rest, the retraction position can only be
      // copied while compensation is on.
      this.simpleButtonSetRXY.Enabled = this.checkEditOnOff.Checked;
      this.labelMMX.Enabled = this.checkEditOnOff.Checked;
      this.labelMMY.Enabled = this.checkEditOnOff.Checked;
      this.labelMMZ.Enabled = this.checkEditOnOff.Checked;
      this.labelMMA.Enabled = this.checkEditOnOff.Checked;
      this.labelMMB.Enabled = this.checkEditOnOff.Checked;
      this.radioGroupUnit.Enabled = this.checkEditOnOff.Checked;
      this.labelX.Enabled = this.checkEditOnOff.Checked;
      this.labelY.Enabled = this.checkEditOnOff.Checked;
      this.labelZ.Enabled = this.checkEditOnOff.Checked;
      this.labelA.Enabled = this.checkEditOnOff.Checked;
      this.labelB.Enabled = this.checkEditOnOff.Checked;
      this.labelControlUnit.Enabled = this.checkEditOnOff.Checked;
    }

    /// <summary>
    /// Raised by user selection and also by the UnitMM setter when it changes SelectedIndex.
    /// </summary>
    private void radioGroupUnit_SelectedIndexChanged(object sender, EventArgs e)
    {
      SetUnit();
    }

    /// <summary>
    /// Visibility here and Enabled in Init are separate properties. A unit label hidden in steps
    /// mode stays hidden even after Init enables it, and an enabled state set by Init is not undone
    /// here.
    /// </summary>
    private void SetUnit()
    {
      // Index 0 means millimetres, so the unit labels are shown. For steps they are hidden,
      // because a step count has no unit label.
      if (this.radioGroupUnit.SelectedIndex == 0)
      {
        this.labelMMX.Visible = true;
        this.labelMMY.Visible = true;
        this.labelMMZ.Visible = true;
        this.labelMMA.Visible = true;
        this.labelMMB.Visible = true;
      }
      else
      {
        this.labelMMX.Visible = false;
        this.labelMMY.Visible = false;
        this.labelMMZ.Visible = false;
        this.labelMMA.Visible = false;
        this.labelMMB.Visible = false;
      }
    }

    /// <summary>
    /// Raised by user clicks and by the On setter when the checked state changes.
    /// </summary>
    private void checkEditOnOff_CheckedChanged(object sender, EventArgs e)
    {
      SetBacklash(this.checkEditOnOff.Checked);
    }

    /// <summary>
    /// Every caller passes checkEditOnOff.Checked. Init reads the checkbox itself, so aOn reaches
    /// only the radio group.
    /// </summary>
    private void SetBacklash(bool aOn)
    {
      // Init sets the same Enabled value again, so this line only matters if Init changes.
      this.radioGroupUnit.Enabled = aOn;
      Init();
      // SetUnit runs after Init so label visibility follows the current unit on every on/off
      // switch.
      SetUnit();
    }

    /// <summary>
    /// Rückzugsposition als Toleranz übernehmen
    /// </summary>
    private void simpleButtonSetRXY_Click(object sender, EventArgs e)
    {
      // Copies the retraction position into all five fields in the unit the radio group shows:
      // millimetres, or the position's own step counts; a disabled A or B axis reads 0 in both.
      if (UnitMM)
      {
        // The conversions take the connector's settings as they are when the button is pressed, so
        // the millimetre values follow the axis scaling in effect at that moment.
        this.calcEditX.EditValue = myRPosition.GetMMX(myConnector.SMCSettings);
        this.calcEditY.EditValue = myRPosition.GetMMY(myConnector.SMCSettings);
        this.calcEditZ.EditValue = myRPosition.GetMMZ(myConnector.SMCSettings);
        this.calcEditA.EditValue = myRPosition.GetMMA(myConnector.SMCSettings);
        this.calcEditB.EditValue = myRPosition.GetMMB(myConnector.SMCSettings);
      }
      else
      {
        // In steps mode, X, Y and Z are written as the position's own counts with no settings
        // involved. A and B first check whether the axis is switched on.
        this.calcEditX.EditValue = myRPosition.X;
        this.calcEditY.EditValue = myRPosition.Y;
        this.calcEditZ.EditValue = myRPosition.Z;
        this.calcEditA.EditValue = myConnector.SMCSettings.AxisA.On ? myRPosition.A : 0;
        this.calcEditB.EditValue = myConnector.SMCSettings.AxisB.On ? myRPosition.B : 0;
      }
    }
  }
}
