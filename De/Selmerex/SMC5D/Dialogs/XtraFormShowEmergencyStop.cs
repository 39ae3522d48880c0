/*
 * Lets the user edit an emergency-stop settings object in place. Set stores the object and copies
 * its values into the controls. The OK button writes the controls back into the same object and
 * closes the dialog. Radio items 0, 1 and 2 stand for inverted, not inverted and automatic. The
 * check box enables or disables the other editors, and GetText builds a one-line summary from the
 * stored settings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs
{
    public partial class XtraFormShowEmergencyStop : DevExpress.XtraEditors.XtraForm
    {
        private De.Selmerex.SMC5D.Settings.EmergencySettings myEmergencySettings;

        public XtraFormShowEmergencyStop()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this before showing the dialog or calling GetText, because SetToDlg, SetFromDlg and
        /// GetText all read the stored reference; changes made on OK land in the caller's object.
        /// </summary>
        public void Set(De.Selmerex.SMC5D.Settings.EmergencySettings aEmergencySettings)
        {
            myEmergencySettings = aEmergencySettings;
            SetToDlg();
        }

        /// <summary>
        /// These three properties return the localized captions of radio items 0, 1 and 2, in that
        /// order.
        /// </summary>
        public string InvertText
        {
            get { return radioGroupInvert.Properties.Items[0].Description; }
        }

        public string NoInvertText
        {
            get { return radioGroupInvert.Properties.Items[1].Description; }
        }

        public string AutomaticallyText
        {
            get { return radioGroupInvert.Properties.Items[2].Description; }
        }

        private void SetToDlg()
        {
            checkEditEmergencyInput.Checked = myEmergencySettings.On;
            // The pin is shown as the number InputConverter derives from Input; SetFromDlg turns
            // it back with int.Parse and GetInput.
            comboBoxEditEmergencyPin.Text = Basics.InputConverter.GetInputNumber(myEmergencySettings.Input).ToString();
         
            if (myEmergencySettings.Invert == true)
            {
                radioGroupInvert.SelectedIndex = 0;
            }
            else
            {
                radioGroupInvert.SelectedIndex = 1;
            }
            // Automatically wins over Invert: index 2 replaces the choice just made, so the stored
            // Invert value is not shown.
            if (myEmergencySettings.Automatically == true)
            {
                radioGroupInvert.SelectedIndex = 2;
            }
            textEditErrorMessageValue.Text = myEmergencySettings.Text;

            // Enablement is set directly because assigning Checked above raises CheckedChanged
            // only when the value actually changes.
            Set(checkEditEmergencyInput.Checked);
        }

        private void SetFromDlg()
        {
            myEmergencySettings.On = checkEditEmergencyInput.Checked;
            myEmergencySettings.Input = Basics.InputConverter.GetInput(int.Parse(comboBoxEditEmergencyPin.Text));

            // Index 2 sets only Automatically = true and leaves Invert at its previous value.
            if (radioGroupInvert.SelectedIndex != 2)
            {
                myEmergencySettings.Automatically = false;
                if (radioGroupInvert.SelectedIndex == 0)
                {
                    myEmergencySettings.Invert = true;
                }
                else
                {
                    myEmergencySettings.Invert = false;
                }
            }
            else
            {
                myEmergencySettings.Automatically = true;
            }

            myEmergencySettings.Text = textEditErrorMessageValue.Text;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            SetFromDlg();
            this.Close();
        }

        /// <summary>
        /// Returns "-" when the input is off; otherwise "&lt;check box text&gt;: &lt;Input&gt;,
        /// &lt;selected radio caption&gt;, &lt;message text&gt;".
        /// </summary>
        public string GetText()
        {
            if (myEmergencySettings.On == false)
            {
                return "-";
            }

            string lString = checkEditEmergencyInput.Text + ": " + myEmergencySettings.Input;
            lString += ", " + radioGroupInvert.Properties.Items[radioGroupInvert.SelectedIndex].Description + ", " + myEmergencySettings.Text;

            return lString;
        }

        private void checkEditEmergencyInput_CheckedChanged(object sender, EventArgs e)
        {
            Set(checkEditEmergencyInput.Checked);
        }

        /// <summary>
        /// Enables or disables the editors that belong to the emergency input; it runs on load and
        /// on every check box change.
        /// </summary>
        private void Set(bool aEnabled)
        {
            comboBoxEditEmergencyPin.Enabled = aEnabled;
            radioGroupInvert.Enabled         = aEnabled;
            textEditErrorMessageValue.Enabled          = aEnabled;
            labelControlErrorMessage.Enabled = aEnabled;
        }


    }
}
