namespace De.Selmerex.Editor.Dialogs
{
  partial class DlgSetInOut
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

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSetInOut));
      this.buttonClose = new System.Windows.Forms.Button();
      this.buttonStartLine = new System.Windows.Forms.Button();
      this.imageList = new System.Windows.Forms.ImageList();
      this.buttonEndLine = new System.Windows.Forms.Button();
      this.radioButtonLine = new System.Windows.Forms.RadioButton();
      this.radioButtonCurve = new System.Windows.Forms.RadioButton();
      this.groupBoxType = new System.Windows.Forms.GroupBox();
      this.checkBoxStartEndOnly = new System.Windows.Forms.CheckBox();
      this.buttonAbort = new System.Windows.Forms.Button();
      this.labelWithDividerInfo = new System.Windows.Forms.LabelWithDivider();
      this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
      this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
      this.groupBoxType.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
      this.SuspendLayout();
      // 
      // buttonClose
      // 
      resources.ApplyResources(this.buttonClose, "buttonClose");
      this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.UseVisualStyleBackColor = true;
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      // 
      // buttonStartLine
      // 
      resources.ApplyResources(this.buttonStartLine, "buttonStartLine");
      this.buttonStartLine.ImageList = this.imageList;
      this.buttonStartLine.Name = "buttonStartLine";
      this.buttonStartLine.UseVisualStyleBackColor = true;
      this.buttonStartLine.Click += new System.EventHandler(this.buttonStartLine_Click);
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList.Images.SetKeyName(0, "Green Checkmark 24 h i8.ico");
      this.imageList.Images.SetKeyName(1, "Stop Document 24 h i8.ico");
      this.imageList.Images.SetKeyName(2, "unknownstatus.ico");
      // 
      // buttonEndLine
      // 
      resources.ApplyResources(this.buttonEndLine, "buttonEndLine");
      this.buttonEndLine.ImageList = this.imageList;
      this.buttonEndLine.Name = "buttonEndLine";
      this.buttonEndLine.UseVisualStyleBackColor = true;
      this.buttonEndLine.Click += new System.EventHandler(this.buttonEndLine_Click);
      // 
      // radioButtonLine
      // 
      resources.ApplyResources(this.radioButtonLine, "radioButtonLine");
      this.radioButtonLine.Name = "radioButtonLine";
      this.radioButtonLine.UseVisualStyleBackColor = true;
      // 
      // radioButtonCurve
      // 
      resources.ApplyResources(this.radioButtonCurve, "radioButtonCurve");
      this.radioButtonCurve.Checked = true;
      this.radioButtonCurve.Name = "radioButtonCurve";
      this.radioButtonCurve.TabStop = true;
      this.radioButtonCurve.UseVisualStyleBackColor = true;
      // 
      // groupBoxType
      // 
      resources.ApplyResources(this.groupBoxType, "groupBoxType");
      this.groupBoxType.Controls.Add(this.checkBoxStartEndOnly);
      this.groupBoxType.Controls.Add(this.radioButtonLine);
      this.groupBoxType.Controls.Add(this.radioButtonCurve);
      this.groupBoxType.Name = "groupBoxType";
      this.groupBoxType.TabStop = false;
      // 
      // checkBoxStartEndOnly
      // 
      resources.ApplyResources(this.checkBoxStartEndOnly, "checkBoxStartEndOnly");
      this.checkBoxStartEndOnly.Checked = true;
      this.checkBoxStartEndOnly.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxStartEndOnly.Name = "checkBoxStartEndOnly";
      this.checkBoxStartEndOnly.UseVisualStyleBackColor = true;
      // 
      // buttonAbort
      // 
      resources.ApplyResources(this.buttonAbort, "buttonAbort");
      this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonAbort.Name = "buttonAbort";
      this.buttonAbort.UseVisualStyleBackColor = true;
      this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
      // 
      // labelWithDividerInfo
      // 
      resources.ApplyResources(this.labelWithDividerInfo, "labelWithDividerInfo");
      this.labelWithDividerInfo.Name = "labelWithDividerInfo";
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
      // DlgSetInOut
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelControlIcon);
      this.Controls.Add(this.notePanel3);
      this.Controls.Add(this.buttonAbort);
      this.Controls.Add(this.groupBoxType);
      this.Controls.Add(this.buttonEndLine);
      this.Controls.Add(this.buttonStartLine);
      this.Controls.Add(this.labelWithDividerInfo);
      this.Controls.Add(this.buttonClose);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "DlgSetInOut";
      this.ShowInTaskbar = false;
      this.groupBoxType.ResumeLayout(false);
      this.groupBoxType.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Button buttonClose;
    private System.Windows.Forms.LabelWithDivider labelWithDividerInfo;
    private System.Windows.Forms.Button buttonStartLine;
    private System.Windows.Forms.Button buttonEndLine;
    private System.Windows.Forms.RadioButton radioButtonLine;
    private System.Windows.Forms.RadioButton radioButtonCurve;
    private System.Windows.Forms.GroupBox groupBoxType;
    private System.Windows.Forms.ImageList imageList;
    private System.Windows.Forms.Button buttonAbort;
    private System.Windows.Forms.CheckBox checkBoxStartEndOnly;
    private DevExpress.XtraEditors.PanelControl panelControlIcon;
    private DevExpress.Utils.Frames.NotePanel notePanel3;
  }
}
