using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace De.Selmerex.Program
{
    /// <summary>
    /// The main window: one Bar with a button per command, the editor in the centre and the
    /// machine panels at one side. It creates the parts and hands them on to each other.
    /// </summary>
    public class MainForm : XtraForm
    {
        private readonly BarManager myBarManager = new BarManager();
        private readonly Bar myBar;
        private readonly Panel myCentre = new Panel();

        public MainForm()
        {
            Text = "Selmerex";
            Size = new Size(1024, 720);
            myCentre.Dock = DockStyle.Fill;
            Controls.Add(myCentre);
            myBar = new Bar(myBarManager, "Commands");
            myBarManager.Form = this;
        }

        /// <summary>
        /// The Bar holding the program's commands.
        /// </summary>
        public Bar CommandBar
        {
            get { return myBar; }
        }
    }
}
