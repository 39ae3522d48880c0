/*
 * Shows a read-only RTF document, chosen by culture name from the program folder, with OK and
 * Abort buttons.
 */
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class DlgSwitchAssist : DevExpress.XtraEditors.XtraForm
    {
        public DlgSwitchAssist(string aCultureName)
        {
            InitializeComponent();
            richEditControl.LoadDocument(Application.StartupPath + "\\switchassist." + aCultureName + ".rtf");
        }
    }
}
