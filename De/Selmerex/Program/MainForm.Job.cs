/*
 * Runs the mill steps built from the editor's radius-corrected polygons, either on the board
 * through a Job or as a simulation through a JobSim. Starting one clears the field of the other,
 * so after either command only one of the two is set. Pause, Continue and Abort act on the
 * simulator first, then on the job. Status events are posted to the window's thread and shown by
 * ShowJobStatus. For a simulation, the work time that TrackSimulation reads on each position-timer
 * tick goes along with the status.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.Program
{
    /// <summary>
    /// Runs the open job on the machine, or simulates it, with pause, continue and abort acting on
    /// whichever runs.
    /// </summary>
    public partial class MainForm
    {
        private Job myJob;
        private JobSim myJobSim;
        /// <summary>
        /// Set to 0 at each simulation start, so a finished message counts only that run.
        /// </summary>
        private float mySimulatedTime;

        private void AddJobCommands()
        {
            AddCommand("Start", StartJob);
            AddCommand("Simulate", SimulateJob);
            AddCommand("Pause", delegate
            {
                // The simulator is set only after Simulate, and StartJob clears it, so this
                // reaches whichever was started last.
                if (myJobSim != null) myJobSim.Pause();
                else if (myJob != null) myJob.Pause();
            });
            AddCommand("Continue", delegate
            {
                if (myJobSim != null) myJobSim.Continue(100);
                else if (myJob != null) myJob.Continue(100);
            });
            AddCommand("Abort", delegate
            {
                if (myJobSim != null) myJobSim.Abort();
                else if (myJob != null) myJob.Abort();
            });
        }

        private List<Step> CreateSteps()
        {
            // Steps come from the editor's mill polygons in the editor's unit, the board settings
            // and the machine's current global position.
            return JobSteps.Create(myEditor.Edit.Radius.GetMillPolygonList(), myEditorSettings.Unit, myConnector.SMCSettings, myConnector.GlobPosition);
        }

        private void StartJob()
        {
            // Cleared so that Pause, Continue and Abort reach this job and not an earlier
            // simulation.
            myJobSim = null;
            myJob = new Job(myConnector, CreateSteps(), RestrictedAreaExcept.Milling);
            myJob.OnSMCStatusEventHandler += delegate(object aSource, SMCStatusEventArgs e)
            {
                // BeginInvoke needs a window handle, so events that arrive while there is none are
                // dropped. Work time 0 keeps a real job's Ready from reading as a finished
                // simulation.
                if (IsHandleCreated) BeginInvoke(new Action(() => ShowJobStatus(e, 0)));
            };
            myJob.Start(100);
        }

        private void SimulateJob()
        {
            myJob = null;
            JobSim sim = new JobSim(myConnector, CreateSteps());
            myJobSim = sim;
            mySimulatedTime = 0;
            sim.OnSMCStatusEventHandler += delegate(object aSource, SMCStatusEventArgs e)
            {
                // The field is read when the posted action runs, so it holds the last time taken
                // while the status was Run.
                if (IsHandleCreated) BeginInvoke(new Action(() => ShowJobStatus(e, mySimulatedTime)));
            };
            sim.Start(100);
        }

        /// <summary>
        /// The simulation's time so far, kept while it runs: its end clears the simulator.
        /// </summary>
        private void TrackSimulation()
        {
            if (myJobSim != null && myJobSim.Status == SMCStatus.Run)
            {
                mySimulatedTime = myJobSim.CurrentWorkTime;
            }
        }

        /// <summary>
        /// The job's status in the title; its end, refusal or fault in a message.
        /// </summary>
        private void ShowJobStatus(SMCStatusEventArgs e, float aWorkTime)
        {
            ShowStatus(e.Status);
            // Ready with a positive time means a simulation ended. A real job passes 0, so its
            // Ready only updates the title.
            if (e.Status == SMCStatus.Ready && aWorkTime > 0)
            {
                // For example, 3725 seconds shows as 01:02:05. The hh format shows only the hours
                // part of the TimeSpan, so days are not shown.
                MessageBox.Show(this, "Simulation finished, work time " + TimeSpan.FromSeconds(aWorkTime).ToString(@"hh\:mm\:ss"), Text);
            }
            else if (e.Status != SMCStatus.Run && e.Status != SMCStatus.Pause && e.Status != SMCStatus.Ready)
            {
                // Any status other than Run, Pause or Ready is shown. The status name is used when
                // the event carries no message.
                MessageBox.Show(this, e.Message ?? e.Status.ToString(), Text);
            }
        }
    }
}
