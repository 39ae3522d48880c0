// Stand-in for the DevExpress WinForms editors (DevExpress.XtraEditors), which no registry
// serves: each class is the System.Windows.Forms control it is named after, with the members
// this program calls. It grows with each part brought into the build.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }
}
