using System;
using System.IO;
using System.Windows.Forms;

namespace De.Selmerex.Program
{
    /// <summary>
    /// The program's start: opens the main window.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The one folder that holds every settings file of the program and its parts.
        /// </summary>
        public static string SettingsFolder
        {
            get
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Selmerex");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
