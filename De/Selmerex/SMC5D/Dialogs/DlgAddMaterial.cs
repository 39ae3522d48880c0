/*
 * Call Init before showing the form, and read AddMaterialControl once DialogResult is OK. Escape
 * or Abort closes with Abort through CancelButton, and there is no AcceptButton.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.SMC5D.Settings.Laser;

namespace De.Selmerex.SMC5D.Dialogs
{
	/// <summary>
	/// Adds a laser material or edits one: the AddMaterialControl with OK and Abort. OK closes only
	/// once a material name is entered.
	/// </summary>
	public class DlgAddMaterial : XtraForm
	{
		private AddMaterialControl myAddMaterialControl;
		private SimpleButton simpleButtonOK;
		private SimpleButton simpleButtonAbort;

		public DlgAddMaterial()
		{
			InitializeComponent();
		}

		/// <summary>
		/// aMaterial null adds a new material; else its values are shown for editing.
		/// </summary>
		public void Init(LaserListSettings aLaserListSettings, LaserMaterial aMaterial)
		{
			myAddMaterialControl.Init(aLaserListSettings);
			if (aMaterial != null)
			{
				myAddMaterialControl.Set(aMaterial);
			}
		}

		public AddMaterialControl AddMaterialControl
		{
			get { return myAddMaterialControl; }
		}

		/// <summary>
		/// The OK button has no DialogResult of its own, so the form stays open until
		/// IsMaterialText holds.
		/// </summary>
		private void simpleButtonOK_Click(object sender, EventArgs e)
		{
			if (myAddMaterialControl.IsMaterialText)
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// The buttons sit 10 px below the control, and the width is at least 194. Example: a
		/// 300x200 control gives a 300x245 client with buttons at y 210.
		/// </summary>
		private void InitializeComponent()
		{
			this.myAddMaterialControl = new AddMaterialControl();
			this.simpleButtonOK = new SimpleButton();
			this.simpleButtonAbort = new SimpleButton();
			this.SuspendLayout();
			this.myAddMaterialControl.Location = new System.Drawing.Point(0, 0);
			this.myAddMaterialControl.Name = "myAddMaterialControl";
			this.myAddMaterialControl.TabIndex = 0;
			int lBottom = this.myAddMaterialControl.Height;
			this.simpleButtonOK.Location = new System.Drawing.Point(13, lBottom + 10);
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.simpleButtonOK.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonOK.TabIndex = 1;
			this.simpleButtonOK.Text = "OK";
			this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
			this.simpleButtonAbort.DialogResult = DialogResult.Abort;
			this.simpleButtonAbort.Location = new System.Drawing.Point(106, lBottom + 10);
			this.simpleButtonAbort.Name = "simpleButtonAbort";
			this.simpleButtonAbort.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonAbort.TabIndex = 2;
			this.simpleButtonAbort.Text = "Abort";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(Math.Max(this.myAddMaterialControl.Width, 194), lBottom + 45);
			this.Controls.Add(this.simpleButtonAbort);
			this.Controls.Add(this.simpleButtonOK);
			this.Controls.Add(this.myAddMaterialControl);
			this.CancelButton = this.simpleButtonAbort;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgAddMaterial";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Material";
			this.ResumeLayout(false);
		}
	}
}
