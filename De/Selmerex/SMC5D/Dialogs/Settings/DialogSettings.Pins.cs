/*
 * Settings panel code for pin options. The reference assistant button opens a modal assistant
 * centred on this control. When the assistant is confirmed with OK, it refreshes the connector and
 * sets each axis's reference switch invert box from the current state of that axis's input. The
 * clamping device check box turns its pin selector on and off.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class Pins : DevExpress.XtraEditors.XtraUserControl
    {
        private void simpleButtonReferenceAssist_Click(object sender, EventArgs e)
        {
                using (DlgSwitchAssist aDlgSwitchAssist = new DlgSwitchAssist(myConnector.CultureName))
                    {
                        aDlgSwitchAssist.StartPosition = FormStartPosition.CenterParent;
                        DialogResult aResult = aDlgSwitchAssist.ShowDialog(this);

                        if(aResult == DialogResult.OK)
                        {
                            // Runs before the five reads below so that IsInputOn works on the
                            // connector's refreshed data.
                            myConnector.UpdateData();
                            // Int32.Parse throws on a non-numeric pin string, which leaves this
                            // box and the later ones unchanged. For example, if X's input reads on
                            // at this moment, X's invert box becomes checked.
                            checkBoxXReferenceSwitchInvert.Checked = myConnector.IsInputOn(De.Selmerex.SMC5D.Basics.InputConverter.GetInput(Int32.Parse(PinNumberX)), false);
                            checkBoxYReferenceSwitchInvert.Checked = myConnector.IsInputOn(De.Selmerex.SMC5D.Basics.InputConverter.GetInput(Int32.Parse(PinNumberY)), false);
                            checkBoxZReferenceSwitchInvert.Checked = myConnector.IsInputOn(De.Selmerex.SMC5D.Basics.InputConverter.GetInput(Int32.Parse(PinNumberZ)), false);
                            checkBoxAReferenceSwitchInvert.Checked = myConnector.IsInputOn(De.Selmerex.SMC5D.Basics.InputConverter.GetInput(Int32.Parse(PinNumberA)), false);
                            checkBoxBReferenceSwitchInvert.Checked = myConnector.IsInputOn(De.Selmerex.SMC5D.Basics.InputConverter.GetInput(Int32.Parse(PinNumberB)), false);
                        }
                    }
            }

        private void checkEditClampingDeviceOnOff_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxEditClampingDevicePinNumber.Enabled = checkEditClampingDeviceOnOff.Checked;
        }    
    }
}
