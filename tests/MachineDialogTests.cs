/*
 * Tests drive the SMC5D program's dialogs, panels and main window the way its own code opens them,
 * reading their non-public fields and calling their click handlers by reflection instead of
 * through real input. Modal dialogs are handled by WhenShown, which must be armed before the click
 * that opens the dialog, because that click blocks in the dialog's message loop until the dialog
 * closes. JoystickJogTests.StartBoard launches the separate Board executable on a free loopback
 * port and waits until it prints "listening". Connect then points the main window's Connector at
 * that port, and MainWindowBoardTests reuses both helpers. Results are checked on the Connector's
 * SMCSettings and GlobPosition, or in files read back from disk.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using De.Selmerex.Program;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.SMC5D.Dialogs.Settings;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Settings.Laser;
using DevExpress.XtraEditors;
using Xunit;

namespace De.Selmerex.Tests
{
    /// <summary>
    /// SMC5D's dialogs as the main window opens them: the settings dialog with its pages and
    /// password, and the laser material list.
    /// </summary>
    public class MachineDialogTests
    {
        /// <summary>
        /// Finds instance members that are not public; public or static members are not found, so
        /// GetField or GetMethod return null and the following call throws NullReferenceException.
        /// </summary>
        const BindingFlags C_Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Looks the field up on the object's runtime type, so a private field declared only in a
        /// base class is not found. The cast throws InvalidCastException when T does not match the
        /// field's value.
        /// </summary>
        internal static T Field<T>(object aObject, string aName)
        {
            return (T)aObject.GetType().GetField(aName, C_Private).GetValue(aObject);
        }

        /// <summary>
        /// A click on a dialog's button, through the handler the button is wired to.
        /// </summary>
        internal static void Click(object aObject, string aHandler)
        {
            // The handler gets a null sender and EventArgs.Empty, so it must not depend on the
            // sender and must take exactly two parameters. An exception thrown inside it reaches
            // the test wrapped in TargetInvocationException.
            aObject.GetType().GetMethod(aHandler, C_Private).Invoke(aObject, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void SettingsDialogShowsThePagesFromTheSettingsAndOkWritesThemBack()
        {
            Connector connector = MachineTests.NewConnector();
            SMCSettings settings = connector.SMCSettings;
            // Values that differ from NewConnector's, so each assertion below proves that its page
            // loaded them from these settings.
            settings.Lan.Port = 5123;
            settings.AxisX.StepsTurn = 400;
            settings.LaserOn = true;
            settings.HeightSensor.SensorOffsetX = 2.5;

            // as MainForm.ShowSettings opens it
            using (DlgSettings dialog = new DlgSettings(connector, connector.GlobPosition, settings.CurrentToollength))
            {
                // Each settings page keeps its own object in a dialog field; the test edits these
                // objects directly instead of their editors.
                ConnectorType connection = Field<ConnectorType>(dialog, "myConnectorType");
                Axis axis = Field<Axis>(dialog, "myAxis");
                Speeds speeds = Field<Speeds>(dialog, "mySpeeds");
                LaserRegulator laser = Field<LaserRegulator>(dialog, "myLaserRegulator");
                HightSensor sensor = Field<HightSensor>(dialog, "myHightSensor");
                Assert.Equal(5123, connection.ConnectPort);
                Assert.Equal(400, axis.StepsTurnX);
                // XMinYMin is not set by the test and comes from the settings as NewConnector
                // leaves them; setting XMaxYMax below reads back later as ReferenceRO true and
                // ReferenceLU false.
                Assert.True(axis.XMinYMin);
                Assert.True(laser.On);
                // The sensor page holds decimal values while the settings hold double, hence 2.5m
                // here and -1.25 in the later check.
                Assert.Equal(2.5m, sensor.ScanOffsetX);

                connection.ConnectPort = 5200;
                axis.StepsTurnX = 800;
                axis.WayTurnX = 2.5;
                axis.AxisLengthZ = 85.5;
                axis.XMaxYMax = true;
                speeds.MaximalSpeedXY = 30;
                laser.On = false;
                sensor.ScanOffsetX = -1.25m;

                // the backlash page takes the retraction position in the unit it shows
                connector.GlobPosition.X = 98;
                Backlash backlash = Field<Backlash>(dialog, "myBacklash");
                backlash.On = true;
                // With UnitMM false, the button copies the global X position without converting
                // it, so 98 becomes 98m.
                backlash.UnitMM = false;
                Click(backlash, "simpleButtonSetRXY_Click");
                Assert.Equal(98m, backlash.X);
                // OK writes every page back into the same SMCSettings object; the checks after the
                // using block run after the dialog is disposed, so they read the settings
                // themselves.
                Click(dialog, "ButtonOkClick");
            }

            Assert.Equal(5200, settings.Lan.Port);
            Assert.Equal(800, settings.AxisX.StepsTurn);
            Assert.Equal(2.5, settings.AxisX.WayTurn);
            Assert.Equal(85.5, settings.AxisZ.Length);
            Assert.True(settings.ReferencePosition.ReferenceRO);
            Assert.False(settings.ReferencePosition.ReferenceLU);
            // one XY field for both axes
            Assert.Equal(new[] { 30.0, 30.0 }, new[] { settings.AxisX.MaximumSpeed, settings.AxisY.MaximumSpeed });
            Assert.False(settings.LaserOn);
            Assert.Equal(-1.25, settings.HeightSensor.SensorOffsetX);
            // the reference slider shows RefSpeedIncrement; ReferenceAcceleration is kept
            Assert.Equal(1, settings.ReferenceAcceleration);
        }

        [Fact]
        public void EachMachinePositionChoiceShowsApartAndSetPassesIt()
        {
            // The host form is shown so the radio items get their final layout, and their Bounds
            // can be compared with the group's client area.
            using (XtraForm form = new XtraForm())
            {
                // as MainForm docks it in its machine panel
                MachPositionControl position = new MachPositionControl();
                position.Init(MachineTests.NewConnector());
                form.Controls.Add(position);
                form.Show();
                RadioGroup group = Field<RadioGroup>(position, "radioGroupCoordinates");
                Rectangle[] items = group.Controls.Cast<Control>().Select(c => c.Bounds).ToArray();
                Assert.Equal(9, items.Length);
                // Each item is checked against the group, and each pair only once (j starts after
                // i): 36 comparisons for the nine items.
                for (int i = 0; i < items.Length; i++)
                {
                    Assert.True(group.ClientRectangle.Contains(items[i]), group.Controls[i].Text + " lies outside the group");
                    for (int j = i + 1; j < items.Length; j++)
                    {
                        Assert.False(items[i].IntersectsWith(items[j]), group.Controls[i].Text + " lies over " + group.Controls[j].Text);
                    }
                }

                // Starts on a value other than the expected one, so the final assert shows the
                // SetPressed handler really ran.
                MachPositionControl.Coordinates chosen = MachPositionControl.Coordinates.XYZAB;
                position.SetPressed += c => chosen = c;
                ((RadioButton)group.Controls[5]).PerformClick();
                Click(position, "simpleButtonSet_Click");
                Assert.Equal(MachPositionControl.Coordinates.Y, chosen);
            }
        }

        [Fact]
        public void NewPasswordNeedsFiveCharactersRepeatedAndLoginOnlyTheExactOne()
        {
            using (DlgNewPassword dialog = new DlgNewPassword())
            {
                TextEdit password = Field<TextEdit>(dialog, "textEditNewPassword");
                TextEdit repeat = Field<TextEdit>(dialog, "textEditRepeatNewPassword");
                // Refused: four characters repeated, and five characters that differ in the
                // repeat. The same dialog is reused, so a refusal must leave DialogResult at None.
                foreach (string[] refused in new[] { new[] { "abcd", "abcd" }, new[] { "abcde", "abcdf" } })
                {
                    password.Text = refused[0];
                    repeat.Text = refused[1];
                    Click(dialog, "simpleButtonOK_Click");
                    Assert.Equal(DialogResult.None, dialog.DialogResult);
                }
                password.Text = "abcde";
                repeat.Text = "abcde";
                Click(dialog, "simpleButtonOK_Click");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal("abcde", dialog.Password);
            }

            PasswordSettings stored = new PasswordSettings { Password = "abcde", Clause = "letters" };
            using (DlgLogin login = new DlgLogin(stored))
            {
                TextEdit password = Field<TextEdit>(login, "textEditPassword");
                // The same letters in upper case are refused, so the login compares
                // case-sensitively.
                password.Text = "ABCDE";
                Click(login, "simpleButtonOK_Click");
                Assert.Equal(DialogResult.None, login.DialogResult);
                password.Text = "abcde";
                Click(login, "simpleButtonOK_Click");
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
        }

        /// <summary>
        /// Once the modal dialog of type T shows, runs aAction on it (on the UI thread, inside the
        /// dialog's message loop); an exception there closes the dialog and is kept in aError.
        /// </summary>
        static void WhenShown<T>(Action<T> aAction, Action<Exception> aError) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so it only fires while a message loop
            // runs, here the modal loop that the caller's click starts.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            // At 100 ms a tick, 100 ticks give the dialog about ten seconds to appear before
            // TimeoutException.
            int ticks = 0;
            timer.Tick += delegate
            {
                // Visible and Modal pick the dialog opened by ShowDialog, not another open form of
                // the same type, such as a non-modal main window when T is XtraForm.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                // The counter only advances while no dialog is found, because && skips ++ticks
                // once one is there.
                if (dialog == null && ++ticks < 100)
                {
                    return;
                }
                // The timer stops before the action runs, so the action runs once even if it pumps
                // messages or outlasts an interval.
                timer.Stop();
                timer.Dispose();
                try
                {
                    if (dialog == null)
                    {
                        // Thrown inside the try, so a timeout reaches aError the same way as a
                        // failure in aAction.
                        throw new TimeoutException(typeof(T).Name + " did not show");
                    }
                    aAction(dialog);
                }
                catch (Exception ex)
                {
                    aError(ex);
                    // Closing the dialog ends ShowDialog, so the test's blocked click returns and
                    // the test can report the kept error instead of hanging.
                    if (dialog != null)
                    {
                        dialog.Close();
                    }
                }
            };
            timer.Start();
        }

        static LaserMaterial[] Materials(string aFile)
        {
            // Loads the file anew on each call, so checks see what the control saved, not its
            // in-memory list.
            return LaserListSettings.Load(aFile).List.ToArray();
        }

        [Fact]
        public void MaterialsAddedAndDeletedInTheListAreKeptInTheFile()
        {
            string file = Path.Combine(TestFiles.NewFolder(), "Settings", "LaserMaterials.xml");
            Exception error = null;
            using (XtraForm form = new XtraForm())
            {
                // as MainForm.ShowLaser shows it
                MaterialListControl materials = new MaterialListControl();
                materials.Init(MachineTests.NewConnector(), file);
                form.Controls.Add(materials);
                form.Show();
                SimpleButton add = Field<SimpleButton>(materials, "simpleButtonAddMaterial");

                // OK without a name keeps the dialog open; with one it adds the material
                bool keptOpen = false;
                // Armed before the click, because add.PerformClick does not return until the
                // dialog has closed.
                WhenShown<DlgAddMaterial>(delegate(DlgAddMaterial dialog)
                {
                    SimpleButton ok = Field<SimpleButton>(dialog, "simpleButtonOK");
                    ok.PerformClick();
                    // Read right after the first OK, which had an empty material name, before the
                    // name is set and OK is pressed again.
                    keptOpen = dialog.Visible && dialog.DialogResult == DialogResult.None;
                    dialog.AddMaterialControl.Material = "Plywood 4";
                    ok.PerformClick();
                }, e => error = e);
                add.PerformClick();
                Assert.Null(error);
                Assert.True(keptOpen, "the dialog closed without a material name");

                WhenShown<DlgAddMaterial>(delegate(DlgAddMaterial dialog)
                {
                    dialog.AddMaterialControl.Material = "Acrylic 3";
                    Field<SimpleButton>(dialog, "simpleButtonOK").PerformClick();
                }, e => error = e);
                add.PerformClick();
                Assert.Null(error);

                LaserMaterial[] saved = Materials(file);
                Assert.Equal(new[] { "Plywood 4", "Acrylic 3" }, saved.Select(m => m.Material).ToArray());
                // IDs are handed out in the order the materials were added, starting at 1000.
                Assert.Equal(new ushort[] { 1000, 1001 }, saved.Select(m => m.ID).ToArray());

                // the user picks the first row and deletes it; Abort first keeps it
                DataGridView grid = Field<DataGridView>(Field<Control>(materials, "treeListLeser"), "myGrid");
                // Sets both the current cell and the row selection, as a user's click on the row
                // would.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                grid.Rows[0].Selected = true;
                SimpleButton delete = Field<SimpleButton>(materials, "simpleButtonDeleteMaterial");
                WhenShown<DlgDelMaterial>(d => Field<SimpleButton>(d, "simpleButtonAbort").PerformClick(), e => error = e);
                delete.PerformClick();
                Assert.Null(error);
                // Abort leaves both materials in the file.
                Assert.Equal(2, Materials(file).Length);

                WhenShown<DlgDelMaterial>(d => Field<SimpleButton>(d, "simpleButtonOK").PerformClick(), e => error = e);
                delete.PerformClick();
                Assert.Null(error);
                Assert.Equal(1, grid.Rows.Count);
            }

            LaserMaterial left = Assert.Single(Materials(file));
            Assert.Equal("Acrylic 3", left.Material);
            // The surviving material keeps its ID 1001; deleting the first row does not renumber
            // the rest.
            Assert.Equal(1001, left.ID);
        }

        [Fact]
        public void LaserWindowShowsTheListsButtonsAndThePowerDialogTheMaterialsPowers()
        {
            string file = Path.Combine(TestFiles.NewFolder(), "LaserMaterials.xml");
            LaserListSettings list = new LaserListSettings();
            list.List.Add(new LaserMaterial { ID = 1000, Material = "Plywood 4", StartPower = 20, MaxPower = 80, Period = 100, WorkingSpeedXY = 10 });
            list.Save(file);
            using (MainForm form = new MainForm())
            {
                // as MainForm.ShowLaser starts the switches and shows the panels
                LaserSwitchesControl switches = new LaserSwitchesControl();
                // The switches read the same materials file as the list; the ManualMove and
                // spindle settings come from the window's own Connector.
                switches.Init(form.Connector, new SMC5D.Move.ManualMove(form.Connector), file, form.Connector.SMCSettings.Spindle);
                MaterialListControl materials = new MaterialListControl();
                materials.Init(form.Connector, file);
                // Calls the window's panel method with the title and both panels, as its laser
                // command does.
                typeof(MainForm).GetMethod("ShowPanels", C_Private).Invoke(form, new object[] { "Laser", new Control[] { switches, materials } });
                Form window = materials.FindForm();
                Rectangle visible = window.RectangleToScreen(window.ClientRectangle);
                // The width of a vertical scroll bar is taken off the visible area, so a button
                // that lies under a scroll bar also fails the check.
                visible.Width -= SystemInformation.VerticalScrollBarWidth;
                foreach (string button in new[] { "simpleButtonExport", "simpleButtonAddMaterial", "simpleButtonDeleteMaterial" })
                {
                    SimpleButton shown = Field<SimpleButton>(materials, button);
                    Assert.True(visible.Contains(shown.RectangleToScreen(shown.ClientRectangle)), button + " lies outside the window");
                }

                Form dialog = Field<Form>(switches, "myDlgLaserDutyMax");
                // The power track bars use tenths of a percent: the material's StartPower 20 shows
                // as 200 and MaxPower 80 as 800, with the label showing "80%".
                Assert.Equal(200, Field<TrackBarControl>(dialog, "trackBarControlStartPower").Value);
                Assert.Equal(800, Field<TrackBarControl>(dialog, "trackBarControlMaxPower").Value);
                Assert.Equal("80%", Field<Label>(dialog, "labelMaxPower").Text);
                // Speed also reads 800, the max-power value, and not the material's WorkingSpeedXY
                // of 10.
                Assert.Equal(800, Convert.ToInt32(dialog.GetType().GetProperty("Speed").GetValue(dialog)));
                window.Close();
            }
        }

        [Fact]
        public void TheMainWindowsSpindlePowerButtonOpensTheSpindleSpeedDialog()
        {
            using (MainForm form = new MainForm())
            {
                // Single fails unless the machine panel holds exactly one MillSwitchesControl.
                MillSwitchesControl switches = Field<FlowLayoutPanel>(form, "myMachinePanel").Controls.OfType<MillSwitchesControl>().Single();
                Assert.True(Field<SimpleButton>(switches, "simpleButtonSpindlePower").Enabled);
                string shown = null;
                Exception error = null;
                // Any modal XtraForm matches, so the dialog's type name is kept and checked after
                // the click returns.
                WhenShown<XtraForm>(delegate(XtraForm dialog)
                {
                    shown = dialog.GetType().Name;
                    dialog.Close();
                }, e => error = e);
                Click(switches, "SimpleButtonSpindlePowerClick");
                Assert.Null(error);
                Assert.Equal("DlgSpindleMinMax", shown);
            }
        }

        [Fact]
        public void InputsAndOutputsAndConnectorInfoOpenFromTheBar()
        {
            using (MainForm form = new MainForm())
            {
                // Shown first, so the windows the commands open become the main window's owned
                // forms.
                form.Show();
                // Commands are found by caption in the command bar's links; Single throws if a
                // caption is missing or appears twice.
                form.CommandBar.LinksPersistInfo.Single(l => l.Item.Caption == "Inputs and outputs").Item.PerformClick();
                // This window opens non-modal, so PerformClick returns and the window is found
                // among the owned forms.
                Form window = Assert.Single(form.OwnedForms, f => f.Text == "Inputs and outputs" && f.Visible);
                window.Close();

                // Connector info's work times get a width that fits their text
                form.CommandBar.LinksPersistInfo.Single(l => l.Item.Caption == "Connector info").Item.PerformClick();
                DlgConnectorInfo info = form.OwnedForms.OfType<DlgConnectorInfo>().Single();
                foreach (string name in new[] { "barStaticItemTotalWorkTime", "barStaticItemInspectionWorkTime" })
                {
                    // Each work-time item must be at least as wide as that sample text measured in
                    // the dialog's font.
                    Assert.True(Field<DevExpress.XtraBars.BarStaticItem>(info, name).Width >= TextRenderer.MeasureText("99h 59min 59s", info.Font).Width, name);
                }
                info.Close();

                // Pic tester's copy with no command listed copies nothing
                form.CommandBar.LinksPersistInfo.Single(l => l.Item.Caption == "Pic tester").Item.PerformClick();
                DlgPicTester tester = form.OwnedForms.OfType<DlgPicTester>().Single();
                // No assert follows: the test fails only if Copy throws after Reset, which Invoke
                // reports as TargetInvocationException.
                Click(tester, "SimpleButtonResetClick");
                Click(tester, "SimpleButtonCopyClick");
                tester.Close();
            }
        }
    }

    /// <summary>
    /// The main window's joystick jogging against the board stand-in. In SmallPartsTests'
    /// collection: both set SELMEREX_JOYSTICK, which the program reads when it creates its
    /// joystick.
    /// </summary>
    [Collection("Test collection for De.Selmerex.Tests.SmallPartsTests")]
    public class JoystickJogTests
    {
        internal static Process StartBoard(out int aPort)
        {
            // Port 0 lets the OS pick a free loopback port; the listener is stopped at once so the
            // Board process can bind that number.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            aPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            // tests/bin/<configuration>/net48 -> stubs/Board/bin/<configuration>/net48
            DirectoryInfo output = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            string exe = Path.GetFullPath(Path.Combine(output.FullName, "..", "..", "..", "..",
                "stubs", "Board", "bin", output.Parent.Name, "net48", "Board.StandIn.exe"));
            // On Unix the executable runs under mono with its quoted path first; elsewhere it
            // starts directly. In both cases the port is the last argument.
            bool unix = Environment.OSVersion.Platform == PlatformID.Unix;
            ProcessStartInfo start = new ProcessStartInfo(unix ? "mono" : exe, (unix ? "\"" + exe + "\" " : "") + aPort);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.CreateNoWindow = true;
            Process board = Process.Start(start);
            ManualResetEvent listening = new ManualResetEvent(false);
            // Data is null when the output stream ends, so only a real line containing "listening"
            // sets the event.
            board.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("listening")) listening.Set(); };
            board.BeginOutputReadLine();
            // After 20 seconds without that line the process is killed, so a failed start leaves
            // no process behind.
            if (!listening.WaitOne(TimeSpan.FromSeconds(20)))
            {
                board.Kill();
                throw new TimeoutException("the board stand-in did not start");
            }
            return board;
        }

        [Fact]
        public void StickRightJogsXPlusAndReleasedStops()
        {
            string stick = Path.Combine(TestFiles.NewFolder(), "joystick.txt");
            // The joystick file gives the axis readings and four button states; X=1000 is the
            // reading the test treats as stick right.
            File.WriteAllText(stick, "X=1000\nY=0\nButtons=0,0,0,0\n");
            int port;
            Process board = StartBoard(out port);
            MainForm form = null;
            try
            {
                // The variable is set only while MainForm is constructed and cleared in finally,
                // so later tests in the collection start without it.
                Environment.SetEnvironmentVariable("SELMEREX_JOYSTICK", stick);
                try
                {
                    form = new MainForm();
                }
                finally
                {
                    Environment.SetEnvironmentVariable("SELMEREX_JOYSTICK", null);
                }
                // the connector's status reaches the window through BeginInvoke
                Assert.NotEqual(IntPtr.Zero, form.Handle);
                Joystick.JoystickAdmin joystick = MachineDialogTests.Field<Joystick.JoystickAdmin>(form, "myJoystick");
                Assert.True(joystick.GetData() && joystick.State.X == 1000, "the window has no joystick reading " + stick);

                Connector connector = Connect(form, port);
                Assert.True(MachineTests.WaitFor(() => connector.Status == SMCStatus.Ready), "the connector did not reach Ready");
                int x = connector.GlobPosition.X;
                int y = connector.GlobPosition.Y;
                // PollJoystick is called directly after each file change, so every step reads the
                // new file at once instead of waiting for a timer.
                MethodInfo poll = typeof(MainForm).GetMethod("PollJoystick", BindingFlags.NonPublic | BindingFlags.Instance);

                poll.Invoke(form, null);
                Assert.True(MachineTests.WaitFor(() => connector.GlobPosition.X > x + 10), "X did not move plus");

                File.WriteAllText(stick, "X=0\nY=0\nButtons=0,0,0,0\n");
                poll.Invoke(form, null);
                Thread.Sleep(500);
                // Two readings 500 ms apart must match, showing that X stopped after release and
                // not just slowed; Y must not have moved at all.
                int stopped = connector.GlobPosition.X;
                Thread.Sleep(500);
                Assert.Equal(stopped, connector.GlobPosition.X);
                Assert.Equal(y, connector.GlobPosition.Y);

                // a new direction at once: stick right to button 0 (Z+), then to button 1 (Z-)
                File.WriteAllText(stick, "X=1000\nY=0\nButtons=0,0,0,0\n");
                poll.Invoke(form, null);
                Assert.True(MachineTests.WaitFor(() => connector.GlobPosition.X > stopped + 10), "X did not move plus again");
                int z = connector.GlobPosition.Z;
                // Button 0 alone moves Z plus, and switching to button 1 alone reverses Z without
                // a release between them.
                File.WriteAllText(stick, "X=0\nY=0\nButtons=1,0,0,0\n");
                poll.Invoke(form, null);
                Assert.True(MachineTests.WaitFor(() => connector.GlobPosition.Z > z + 10), "Z did not move plus");
                z = connector.GlobPosition.Z;
                File.WriteAllText(stick, "X=0\nY=0\nButtons=0,1,0,0\n");
                poll.Invoke(form, null);
                Assert.True(MachineTests.WaitFor(() => connector.GlobPosition.Z < z - 10), "Z did not move minus");
            }
            finally
            {
                if (form != null)
                {
                    // The connector is disabled before the form is disposed, then the Board
                    // process is killed if it still runs and waited on for up to five seconds.
                    form.Connector.Disable();
                    form.Dispose();
                }
                if (!board.HasExited)
                {
                    board.Kill();
                    board.WaitForExit(5000);
                }
                board.Dispose();
            }
        }

        /// <summary>
        /// The settings dialog's way to the board: LAN settings, then reconnect.
        /// </summary>
        internal static Connector Connect(MainForm aForm, int aPort)
        {
            // The LAN settings are changed before Reconnect, so the reconnect uses USB off, the
            // loopback address and the given port.
            Connector connector = aForm.Connector;
            connector.SMCSettings.ConnectionByUSB = false;
            connector.SMCSettings.Lan.IP = "127.0.0.1";
            connector.SMCSettings.Lan.Port = aPort;
            connector.Reconnect();
            connector.Enable(0);
            return connector;
        }
    }

    /// <summary>
    /// The main window's machine status and commands against the board stand-in.
    /// </summary>
    public class MainWindowBoardTests
    {
        [Fact]
        public void ReadyBeforeTheWindowHasItsHandleShowsInTheTitleOnceItHas()
        {
            int port;
            Process board = JoystickJogTests.StartBoard(out port);
            try
            {
                using (MainForm form = new MainForm())
                {
                    Connector connector = JoystickJogTests.Connect(form, port);
                    // the connector's first readings, before its timer's and before the window has its handle
                    Assert.True(MachineTests.WaitFor(() => { connector.UpdateData(); return connector.Status == SMCStatus.Ready; }, 1), "the connector did not reach Ready");
                    Assert.NotEqual(IntPtr.Zero, form.Handle);
                    // Once the handle exists, the title shows the Ready that arrived before it.
                    Assert.Equal("Selmerex - Ready", form.Text);
                    connector.Disable();
                }
            }
            finally
            {
                board.Kill();
                board.WaitForExit(5000);
            }
        }

        [Fact]
        public void ReferenceRunOnTheBarTakesXAndYToTheirSwitches()
        {
            int port;
            Process board = JoystickJogTests.StartBoard(out port);
            try
            {
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    // 20 mm axes (4000 steps), so the run takes about a second an axis
                    SMCSettings settings = form.Connector.SMCSettings;
                    foreach (SMCAxis axis in new[] { settings.AxisX, settings.AxisY, settings.AxisZ })
                    {
                        // All three axes are shortened, including Z, though only X and Y are
                        // ticked for the run.
                        axis.Length = 20;
                    }
                    Connector connector = JoystickJogTests.Connect(form, port);
                    Assert.True(MachineTests.WaitFor(() => connector.Status == SMCStatus.Ready), "the connector did not reach Ready");

                    // X and Y ticked on the panel, then the command
                    ReferenceControl panel = MachineDialogTests.Field<FlowLayoutPanel>(form, "myMachinePanel").Controls.OfType<ReferenceControl>().Single();
                    panel.ReferenceX = true;
                    panel.ReferenceY = true;
                    form.CommandBar.LinksPersistInfo.Single(l => l.Item.Caption == "Reference run").Item.PerformClick();
                    // X and Y left at their move-off from the switch (200 steps)
                    Assert.True(MachineTests.WaitFor(() =>
                    {
                        // DoEvents lets the window handle its queued messages while the test
                        // thread waits, since the panel's status arrives through the message loop.
                        Application.DoEvents();
                        return panel.Status == SMCStatus.Ready && connector.ReferenceCreated && connector.GlobPosition.X == 200 && connector.GlobPosition.Y == 200;
                    }), "at " + connector.GlobPosition.X + ", " + connector.GlobPosition.Y);
                    // The log name joins year and month as plain integers, so the month has no
                    // leading zero.
                    Assert.True(File.Exists(Path.Combine(Program.Program.SettingsFolder, "Log", "Log_" + DateTime.Now.Year + "_" + DateTime.Now.Month + ".txt")));

                    // the command after a run gives a new panel, whose ticks choose the next run: X alone
                    form.CommandBar.LinksPersistInfo.Single(l => l.Item.Caption == "Reference run").Item.PerformClick();
                    ReferenceControl next = MachineDialogTests.Field<FlowLayoutPanel>(form, "myMachinePanel").Controls.OfType<ReferenceControl>().Single();
                    // The command after a finished run puts a new panel into the machine panel
                    // instead of reusing the old one.
                    Assert.NotSame(panel, next);
                    Assert.True(MachineDialogTests.Field<CheckEdit>(next, "checkEditY").Enabled);
                    next.ReferenceX = true;
                    next.ReferenceY = false;
                    form.CommandBar.LinksPersistInfo.Single(l => l.Item.Caption == "Reference run").Item.PerformClick();
                    SMC5D.Move.Reference reference = MachineDialogTests.Field<SMC5D.Move.Reference>(next, "myReference");
                    // The new panel's ticks reach its Reference object: X on, Y off.
                    Assert.True(reference.RX && !reference.RY);
                    Assert.True(MachineTests.WaitFor(() =>
                    {
                        Application.DoEvents();
                        return next.Status == SMCStatus.Ready;
                    }), "the second run did not end");
                    connector.Disable();
                }
            }
            finally
            {
                board.Kill();
                board.WaitForExit(5000);
            }
        }
    }
}
