namespace De.Selmerex.Editor.Dialogs
{
  partial class DlgWorkSequencing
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgWorkSequencing));
      this.groupBoxGroup = new System.Windows.Forms.GroupBox();
      this.label1 = new System.Windows.Forms.Label();
      this.comboBoxToolNumber = new System.Windows.Forms.ComboBox();
      this.buttonAbort = new System.Windows.Forms.Button();
      this.buttonStart = new System.Windows.Forms.Button();
      this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
      this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
      this.groupBoxGroup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
      this.SuspendLayout();
      // 
      // groupBoxGroup
      // 
      resources.ApplyResources(this.groupBoxGroup, "groupBoxGroup");
      this.groupBoxGroup.Controls.Add(this.label1);
      this.groupBoxGroup.Controls.Add(this.comboBoxToolNumber);
      this.groupBoxGroup.Name = "groupBoxGroup";
      this.groupBoxGroup.TabStop = false;
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // comboBoxToolNumber
      // 
      resources.ApplyResources(this.comboBoxToolNumber, "comboBoxToolNumber");
      this.comboBoxToolNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxToolNumber.FormattingEnabled = true;
      this.comboBoxToolNumber.Name = "comboBoxToolNumber";
      // 
      // buttonAbort
      // 
      resources.ApplyResources(this.buttonAbort, "buttonAbort");
      this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
      this.buttonAbort.Name = "buttonAbort";
      this.buttonAbort.UseVisualStyleBackColor = true;
      // 
      // buttonStart
      // 
      resources.ApplyResources(this.buttonStart, "buttonStart");
      this.buttonStart.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonStart.Name = "buttonStart";
      this.buttonStart.UseVisualStyleBackColor = true;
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
      // DlgWorkSequencing
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelControlIcon);
      this.Controls.Add(this.notePanel3);
      this.Controls.Add(this.buttonStart);
      this.Controls.Add(this.buttonAbort);
      this.Controls.Add(this.groupBoxGroup);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgWorkSequencing";
      this.ShowInTaskbar = false;
      this.groupBoxGroup.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.GroupBox groupBoxGroup;
    private System.Windows.Forms.Button buttonAbort;
    private System.Windows.Forms.ComboBox comboBoxToolNumber;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button buttonStart;
    private DevExpress.XtraEditors.PanelControl panelControlIcon;
    private DevExpress.Utils.Frames.NotePanel notePanel3;
  }
}
