namespace De.Selmerex.SMC5D.Dialogs
{
    partial class XtraFormLANWarning
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControlWarning;
        private DevExpress.XtraEditors.SimpleButton simpleButtonYes;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNo;
        private DevExpress.Utils.Frames.NotePanel notePanel3;
        private DevExpress.XtraEditors.CheckEdit checkEditLAN;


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormLANWarning));
            this.simpleButtonYes = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNo = new DevExpress.XtraEditors.SimpleButton();
            this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
            this.checkEditLAN = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlWarning = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonYes
            // 
            resources.ApplyResources(this.simpleButtonYes, "simpleButtonYes");
            this.simpleButtonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.simpleButtonYes.Name = "simpleButtonYes";
            this.simpleButtonYes.Click += new System.EventHandler(this.simpleButtonYes_Click);
            // 
            // simpleButtonNo
            // 
            resources.ApplyResources(this.simpleButtonNo, "simpleButtonNo");
            this.simpleButtonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.simpleButtonNo.Name = "simpleButtonNo";
            this.simpleButtonNo.Click += new System.EventHandler(this.simpleButtonNo_Click);
            // 
            // notePanel3
            // 
            resources.ApplyResources(this.notePanel3, "notePanel3");
            this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.notePanel3.ForeColor = System.Drawing.Color.Black;
            this.notePanel3.Name = "notePanel3";
            this.notePanel3.TabStop = false;
            // 
            // checkEditLAN
            // 
            resources.ApplyResources(this.checkEditLAN, "checkEditLAN");
            this.checkEditLAN.Name = "checkEditLAN";
            this.checkEditLAN.Properties.AccessibleDescription = resources.GetString("checkEditLAN.Properties.AccessibleDescription");
            this.checkEditLAN.Properties.AccessibleName = resources.GetString("checkEditLAN.Properties.AccessibleName");
            this.checkEditLAN.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditLAN.Properties.AutoHeight")));
            this.checkEditLAN.Properties.Caption = resources.GetString("checkEditLAN.Properties.Caption");
            this.checkEditLAN.Properties.DisplayValueChecked = resources.GetString("checkEditLAN.Properties.DisplayValueChecked");
            this.checkEditLAN.Properties.DisplayValueGrayed = resources.GetString("checkEditLAN.Properties.DisplayValueGrayed");
            this.checkEditLAN.Properties.DisplayValueUnchecked = resources.GetString("checkEditLAN.Properties.DisplayValueUnchecked");
            this.checkEditLAN.CheckedChanged += new System.EventHandler(this.checkEditLAN_CheckedChanged);
            // 
            // panelControlWarning
            // 
            resources.ApplyResources(this.panelControlWarning, "panelControlWarning");
            this.panelControlWarning.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlWarning.ContentImage")));
            this.panelControlWarning.Name = "panelControlWarning";
            // 
            // XtraFormLANWarning
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.checkEditLAN);
            this.Controls.Add(this.notePanel3);
            this.Controls.Add(this.simpleButtonNo);
            this.Controls.Add(this.simpleButtonYes);
            this.Controls.Add(this.panelControlWarning);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormLANWarning";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWarning)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
