/*
 * Creates the connector to the board, with a log folder under the settings folder, and loads its
 * settings file. Builds the right-hand panel of machine controls, each initialised with that same
 * connector. Connector status changes appear in the window title. A 250 ms timer samples the
 * simulation time and draws the machine position in the editor. The reference command either
 * starts a run or replaces the used reference control. CloseMachine undoes InitMachine: it stops
 * the timer, disables the connector and writes the settings back to the file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Program
{
    /// <summary>
    /// The machine side of the main window: the connector to the board, its settings file and
    /// the panels docked at the right.
    /// </summary>
    public partial class MainForm
    {
        private Connector myConnector;
        private Reference myReference;
        private ManualMove myManualMove;
        private ReferenceControl myReferenceControl;
        /// <summary>
        /// True from the moment a run is started until its control is replaced.
        /// </summary>
        private bool myReferenceStarted;
        private readonly FlowLayoutPanel myMachinePanel = new FlowLayoutPanel();
        /// <summary>
        /// A Windows Forms timer ticks on the window's thread, so its handler can draw in the
        /// editor directly.
        /// </summary>
        private readonly Timer myPositionTimer = new Timer();

        private static string SMCSettingsFile
        {
            get { return Path.Combine(Program.SettingsFolder, "SMCSettings.xml"); }
        }

        public Connector Connector
        {
            get { return myConnector; }
        }

        private void InitMachine()
        {
            string logFolder = Path.Combine(Program.SettingsFolder, "Log");
            // Creates the log folder if it is missing; an existing folder is left as it is.
            Directory.CreateDirectory(logFolder);
            myConnector = new Connector(logFolder + Path.DirectorySeparatorChar, new string[0]);
            myConnector.Load(SMCSettingsFile);
            myConnector.ConnectorStatus += delegate(SMCStatus aStatus, object aConnector)
            {
                // Posted to the window's thread, and dropped while no handle exists; the
                // HandleCreated handler below covers that gap.
                if (IsHandleCreated) BeginInvoke(new Action(() => ShowStatus(aStatus)));
            };
            myReference = new Reference(myConnector);
            myManualMove = new ManualMove(myConnector);

            myMachinePanel.Dock = DockStyle.Right;
            myMachinePanel.Width = 330;
            myMachinePanel.AutoScroll = true;
            myMachinePanel.FlowDirection = FlowDirection.TopDown;
            myMachinePanel.WrapContents = false;
            Controls.Add(myMachinePanel);
            // WinForms docks controls from the back of the z-order to the front. Moving the centre
            // control to the front lets the new panel take its right strip first.
            myCentre.BringToFront();

            LicensedTo licensedTo = new LicensedTo();
            licensedTo.InitLicensedTo(myConnector);
            CoordinatesControl coordinates = new CoordinatesControl();
            coordinates.Init(myConnector);
            MachPositionControl machPosition = new MachPositionControl();
            machPosition.Init(myConnector);
            machPosition.SetPressed += SetZeroPoint;
            ManualMoveControl manualMove = new ManualMoveControl();
            manualMove.Init(myConnector);
            myReferenceControl = new ReferenceControl();
            myReferenceControl.Init(myReference, true);
            AddCommand("Reference run", RunReference);
            MillSwitchesControl switches = new MillSwitchesControl();
            SMCSettings settings = myConnector.SMCSettings;
            // The switches get the spindle, pump and clamping-device settings, their on states,
            // and the class's maximum spindle speed output.
            switches.Init(myConnector, settings.Spindle, settings.Pump, settings.AutoToolChangeSettings.ClampingDevice, settings.SpindleOn, SMCSettings.C_MAXSpindleSpeedOutput, settings.AutoToolChangeSettings.ClampingDeviceOn);
            myMachinePanel.Controls.AddRange(new Control[] { licensedTo, coordinates, machPosition, manualMove, myReferenceControl, switches });

            myConnector.Enable(0);
            // the connector reports only changes, and none while USB finds no board
            HandleCreated += delegate { ShowStatus(myConnector.Status); };
            licensedTo.Check(true);

            // The position is redrawn four times a second.
            myPositionTimer.Interval = 250;
            myPositionTimer.Tick += delegate { ShowMachinePosition(); };
            myPositionTimer.Start();
        }

        private void CloseMachine()
        {
            myPositionTimer.Stop();
            myConnector.Disable();
            // Saved after the connector is disabled, so settings changed while running are kept in
            // the file.
            myConnector.SMCSettings.Save(SMCSettingsFile);
        }

        /// <summary>
        /// A reference control serves one run: the command starts the run its ticks choose; once
        /// that run has ended, the command puts a new control with its own reference in its place,
        /// whose ticks choose the next run.
        /// </summary>
        private void RunReference()
        {
            if (!myReferenceStarted)
            {
                // The first press starts the run chosen by the control's ticks.
                myReferenceStarted = true;
                myReferenceControl.StartReference();
            }
            else if (myReferenceControl.Status != SMCStatus.Run)
            {
                // A press while the run is still going does nothing. After it ends, a fresh
                // reference and control replace the used ones.
                ReferenceControl used = myReferenceControl;
                myReference = new Reference(myConnector);
                myReferenceControl = new ReferenceControl();
                myReferenceControl.Init(myReference, true);
                myMachinePanel.Controls.Add(myReferenceControl);
                // Add appends at the end of the flow. Moving the new control to the used one's
                // index keeps the panel's order unchanged.
                myMachinePanel.Controls.SetChildIndex(myReferenceControl, myMachinePanel.Controls.GetChildIndex(used));
                // Disposing the used control also removes it from the panel.
                used.Dispose();
                // The next press starts a run on the new control.
                myReferenceStarted = false;
            }
        }

        private void ShowStatus(SMCStatus aStatus)
        {
            Text = "Selmerex - " + aStatus;
        }

        /// <summary>
        /// The current position becomes zero on the chosen axes.
        /// </summary>
        private void SetZeroPoint(MachPositionControl.Coordinates aCoordinates)
        {
            // Works on the text of the value: each axis letter it contains zeroes that axis. A
            // value whose text is "X, Z" zeroes X and Z.
            string axes = aCoordinates.ToString();
            if (axes.Contains("X")) myConnector.ResetGlobPositionX(0);
            if (axes.Contains("Y")) myConnector.ResetGlobPositionY(0);
            if (axes.Contains("Z")) myConnector.ResetGlobPositionZ(0);
            if (axes.Contains("A")) myConnector.ResetGlobPositionA(0);
            if (axes.Contains("B")) myConnector.ResetGlobPositionB(0);
        }

        /// <summary>
        /// The machine's position as the editor's first cross.
        /// </summary>
        private void ShowMachinePosition()
        {
            // Sampling here ties the simulated time to this timer's 250 ms ticks.
            TrackSimulation();
            // The converter turns board positions into millimetres per axis, and the editor then
            // turns those into the file's unit. Only X, Y and Z are drawn.
            GlobPositionConverter converter = new GlobPositionConverter(myConnector);
            GlobPosition position = myConnector.GlobPosition;
            PointD3D cross = myEditor.Calculation.GetPointFromMMToFile(myEditorSettings.Unit,
                converter.GetMM(position, SMCAxisType.X), converter.GetMM(position, SMCAxisType.Y), converter.GetMM(position, SMCAxisType.Z));
            myEditor.View.DrawCross1(cross, false);
        }
    }
}
