/*
 * The caller reads DialogResult: Enter gives OK through AcceptButton, and Escape gives Abort
 * through CancelButton.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs
{
	/// <summary>
	/// Asks before a laser material is deleted: OK deletes, Abort keeps it.
	/// </summary>
	public class DlgDelMaterial : XtraForm
	{
		private LabelControl labelControlText;
		private SimpleButton simpleButtonOK;
		private SimpleButton simpleButtonAbort;

		public DlgDelMaterial()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.labelControlText = new LabelControl();
			this.simpleButtonOK = new SimpleButton();
			this.simpleButtonAbort = new SimpleButton();
			this.SuspendLayout();
			this.labelControlText.Location = new System.Drawing.Point(13, 17);
			this.labelControlText.Name = "labelControlText";
			this.labelControlText.Size = new System.Drawing.Size(250, 13);
			this.labelControlText.TabIndex = 0;
			this.labelControlText.Text = "Delete the selected material?";
			this.simpleButtonOK.DialogResult = DialogResult.OK;
			this.simpleButtonOK.Location = new System.Drawing.Point(13, 54);
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.simpleButtonOK.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonOK.TabIndex = 1;
			this.simpleButtonOK.Text = "OK";
			this.simpleButtonAbort.DialogResult = DialogResult.Abort;
			this.simpleButtonAbort.Location = new System.Drawing.Point(106, 54);
			this.simpleButtonAbort.Name = "simpleButtonAbort";
			this.simpleButtonAbort.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonAbort.TabIndex = 2;
			this.simpleButtonAbort.Text = "Abort";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(281, 89);
			this.Controls.Add(this.simpleButtonAbort);
			this.Controls.Add(this.simpleButtonOK);
			this.Controls.Add(this.labelControlText);
			this.AcceptButton = this.simpleButtonOK;
			this.CancelButton = this.simpleButtonAbort;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgDelMaterial";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Delete material";
			this.ResumeLayout(false);
		}
	}
}
