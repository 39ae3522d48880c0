/*
 * User control for rotary axis settings: an on/off switch, steps per turn, a diameter and a choice
 * between two alignment radio items, all exposed to callers as properties over the editors.
 * InitRotate runs at construction and on each on/off change, and enables or greys out the
 * dependent editors and labels. Once the control is created, a 250 ms timer keeps recomputing the
 * read-only extent field from the diameter. This lets the extent follow edits without a change
 * handler on the diameter editor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public class RotateAxis : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.LabelControl labelRotateStepsTurn;
        private DevExpress.XtraEditors.LabelControl labelRotateAlignment;
        private DevExpress.XtraEditors.LabelControl labelExtentMM;
        private DevExpress.XtraEditors.LabelControl labelRotateDiameter;
        private DevExpress.XtraEditors.LabelControl labelDiameterMM;
        private DevExpress.XtraEditors.LabelControl labelExtent;

        private System.Windows.Forms.Timer timer;

        public RotateAxis()
        {
            InitializeComponent();
            InitRotate();
        }

        protected override void OnCreateControl()
        {
            // The timer starts here rather than in the constructor, so SetRotateRange first runs
            // once the control has been created.
            this.timer.Start();
            base.OnCreateControl();
        }

        protected override void Dispose(bool disposing)
        {
            // The timer was created inside components, so this also disposes it and ends the
            // ticks.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.GroupControl groupControlAxisOfRotation;
        private DevExpress.XtraEditors.CalcEdit calcEditRotateStepsTurn;
        private DevExpress.XtraEditors.CalcEdit calcEditRotateDiameter;
        private DevExpress.XtraEditors.CalcEdit calcEditExtent;
        private DevExpress.XtraEditors.CheckEdit checkEditOnOff;
        private DevExpress.XtraEditors.RadioGroup radioGroupRotateAlignment;
        private DevExpress.XtraEditors.PanelControl panelControlZ2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.ComponentModel.IContainer components;

        public decimal RotateStepsTurn
        {
            get { return calcEditRotateStepsTurn.Value; }
            set { calcEditRotateStepsTurn.Value = value; }
        }

        public bool RotateOn
        {
            get { return checkEditOnOff.Checked; }
            set { checkEditOnOff.Checked = value; }
        }

        public decimal RotateAxisDiameter
        {
            get { return calcEditRotateDiameter.Value; }
            set { calcEditRotateDiameter.Value = value; }
        }

        /// <summary>
        /// True only for item index 0. With no selection (index -1), both this and YRotateAxis read
        /// false. Setting false selects index 1.
        /// </summary>
        public bool XRotateAxis
        {
            get 
            { 
                if(radioGroupRotateAlignment.SelectedIndex == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set 
            {
                if (value)
                {
                    radioGroupRotateAlignment.SelectedIndex = 0;
                }
                else
                {
                    radioGroupRotateAlignment.SelectedIndex = 1;
                }
            }
        }

        public bool YRotateAxis
        {
            get 
            {
                if (radioGroupRotateAlignment.SelectedIndex == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            // Only true changes the selection; assigning false leaves the current item as it is.
            set 
            {
                if (value)
                {
                    radioGroupRotateAlignment.SelectedIndex = 1;
                }
            }
        }
  
        #region "private"

        /// <summary>
        /// With rotation off the extent shows 0. Otherwise a diameter of 50, for example, gives
        /// 157.0796..., which is rounded to 157.080 and passed through a string before being
        /// written to the field.
        /// </summary>
        private void SetRotateRange()
        {
            if(RotateOn)
            {
                Decimal aRadius = RotateAxisDiameter;
                calcEditExtent.Value = System.Convert.ToDecimal(Math.Round(GetExtent(aRadius),3).ToString());
            }
            else
            {
                calcEditExtent.Value = 0;
            }
        }

        /// <summary>
        /// Receives the diameter from SetRotateRange despite the parameter name, so the result is
        /// diameter times pi, the circumference. The math runs in double because Math.PI is a
        /// double, and the result is cast back to decimal.
        /// </summary>
        private decimal GetExtent(decimal aRadius)
        {
            return (decimal)((double)aRadius * Math.PI);
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RotateAxis));
            this.labelRotateStepsTurn = new DevExpress.XtraEditors.LabelControl();
            this.labelRotateAlignment = new DevExpress.XtraEditors.LabelControl();
            this.labelExtentMM = new DevExpress.XtraEditors.LabelControl();
            this.labelRotateDiameter = new DevExpress.XtraEditors.LabelControl();
            this.labelDiameterMM = new DevExpress.XtraEditors.LabelControl();
            this.labelExtent = new DevExpress.XtraEditors.LabelControl();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.groupControlAxisOfRotation = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.calcEditRotateStepsTurn = new DevExpress.XtraEditors.CalcEdit();
            this.panelControlZ2 = new DevExpress.XtraEditors.PanelControl();
            this.radioGroupRotateAlignment = new DevExpress.XtraEditors.RadioGroup();
            this.checkEditOnOff = new DevExpress.XtraEditors.CheckEdit();
            this.calcEditExtent = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditRotateDiameter = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAxisOfRotation)).BeginInit();
            this.groupControlAxisOfRotation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditRotateStepsTurn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRotateAlignment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditExtent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditRotateDiameter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelRotateStepsTurn
            // 
            resources.ApplyResources(this.labelRotateStepsTurn, "labelRotateStepsTurn");
            this.labelRotateStepsTurn.Name = "labelRotateStepsTurn";
            // 
            // labelRotateAlignment
            // 
            resources.ApplyResources(this.labelRotateAlignment, "labelRotateAlignment");
            this.labelRotateAlignment.Name = "labelRotateAlignment";
            // 
            // labelExtentMM
            // 
            resources.ApplyResources(this.labelExtentMM, "labelExtentMM");
            this.labelExtentMM.Name = "labelExtentMM";
            // 
            // labelRotateDiameter
            // 
            resources.ApplyResources(this.labelRotateDiameter, "labelRotateDiameter");
            this.labelRotateDiameter.Name = "labelRotateDiameter";
            // 
            // labelDiameterMM
            // 
            resources.ApplyResources(this.labelDiameterMM, "labelDiameterMM");
            this.labelDiameterMM.Name = "labelDiameterMM";
            // 
            // labelExtent
            // 
            resources.ApplyResources(this.labelExtent, "labelExtent");
            this.labelExtent.Name = "labelExtent";
            this.labelExtent.Click += new System.EventHandler(this.labelExtent_Click);
            // 
            // timer
            // 
            this.timer.Interval = 250;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // groupControlAxisOfRotation
            // 
            resources.ApplyResources(this.groupControlAxisOfRotation, "groupControlAxisOfRotation");
            this.groupControlAxisOfRotation.Controls.Add(this.panelControl1);
            this.groupControlAxisOfRotation.Name = "groupControlAxisOfRotation";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl1.Appearance.GradientMode")));
            this.panelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl1.Appearance.Image")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.calcEditRotateStepsTurn);
            this.panelControl1.Controls.Add(this.panelControlZ2);
            this.panelControl1.Controls.Add(this.labelRotateAlignment);
            this.panelControl1.Controls.Add(this.radioGroupRotateAlignment);
            this.panelControl1.Controls.Add(this.labelExtentMM);
            this.panelControl1.Controls.Add(this.checkEditOnOff);
            this.panelControl1.Controls.Add(this.labelRotateStepsTurn);
            this.panelControl1.Controls.Add(this.calcEditExtent);
            this.panelControl1.Controls.Add(this.labelRotateDiameter);
            this.panelControl1.Controls.Add(this.calcEditRotateDiameter);
            this.panelControl1.Controls.Add(this.labelDiameterMM);
            this.panelControl1.Controls.Add(this.labelExtent);
            this.panelControl1.Name = "panelControl1";
            // 
            // calcEditRotateStepsTurn
            // 
            resources.ApplyResources(this.calcEditRotateStepsTurn, "calcEditRotateStepsTurn");
            this.calcEditRotateStepsTurn.Name = "calcEditRotateStepsTurn";
            this.calcEditRotateStepsTurn.Properties.AccessibleDescription = resources.GetString("calcEditRotateStepsTurn.Properties.AccessibleDescription");
            this.calcEditRotateStepsTurn.Properties.AccessibleName = resources.GetString("calcEditRotateStepsTurn.Properties.AccessibleName");
            this.calcEditRotateStepsTurn.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditRotateStepsTurn.Properties.AutoHeight")));
            this.calcEditRotateStepsTurn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditRotateStepsTurn.Properties.Buttons"))))});
            this.calcEditRotateStepsTurn.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditRotateStepsTurn.Properties.Mask.AutoComplete")));
            this.calcEditRotateStepsTurn.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditRotateStepsTurn.Properties.Mask.BeepOnError")));
            this.calcEditRotateStepsTurn.Properties.Mask.EditMask = resources.GetString("calcEditRotateStepsTurn.Properties.Mask.EditMask");
            this.calcEditRotateStepsTurn.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditRotateStepsTurn.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditRotateStepsTurn.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditRotateStepsTurn.Properties.Mask.MaskType")));
            this.calcEditRotateStepsTurn.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditRotateStepsTurn.Properties.Mask.PlaceHolder")));
            this.calcEditRotateStepsTurn.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditRotateStepsTurn.Properties.Mask.SaveLiteral")));
            this.calcEditRotateStepsTurn.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditRotateStepsTurn.Properties.Mask.ShowPlaceHolders")));
            this.calcEditRotateStepsTurn.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditRotateStepsTurn.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditRotateStepsTurn.Properties.NullValuePrompt = resources.GetString("calcEditRotateStepsTurn.Properties.NullValuePrompt");
            this.calcEditRotateStepsTurn.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditRotateStepsTurn.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // panelControlZ2
            // 
            resources.ApplyResources(this.panelControlZ2, "panelControlZ2");
            this.panelControlZ2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlZ2.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlZ2.ContentImage")));
            this.panelControlZ2.Name = "panelControlZ2";
            // 
            // radioGroupRotateAlignment
            // 
            resources.ApplyResources(this.radioGroupRotateAlignment, "radioGroupRotateAlignment");
            this.radioGroupRotateAlignment.Name = "radioGroupRotateAlignment";
            this.radioGroupRotateAlignment.Properties.AccessibleDescription = resources.GetString("radioGroupRotateAlignment.Properties.AccessibleDescription");
            this.radioGroupRotateAlignment.Properties.AccessibleName = resources.GetString("radioGroupRotateAlignment.Properties.AccessibleName");
            this.radioGroupRotateAlignment.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupRotateAlignment.Properties.Items"))), resources.GetString("radioGroupRotateAlignment.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupRotateAlignment.Properties.Items2"))), resources.GetString("radioGroupRotateAlignment.Properties.Items3"))});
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
            // calcEditExtent
            // 
            resources.ApplyResources(this.calcEditExtent, "calcEditExtent");
            this.calcEditExtent.Name = "calcEditExtent";
            this.calcEditExtent.Properties.AccessibleDescription = resources.GetString("calcEditExtent.Properties.AccessibleDescription");
            this.calcEditExtent.Properties.AccessibleName = resources.GetString("calcEditExtent.Properties.AccessibleName");
            this.calcEditExtent.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditExtent.Properties.AutoHeight")));
            this.calcEditExtent.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditExtent.Properties.Mask.AutoComplete")));
            this.calcEditExtent.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditExtent.Properties.Mask.BeepOnError")));
            this.calcEditExtent.Properties.Mask.EditMask = resources.GetString("calcEditExtent.Properties.Mask.EditMask");
            this.calcEditExtent.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditExtent.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditExtent.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditExtent.Properties.Mask.MaskType")));
            this.calcEditExtent.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditExtent.Properties.Mask.PlaceHolder")));
            this.calcEditExtent.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditExtent.Properties.Mask.SaveLiteral")));
            this.calcEditExtent.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditExtent.Properties.Mask.ShowPlaceHolders")));
            this.calcEditExtent.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditExtent.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditExtent.Properties.NullValuePrompt = resources.GetString("calcEditExtent.Properties.NullValuePrompt");
            this.calcEditExtent.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditExtent.Properties.NullValuePromptShowForEmptyValue")));
            this.calcEditExtent.Properties.ReadOnly = true;
            // 
            // calcEditRotateDiameter
            // 
            resources.ApplyResources(this.calcEditRotateDiameter, "calcEditRotateDiameter");
            this.calcEditRotateDiameter.Name = "calcEditRotateDiameter";
            this.calcEditRotateDiameter.Properties.AccessibleDescription = resources.GetString("calcEditRotateDiameter.Properties.AccessibleDescription");
            this.calcEditRotateDiameter.Properties.AccessibleName = resources.GetString("calcEditRotateDiameter.Properties.AccessibleName");
            this.calcEditRotateDiameter.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditRotateDiameter.Properties.AutoHeight")));
            this.calcEditRotateDiameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditRotateDiameter.Properties.Buttons"))))});
            this.calcEditRotateDiameter.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditRotateDiameter.Properties.Mask.AutoComplete")));
            this.calcEditRotateDiameter.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditRotateDiameter.Properties.Mask.BeepOnError")));
            this.calcEditRotateDiameter.Properties.Mask.EditMask = resources.GetString("calcEditRotateDiameter.Properties.Mask.EditMask");
            this.calcEditRotateDiameter.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditRotateDiameter.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditRotateDiameter.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditRotateDiameter.Properties.Mask.MaskType")));
            this.calcEditRotateDiameter.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditRotateDiameter.Properties.Mask.PlaceHolder")));
            this.calcEditRotateDiameter.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditRotateDiameter.Properties.Mask.SaveLiteral")));
            this.calcEditRotateDiameter.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditRotateDiameter.Properties.Mask.ShowPlaceHolders")));
            this.calcEditRotateDiameter.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditRotateDiameter.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditRotateDiameter.Properties.NullValuePrompt = resources.GetString("calcEditRotateDiameter.Properties.NullValuePrompt");
            this.calcEditRotateDiameter.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditRotateDiameter.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // RotateAxis
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControlAxisOfRotation);
            this.Name = "RotateAxis";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAxisOfRotation)).EndInit();
            this.groupControlAxisOfRotation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditRotateStepsTurn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRotateAlignment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditExtent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditRotateDiameter.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Recomputes on every tick, whether or not the diameter has changed.
        /// </summary>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            SetRotateRange();
        }


        private void checkEditOnOff_CheckedChanged(object sender, EventArgs e)
        {
            InitRotate();
        }

        /// <summary>
        /// Every editor and label except the switch itself and the read-only extent field follows
        /// the switch. When the switch is off, the next timer tick resets the extent value to 0.
        /// </summary>
        private void InitRotate()
        {
            calcEditRotateStepsTurn.Enabled = checkEditOnOff.Checked;
            calcEditRotateDiameter.Enabled = checkEditOnOff.Checked;
            radioGroupRotateAlignment.Enabled = checkEditOnOff.Checked;

            labelRotateStepsTurn.Enabled = checkEditOnOff.Checked;
            labelRotateDiameter.Enabled = checkEditOnOff.Checked;
            labelDiameterMM.Enabled = checkEditOnOff.Checked;
            labelExtent.Enabled = checkEditOnOff.Checked;
            labelExtentMM.Enabled = checkEditOnOff.Checked;
            labelRotateAlignment.Enabled = checkEditOnOff.Checked;
        }

        private void labelExtent_Click(object sender, EventArgs e)
        {

        }
      }
}
