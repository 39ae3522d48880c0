namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    partial class XtraFormOpenClampingDevice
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormOpenClampingDevice));
            this.simpleButtonYes = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNone = new DevExpress.XtraEditors.SimpleButton();
            this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
            this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonYes
            // 
            resources.ApplyResources(this.simpleButtonYes, "simpleButtonYes");
            this.simpleButtonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.simpleButtonYes.Name = "simpleButtonYes";
            this.simpleButtonYes.Click += new System.EventHandler(this.simpleButtonYes_Click);
            // 
            // simpleButtonNone
            // 
            resources.ApplyResources(this.simpleButtonNone, "simpleButtonNone");
            this.simpleButtonNone.DialogResult = System.Windows.Forms.DialogResult.No;
            this.simpleButtonNone.Name = "simpleButtonNone";
            this.simpleButtonNone.Click += new System.EventHandler(this.simpleButtonNone_Click);
            // 
            // notePanel3
            // 
            resources.ApplyResources(this.notePanel3, "notePanel3");
            this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.notePanel3.ForeColor = System.Drawing.Color.Black;
            this.notePanel3.Name = "notePanel3";
            this.notePanel3.TabStop = false;
            // 
            // panelControlIcon
            // 
            resources.ApplyResources(this.panelControlIcon, "panelControlIcon");
            this.panelControlIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlIcon.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlIcon.ContentImage")));
            this.panelControlIcon.Name = "panelControlIcon";
            // 
            // XtraFormOpenClampingDevice
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlIcon);
            this.Controls.Add(this.notePanel3);
            this.Controls.Add(this.simpleButtonNone);
            this.Controls.Add(this.simpleButtonYes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormOpenClampingDevice";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonYes;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNone;
        private DevExpress.XtraEditors.PanelControl panelControlIcon;
        private DevExpress.Utils.Frames.NotePanel notePanel3;
    }
}
