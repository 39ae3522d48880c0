/*
 * User control that shows the current X, Y, Z, A and B positions, each in its own panel, refreshed
 * by a timer. Call Init first: it stores the Connector, hides the panels of axes switched off in
 * the settings, and starts the timer.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Dialogs
{
    public partial class CoordinatesControl : DevExpress.XtraEditors.XtraUserControl
    {
        private Connector myConnector;

        public CoordinatesControl()
        {
            InitializeComponent();
        }

        public void Init(Connector aConnector)
        {
            myConnector = aConnector;
            UpdateControl();
            timer.Start();
        }

        /// <summary>
        /// Visibility is set only from Init, so later settings changes do not show until Init runs
        /// again.
        /// </summary>
        private void UpdateControl()
        {
            if (myConnector != null)
            {
                panelControlX.Visible = myConnector.SMCSettings.AxisX.On;
                panelControlY.Visible = myConnector.SMCSettings.AxisY.On;
                panelControlZ.Visible = myConnector.SMCSettings.AxisZ.On;
                panelControlA.Visible = myConnector.SMCSettings.AxisA.On;
                panelControlB.Visible = myConnector.SMCSettings.AxisB.On;
            }
        }

        /// <summary>
        /// Runs on the UI thread at the Windows Forms timer's default 100 ms interval. Values are
        /// rounded to two decimals and formatted in the current culture.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            labelControlXCoord.Text = Math.Round(StepCalc.GetMMX(myConnector),2).ToString();
            labelControlYCoord.Text = Math.Round(StepCalc.GetMMY(myConnector), 2).ToString();
            labelControlZCoord.Text = Math.Round(StepCalc.GetMMZ(myConnector), 2).ToString();
            labelControlACoord.Text = Math.Round(StepCalc.GetMMA(myConnector), 2).ToString();
            labelControlBCoord.Text = Math.Round(StepCalc.GetMMB(myConnector), 2).ToString();
        }
    }
}
