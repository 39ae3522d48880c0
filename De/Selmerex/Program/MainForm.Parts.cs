using System;
using System.Windows.Forms;
using De.Selmerex.Autoload;
using De.Selmerex.Joystick;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.Program
{
    /// <summary>
    /// The joystick that jogs the machine and the auto-load of a job file written to a watched
    /// folder.
    /// </summary>
    public partial class MainForm
    {
        private const int C_JoystickDeadZone = 200;
        private JoystickAdmin myJoystick;
        private readonly Timer myJoystickTimer = new Timer();
        private string myJog = "";
        private AutoFileLoad myAutoFileLoad;
        private readonly AutoFileLoadSettings myAutoFileLoadSettings = LoadSettings<AutoFileLoadSettings>("AutoFileLoadSettings.xml");
        private readonly Timer myAutoLoadTimer = new Timer();

        private void InitParts()
        {
            myJoystick = new JoystickAdmin(this, "en");
            if (myJoystick.CreateDevice())
            {
                myJoystickTimer.Interval = 100;
                myJoystickTimer.Tick += delegate { PollJoystick(); };
                myJoystickTimer.Start();
            }

            myAutoFileLoad = new AutoFileLoad(myAutoFileLoadSettings);
            myAutoFileLoad.Start();
            myAutoLoadTimer.Interval = 500;
            myAutoLoadTimer.Tick += delegate { PollAutoLoad(); };
            myAutoLoadTimer.Start();
        }

        private void CloseParts()
        {
            myJoystickTimer.Stop();
            myAutoLoadTimer.Stop();
            SaveSettings("AutoFileLoadSettings.xml", myAutoFileLoadSettings);
        }

        /// <summary>
        /// A file the auto-load reports is opened into the editor, and started where the settings
        /// say so; the auto-load then watches for the next one.
        /// </summary>
        private void PollAutoLoad()
        {
            if (myAutoFileLoad.FileChanged && myAutoFileLoad.File != null)
            {
                myAutoFileLoad.Start();
                OpenFile(myAutoFileLoad.File);
                if (myAutoFileLoadSettings.StartJob)
                {
                    StartJob();
                }
            }
        }

        /// <summary>
        /// The stick's axes (±1000) jog X and Y, buttons 0 and 1 jog Z up and down; a new jog
        /// starts only when the direction changes.
        /// </summary>
        private void PollJoystick()
        {
            if (!myJoystick.GetData())
            {
                myJoystickTimer.Stop();
                Jog("", 0);
                MessageBox.Show(this, myJoystick.ErrorMessage, Text);
                return;
            }
            int x = myJoystick.State.X;
            int y = -myJoystick.State.Y;
            string jog = (x > C_JoystickDeadZone ? "X+" : x < -C_JoystickDeadZone ? "X-" : "")
                + (y > C_JoystickDeadZone ? "Y+" : y < -C_JoystickDeadZone ? "Y-" : "")
                + (myJoystick.Button == 0 ? "Z+" : myJoystick.Button == 1 ? "Z-" : "");
            Jog(jog, Math.Max(Math.Abs(x), Math.Abs(y)) / 10f);
        }

        private void Jog(string aJog, float aSpeed)
        {
            if (aJog == myJog)
            {
                return;
            }
            if (myJog != "")
            {
                myManualMove.Stop();
                // the new move checks the board's status, which must no longer show the stopped one
                myConnector.UpdateData();
            }
            myJog = aJog;
            if (aJog.Contains("Z"))
            {
                myManualMove.Step(MoveAxis.Z, aJog.EndsWith("Z+"), 50);
            }
            else if (aJog.Length == 4)
            {
                myManualMove.StepXY(aJog.StartsWith("X+"), aJog.EndsWith("Y+"), aSpeed);
            }
            else if (aJog.Length == 2)
            {
                myManualMove.Step(aJog[0] == 'X' ? MoveAxis.X : MoveAxis.Y, aJog[1] == '+', aSpeed);
            }
        }
    }
}
