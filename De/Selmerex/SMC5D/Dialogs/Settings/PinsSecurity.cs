/*
 * A settings panel for nine emergency-stop inputs and the hood safety options. The constructor
 * fills each read-only text box by loading the matching Emergency1 to Emergency9 value from the
 * connector's settings into one shared selection dialog and reading its text back. Each button
 * repeats that load, shows the dialog modally, then refreshes its box. The hood check boxes, pin
 * combo box and speed spin edit are reached only through the public properties, which convert
 * between control edit values and plain types.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class PinsSecurity : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Supplies the SMCSettings whose emergency values feed the dialog; it is set once in the
        /// constructor and read by every button handler.
        /// </summary>
        Basics.Connector myConnector;

        public PinsSecurity(Basics.Connector aConnector)
        {
            InitializeComponent();

            // mySelect already exists here because field initializers run before the constructor
            // body; each Set must come before its GetText so the box shows that slot's value.
            myConnector = aConnector;
            mySelect.Set(myConnector.SMCSettings.Emergency1);
            textEditInput1.Text = mySelect.GetText();
            mySelect.Set(myConnector.SMCSettings.Emergency2);
            textEditInput2.Text = mySelect.GetText();
            mySelect.Set(myConnector.SMCSettings.Emergency3);
            textEditInput3.Text = mySelect.GetText();
            mySelect.Set(myConnector.SMCSettings.Emergency4);
            textEditInput4.Text = mySelect.GetText();
            mySelect.Set(myConnector.SMCSettings.Emergency5);
            textEditInput5.Text = mySelect.GetText();
            mySelect.Set(myConnector.SMCSettings.Emergency6);
            textEditInput6.Text = mySelect.GetText();
            mySelect.Set(myConnector.SMCSettings.Emergency7);
            textEditInput7.Text = mySelect.GetText();
            mySelect.Set(myConnector.SMCSettings.Emergency8);
            textEditInput8.Text = mySelect.GetText();
            mySelect.Set(myConnector.SMCSettings.Emergency9);
            textEditInput9.Text = mySelect.GetText();
        }

        public bool HoodOnOff
        {
            get
            {
                return checkEditHoodOnOff.Checked;
            }
            set
            {
                checkEditHoodOnOff.Checked = value;
            }
        }
        // hood:
        public int HoodPinNumber
        {
            get
            {
                // EditValue must be a string holding a non-negative integer, e.g. "7" gives 7; a
                // null value throws ArgumentNullException, and a non-numeric or negative string
                // throws too. The combo box disables typing and null input, so normally only its
                // resource items reach here.
                return (int)uint.Parse((string)comboBoxEditHoodPin.EditValue);
            }
            set
            {
                // Stored as text, e.g. 12 becomes "12", to match the string items the getter
                // parses.
                comboBoxEditHoodPin.EditValue = value.ToString();
            }
        }

        public bool ReduceSpeedIfHoodOpen
        {
            get
            {
                return checkEditMaxSpeedIfHoodOpen.Checked;
            }
            set
            {
                checkEditMaxSpeedIfHoodOpen.Checked = value;
            }
        }

        public bool HoodPinInvert
        {
            get
            {
                return checkBoxHoodPinInvert.Checked;
            }
            set
            {
                checkBoxHoodPinInvert.Checked = value;
            }
        }

        public double MaximalSpeedXYZAB
        {
            get
            {
                // Unboxing requires EditValue to hold a decimal exactly; any other boxed type
                // throws InvalidCastException.
                return (double)(decimal)spinEditSpeedXYZAB.EditValue;
            }
            set
            {
                // The double-to-decimal conversion throws OverflowException for NaN, infinity or
                // values beyond decimal's range; 1500.5 round-trips as 1500.5.
                spinEditSpeedXYZAB.EditValue = (decimal)value;
            }
        }
        /// <summary>
        /// One dialog instance is shared by the constructor and all nine handlers, so its state is
        /// whatever the last Set loaded.
        /// </summary>
        XtraFormShowEmergencyStop mySelect = new XtraFormShowEmergencyStop();

        /// <summary>
        /// Every Input handler follows this pattern: load slot N, show the dialog owned by this
        /// control, then copy its text into box N. The dialog result isn't checked, so the box is
        /// refreshed however the dialog closes.
        /// </summary>
        private void simpleButtonInput1_Click(object sender, EventArgs e)
        {
            mySelect.Set(myConnector.SMCSettings.Emergency1);
            mySelect.ShowDialog(this);
            textEditInput1.Text = mySelect.GetText();
        }

        private void simpleButtonInput2_Click(object sender, EventArgs e)
        {
            mySelect.Set(myConnector.SMCSettings.Emergency2);
            mySelect.ShowDialog(this);
            textEditInput2.Text = mySelect.GetText();
        }

        private void simpleButtonInput3_Click(object sender, EventArgs e)
        {
            mySelect.Set(myConnector.SMCSettings.Emergency3);
            mySelect.ShowDialog(this);
            textEditInput3.Text = mySelect.GetText();
        }

        private void simpleButtonInput4_Click(object sender, EventArgs e)
        {
            mySelect.Set(myConnector.SMCSettings.Emergency4);
            mySelect.ShowDialog(this);
            textEditInput4.Text = mySelect.GetText();
        }

        private void simpleButtonInput5_Click(object sender, EventArgs e)
        {
            mySelect.Set(myConnector.SMCSettings.Emergency5);
            mySelect.ShowDialog(this);
            textEditInput5.Text = mySelect.GetText();
        }

        private void simpleButtonInput6_Click(object sender, EventArgs e)
        {
            mySelect.Set(myConnector.SMCSettings.Emergency6);
            mySelect.ShowDialog(this);
            textEditInput6.Text = mySelect.GetText();
        }

        private void simpleButtonInput7_Click(object sender, EventArgs e)
        {
            mySelect.Set(myConnector.SMCSettings.Emergency7);
            mySelect.ShowDialog(this);
            textEditInput7.Text = mySelect.GetText();
        }

        private void simpleButtonInput8_Click(object sender, EventArgs e)
        {
            mySelect.Set(myConnector.SMCSettings.Emergency8);
            mySelect.ShowDialog(this);
            textEditInput8.Text = mySelect.GetText();
        }

        /// <summary>
        /// Same pattern as Input1, for the ninth emergency setting and its text box.
        /// </summary>
        private void simpleButtonInput9_Click(object sender, EventArgs e)
        {
            mySelect.Set(myConnector.SMCSettings.Emergency9);
            mySelect.ShowDialog(this);
            textEditInput9.Text = mySelect.GetText();
        }

    }
}
