/*
 * A user control that exposes three import settings as properties: the always-five-digits check
 * box, the unit control and the show-properties check box. Each property passes straight through
 * to its child control, so reading or writing it uses that control's state directly and no
 * separate copy is kept.
 */
using System.Windows.Forms;

namespace De.Selmerex.SiebMaier
{
	public partial class FileSiebMaierControl : DevExpress.XtraEditors.XtraUserControl
    {
        public FileSiebMaierControl()
		{
			// Windows Form-Designer Unterstützung
            InitializeComponent();
		}

        public bool Always5SiebMaier
        {
            get
            {
                return checkBoxAlways5SiebMaier.Checked;
            }
            set
            {
                checkBoxAlways5SiebMaier.Checked = value;
            }
        }

        public double Unit
        {
            get
            {
                return unitControl.Unit;
            }
            set
            {
                unitControl.Unit = value;
            }
        }
        public bool ViewProperties
        {
            get
            {
                return checkBoxView.Checked;
            }
            set
            {
                checkBoxView.Checked = value;
            }
        }
	}
}
