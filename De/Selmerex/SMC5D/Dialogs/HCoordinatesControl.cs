/*
 * Shows a row of five axis panels, each pairing a letter with a position readout. Init stores the
 * connector, subscribes to its settings updates so only axes that are switched on stay visible,
 * and starts the timer. Each tick then rewrites all five readouts from StepCalc. Nothing refreshes
 * until Init has run.
 */
using System;

namespace De.Selmerex.SMC5D.Dialogs {
    public partial class HCoordinatesControl : DevExpress.XtraEditors.XtraUserControl {
        private De.Selmerex.SMC5D.Basics.Connector myConnector;

        public HCoordinatesControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Call this once after construction. The timer and the settings subscription both start
        /// here, and UpdateControl applies the current axis visibility at once rather than waiting
        /// for the first settings change.
        /// </summary>
        public void Init(De.Selmerex.SMC5D.Basics.Connector aConnector) {
            myConnector = aConnector;

            myConnector.SMCSettings.SettingsUpdated += new SMC5D.Settings.SMCSettings.UpdateDelegate(HCoordinatesControl_SettingsUpdated);
            this.UpdateControl();

            timer.Start();
        }

        void HCoordinatesControl_SettingsUpdated() {
            this.UpdateControl();
        }

        void UpdateControl() {
            if (myConnector != null) {
                panelControlX.Visible = myConnector.SMCSettings.AxisX.On;
                panelControlY.Visible = myConnector.SMCSettings.AxisY.On;
                panelControlZ.Visible = myConnector.SMCSettings.AxisZ.On;
                panelControlA.Visible = myConnector.SMCSettings.AxisA.On;
                panelControlB.Visible = myConnector.SMCSettings.AxisB.On;
            }
        }

        /// <summary>
        /// Every tick rewrites all five labels, hidden ones too, rounding to two decimals, so
        /// 12.3456 shows as 12.35.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e) {
            labelControlXCoord.Text = Math.Round(De.Selmerex.SMC5D.Basics.StepCalc.GetMMX(myConnector), 2).ToString();
            labelControlYCoord.Text = Math.Round(De.Selmerex.SMC5D.Basics.StepCalc.GetMMY(myConnector), 2).ToString();
            labelControlZCoord.Text = Math.Round(De.Selmerex.SMC5D.Basics.StepCalc.GetMMZ(myConnector), 2).ToString();
            labelControlACoord.Text = Math.Round(De.Selmerex.SMC5D.Basics.StepCalc.GetMMA(myConnector), 2).ToString();
            labelControlBCoord.Text = Math.Round(De.Selmerex.SMC5D.Basics.StepCalc.GetMMB(myConnector), 2).ToString();
        }
    }
}
