/*
 * Collects the options for turning points and crossing lines into drills: check boxes for points,
 * crossing lines, M00 and deleting the converted vectors, plus a tool list shown as "T" and each
 * tool's number. The constructor fills the combo from the given tools in list order and selects
 * the first entry. The combo is enabled only while "only tool" is checked, and the CheckedChanged
 * handler keeps it in step. Tool maps the combo position back into the same list. OK and Cancel
 * close the form with their DialogResult, and DisableConver blocks OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Editor.Dialogs
{
	/// <summary>
	/// Options for turning vector points and crossing lines into drills. OK converts; Tool is the
	/// tool chosen for "only tool".
	/// </summary>
	public class DlgDrillConverter : XtraForm
	{
		/// <summary>
		/// Kept so Tool can turn the combo position back into a tool; the combo items were added in
		/// the same order.
		/// </summary>
		private List<Txx> myTools;

		private CheckEdit checkEditPoints;
		private CheckEdit checkEditCrosses;
		private CheckEdit checkEditOnlyTool;
		private ComboBoxEdit comboBoxEditTool;
		private CheckEdit checkEditM00;
		private CheckEdit checkEditDelInputDrills;
		private SimpleButton simpleButtonOK;
		private SimpleButton simpleButtonCancel;

		/// <summary>
		/// aTools fills the tool choice of "only tool".
		/// </summary>
		public DlgDrillConverter(List<Txx> aTools)
		{
			InitializeComponent();
			myTools = aTools;
			foreach (Txx lTxx in myTools)
			{
				comboBoxEditTool.Properties.Items.Add("T" + lTxx.T);
			}
			// With an empty list nothing is selected, so Tool falls to 0.
			if (myTools.Count > 0) comboBoxEditTool.SelectedIndex = 0;
			// This sets the starting state; checkEditOnlyTool_CheckedChanged keeps the combo in
			// step after that.
			comboBoxEditTool.Enabled = checkEditOnlyTool.Checked;
		}

		public bool Points
		{
			get { return checkEditPoints.Checked; }
			set { checkEditPoints.Checked = value; }
		}

		public bool Crosses
		{
			get { return checkEditCrosses.Checked; }
			set { checkEditCrosses.Checked = value; }
		}

		public bool OnlyTool
		{
			get { return checkEditOnlyTool.Checked; }
			set { checkEditOnlyTool.Checked = value; }
		}

		public bool M00
		{
			get { return checkEditM00.Checked; }
			set { checkEditM00.Checked = value; }
		}

		public bool DelInputDrills
		{
			get { return checkEditDelInputDrills.Checked; }
			set { checkEditDelInputDrills.Checked = value; }
		}

		/// <summary>
		/// Number of the chosen tool, 0 without tools.
		/// </summary>
		public byte Tool
		{
			get
			{
				if (comboBoxEditTool.SelectedIndex < 0) return 0;
				// The combo position indexes the tool list directly; with tools T3 and T7 and the
				// second entry chosen, this gives 7.
				return (byte)myTools[comboBoxEditTool.SelectedIndex].T;
			}
		}

		/// <summary>
		/// Nothing to convert: OK is disabled.
		/// </summary>
		public void DisableConver()
		{
			simpleButtonOK.Enabled = false;
		}

		private void checkEditOnlyTool_CheckedChanged(object sender, EventArgs e)
		{
			comboBoxEditTool.Enabled = checkEditOnlyTool.Checked;
		}

		private void InitializeComponent()
		{
			this.checkEditPoints = new CheckEdit();
			this.checkEditCrosses = new CheckEdit();
			this.checkEditOnlyTool = new CheckEdit();
			this.comboBoxEditTool = new ComboBoxEdit();
			this.checkEditM00 = new CheckEdit();
			this.checkEditDelInputDrills = new CheckEdit();
			this.simpleButtonOK = new SimpleButton();
			this.simpleButtonCancel = new SimpleButton();
			this.SuspendLayout();
			// 
			// checkEditPoints
			// 
			this.checkEditPoints.Location = new Point(12, 12);
			this.checkEditPoints.Name = "checkEditPoints";
			this.checkEditPoints.Properties.Caption = "Points to drills";
			this.checkEditPoints.Size = new Size(260, 20);
			// 
			// checkEditCrosses
			// 
			this.checkEditCrosses.Location = new Point(12, 38);
			this.checkEditCrosses.Name = "checkEditCrosses";
			this.checkEditCrosses.Properties.Caption = "Crossing lines to drills";
			this.checkEditCrosses.Size = new Size(260, 20);
			// 
			// checkEditOnlyTool
			// 
			this.checkEditOnlyTool.Location = new Point(30, 64);
			this.checkEditOnlyTool.Name = "checkEditOnlyTool";
			this.checkEditOnlyTool.Properties.Caption = "Only lines of tool";
			this.checkEditOnlyTool.Size = new Size(140, 20);
			this.checkEditOnlyTool.CheckedChanged += new EventHandler(this.checkEditOnlyTool_CheckedChanged);
			// 
			// comboBoxEditTool
			// 
			this.comboBoxEditTool.Location = new Point(176, 64);
			this.comboBoxEditTool.Name = "comboBoxEditTool";
			this.comboBoxEditTool.Size = new Size(96, 20);
			// 
			// checkEditM00
			// 
			this.checkEditM00.Location = new Point(12, 90);
			this.checkEditM00.Name = "checkEditM00";
			this.checkEditM00.Properties.Caption = "M00 before each drill";
			this.checkEditM00.Size = new Size(260, 20);
			// 
			// checkEditDelInputDrills
			// 
			this.checkEditDelInputDrills.Location = new Point(12, 116);
			this.checkEditDelInputDrills.Name = "checkEditDelInputDrills";
			this.checkEditDelInputDrills.Properties.Caption = "Delete the converted vectors";
			this.checkEditDelInputDrills.Size = new Size(260, 20);
			// 
			// simpleButtonOK
			// 
			this.simpleButtonOK.DialogResult = DialogResult.OK;
			this.simpleButtonOK.Location = new Point(110, 148);
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.simpleButtonOK.Size = new Size(78, 24);
			this.simpleButtonOK.Text = "OK";
			// 
			// simpleButtonCancel
			// 
			this.simpleButtonCancel.DialogResult = DialogResult.Cancel;
			this.simpleButtonCancel.Location = new Point(194, 148);
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Size = new Size(78, 24);
			this.simpleButtonCancel.Text = "Cancel";
			// 
			// DlgDrillConverter
			// 
			this.AcceptButton = this.simpleButtonOK;
			this.CancelButton = this.simpleButtonCancel;
			this.ClientSize = new Size(284, 184);
			this.Controls.Add(this.checkEditPoints);
			this.Controls.Add(this.checkEditCrosses);
			this.Controls.Add(this.checkEditOnlyTool);
			this.Controls.Add(this.comboBoxEditTool);
			this.Controls.Add(this.checkEditM00);
			this.Controls.Add(this.checkEditDelInputDrills);
			this.Controls.Add(this.simpleButtonOK);
			this.Controls.Add(this.simpleButtonCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgDrillConverter";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Drill converter";
			this.ResumeLayout(false);
		}
	}
}
