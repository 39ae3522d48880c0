namespace De.Selmerex.PolygonRoute.Dialogs
{
  partial class DlgRadiusSelected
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgRadiusSelected));
      this.groupBoxIntersect = new System.Windows.Forms.GroupBox();
      this.labelMM = new System.Windows.Forms.Label();
      this.textBoxExIntersectMM = new De.Selmerex.TextBox.TextBoxEx();
      this.radioButtonIntersectMM = new System.Windows.Forms.RadioButton();
      this.radioButtonIntersectDiameter = new System.Windows.Forms.RadioButton();
      this.radioButtonIntersectRadius = new System.Windows.Forms.RadioButton();
      this.checkBoxSmoothOn = new System.Windows.Forms.CheckBox();
      this.numericUpDownSmooth = new System.Windows.Forms.NumericUpDown();
      this.buttonClose = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.checkBoxCollisionMonitoring = new System.Windows.Forms.CheckBox();
      this.labelWithDividerInfo = new System.Windows.Forms.LabelWithDivider();
      this.labelTool = new System.Windows.Forms.Label();
      this.checkBoxContour = new System.Windows.Forms.CheckBox();
      this.checkBoxTurnRadiusCalculacion = new System.Windows.Forms.CheckBox();
      this.labelVectors = new System.Windows.Forms.Label();
      this.numericUpDownStartPoint = new System.Windows.Forms.NumericUpDown();
      this.labelStartPoint = new System.Windows.Forms.Label();
      this.comboBoxDirection = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.labelToolNumber = new System.Windows.Forms.Label();
      this.panelSelect = new System.Windows.Forms.Panel();
      this.checkBoxIntersectOn = new System.Windows.Forms.CheckBox();
      this.buttonSet = new System.Windows.Forms.Button();
      this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
      this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
      this.groupBoxIntersect.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSmooth)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartPoint)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
      this.SuspendLayout();
      // 
      // groupBoxIntersect
      // 
      resources.ApplyResources(this.groupBoxIntersect, "groupBoxIntersect");
      this.groupBoxIntersect.Controls.Add(this.labelMM);
      this.groupBoxIntersect.Controls.Add(this.textBoxExIntersectMM);
      this.groupBoxIntersect.Controls.Add(this.radioButtonIntersectMM);
      this.groupBoxIntersect.Controls.Add(this.radioButtonIntersectDiameter);
      this.groupBoxIntersect.Controls.Add(this.radioButtonIntersectRadius);
      this.groupBoxIntersect.Name = "groupBoxIntersect";
      this.groupBoxIntersect.TabStop = false;
      // 
      // labelMM
      // 
      resources.ApplyResources(this.labelMM, "labelMM");
      this.labelMM.Name = "labelMM";
      // 
      // textBoxExIntersectMM
      // 
      resources.ApplyResources(this.textBoxExIntersectMM, "textBoxExIntersectMM");
      this.textBoxExIntersectMM.DecimalOnly = false;
      this.textBoxExIntersectMM.DefaultText = true;
      this.textBoxExIntersectMM.DigitOnly = true;
      this.textBoxExIntersectMM.Name = "textBoxExIntersectMM";
      this.textBoxExIntersectMM.SignDecimalOnly = false;
      // 
      // radioButtonIntersectMM
      // 
      resources.ApplyResources(this.radioButtonIntersectMM, "radioButtonIntersectMM");
      this.radioButtonIntersectMM.Name = "radioButtonIntersectMM";
      this.radioButtonIntersectMM.UseVisualStyleBackColor = true;
      this.radioButtonIntersectMM.CheckedChanged += new System.EventHandler(this.radioButtonIntersectMM_CheckedChanged);
      // 
      // radioButtonIntersectDiameter
      // 
      resources.ApplyResources(this.radioButtonIntersectDiameter, "radioButtonIntersectDiameter");
      this.radioButtonIntersectDiameter.Name = "radioButtonIntersectDiameter";
      this.radioButtonIntersectDiameter.UseVisualStyleBackColor = true;
      // 
      // radioButtonIntersectRadius
      // 
      resources.ApplyResources(this.radioButtonIntersectRadius, "radioButtonIntersectRadius");
      this.radioButtonIntersectRadius.Checked = true;
      this.radioButtonIntersectRadius.Name = "radioButtonIntersectRadius";
      this.radioButtonIntersectRadius.TabStop = true;
      this.radioButtonIntersectRadius.UseVisualStyleBackColor = true;
      // 
      // checkBoxSmoothOn
      // 
      resources.ApplyResources(this.checkBoxSmoothOn, "checkBoxSmoothOn");
      this.checkBoxSmoothOn.Name = "checkBoxSmoothOn";
      this.checkBoxSmoothOn.UseVisualStyleBackColor = true;
      this.checkBoxSmoothOn.CheckedChanged += new System.EventHandler(this.checkBoxSmoothOn_CheckedChanged);
      // 
      // numericUpDownSmooth
      // 
      resources.ApplyResources(this.numericUpDownSmooth, "numericUpDownSmooth");
      this.numericUpDownSmooth.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
      this.numericUpDownSmooth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.numericUpDownSmooth.Name = "numericUpDownSmooth";
      this.numericUpDownSmooth.Value = new decimal(new int[] { 15, 0, 0, 0 });
      // 
      // buttonClose
      // 
      resources.ApplyResources(this.buttonClose, "buttonClose");
      this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      // 
      // groupBox1
      // 
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Controls.Add(this.checkBoxCollisionMonitoring);
      this.groupBox1.Controls.Add(this.checkBoxSmoothOn);
      this.groupBox1.Controls.Add(this.labelWithDividerInfo);
      this.groupBox1.Controls.Add(this.numericUpDownSmooth);
      this.groupBox1.Controls.Add(this.labelTool);
      this.groupBox1.Controls.Add(this.checkBoxContour);
      this.groupBox1.Controls.Add(this.checkBoxTurnRadiusCalculacion);
      this.groupBox1.Controls.Add(this.labelVectors);
      this.groupBox1.Controls.Add(this.numericUpDownStartPoint);
      this.groupBox1.Controls.Add(this.labelStartPoint);
      this.groupBox1.Controls.Add(this.comboBoxDirection);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.labelToolNumber);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // checkBoxCollisionMonitoring
      // 
      resources.ApplyResources(this.checkBoxCollisionMonitoring, "checkBoxCollisionMonitoring");
      this.checkBoxCollisionMonitoring.Name = "checkBoxCollisionMonitoring";
      this.checkBoxCollisionMonitoring.UseVisualStyleBackColor = true;
      // 
      // labelWithDividerInfo
      // 
      resources.ApplyResources(this.labelWithDividerInfo, "labelWithDividerInfo");
      this.labelWithDividerInfo.Name = "labelWithDividerInfo";
      // 
      // labelTool
      // 
      resources.ApplyResources(this.labelTool, "labelTool");
      this.labelTool.Name = "labelTool";
      // 
      // checkBoxContour
      // 
      resources.ApplyResources(this.checkBoxContour, "checkBoxContour");
      this.checkBoxContour.Name = "checkBoxContour";
      this.checkBoxContour.UseVisualStyleBackColor = true;
      // 
      // checkBoxTurnRadiusCalculacion
      // 
      resources.ApplyResources(this.checkBoxTurnRadiusCalculacion, "checkBoxTurnRadiusCalculacion");
      this.checkBoxTurnRadiusCalculacion.Name = "checkBoxTurnRadiusCalculacion";
      this.checkBoxTurnRadiusCalculacion.UseVisualStyleBackColor = true;
      // 
      // labelVectors
      // 
      resources.ApplyResources(this.labelVectors, "labelVectors");
      this.labelVectors.Name = "labelVectors";
      // 
      // numericUpDownStartPoint
      // 
      resources.ApplyResources(this.numericUpDownStartPoint, "numericUpDownStartPoint");
      this.numericUpDownStartPoint.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
      this.numericUpDownStartPoint.Name = "numericUpDownStartPoint";
      // 
      // labelStartPoint
      // 
      resources.ApplyResources(this.labelStartPoint, "labelStartPoint");
      this.labelStartPoint.Name = "labelStartPoint";
      // 
      // comboBoxDirection
      // 
      resources.ApplyResources(this.comboBoxDirection, "comboBoxDirection");
      this.comboBoxDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDirection.FormattingEnabled = true;
      this.comboBoxDirection.Items.AddRange(new object[] {
            resources.GetString("comboBoxDirection.Items"),
            resources.GetString("comboBoxDirection.Items1"),
            resources.GetString("comboBoxDirection.Items2"),
            resources.GetString("comboBoxDirection.Items3")});
      this.comboBoxDirection.Name = "comboBoxDirection";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // labelToolNumber
      // 
      resources.ApplyResources(this.labelToolNumber, "labelToolNumber");
      this.labelToolNumber.Name = "labelToolNumber";
      // 
      // panelSelect
      // 
      resources.ApplyResources(this.panelSelect, "panelSelect");
      this.panelSelect.Name = "panelSelect";
      // 
      // checkBoxIntersectOn
      // 
      resources.ApplyResources(this.checkBoxIntersectOn, "checkBoxIntersectOn");
      this.checkBoxIntersectOn.Name = "checkBoxIntersectOn";
      this.checkBoxIntersectOn.UseVisualStyleBackColor = true;
      this.checkBoxIntersectOn.CheckedChanged += new System.EventHandler(this.checkBoxIntersectOn_CheckedChanged);
      // 
      // buttonSet
      // 
      resources.ApplyResources(this.buttonSet, "buttonSet");
      this.buttonSet.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonSet.Name = "buttonSet";
      this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
      // 
      // panelControlIcon
      // 
      resources.ApplyResources(this.panelControlIcon, "panelControlIcon");
      this.panelControlIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlIcon.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlIcon.ContentImage")));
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
      // DlgRadiusSelected
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelSelect);
      this.Controls.Add(this.panelControlIcon);
      this.Controls.Add(this.notePanel3);
      this.Controls.Add(this.buttonSet);
      this.Controls.Add(this.checkBoxIntersectOn);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.buttonClose);
      this.Controls.Add(this.groupBoxIntersect);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgRadiusSelected";
      this.ShowInTaskbar = false;
      this.groupBoxIntersect.ResumeLayout(false);
      this.groupBoxIntersect.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSmooth)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartPoint)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.GroupBox groupBoxIntersect;
    private System.Windows.Forms.Label labelMM;
    private De.Selmerex.TextBox.TextBoxEx textBoxExIntersectMM;
    private System.Windows.Forms.RadioButton radioButtonIntersectMM;
    private System.Windows.Forms.RadioButton radioButtonIntersectDiameter;
    private System.Windows.Forms.RadioButton radioButtonIntersectRadius;
    private System.Windows.Forms.CheckBox checkBoxSmoothOn;
    private System.Windows.Forms.NumericUpDown numericUpDownSmooth;
    private System.Windows.Forms.Button buttonClose;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label labelToolNumber;
    private System.Windows.Forms.CheckBox checkBoxIntersectOn;
    private System.Windows.Forms.NumericUpDown numericUpDownStartPoint;
    private System.Windows.Forms.Label labelStartPoint;
    private System.Windows.Forms.ComboBox comboBoxDirection;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button buttonSet;
    private System.Windows.Forms.Label labelVectors;
    private System.Windows.Forms.CheckBox checkBoxTurnRadiusCalculacion;
    private System.Windows.Forms.Label labelTool;
    private System.Windows.Forms.CheckBox checkBoxContour;
    private System.Windows.Forms.Panel panelSelect;
    private System.Windows.Forms.LabelWithDivider labelWithDividerInfo;
    private System.Windows.Forms.CheckBox checkBoxCollisionMonitoring;
    private DevExpress.XtraEditors.PanelControl panelControlIcon;
    private DevExpress.Utils.Frames.NotePanel notePanel3;
  }
}
