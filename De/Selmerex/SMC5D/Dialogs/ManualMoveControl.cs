/*
 * Provides jog buttons that move the machine while a button is held down. Each MouseDown starts a
 * step through a ManualMove created in Init, either on one axis or on X and Y together for the
 * diagonal buttons. The MouseUp handler shared by every button stops the step. Buttons for axes
 * whose On flag is off are hidden, and this is recomputed whenever the connector's settings raise
 * SettingsUpdated. Speeds are read from the ManualMove settings at each press, so a change applies
 * to the next press.
 */
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.SMC5D.Dialogs
{
	public class ManualMoveControl : DevExpress.XtraEditors.XtraUserControl
	{
		private Connector myConnector = null;
		/// <summary>
		/// Stays null until Init runs; every mouse handler checks it, so presses before Init do
		/// nothing.
		/// </summary>
		private ManualMove myManualMove = null;

		#region Construction

		public ManualMoveControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Creates the ManualMove before subscribing, so the handlers always have it once Init has
		/// run.
		/// </summary>
		public void Init(Connector aConnector)
		{
			myConnector = aConnector;
			myManualMove = new ManualMove(aConnector);
			this.UpdateControl();
			myConnector.SMCSettings.SettingsUpdated += new De.Selmerex.SMC5D.Settings.SMCSettings.UpdateDelegate(ManualMoveControl_SettingsUpdated);
		}

		private void ManualMoveControl_SettingsUpdated()
		{
			this.UpdateControl();
		}

		/// <summary>
		/// nur benutze Achsen anzeigen
		/// </summary>
		private void UpdateControl()
		{
			// Guards calls made before Init, when no settings are available yet.
			if (myConnector != null)
			{
				buttonXP.Visible = myConnector.SMCSettings.AxisX.On;
				buttonXM.Visible = myConnector.SMCSettings.AxisX.On;
				buttonYP.Visible = myConnector.SMCSettings.AxisY.On;
				buttonYM.Visible = myConnector.SMCSettings.AxisY.On;
				buttonZP.Visible = myConnector.SMCSettings.AxisZ.On;
				buttonZM.Visible = myConnector.SMCSettings.AxisZ.On;
				buttonAP.Visible = myConnector.SMCSettings.AxisA.On;
				buttonAM.Visible = myConnector.SMCSettings.AxisA.On;
				buttonBP.Visible = myConnector.SMCSettings.AxisB.On;
				buttonBM.Visible = myConnector.SMCSettings.AxisB.On;

				// The diagonal buttons need both axes: for example, with X on and Y off, the four
				// combined buttons are hidden along with Y+ and Y-.
				bool vOnPlaneXY = true;
				if (!myConnector.SMCSettings.AxisX.On || !myConnector.SMCSettings.AxisY.On)
				{
					vOnPlaneXY = false;
				}

				buttonXPYP.Visible = vOnPlaneXY;
				buttonXPYM.Visible = vOnPlaneXY;
				buttonXMYM.Visible = vOnPlaneXY;
				buttonXMYP.Visible = vOnPlaneXY;
			}
		}

		#endregion Construction

		#region Eventhandling

		/// <summary>
		/// The boolean picks the direction, true for the plus button and false for minus; X, Y and
		/// the diagonals all use SpeedXY, converted to float.
		/// </summary>
		private void buttonXP_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
			{
				myManualMove.Step(MoveAxis.X, true, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
			}
		}

		private void buttonXM_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
			{
				myManualMove.Step(MoveAxis.X, false, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
			}
		}

		private void buttonYP_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
			{
				myManualMove.Step(MoveAxis.Y, true, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
			}
		}

		private void buttonYM_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
			{
				myManualMove.Step(MoveAxis.Y, false, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
			}
		}

		/// <summary>
		/// The two booleans give the X and Y directions and match the button text: XPYP passes
		/// (true, true) and XMYP passes (false, true).
		/// </summary>
		private void buttonXPYP_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
			{
				myManualMove.StepXY(true, true, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
			}
		}

		private void buttonXPYM_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
			{
				myManualMove.StepXY(true, false, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
			}
		}

		private void buttonXMYM_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
			{
				myManualMove.StepXY(false, false, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
			}
		}

		private void buttonXMYP_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
			{
				myManualMove.StepXY(false, true, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
			}
		}

		/// <summary>
		/// Z reads its own speed setting, SpeedZ, instead of SpeedXY.
		/// </summary>
		private void buttonZP_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
			{
				myManualMove.Step(MoveAxis.Z, true, (float)myConnector.SMCSettings.ManualMove.SpeedZ);
			}
		}

		private void buttonZM_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
			{
				myManualMove.Step(MoveAxis.Z, false, (float)myConnector.SMCSettings.ManualMove.SpeedZ);
			}
		}

		/// <summary>
		/// The rotary axes A and B each read their own speed, SpeedA and SpeedB.
		/// </summary>
		private void buttonAP_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
			{
				myManualMove.Step(MoveAxis.A, true, (float)myConnector.SMCSettings.ManualMove.SpeedA);
			}
		}

		private void buttonAM_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
			{
				myManualMove.Step(MoveAxis.A, false, (float)myConnector.SMCSettings.ManualMove.SpeedA);
			}
		}

		private void buttonBP_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
			{
				myManualMove.Step(MoveAxis.B, true, (float)myConnector.SMCSettings.ManualMove.SpeedB);
			}
		}

		private void buttonBM_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
			{
				myManualMove.Step(MoveAxis.B, false, (float)myConnector.SMCSettings.ManualMove.SpeedB);
			}
		}

		/// <summary>
		/// Wired to MouseUp on all fourteen buttons, so releasing any of them stops whatever step
		/// is running.
		/// </summary>
		private void button_MouseUp(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
			{
				myManualMove.Stop();
			}
		}

		#endregion Eventhandling

		#region Designer

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.SimpleButton buttonBM;
		private DevExpress.XtraEditors.SimpleButton buttonAM;
		private DevExpress.XtraEditors.SimpleButton buttonBP;
		private DevExpress.XtraEditors.SimpleButton buttonAP;
		private DevExpress.XtraEditors.SimpleButton buttonXMYM;
		private DevExpress.XtraEditors.SimpleButton buttonXMYP;
		private DevExpress.XtraEditors.SimpleButton buttonXPYM;
		private DevExpress.XtraEditors.SimpleButton buttonXPYP;
		private DevExpress.XtraEditors.SimpleButton buttonYM;
		private DevExpress.XtraEditors.SimpleButton buttonZM;
		private DevExpress.XtraEditors.SimpleButton buttonXM;
		private DevExpress.XtraEditors.SimpleButton buttonZP;
		private DevExpress.XtraEditors.SimpleButton buttonYP;
		private DevExpress.XtraEditors.SimpleButton buttonXP;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Buttons are 48 pixels square on a 54-pixel pitch, which is 48 plus a 6-pixel gap. X and
		/// Y form a 3 by 3 pad at columns 14, 68 and 122 and rows 9, 63 and 117, with the centre
		/// left empty. Z, A and B sit in columns 217 and 271.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonBM = new DevExpress.XtraEditors.SimpleButton();
			this.buttonAM = new DevExpress.XtraEditors.SimpleButton();
			this.buttonBP = new DevExpress.XtraEditors.SimpleButton();
			this.buttonAP = new DevExpress.XtraEditors.SimpleButton();
			this.buttonXMYM = new DevExpress.XtraEditors.SimpleButton();
			this.buttonXMYP = new DevExpress.XtraEditors.SimpleButton();
			this.buttonXPYM = new DevExpress.XtraEditors.SimpleButton();
			this.buttonXPYP = new DevExpress.XtraEditors.SimpleButton();
			this.buttonYM = new DevExpress.XtraEditors.SimpleButton();
			this.buttonZM = new DevExpress.XtraEditors.SimpleButton();
			this.buttonXM = new DevExpress.XtraEditors.SimpleButton();
			this.buttonZP = new DevExpress.XtraEditors.SimpleButton();
			this.buttonYP = new DevExpress.XtraEditors.SimpleButton();
			this.buttonXP = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// buttonBM
			// 
			this.buttonBM.Location = new Point(271, 117);
			this.buttonBM.Name = "buttonBM";
			this.buttonBM.Size = new Size(48, 48);
			this.buttonBM.TabIndex = 38;
			this.buttonBM.Text = "B-";
			this.buttonBM.MouseDown += new MouseEventHandler(this.buttonBM_MouseDown);
			this.buttonBM.MouseUp += new MouseEventHandler(this.button_MouseUp);
			// 
			// buttonAM
			// 
			this.buttonAM.Location = new Point(217, 117);
			this.buttonAM.Name = "buttonAM";
			this.buttonAM.Size = new Size(48, 48);
			this.buttonAM.TabIndex = 37;
			this.buttonAM.Text = "A-";
			this.buttonAM.MouseDown += new MouseEventHandler(this.buttonAM_MouseDown);
			this.buttonAM.MouseUp += new MouseEventHandler(this.button_MouseUp);
			// 
			// buttonBP
			// 
			this.buttonBP.Location = new Point(271, 63);
			this.buttonBP.Name = "buttonBP";
			this.buttonBP.Size = new Size(48, 48);
			this.buttonBP.TabIndex = 36;
			this.buttonBP.Text = "B+";
			this.buttonBP.MouseDown += new MouseEventHandler(this.buttonBP_MouseDown);
			this.buttonBP.MouseUp += new MouseEventHandler(this.button_MouseUp);
			// 
			// buttonAP
			// 
			this.buttonAP.Location = new Point(217, 63);
			this.buttonAP.Name = "buttonAP";
			this.buttonAP.Size = new Size(48, 48);
			this.buttonAP.TabIndex = 35;
			this.buttonAP.Text = "A+";
			this.buttonAP.MouseDown += new MouseEventHandler(this.buttonAP_MouseDown);
			this.buttonAP.MouseUp += new MouseEventHandler(this.button_MouseUp);
			// 
			// buttonXMYM
			// 
			this.buttonXMYM.Location = new Point(14, 117);
			this.buttonXMYM.Name = "buttonXMYM";
			this.buttonXMYM.Size = new Size(48, 48);
			this.buttonXMYM.TabIndex = 34;
			this.buttonXMYM.Text = "X- Y-";
			this.buttonXMYM.MouseDown += new MouseEventHandler(this.buttonXMYM_MouseDown);
			this.buttonXMYM.MouseUp += new MouseEventHandler(this.button_MouseUp);
			// 
			// buttonXMYP
			// 
			this.buttonXMYP.Location = new Point(14, 9);
			this.buttonXMYP.Name = "buttonXMYP";
			this.buttonXMYP.Size = new Size(48, 48);
			this.buttonXMYP.TabIndex = 33;
			this.buttonXMYP.Text = "X- Y+";
			this.buttonXMYP.MouseDown += new MouseEventHandler(this.buttonXMYP_MouseDown);
			this.buttonXMYP.MouseUp += new MouseEventHandler(this.button_MouseUp);
			// 
			// buttonXPYM
			// 
			this.buttonXPYM.Location = new Point(122, 117);
			this.buttonXPYM.Name = "buttonXPYM";
			this.buttonXPYM.Size = new Size(48, 48);
			this.buttonXPYM.TabIndex = 32;
			this.buttonXPYM.Text = "X+ Y-";
			this.buttonXPYM.MouseDown += new MouseEventHandler(this.buttonXPYM_MouseDown);
			this.buttonXPYM.MouseUp += new MouseEventHandler(this.button_MouseUp);
			// 
			// buttonXPYP
			// 
			this.buttonXPYP.Location = new Point(122, 9);
			this.buttonXPYP.Name = "buttonXPYP";
			this.buttonXPYP.Size = new Size(48, 48);
			this.buttonXPYP.TabIndex = 31;
			this.buttonXPYP.Text = "X+ Y+";
			this.buttonXPYP.MouseDown += new MouseEventHandler(this.buttonXPYP_MouseDown);
			this.buttonXPYP.MouseUp += new MouseEventHandler(this.button_MouseUp);
			// 
			// buttonYM
			// 
			this.buttonYM.Location = new Point(68, 117);
			this.buttonYM.Name = "buttonYM";
			this.buttonYM.Size = new Size(48, 48);
			this.buttonYM.TabIndex = 6;
			this.buttonYM.Text = "Y-";
			this.buttonYM.MouseDown += new MouseEventHandler(this.buttonYM_MouseDown);
			this.buttonYM.MouseUp += new MouseEventHandler(this.button_MouseUp);
			// 
			// buttonZM
			// 
			this.buttonZM.Location = new Point(271, 9);
			this.buttonZM.Name = "buttonZM";
			this.buttonZM.Size = new Size(48, 48);
			this.buttonZM.TabIndex = 9;
			this.buttonZM.Text = "Z-";
			this.buttonZM.MouseDown += new MouseEventHandler(this.buttonZM_MouseDown);
			this.buttonZM.MouseUp += new MouseEventHandler(this.button_MouseUp);
			// 
			// buttonXM
			// 
			this.buttonXM.Location = new Point(14, 63);
			this.buttonXM.Name = "buttonXM";
			this.buttonXM.Size = new Size(48, 48);
			this.buttonXM.TabIndex = 3;
			this.buttonXM.Text = "X-";
			this.buttonXM.MouseDown += new MouseEventHandler(this.buttonXM_MouseDown);
			this.buttonXM.MouseUp += new MouseEventHandler(this.button_MouseUp);
			// 
			// buttonZP
			// 
			this.buttonZP.Location = new Point(217, 9);
			this.buttonZP.Name = "buttonZP";
			this.buttonZP.Size = new Size(48, 48);
			this.buttonZP.TabIndex = 8;
			this.buttonZP.Text = "Z+";
			this.buttonZP.MouseDown += new MouseEventHandler(this.buttonZP_MouseDown);
			this.buttonZP.MouseUp += new MouseEventHandler(this.button_MouseUp);
			// 
			// buttonYP
			// 
			this.buttonYP.Location = new Point(68, 9);
			this.buttonYP.Name = "buttonYP";
			this.buttonYP.Size = new Size(48, 48);
			this.buttonYP.TabIndex = 4;
			this.buttonYP.Text = "Y+";
			this.buttonYP.MouseDown += new MouseEventHandler(this.buttonYP_MouseDown);
			this.buttonYP.MouseUp += new MouseEventHandler(this.button_MouseUp);
			// 
			// buttonXP
			// 
			this.buttonXP.Location = new Point(122, 63);
			this.buttonXP.Name = "buttonXP";
			this.buttonXP.Size = new Size(48, 48);
			this.buttonXP.TabIndex = 5;
			this.buttonXP.Text = "X+";
			this.buttonXP.MouseDown += new MouseEventHandler(this.buttonXP_MouseDown);
			this.buttonXP.MouseUp += new MouseEventHandler(this.button_MouseUp);
			// 
			// ManualMoveControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.buttonBM);
			this.Controls.Add(this.buttonYP);
			this.Controls.Add(this.buttonAM);
			this.Controls.Add(this.buttonXMYP);
			this.Controls.Add(this.buttonXPYP);
			this.Controls.Add(this.buttonXP);
			this.Controls.Add(this.buttonXPYM);
			this.Controls.Add(this.buttonBP);
			this.Controls.Add(this.buttonYM);
			this.Controls.Add(this.buttonZP);
			this.Controls.Add(this.buttonAP);
			this.Controls.Add(this.buttonZM);
			this.Controls.Add(this.buttonXM);
			this.Controls.Add(this.buttonXMYM);
			this.Name = "ManualMoveControl";
			this.Size = new Size(335, 174);
			this.ResumeLayout(false);
		}

		#endregion Designer
	}
}
