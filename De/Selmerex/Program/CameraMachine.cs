using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using norraRia.easyMarker.Interop;

namespace De.Selmerex.Program
{
    /// <summary>
    /// The machine as the camera plug-in (easyMarker) moves it, over SMC5D's connector: a move to an
    /// absolute position in mm runs as a job of one step from the current position (so the
    /// board's licence and the restricted areas apply as to every move to a position), and the
    /// position is the machine's X and Y in mm.
    /// </summary>
    public class CameraMachine : IeMMachine
    {
        private readonly Connector myConnector;
        private Job myJob;

        /// <summary>
        /// The status of each move: its end, or why it was refused or stopped.
        /// </summary>
        public event Job.SMCStatusEventHandler OnSMCStatusEventHandler;

        public CameraMachine(Connector aConnector)
        {
            myConnector = aConnector;
        }

        /// <summary>
        /// Moves to X, Y and Z (mm) at the highest speed; false where the move does not start.
        /// </summary>
        public bool GoTo(double x, double y, double z)
        {
            StepList steps = new StepList(myConnector.GlobPosition, myConnector.SMCSettings);
            steps.AddXYZ(x, y, z, myConnector.SMCSettings.MaximumSpeedXY);
            myJob = new Job(myConnector, steps.List, RestrictedAreaExcept.MoveTo);
            myJob.OnSMCStatusEventHandler += delegate(object aSource, SMCStatusEventArgs e)
            {
                if (OnSMCStatusEventHandler != null)
                {
                    OnSMCStatusEventHandler(this, e);
                }
            };
            myJob.Start(100);
            return myJob.Status == SMCStatus.Run;
        }

        /// <summary>
        /// Moves by the offsets (mm) in X and Y; Z stays.
        /// </summary>
        public bool MoveTo(double offsetX, double offsetY)
        {
            return GoTo(StepCalc.GetMMX(myConnector) + offsetX, StepCalc.GetMMY(myConnector) + offsetY, StepCalc.GetMMZ(myConnector));
        }

        /// <summary>
        /// The board moves, or a move has been started and not yet ended.
        /// </summary>
        public bool IsMoving
        {
            get { return myConnector.IsRun() || (myJob != null && myJob.Status == SMCStatus.Run); }
        }

        public eMVector Position
        {
            get { return new eMVector(StepCalc.GetMMX(myConnector), StepCalc.GetMMY(myConnector)); }
        }
    }
}
