/*
 * A small fixed dialog with OK and Abort buttons whose Material property reads and writes the
 * single text field.
 */
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs
{
    public partial class DlgAddToLaserList : XtraForm
    {
        public DlgAddToLaserList()
        {
            InitializeComponent();
        }

        public string Material
        {
            get { return textEditText.Text; }
            set { textEditText.Text = value; }
        }
    }
}
