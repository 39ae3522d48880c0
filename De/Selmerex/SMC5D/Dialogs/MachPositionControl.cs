/*
 * Lets the user pick an axis combination from a radio group, and raises SetPressed with that
 * choice when Set is clicked. Init stores the connector, enables radio items from each axis's On
 * flag, and subscribes to SettingsUpdated so that the enabling is redone after every settings
 * change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs
{
	public class MachPositionControl : DevExpress.XtraEditors.XtraUserControl
	{
		private Connector myConnector = null;

		#region Events

		/// <summary>
		/// Declared in the same order as the radio items added in InitializeComponent, because the
		/// click handler casts the selected index straight to this type; reordering either side
		/// changes which value is sent.
		/// </summary>
		public enum Coordinates
		{ XYZAB, XYZA, XYZ, XY, X, Y, Z, A, B }

		public delegate void SetPressedDelegate(Coordinates aCoordinates);
		public event SetPressedDelegate SetPressed = null;

		#endregion Events

		#region Construction

		public MachPositionControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Must run before the control is used, because UpdateControl dereferences myConnector
		/// without a null check.
		/// </summary>
		public void Init(Connector aConnector)
		{
			myConnector = aConnector;
			this.UpdateControl();
			myConnector.SMCSettings.SettingsUpdated += new SMCSettings.UpdateDelegate(MachPositionControl_SettingsUpdated);
		}

		/// <summary>
		/// nur benutze Achsen anzeigen
		/// </summary>
		private void UpdateControl()
		{
			// Indexes 3 to 8 are the items XY, X, Y, Z, A and B; the first three items keep their
			// designed state.
			radioGroupCoordinates.Properties.Items[3].Enabled = myConnector.SMCSettings.AxisX.On;
			radioGroupCoordinates.Properties.Items[4].Enabled = myConnector.SMCSettings.AxisX.On;
			radioGroupCoordinates.Properties.Items[5].Enabled = myConnector.SMCSettings.AxisY.On;
			radioGroupCoordinates.Properties.Items[6].Enabled = myConnector.SMCSettings.AxisZ.On;
			radioGroupCoordinates.Properties.Items[7].Enabled = myConnector.SMCSettings.AxisA.On;
			radioGroupCoordinates.Properties.Items[8].Enabled = myConnector.SMCSettings.AxisB.On;
		}

		private void MachPositionControl_SettingsUpdated()
		{
			this.UpdateControl();
		}

		#endregion Construction

		#region Eventhandling

		private void simpleButtonSet_Click(object sender, EventArgs e)
		{
			if (SetPressed != null)
			{
				SetPressed((MachPositionControl.Coordinates)radioGroupCoordinates.SelectedIndex);
			}
		}

		#endregion Eventhandling

		#region Designer

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.GroupControl groupControlPosition;
		private DevExpress.XtraEditors.RadioGroup radioGroupCoordinates;
		private DevExpress.XtraEditors.SimpleButton simpleButtonSet;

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
			this.groupControlPosition = new DevExpress.XtraEditors.GroupControl();
			this.radioGroupCoordinates = new DevExpress.XtraEditors.RadioGroup();
			this.simpleButtonSet = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.groupControlPosition)).BeginInit();
			this.groupControlPosition.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupCoordinates.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControlPosition
			// 
			this.groupControlPosition.Controls.Add(this.radioGroupCoordinates);
			this.groupControlPosition.Controls.Add(this.simpleButtonSet);
			this.groupControlPosition.Dock = DockStyle.Fill;
			this.groupControlPosition.Location = new Point(0, 0);
			this.groupControlPosition.Name = "groupControlPosition";
			this.groupControlPosition.Size = new Size(246, 150);
			this.groupControlPosition.TabIndex = 22;
			this.groupControlPosition.Text = "Machine position";
			// 
			// radioGroupCoordinates
			// 
			this.radioGroupCoordinates.Location = new Point(5, 27);
			this.radioGroupCoordinates.Name = "radioGroupCoordinates";
			this.radioGroupCoordinates.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "XYZAB"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "XYZA"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "XYZ"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "XY"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "X"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Y"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Z"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "A"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "B")});
			this.radioGroupCoordinates.Size = new Size(153, 117);
			this.radioGroupCoordinates.TabIndex = 1;
			// 
			// simpleButtonSet
			// 
			this.simpleButtonSet.Location = new Point(164, 95);
			this.simpleButtonSet.Name = "simpleButtonSet";
			this.simpleButtonSet.Size = new Size(75, 49);
			this.simpleButtonSet.TabIndex = 0;
			this.simpleButtonSet.Text = "Set";
			this.simpleButtonSet.Click += new EventHandler(this.simpleButtonSet_Click);
			// 
			// MachPositionControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.groupControlPosition);
			this.Name = "MachPositionControl";
			this.Size = new Size(246, 150);
			((System.ComponentModel.ISupportInitialize)(this.groupControlPosition)).EndInit();
			this.groupControlPosition.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupCoordinates.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion Designer
	}
}
