namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    partial class DlgSpeeds
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSpeeds));
            this.spinEditDistance = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditSmooth = new DevExpress.XtraEditors.CheckEdit();
            this.labelDistanceMM = new DevExpress.XtraEditors.LabelControl();
            this.labelDistance = new DevExpress.XtraEditors.LabelControl();
            this.spinEditReduceFromDistance = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditReduceMaxSpeed = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlRedDistance = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDistance = new DevExpress.XtraEditors.LabelControl();
            this.spinEditReduceConstant = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlConst = new DevExpress.XtraEditors.LabelControl();
            this.groupControlSmoth = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSmooth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReduceFromDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReduceMaxSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReduceConstant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSmoth)).BeginInit();
            this.groupControlSmoth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // spinEditDistance
            // 
            resources.ApplyResources(this.spinEditDistance, "spinEditDistance");
            this.spinEditDistance.Name = "spinEditDistance";
            this.spinEditDistance.Properties.AccessibleDescription = resources.GetString("spinEditDistance.Properties.AccessibleDescription");
            this.spinEditDistance.Properties.AccessibleName = resources.GetString("spinEditDistance.Properties.AccessibleName");
            this.spinEditDistance.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDistance.Properties.AutoHeight")));
            this.spinEditDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDistance.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditDistance.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDistance.Properties.Mask.AutoComplete")));
            this.spinEditDistance.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDistance.Properties.Mask.BeepOnError")));
            this.spinEditDistance.Properties.Mask.EditMask = resources.GetString("spinEditDistance.Properties.Mask.EditMask");
            this.spinEditDistance.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDistance.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDistance.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDistance.Properties.Mask.MaskType")));
            this.spinEditDistance.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDistance.Properties.Mask.PlaceHolder")));
            this.spinEditDistance.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDistance.Properties.Mask.SaveLiteral")));
            this.spinEditDistance.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDistance.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDistance.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDistance.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDistance.Properties.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditDistance.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditDistance.Properties.NullValuePrompt = resources.GetString("spinEditDistance.Properties.NullValuePrompt");
            this.spinEditDistance.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDistance.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // checkEditSmooth
            // 
            resources.ApplyResources(this.checkEditSmooth, "checkEditSmooth");
            this.checkEditSmooth.Name = "checkEditSmooth";
            this.checkEditSmooth.Properties.AccessibleDescription = resources.GetString("checkEditSmooth.Properties.AccessibleDescription");
            this.checkEditSmooth.Properties.AccessibleName = resources.GetString("checkEditSmooth.Properties.AccessibleName");
            this.checkEditSmooth.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditSmooth.Properties.AutoHeight")));
            this.checkEditSmooth.Properties.Caption = resources.GetString("checkEditSmooth.Properties.Caption");
            this.checkEditSmooth.Properties.DisplayValueChecked = resources.GetString("checkEditSmooth.Properties.DisplayValueChecked");
            this.checkEditSmooth.Properties.DisplayValueGrayed = resources.GetString("checkEditSmooth.Properties.DisplayValueGrayed");
            this.checkEditSmooth.Properties.DisplayValueUnchecked = resources.GetString("checkEditSmooth.Properties.DisplayValueUnchecked");
            this.checkEditSmooth.CheckedChanged += new System.EventHandler(this.CheckEditSmoothCheckedChanged);
            // 
            // labelDistanceMM
            // 
            resources.ApplyResources(this.labelDistanceMM, "labelDistanceMM");
            this.labelDistanceMM.Name = "labelDistanceMM";
            // 
            // labelDistance
            // 
            resources.ApplyResources(this.labelDistance, "labelDistance");
            this.labelDistance.Name = "labelDistance";
            // 
            // spinEditReduceFromDistance
            // 
            resources.ApplyResources(this.spinEditReduceFromDistance, "spinEditReduceFromDistance");
            this.spinEditReduceFromDistance.Name = "spinEditReduceFromDistance";
            this.spinEditReduceFromDistance.Properties.AccessibleDescription = resources.GetString("spinEditReduceFromDistance.Properties.AccessibleDescription");
            this.spinEditReduceFromDistance.Properties.AccessibleName = resources.GetString("spinEditReduceFromDistance.Properties.AccessibleName");
            this.spinEditReduceFromDistance.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditReduceFromDistance.Properties.AutoHeight")));
            this.spinEditReduceFromDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditReduceFromDistance.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditReduceFromDistance.Properties.Mask.AutoComplete")));
            this.spinEditReduceFromDistance.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditReduceFromDistance.Properties.Mask.BeepOnError")));
            this.spinEditReduceFromDistance.Properties.Mask.EditMask = resources.GetString("spinEditReduceFromDistance.Properties.Mask.EditMask");
            this.spinEditReduceFromDistance.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditReduceFromDistance.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditReduceFromDistance.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditReduceFromDistance.Properties.Mask.MaskType")));
            this.spinEditReduceFromDistance.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditReduceFromDistance.Properties.Mask.PlaceHolder")));
            this.spinEditReduceFromDistance.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditReduceFromDistance.Properties.Mask.SaveLiteral")));
            this.spinEditReduceFromDistance.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditReduceFromDistance.Properties.Mask.ShowPlaceHolders")));
            this.spinEditReduceFromDistance.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditReduceFromDistance.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditReduceFromDistance.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinEditReduceFromDistance.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditReduceFromDistance.Properties.NullValuePrompt = resources.GetString("spinEditReduceFromDistance.Properties.NullValuePrompt");
            this.spinEditReduceFromDistance.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditReduceFromDistance.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // checkEditReduceMaxSpeed
            // 
            resources.ApplyResources(this.checkEditReduceMaxSpeed, "checkEditReduceMaxSpeed");
            this.checkEditReduceMaxSpeed.Name = "checkEditReduceMaxSpeed";
            this.checkEditReduceMaxSpeed.Properties.AccessibleDescription = resources.GetString("checkEditReduceMaxSpeed.Properties.AccessibleDescription");
            this.checkEditReduceMaxSpeed.Properties.AccessibleName = resources.GetString("checkEditReduceMaxSpeed.Properties.AccessibleName");
            this.checkEditReduceMaxSpeed.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditReduceMaxSpeed.Properties.AutoHeight")));
            this.checkEditReduceMaxSpeed.Properties.Caption = resources.GetString("checkEditReduceMaxSpeed.Properties.Caption");
            this.checkEditReduceMaxSpeed.Properties.DisplayValueChecked = resources.GetString("checkEditReduceMaxSpeed.Properties.DisplayValueChecked");
            this.checkEditReduceMaxSpeed.Properties.DisplayValueGrayed = resources.GetString("checkEditReduceMaxSpeed.Properties.DisplayValueGrayed");
            this.checkEditReduceMaxSpeed.Properties.DisplayValueUnchecked = resources.GetString("checkEditReduceMaxSpeed.Properties.DisplayValueUnchecked");
            this.checkEditReduceMaxSpeed.CheckedChanged += new System.EventHandler(this.CheckEditReduceMaxSpeedCheckedChanged);
            // 
            // labelControlRedDistance
            // 
            resources.ApplyResources(this.labelControlRedDistance, "labelControlRedDistance");
            this.labelControlRedDistance.Name = "labelControlRedDistance";
            // 
            // labelControlDistance
            // 
            resources.ApplyResources(this.labelControlDistance, "labelControlDistance");
            this.labelControlDistance.Name = "labelControlDistance";
            // 
            // spinEditReduceConstant
            // 
            resources.ApplyResources(this.spinEditReduceConstant, "spinEditReduceConstant");
            this.spinEditReduceConstant.Name = "spinEditReduceConstant";
            this.spinEditReduceConstant.Properties.AccessibleDescription = resources.GetString("spinEditReduceConstant.Properties.AccessibleDescription");
            this.spinEditReduceConstant.Properties.AccessibleName = resources.GetString("spinEditReduceConstant.Properties.AccessibleName");
            this.spinEditReduceConstant.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditReduceConstant.Properties.AutoHeight")));
            this.spinEditReduceConstant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditReduceConstant.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditReduceConstant.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditReduceConstant.Properties.Mask.AutoComplete")));
            this.spinEditReduceConstant.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditReduceConstant.Properties.Mask.BeepOnError")));
            this.spinEditReduceConstant.Properties.Mask.EditMask = resources.GetString("spinEditReduceConstant.Properties.Mask.EditMask");
            this.spinEditReduceConstant.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditReduceConstant.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditReduceConstant.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditReduceConstant.Properties.Mask.MaskType")));
            this.spinEditReduceConstant.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditReduceConstant.Properties.Mask.PlaceHolder")));
            this.spinEditReduceConstant.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditReduceConstant.Properties.Mask.SaveLiteral")));
            this.spinEditReduceConstant.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditReduceConstant.Properties.Mask.ShowPlaceHolders")));
            this.spinEditReduceConstant.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditReduceConstant.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditReduceConstant.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditReduceConstant.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditReduceConstant.Properties.NullValuePrompt = resources.GetString("spinEditReduceConstant.Properties.NullValuePrompt");
            this.spinEditReduceConstant.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditReduceConstant.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlConst
            // 
            resources.ApplyResources(this.labelControlConst, "labelControlConst");
            this.labelControlConst.Name = "labelControlConst";
            // 
            // groupControlSmoth
            // 
            resources.ApplyResources(this.groupControlSmoth, "groupControlSmoth");
            this.groupControlSmoth.Controls.Add(this.checkEditSmooth);
            this.groupControlSmoth.Controls.Add(this.labelDistance);
            this.groupControlSmoth.Controls.Add(this.labelDistanceMM);
            this.groupControlSmoth.Controls.Add(this.spinEditDistance);
            this.groupControlSmoth.Name = "groupControlSmoth";
            this.groupControlSmoth.ShowCaption = false;
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.checkEditReduceMaxSpeed);
            this.groupControl1.Controls.Add(this.labelControlDistance);
            this.groupControl1.Controls.Add(this.spinEditReduceConstant);
            this.groupControl1.Controls.Add(this.labelControlRedDistance);
            this.groupControl1.Controls.Add(this.labelControlConst);
            this.groupControl1.Controls.Add(this.spinEditReduceFromDistance);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            // 
            // DlgSpeeds
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControlSmoth);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSpeeds";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSmooth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReduceFromDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReduceMaxSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReduceConstant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSmoth)).EndInit();
            this.groupControlSmoth.ResumeLayout(false);
            this.groupControlSmoth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SpinEdit spinEditDistance;
        private DevExpress.XtraEditors.CheckEdit checkEditSmooth;
        private DevExpress.XtraEditors.LabelControl labelDistanceMM;
        private DevExpress.XtraEditors.LabelControl labelDistance;
        private DevExpress.XtraEditors.SpinEdit spinEditReduceFromDistance;
        private DevExpress.XtraEditors.CheckEdit checkEditReduceMaxSpeed;
        private DevExpress.XtraEditors.LabelControl labelControlRedDistance;
        private DevExpress.XtraEditors.LabelControl labelControlDistance;
        private DevExpress.XtraEditors.SpinEdit spinEditReduceConstant;
        private DevExpress.XtraEditors.LabelControl labelControlConst;
        private DevExpress.XtraEditors.GroupControl groupControlSmoth;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}
