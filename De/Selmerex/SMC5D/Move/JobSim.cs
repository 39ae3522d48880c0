using System;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Move
{
	
	/// <summary>
	/// Runs a machining job on the simulator instead of the controller and estimates elapsed and
	/// remaining time from the step the simulator currently reports.
	/// </summary>
	public class JobSim : Core.I_Connector
	{
		private Core.Mill.Puffer myPuffer;
		private Basics.Connector myConnector;
		private Core.Sim.Pic32DllSim myPic32DLLSim;
		private System.Threading.Thread myThread;
		private OdczytajDane myOdczytajDane;
		private SMCStatus myStatus = SMCStatus.Ready;
		private Step myActualyStep;
		private float myTotalWorkTime;
		private float myCurrentWorkTime;
		
		// Deklaracja zdarzenia.
		public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);
		public event SMCStatusEventHandler OnSMCStatusEventHandler;
		
		public JobSim(Basics.Connector aConnector)
		{
			myConnector = aConnector;
			// The simulator starts from the position the steps start from, the one the display shows.
			myPic32DLLSim = new Core.Sim.Pic32DllSim(GetStartData(aConnector));
			myPuffer = new Core.Mill.Puffer(aConnector); 
		}
		
		public JobSim(Basics.Connector aConnector, System.String aFile)
		{
			myConnector = aConnector;
			myPic32DLLSim = new Core.Sim.Pic32DllSim(GetStartData(aConnector));
			myPuffer = new Core.Mill.Puffer(aConnector); 
			myPuffer.SetList(aFile);
		}
		
		public JobSim(Basics.Connector aConnector, System.Collections.Generic.List<Step> aList)
		{
			myConnector = aConnector;
			myPic32DLLSim = new Core.Sim.Pic32DllSim(GetStartData(aConnector));
			myPuffer = new Core.Mill.Puffer(aConnector); 
			myPuffer.SetList(aList);
		}
		
		/// <summary>
		/// The connector's read data with the position of GlobPosition, which the steps start from.
		/// </summary>
		private static OdczytajDane GetStartData(Basics.Connector aConnector)
		{
			OdczytajDane data = aConnector.ODCZYTAJ_DANE;
			Basics.GlobPosition position = aConnector.GlobPosition;
			data.X = position.X;
			data.Y = position.Y;
			data.Z = position.Z;
			data.A = position.A;
			data.B = position.B;
			return data;
		}
		
		private void ThreadUpdate()
		{
			// A new worker is created only when none exists or the previous one has finished, so
			// repeated starts never run two update loops at once.
			if(myThread == null || myThread.ThreadState == System.Threading.ThreadState.Stopped)
			{ 
				myThread = new System.Threading.Thread(new System.Threading.ThreadStart(Update));
				myThread.Priority = System.Threading.ThreadPriority.Normal;
				myThread.Name = "De.Selmerex.SMC5D.Move.JobSim, Update()";
				myThread.Start();
			}
		}
		
		/// <summary>
		/// Polls the simulator every 10 ms while the status is Run. Start has sent START already,
		/// so the flag j stays off and the job is not started a second time; Abort sends ESC
		/// before leaving the loop.
		/// </summary>
		private void Update()
		{
			bool j = false;
			do
			{
				System.Threading.Thread.Sleep(10);
				if (myStatus == SMCStatus.Abort)
				{
					myPic32DLLSim.ESC();
					break;
				}
				myOdczytajDane = myPic32DLLSim.OdczytajDane;
				if (ControlByte.IsOne(1, myOdczytajDane.JobMode) == false && j)
				{
					j = false;
					myPic32DLLSim.START();
				}
				else if (ControlByte.IsOne(1, myOdczytajDane.JobMode))
				{
					// While job bit 1 is set, the buffer is refilled and handed to the simulator.
					// If the write is refused, JobMode is set to 8 on the local copy only.
					myPuffer.Charge();
					if (myPic32DLLSim.WRITE_DATA(myPuffer.GetSimPufferData()) == false)
					{
						myOdczytajDane.JobMode = 8;
					}
				}
				else if (myPic32DLLSim.IsJobEnd())
				{
					myStatus = SMCStatus.Ready;
				}
			} while (myStatus == SMCStatus.Run);
			// The buffer is cleared and the connector unlinked before the status event, so listeners
			// see an empty simulation buffer and the board's own data when they react to Ready or Abort.
			myPuffer.ResetSimPufferData();
			myConnector.SetSimulation(null);
			SendEvent();
		}
		
		/// <summary>
		/// Die verschiedenen Zeiten können sich noch etwas am eigentlichen Job unterscheiden.
		/// Trotzdem kann man von einer optimalen Berechnung ausgehen. 
		/// </summary>
		public float TotalWorkTime
		{
			get{
				myActualyStep = GetCurrent();
				if (myActualyStep != null && myActualyStep.LineIndex > 0)
				{
					float myTotalWork;
					// Scales the time spent so far by the lines still ahead per line done. For
					// example, 30 s at line 100 of 400 gives 30 * 300 / 100 = 90. The guard on
					// LineIndex > 0 keeps this from dividing by zero.
					myTotalWork = CurrentWorkTime * (myPuffer.LastLineIndex-myActualyStep.LineIndex)/ myActualyStep.LineIndex;
					// Only a smaller estimate replaces the stored one, or any estimate when none
					// exists yet, so the reported total never grows.
					if (myTotalWork < myTotalWorkTime || myTotalWorkTime == 0)
					{
						myTotalWorkTime = myTotalWork;
					}
				}
				return myTotalWorkTime;
			}
		}
		
		public float CurrentWorkTime
		{
			get{
				// When no data matches the current vector, the last known time is kept and
				// returned.
				Core.Mill.P32OutputData data = myPuffer.GetCurrentWorkSimData(myPic32DLLSim.OdczytajDane.L_Wekt);
				if (data != null)
				{
					myCurrentWorkTime = data.Time;
					return myCurrentWorkTime;
				}
				return myCurrentWorkTime;
			}
		}
		
		public void Abort()
		{
			if (myStatus == SMCStatus.Run)
			{
				myStatus = SMCStatus.Abort;
			}
			// The connector is unlinked from the simulation even when no job is running.
			myConnector.SetSimulation(null);
			myPic32DLLSim.ESC();
		}
		
		public SMCStatus Status
		{
			get{return myStatus;}
		}
		
		internal Core.OdczytajDane OdczytajDane
		{
			get{return myOdczytajDane;}
		}
		
		private void SendEvent()
		{
			if (OnSMCStatusEventHandler != null)
			{
				SMCStatusEventArgs e = new SMCStatusEventArgs(myStatus);
				OnSMCStatusEventHandler(this, e);
			}
		}
		
		public void Continue(int aSpeed)
		{
			myPic32DLLSim.Speed(aSpeed);
			myPic32DLLSim.CONTINUE_JOB();
		}
		
		public void Speed(int aSpeed)
		{
			myPic32DLLSim.Speed(aSpeed);
		}
		
		public bool IsJobHalt()
		{
			return myPic32DLLSim.IsJobHalt();	
		}
		
		public void Dispose()
		{
			if (myPuffer != null)
			{
				myPuffer.ClearData();
				System.GC.Collect();
			}
		}
		
		/// <summary>
		/// Gibt den aktuellen Step-Zeiger aus. Liefert 0 wenn der Job noch nicht gestartet ist. 
		/// </summary>
		public int GetPosition()
		{
			// The lookup is repeated for the return value, so both calls must see the same vector
			// for the result to be non-null.
			if (myPuffer != null && myPuffer.GetCurrentWorkSimData(myPic32DLLSim.OdczytajDane.L_Wekt) != null)
			{
				return myPuffer.GetCurrentWorkSimData(myPic32DLLSim.OdczytajDane.L_Wekt).Step.LineIndex;
			}
			return 0;
		}
		
		/// <summary>
		/// Gibt den aktuellen Step zurück.
		/// </summary>
		public Step GetCurrent()
		{
			if (myPuffer != null)
			{
				Core.Mill.P32OutputData data = myPuffer.GetCurrentWorkSimData(myPic32DLLSim.OdczytajDane.L_Wekt);
				if (data != null)
				{
					return data.Step;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Gibt den letzten Step-Index zurück.
		/// </summary>
		public int LastStepLineIndex
		{
			get { return myPuffer.LastLineIndex; }
		}
		
		public void Pause()
		{
			myPic32DLLSim.STOP_JOB();
		}
		
		public void SetStepList(System.String aFile)
		{
			myPuffer.SetList(aFile);
		}
		
		public void SetStepList(System.Collections.Generic.List<Step> aList)
		{
			myPuffer.SetList(aList);
		}
		
		/// <summary>
		/// Start the Simulation.
		/// </summary>
		/// <param name="aSpeed">Value of the Speed Override.</param>
		public void Start(int aSpeed)
		{
			// The buffer is charged and written up to three times before the status becomes Run
			// and the worker starts. The simulator therefore already holds several blocks when the
			// loop first polls. START is sent even if the first write fails.
			myPic32DLLSim.Init();
			myPic32DLLSim.Speed(aSpeed);
			try {
				if (myPuffer.Charge())
				{
					myConnector.SetSimulation(this);
					if (myPic32DLLSim.WRITE_DATA(myPuffer.GetSimPufferData()))
					{
						myPuffer.Charge();
						myPic32DLLSim.WRITE_DATA(myPuffer.GetSimPufferData());
						myPuffer.Charge();
						myStatus = SMCStatus.Run;
						ThreadUpdate();
					}
					myPic32DLLSim.START();
				}
			} catch (SMCException ex) {
				// A failing start leaves the status carried by the exception.
				myStatus = ex.Status;
			}
		}
			
		public System.Boolean JobCreateInBackGround
		{
			get { return myConnector.SMCSettings.CreateJobInBackGround; }
			set { myConnector.SMCSettings.CreateJobInBackGround = value; }
		}
		public System.Boolean JobCompression
		{
			get { return myConnector.JobCompression; }
			set { myConnector.JobCompression = value; }
		}
		public System.Boolean CreateJobTestFiles
		{
			get { return myConnector.CreateJobTestFiles; }
			set { myConnector.CreateJobTestFiles = value; }
		}
	}
	
}
