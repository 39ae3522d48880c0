using System;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs
{
    public partial class DlgAddToLaserList
    {
        private IContainer components = null;

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControlText = new DevExpress.XtraEditors.LabelControl();
            this.textEditText = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlText
            // 
            this.labelControlText.Location = new System.Drawing.Point(13, 17);
            this.labelControlText.Name = "labelControlText";
            this.labelControlText.Size = new System.Drawing.Size(38, 13);
            this.labelControlText.TabIndex = 0;
            this.labelControlText.Text = "Material";
            // 
            // textEditText
            // 
            this.textEditText.Location = new System.Drawing.Point(57, 14);
            this.textEditText.Name = "textEditText";
            this.textEditText.Size = new System.Drawing.Size(211, 20);
            this.textEditText.TabIndex = 1;
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Location = new System.Drawing.Point(13, 54);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonOK.TabIndex = 2;
            this.simpleButtonOK.Text = "OK";
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.simpleButtonAbort.Location = new System.Drawing.Point(106, 54);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonAbort.TabIndex = 3;
            this.simpleButtonAbort.Text = "Abort";
            // 
            // DlgAddToLaserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 89);
            this.Controls.Add(this.simpleButtonAbort);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.textEditText);
            this.Controls.Add(this.labelControlText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgAddToLaserList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add to laser list";
            ((System.ComponentModel.ISupportInitialize)(this.textEditText.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private LabelControl labelControlText;
        private TextEdit textEditText;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonAbort;
    }
}
