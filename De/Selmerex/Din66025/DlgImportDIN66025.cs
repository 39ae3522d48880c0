/*
 * A modal dialog with a fixed border around a FileDin66025Control, which the caller reaches
 * through DIN66025. It has no minimize or maximize box and no taskbar entry. Its layout and texts
 * are applied from the form's resources, and the Help button opens help with the constructor's
 * settings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using De.Selmerex.Help;

namespace De.Selmerex.Din66025
{
	/// <summary>
	/// Modal dialog that hosts a FileDin66025Control. The OK button has DialogResult.OK, so pressing it
	/// closes the dialog with that result.
	/// </summary>
	public class DlgImportDIN66025 : DevExpress.XtraEditors.XtraForm
	{
		private FileDin66025Control fileDin66025Control;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Button buttonOK;
		private System.ComponentModel.IContainer components = null;
		private HelpSettings myHelpSettings = null;

		public DlgImportDIN66025(HelpSettings aHelpSettings)
		{
			InitializeComponent();
			myHelpSettings = aHelpSettings;
			// A null aHelpSettings hides the Help button, so its handler only runs with settings
			// present.
			if (myHelpSettings == null) buttonHelp.Visible = false;
		}

		/// <summary>
		/// The hosted settings control, read and preset by the caller before and after ShowDialog.
		/// </summary>
		public FileDin66025Control DIN66025
		{
			get { return this.fileDin66025Control; }
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// Errors from showing help are caught and dropped, so pressing Help never closes the
			// dialog.
			try
			{
				CHM myHelp = new CHM();
				myHelp.Show(myHelpSettings, this);
			}
			catch
			{
			}
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgImportDIN66025));
			this.buttonHelp = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.fileDin66025Control = new De.Selmerex.Din66025.FileDin66025Control();
			this.SuspendLayout();
			// 
			// buttonHelp
			// 
			resources.ApplyResources(this.buttonHelp, "buttonHelp");
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// fileDin66025Control
			// 
			resources.ApplyResources(this.fileDin66025Control, "fileDin66025Control");
			this.fileDin66025Control.Name = "fileDin66025Control";
			// 
			// DlgImportDIN66025
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.fileDin66025Control);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgImportDIN66025";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
	}
}
