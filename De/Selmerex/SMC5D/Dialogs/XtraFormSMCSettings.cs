/*
 * Settings dialog that exposes two byte values held in spin editors, limited by the designer to
 * 1–255 and 1–150. Each frequency change, from the property or the editor, refreshes a read-only
 * box with the matching half period.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs
{
    public partial class XtraFormSMCSettings : DevExpress.XtraEditors.XtraForm
    {

        public XtraFormSMCSettings()
        {
            InitializeComponent();
        }

        public Byte SecTime
        {
            set
            {
                spinEditSecTime.Value = value;
            }
            get
            {
                // The cast cannot overflow while the editor's range stays within 1–255.
                return (Byte)spinEditSecTime.Value;
            }
        }

        public Byte Freq
        {
            set
            {
                spinEditFreq.Value = value;
                SetFreq();
            }
            get
            {
                return (Byte)spinEditFreq.Value;
            }
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void spinEditFreq_EditValueChanged(object sender, EventArgs e)
        {
            SetFreq();
        }

        private void SetFreq()
        {
            // Guards the zero case, which would divide by zero, and shows "?" instead.
            if (Freq > 0)
            {
                // For a frequency in kHz, 1000/(2·f) is the half period in μs. For example, f = 3
                // gives 1000/6, which rounds to "166.667 μs".
                textBoxFreqL.Text = Math.Round(1000.0f / (2 * Freq), 3).ToString() + " μs";
            }
            else
            {
                textBoxFreqL.Text = "?";
            }
        }
    }
}
