/*
 * Shows eight input pins of a connector as H or L labels. Start wraps the connector in a Switch,
 * draws once, and subscribes to the connector's InputChanged. It subscribes at once if the parent
 * already has a handle, or else when the parent's handle is created. Each change is sent through
 * the thread pool and BeginInvoke so that SetInputs runs on the UI thread. Stop or handle
 * destruction unsubscribes.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Dialogs {
    public partial class InputCon4Control : DevExpress.XtraEditors.XtraUserControl {
        private Switch mySwitch;
        /// <summary>
        /// Ordered so that index 0 is labelPin9 and index 7 is labelPin16. SetInputs relies on this
        /// order.
        /// </summary>
        private Label[] myPins;
        private Connector myConnector;

        public InputCon4Control() {
            InitializeComponent();
            myPins = new Label[] { this.labelPin9, this.labelPin10, this.labelPin11, 
                                   this.labelPin12, this.labelPin13, this.labelPin14, 
                                   this.labelPin15, this.labelPin16};
        }

        public void Start(De.Selmerex.SMC5D.Basics.Connector aConnector) {
            myConnector = aConnector;
            mySwitch = new Switch(aConnector);
            this.SetInputs();
            this.Parent.HandleCreated += new EventHandler(ParentOnHandleCreated);
            if ((myConnector != null) && (this.Parent.IsHandleCreated)) {
                myConnector.InputChanged += new Connector.InputStatusDelegate(ConnectorInputChanged);
            }
        }

        void ParentOnHandleCreated(object sender, EventArgs eventArgs) {
            if (myConnector != null) {
                myConnector.InputChanged += new Connector.InputStatusDelegate(ConnectorInputChanged);
            }
        } 

        protected override void OnHandleDestroyed(EventArgs e) {
            if (myConnector != null) {
                // Unsubscribing with a new delegate instance works because delegates compare equal
                // by target and method.
                myConnector.InputChanged -= new Connector.InputStatusDelegate(ConnectorInputChanged);
            }
            base.OnHandleDestroyed(e);
        }

        public void Stop() {
            if (myConnector != null) {
                myConnector.InputChanged -= new Connector.InputStatusDelegate(ConnectorInputChanged);
            }
        }

        private void ConnectorInputChanged() {
            if ((mySwitch == null) || (myPins == null)) {
                if (!this.Parent.IsHandleCreated)
                    return;
            }
            ThreadPool.QueueUserWorkItem(
                (param0) => {
                    try {
                        BeginInvoke(new Action(
                            () => {
                                this.SetInputs();
                            }
                            )
                        );
                    } catch (InvalidOperationException) {
                        // No handle yet or already disposed; nothing to draw.
                    }
                }
            );
        }

        /// <summary>
        /// Switch inputs 16 to 23 map to the labels for pins 9 to 16 through i - 16. For example,
        /// input 18 sets myPins[2], labelPin11, to a blue H when high and a red L when low.
        /// </summary>
        private void SetInputs() {
            if ((mySwitch != null) && (myPins != null)) {
                for (Int32 i = 16; i < 24; i++) {
                    if (mySwitch.Inputs[i]) {
                        myPins[i - 16].ForeColor = Color.Blue;
                        myPins[i - 16].Text = "H";
                    } else {
                        myPins[i - 16].ForeColor = Color.Red;
                        myPins[i - 16].Text = "L";
                    }
                }
            }
        }

        protected override void OnCreateControl() {
            // Draws the current input state once the control is created, through the same posted
            // path that change events use.
            this.ConnectorInputChanged();
            base.OnCreateControl();
        }

        /// <summary>
        /// The new Action(...) in ConnectorInputChanged binds to this parameterless delegate
        /// instead of System.Action.
        /// </summary>
        public delegate void Action();
    }
}
