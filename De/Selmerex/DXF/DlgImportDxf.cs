/*
 * A modal dialog with a fixed border around a FileDxfControl, whose settings the caller reads or
 * presets through DXF. Layout and texts come from the form's resources. The Help button shows help
 * with the settings given to the constructor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using De.Selmerex.Help;

namespace De.Selmerex.DXF
{
	/// <summary>
	/// Modal dialog that hosts a FileDxfControl. The OK button has DialogResult.OK, so pressing it
	/// closes the dialog with that result.
	/// </summary>
	public class DlgImportDxf : DevExpress.XtraEditors.XtraForm
	{
		private FileDxfControl fileDxfControl;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Button buttonOK;
		private System.ComponentModel.IContainer components = null;
		private HelpSettings myHelpSettings = null;

		public DlgImportDxf(HelpSettings aHelpSettings)
		{
			InitializeComponent();
			myHelpSettings = aHelpSettings;
			// With no help settings there is nothing to show, so the button is hidden instead.
			if (myHelpSettings == null) buttonHelp.Visible = false;
		}

		/// <summary>
		/// The hosted settings control, read and preset by the caller before and after ShowDialog.
		/// </summary>
		public FileDxfControl DXF
		{
			get { return this.fileDxfControl; }
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// A failure while opening help is caught and ignored, so the dialog stays open.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgImportDxf));
			this.buttonHelp = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.fileDxfControl = new De.Selmerex.DXF.FileDxfControl();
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
			// fileDxfControl
			// 
			resources.ApplyResources(this.fileDxfControl, "fileDxfControl");
			this.fileDxfControl.Name = "fileDxfControl";
			// 
			// DlgImportDxf
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.fileDxfControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgImportDxf";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
	}
}
