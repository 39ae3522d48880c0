/*
 * Adds the machine commands: a settings dialog behind an optional password, a PIC tester,
 * connector information, an inputs-and-outputs window and a laser window. Every dialog and panel
 * is built on the shared connector. All windows other than login and settings are modeless and
 * owned by the main window, so several can be open at once. ShowPanels stacks the given panels in
 * a new XtraForm and widens it to fit them. The three laser controls share one material file in
 * the settings folder.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.SMC5D.Dialogs.Laser;
using De.Selmerex.SMC5D.Dialogs.Settings;
using De.Selmerex.SMC5D.IO.InputCon2;
using De.Selmerex.SMC5D.IO.InputCon3;

namespace De.Selmerex.Program
{
    /// <summary>
    /// The machine's settings dialog and its other dialogs and panels.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// One material list shared by the laser switches, the material list and the material
        /// selection.
        /// </summary>
        private static string LaserMaterialFile
        {
            get { return Path.Combine(Program.SettingsFolder, "LaserMaterials.xml"); }
        }

        private void AddMachineCommands()
        {
            AddCommand("Settings", ShowSettings);
            AddCommand("Pic tester", delegate
            {
                // Each press opens a further tester window.
                DlgPicTester dialog = new DlgPicTester();
                dialog.Init(myConnector);
                dialog.Show(this);
            });
            AddCommand("Connector info", delegate { new DlgConnectorInfo(myConnector).Show(this); });
            AddCommand("Inputs and outputs", ShowInputsOutputs);
            AddCommand("Laser", ShowLaser);
        }

        /// <summary>
        /// Where a settings password is set, it is asked for first; OK writes the settings to the
        /// board and to the settings file.
        /// </summary>
        private void ShowSettings()
        {
            // A null or empty password skips the login.
            if (!string.IsNullOrEmpty(myConnector.SMCSettings.Password.Password))
            {
                // The login dialog is disposed either way. Anything but OK leaves the settings
                // unopened.
                using (DlgLogin login = new DlgLogin(myConnector.SMCSettings.Password))
                {
                    if (login.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            // The settings dialog is modal. It gets the connector, the current global position and
            // the current tool length.
            using (DlgSettings dialog = new DlgSettings(myConnector, myConnector.GlobPosition, myConnector.SMCSettings.CurrentToollength))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Only OK writes the file, so cancelled changes never reach it; it is also
                    // written again in CloseMachine.
                    myConnector.SMCSettings.Save(SMCSettingsFile);
                }
            }
        }

        private void ShowInputsOutputs()
        {
            InputCon2Control input2 = new InputCon2Control();
            InputCon3Control input3 = new InputCon3Control();
            InputCon4Control input4 = new InputCon4Control();
            OutputCon3Control output3 = new OutputCon3Control();
            OutputCon4Control output4 = new OutputCon4Control();
            // Each control is started only after it sits in the shown window.
            ShowPanels("Inputs and outputs", input2, input3, input4, output3, output4);
            input2.Start(myConnector);
            input3.Start(myConnector);
            input4.Start(myConnector);
            output3.Start(myConnector);
            output4.Start(myConnector);
        }

        private void ShowLaser()
        {
            LaserSwitchesControl switches = new LaserSwitchesControl();
            switches.Init(myConnector, myManualMove, LaserMaterialFile, myConnector.SMCSettings.Spindle);
            // Posted to the window's thread and shown as the status name; dropped while the window
            // has no handle.
            switches.LaserError += delegate(De.Selmerex.SMC5D.Basics.SMCStatus aStatus) { if (IsHandleCreated) BeginInvoke(new System.Action(() => MessageBox.Show(this, aStatus.ToString(), Text))); };
            MaterialListControl materials = new MaterialListControl();
            materials.Init(myConnector, LaserMaterialFile);
            MaterialSelectionControl selection = new MaterialSelectionControl();
            selection.Init(LaserMaterialFile);
            ShowPanels("Laser", switches, materials, selection);
        }

        /// <summary>
        /// Panels one below the other in a window of their own.
        /// </summary>
        private void ShowPanels(string aCaption, params Control[] aPanels)
        {
            XtraForm form = new XtraForm();
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            panel.Controls.AddRange(aPanels);
            form.Text = aCaption;
            // Starting size. The loop below may widen it but never narrows it.
            form.ClientSize = new System.Drawing.Size(720, 600);
            form.Controls.Add(panel);
            // Shown first, then widened panel by panel.
            form.Show(this);
            // as wide as its widest panel, beside the scroll bar
            foreach (Control control in aPanels)
            {
                // A 700-wide panel with margins of 3 and 3 and a 17-wide scroll bar needs 723,
                // which is more than 720, so the width becomes 723. Narrower panels keep the
                // current width.
                form.ClientSize = new System.Drawing.Size(System.Math.Max(form.ClientSize.Width, control.Width + control.Margin.Horizontal + SystemInformation.VerticalScrollBarWidth), form.ClientSize.Height);
            }
        }
    }
}
