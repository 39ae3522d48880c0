/*
 * Shows a live status view of one connector: 24 output and 24 input pins, each drawn as an on or
 * off image, plus two running times in the status bar. The constructor paints the pins once and
 * subscribes to the connector's change events. Those handlers only raise the shared myUpdate flag.
 * The form timer, which the designer sets to 500 ms, refreshes both time captions on every tick.
 * On a tick where the flag is set, it also repaints all 48 pin images and clears the flag. So
 * bursts of change events collapse into at most one repaint per tick.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Dialogs
{
    public partial class DlgConnectorInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Expects a non-null connector: the Switch construction, the first paint and the event
        /// subscriptions all use it before any null check. The null checks in Timer_Tick and the
        /// reset handler come later.
        /// </summary>
        public DlgConnectorInfo(Connector aConnector)
        {
            // Must run first, because UpdateOutputs and UpdateInputs below write to the picture
            // edits that this call creates.
            InitializeComponent();
            
            myConnector = aConnector;
            // The Switch is built once over this connector and kept for the life of the form;
            // every pin lookup in UpdateOutputs and UpdateInputs goes through it.
            mySwitch = new Switch(myConnector);
            // Paints the real pin states right away, so the designer's default "off" images are
            // not shown until the first tick.
            UpdateOutputs();
            UpdateInputs();

            // Subscribing after the first paint means the form starts in sync; any later change
            // only sets the flag and waits for the next timer tick.
            myConnector.InputChanged += InputChanged;
            myConnector.OutputChanged += OutputChanged;

            // Starts the timer here as well, since the tick handler drives both the time captions
            // and the deferred repaint.
            timer.Start();
        }
        /// <summary>
        /// Touches no controls and only marks the pin images as stale; Timer_Tick does the repaint
        /// on the next tick.
        /// </summary>
        private void OutputChanged()
        {
            myUpdate = true;
        }
        /// <summary>
        /// Shares the same flag as OutputChanged, so a change on either side repaints both the
        /// outputs and the inputs together.
        /// </summary>
        private void InputChanged()
        {
            myUpdate = true;
        }

        #region TIMER
        /// <summary>
        /// Stops the timer before the base closing logic runs, so no further ticks read the
        /// connector while the form closes.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            timer.Stop();
            base.OnClosing(e);
        }
        /// <summary>
        /// Restarts the timer on every visibility change, including when the form is hidden;
        /// Timer_Tick then skips its work while Visible is false.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            timer.Start();
            base.OnVisibleChanged(e);
        }
        /// <summary>
        /// Runs on every timer tick, every 500 ms. Both captions refresh on each tick even when no
        /// pin changed, because the times keep running without raising the change events.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            if ((myConnector != null) && this.Visible)
            {
                // mySecCalc is one shared instance, so Convert must come before each read of Time.
                // Reading Time between the two Convert calls is what keeps the total and
                // inspection captions from showing the same value.
                mySecCalc.Convert(myConnector.ODCZYTAJ_DANE.TimeTotal);
                this.barStaticItemTotalWorkTime.Caption = mySecCalc.Time;

                mySecCalc.Convert(myConnector.ODCZYTAJ_DANE.InspectionTime);
                this.barStaticItemInspectionWorkTime.Caption = mySecCalc.Time;

                // Clears the flag only after both repaints have finished. A flag set by several
                // events since the last tick still causes exactly one repaint.
                if (myUpdate)
                {
                    // Outputs are repainted before inputs; the two methods do not depend on each
                    // other's result.
                    UpdateOutputs();
                    UpdateInputs();
                    myUpdate = false;
                }
            }
        }
        #endregion

        #region OUTPUTS / INPUTS
        /// <summary>
        /// Maps the 24 outputs onto pictureEditOut1 to pictureEditOut24 in pin order: connector 2
        /// holds pins 1–4, connector 3 holds pins 5–14, and connector 4 holds pins 15–24. Each
        /// picture edit gets the "on" resource image if IsOutputOn is true, otherwise the "off"
        /// image.
        /// </summary>
        private void UpdateOutputs()
        {
            // CON2
            if (mySwitch.IsOutputOn(Output.Con2Pin1)) this.pictureEditOut1.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut1.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            // For example, if Con2Pin2 reports on, pictureEditOut2 shows the on image, and the
            // next repaint sets it back to off if the state has dropped.
            if (mySwitch.IsOutputOn(Output.Con2Pin2)) this.pictureEditOut2.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut2.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con2Pin3)) this.pictureEditOut3.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut3.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con2Pin4)) this.pictureEditOut4.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut4.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            // CON3
            if (mySwitch.IsOutputOn(Output.Con3Pin5)) this.pictureEditOut5.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut5.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con3Pin6)) this.pictureEditOut6.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut6.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con3Pin7)) this.pictureEditOut7.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut7.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con3Pin8)) this.pictureEditOut8.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut8.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con3Pin9)) this.pictureEditOut9.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut9.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con3Pin10)) this.pictureEditOut10.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut10.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con3Pin11)) this.pictureEditOut11.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut11.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con3Pin12)) this.pictureEditOut12.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut12.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con3Pin13)) this.pictureEditOut13.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut13.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con3Pin14)) this.pictureEditOut14.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut14.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            // CON4
            if (mySwitch.IsOutputOn(Output.Con4Pin15)) this.pictureEditOut15.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut15.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con4Pin16)) this.pictureEditOut16.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut16.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con4Pin17)) this.pictureEditOut17.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut17.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con4Pin18)) this.pictureEditOut18.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut18.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con4Pin19)) this.pictureEditOut19.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut19.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con4Pin20)) this.pictureEditOut20.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut20.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con4Pin21)) this.pictureEditOut21.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut21.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con4Pin22)) this.pictureEditOut22.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut22.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con4Pin23)) this.pictureEditOut23.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut23.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsOutputOn(Output.Con4Pin24)) this.pictureEditOut24.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditOut24.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
        }
        /// <summary>
        /// Maps the 24 inputs onto pictureEditInput1 to pictureEditInput24 in the same way. Here
        /// connector 2 holds pins 1–8, connector 3 holds pins 9–16, and connector 4 holds pins
        /// 17–24. Every lookup passes false as the second argument of IsInputOn.
        /// </summary>
        private void UpdateInputs()
        {
            // CON2
            if (mySwitch.IsInputOn(Input.Con2Pin1, false)) this.pictureEditInput1.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput1.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con2Pin2, false)) this.pictureEditInput2.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput2.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con2Pin3, false)) this.pictureEditInput3.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput3.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con2Pin4, false)) this.pictureEditInput4.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput4.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con2Pin5, false)) this.pictureEditInput5.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput5.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con2Pin6, false)) this.pictureEditInput6.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput6.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con2Pin7, false)) this.pictureEditInput7.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput7.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con2Pin8, false)) this.pictureEditInput8.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput8.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            // CON3
            if (mySwitch.IsInputOn(Input.Con3Pin9, false)) this.pictureEditInput9.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput9.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con3Pin10, false)) this.pictureEditInput10.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput10.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con3Pin11, false)) this.pictureEditInput11.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput11.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con3Pin12, false)) this.pictureEditInput12.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput12.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con3Pin13, false)) this.pictureEditInput13.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput13.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con3Pin14, false)) this.pictureEditInput14.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput14.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con3Pin15, false)) this.pictureEditInput15.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput15.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con3Pin16, false)) this.pictureEditInput16.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput16.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            // CON4
            if (mySwitch.IsInputOn(Input.Con4Pin17, false)) this.pictureEditInput17.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput17.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con4Pin18, false)) this.pictureEditInput18.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput18.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con4Pin19, false)) this.pictureEditInput19.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput19.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con4Pin20, false)) this.pictureEditInput20.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput20.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con4Pin21, false)) this.pictureEditInput21.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput21.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con4Pin22, false)) this.pictureEditInput22.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput22.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con4Pin23, false)) this.pictureEditInput23.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput23.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            if (mySwitch.IsInputOn(Input.Con4Pin24, false)) this.pictureEditInput24.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.on; else this.pictureEditInput24.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;

        }

        #endregion

        #region MENU
        /// <summary>
        /// Only asks the connector to reset its inspection time and does not touch the caption
        /// itself; the next timer tick reads InspectionTime again and shows the new value.
        /// </summary>
        private void barButtonItemReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The null check makes the click do nothing when no connector is set, rather than
            // throw.
            if (myConnector != null) myConnector.Get().RESET_INSPECTION_TIME();
        }
        #endregion

        /// <summary>
        /// Set once in the constructor and used only for the pin-state queries in UpdateOutputs and
        /// UpdateInputs.
        /// </summary>
        Switch mySwitch;
        /// <summary>
        /// Reused for both time captions on every tick, so it holds only the result of its latest
        /// Convert call.
        /// </summary>
        SecCalc mySecCalc = new SecCalc();
        Connector myConnector;
        /// <summary>
        /// Set by the connector's change events and cleared by Timer_Tick after a repaint. False
        /// means the pin images already match the last known state.
        /// </summary>
        bool myUpdate;
    }
}
