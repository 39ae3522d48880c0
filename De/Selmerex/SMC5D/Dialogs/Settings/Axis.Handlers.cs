/*
 * Reacts to the axis settings dialog's controls: each axis "used" checkbox enables or disables
 * that axis's steps and way edits. SetAxis then reconciles X, Y and A against the rotate-axis
 * settings in myRotateAxis. A timer refreshes the resolution of all five axes on every tick.
 * Clearing A also switches off the tangential knife, the embossing pen and Z2. A tool length
 * written through SetToollength is held until the button copies it into the spin edit.
 */
namespace De.Selmerex.SMC5D.Dialogs.Settings {
	
	partial class Axis {
		
		private void timer_Tick(object sender, System.EventArgs e) {
		
			this.SetResolutionX();
			this.SetResolutionY();
			this.SetResolutionZ();
			this.SetResolutionA();
			this.SetResolutionB();
		}

		public void SetAxis() {
			//Tangentialmesser damit nicht an die falsche Achse geht ...

			if (myRotateAxis.RotateOn == true)  {
				if (checkBoxAUsed.Checked == true) {
					calcEditStepsTurnA.Enabled = false; // Disabled A axis
					calcEditWayTurnA.Enabled = false;

					calcEditStepsTurnX.Enabled = true; // enabled X axis
					calcEditWayTurnX.Enabled = true;
					
					calcEditStepsTurnY.Enabled = true; // enabled Y axis
					calcEditWayTurnY.Enabled = true;
				} else {
					// Only reached with rotation on and A unused; an X or Y that is not the rotate
					// axis keeps whatever state it already had.
					if (myRotateAxis.XRotateAxis == true)
					{
						calcEditStepsTurnX.Enabled = false; // Disabled X axis
						calcEditWayTurnX.Enabled = false;	
					}
					if (myRotateAxis.YRotateAxis == true)
					{
					
						calcEditStepsTurnY.Enabled = false; // Disabled Y axis
						calcEditWayTurnY.Enabled = false;	
					}
				}
			
			} else {
				
				if (checkBoxAUsed.Checked == true)  { 
					  calcEditStepsTurnA.Enabled = true;
					  calcEditWayTurnA.Enabled = true;
				}  else {
					  calcEditStepsTurnA.Enabled = false;
					  calcEditWayTurnA.Enabled = false;
				}	
	
				// TangentialTools are on A-axis
				calcEditStepsTurnX.Enabled = true;
				calcEditWayTurnX.Enabled = true;
			
				calcEditStepsTurnY.Enabled = true;
				calcEditWayTurnY.Enabled = true;
			}
		}
		
		private void checkBoxZ2_CheckedChanged(object sender, System.EventArgs e) {
		}
		
		private void checkEditDualDriveOnOff_CheckedChanged(object sender, System.EventArgs e) {
			radioGroupDualDrive.Enabled = checkEditDualDriveOnOff.Checked;
		}

		void checkBoxXUsed_CheckedChanged(object sender, System.EventArgs e) {
			SetAxisX(checkBoxXUsed.Checked);

			if (checkBoxXUsed.Checked == true) {
				// Runs after SetAxisX so that, when X is the rotate axis and A is unused, SetAxis
				// can lock the edits that SetAxisX just enabled.
				SetAxis();
			}
		}
		
		void checkBoxYUsed_CheckedChanged(object sender, System.EventArgs e) {
			SetAxisY(checkBoxYUsed.Checked);

			if (checkBoxYUsed.Checked == true) {
				// Same order as for X, so the rotate-axis rule wins over the checkbox.
				SetAxis();
			}
		}

		void checkBoxZUsed_CheckedChanged(object sender, System.EventArgs e) {
			SetAxisZ(checkBoxZUsed.Checked);
		}
		
		void checkBoxAUsed_CheckedChanged(object sender, System.EventArgs e) {
			SetAxisA(checkBoxAUsed.Checked);
			SetAxis();

			if (checkBoxAUsed.Checked == false)
			{
				myTangentialAxis.TGKnifeOn = false;
				myTangentialAxis.EmbossingPen = false;
				myZ2.On = false;
			}
		}
		
		void checkBoxBUsed_CheckedChanged(object sender, System.EventArgs e) {
			SetAxisB(checkBoxBUsed.Checked);
		}
		
		void SetAxisX(bool aOn) {
			calcEditStepsTurnX.Enabled = aOn;	
			calcEditWayTurnX.Enabled = aOn;
		}
		
		void SetAxisY(bool aOn) {
			calcEditStepsTurnY.Enabled = aOn;	
			calcEditWayTurnY.Enabled = aOn;
		}

		void SetAxisZ(bool aOn) {
			calcEditStepsTurnZ.Enabled = aOn;	
			calcEditWayTurnZ.Enabled = aOn;
		}

		void SetAxisA(bool aOn) {
			calcEditStepsTurnA.Enabled = aOn;	
			calcEditWayTurnA.Enabled = aOn;
		}
		
		void SetAxisB(bool aOn) {
			calcEditStepsTurnB.Enabled = aOn;	
			calcEditWayTurnB.Enabled = aOn;
		}
		
		public double SetToollength {
			set {
				mySetToollength = value;
			}
		}
		
		void simpleButtonSetToollength_Click(object sender, System.EventArgs e) {
			// The cast to decimal throws OverflowException if the stored length is infinity, NaN
			// or outside decimal's range.
			spinEditToollength.Value = (decimal) mySetToollength;
		}

	}
}
