namespace De.Selmerex.SMC5D.Dialogs
{
    partial class XtraFormSMCSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControlSecurityTime;
        private DevExpress.XtraEditors.SpinEdit spinEditSecTime;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SpinEdit spinEditFreq;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TextBox textBoxFreqL;
        private DevExpress.XtraEditors.LabelControl labelControlHz;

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
            this.labelControlSecurityTime = new DevExpress.XtraEditors.LabelControl();
            this.spinEditSecTime = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditFreq = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textBoxFreqL = new System.Windows.Forms.TextBox();
            this.labelControlHz = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSecTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFreq.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlSecurityTime
            // 
            this.labelControlSecurityTime.Location = new System.Drawing.Point(12, 12);
            this.labelControlSecurityTime.Name = "labelControlSecurityTime";
            this.labelControlSecurityTime.Size = new System.Drawing.Size(135, 13);
            this.labelControlSecurityTime.TabIndex = 0;
            this.labelControlSecurityTime.Text = "Security time (1-250 or 255)";
            // 
            // spinEditSecTime
            // 
            this.spinEditSecTime.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditSecTime.Location = new System.Drawing.Point(152, 9);
            this.spinEditSecTime.Name = "spinEditSecTime";
            this.spinEditSecTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSecTime.Properties.Mask.EditMask = "f0";
            this.spinEditSecTime.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditSecTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditSecTime.Size = new System.Drawing.Size(51, 20);
            this.spinEditSecTime.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(211, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "/10 sec";
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 103);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonOK.TabIndex = 3;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // spinEditFreq
            // 
            this.spinEditFreq.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditFreq.Location = new System.Drawing.Point(152, 35);
            this.spinEditFreq.Name = "spinEditFreq";
            this.spinEditFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditFreq.Properties.Mask.EditMask = "f0";
            this.spinEditFreq.Properties.MaxValue = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.spinEditFreq.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditFreq.Size = new System.Drawing.Size(51, 20);
            this.spinEditFreq.TabIndex = 4;
            this.spinEditFreq.EditValueChanged += new System.EventHandler(this.spinEditFreq_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(96, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(51, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Frequency";
            // 
            // textBoxFreqL
            // 
            this.textBoxFreqL.Location = new System.Drawing.Point(152, 61);
            this.textBoxFreqL.Name = "textBoxFreqL";
            this.textBoxFreqL.ReadOnly = true;
            this.textBoxFreqL.Size = new System.Drawing.Size(94, 21);
            this.textBoxFreqL.TabIndex = 6;
            // 
            // labelControlHz
            // 
            this.labelControlHz.Location = new System.Drawing.Point(209, 38);
            this.labelControlHz.Name = "labelControlHz";
            this.labelControlHz.Size = new System.Drawing.Size(17, 13);
            this.labelControlHz.TabIndex = 7;
            this.labelControlHz.Text = "kHz";
            // 
            // XtraFormSMCSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 140);
            this.Controls.Add(this.labelControlHz);
            this.Controls.Add(this.textBoxFreqL);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.spinEditFreq);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.spinEditSecTime);
            this.Controls.Add(this.labelControlSecurityTime);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormSecurityTime";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings of smc5d-p32";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSecTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFreq.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
