/*
 * Edits two optional speed features: smoothing over a distance, and reducing the maximum speed
 * using a step threshold and a constant. Callers set and read the values through the properties,
 * and each check box enables or disables the editors and labels of its own group.
 */
using System;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class DlgSpeeds : DevExpress.XtraEditors.XtraForm
    {
        public DlgSpeeds()
        {
            InitializeComponent();
        }
        
        public bool Smooth
        {
            // Calls the handler directly so the distance editor's enabled state always matches the
            // value set here, whether or not CheckedChanged fires.
            set { checkEditSmooth.Checked = value; CheckEditSmoothCheckedChanged(null, null); }
            get { return checkEditSmooth.Checked; }
        }
        
        public decimal Distance
        {
            set { spinEditDistance.EditValue = value; }
            get { return (decimal)spinEditDistance.EditValue; }
        }

        public bool Reduce
        {
            // Calls the handler directly, as Smooth does, so the reduction editors' enabled state
            // matches the value set here.
            set { checkEditReduceMaxSpeed.Checked = value; CheckEditReduceMaxSpeedCheckedChanged(null, null); }
            get { return checkEditReduceMaxSpeed.Checked; }
        }

        public int ReduceFromMinSteps
        {
            // The value is boxed as a decimal so that the getter's unboxing cast succeeds, because
            // a boxed int would make (decimal) throw. The getter drops any fraction.
            set { spinEditReduceFromDistance.EditValue = (decimal)value; }
            get { return (int)(decimal)spinEditReduceFromDistance.EditValue; }
        }

        public decimal ReduceConstant
        {
            set { spinEditReduceConstant.EditValue = value; }
            get { return (decimal)spinEditReduceConstant.EditValue; }
        }
        private void CheckEditSmoothCheckedChanged(object sender, EventArgs e)
        {
            spinEditDistance.Enabled = checkEditSmooth.Checked;
            labelDistance.Enabled = checkEditSmooth.Checked;
            labelDistanceMM.Enabled = checkEditSmooth.Checked;
        }

        private void CheckEditReduceMaxSpeedCheckedChanged(object sender, EventArgs e)
        {
            spinEditReduceFromDistance.Enabled = checkEditReduceMaxSpeed.Checked;
            labelControlDistance.Enabled = checkEditReduceMaxSpeed.Checked;
            labelControlRedDistance.Enabled = checkEditReduceMaxSpeed.Checked;
            spinEditReduceConstant.Enabled = checkEditReduceMaxSpeed.Checked;
            labelControlConst.Enabled = checkEditReduceMaxSpeed.Checked;
        }
    }
}
