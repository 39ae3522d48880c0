using System;

namespace De.Selmerex.SMC5D.Basics
{
	/// <summary>
	/// Lowers the motor current when the machine stands still: once started, after
	/// MotorCurrent.Time ms without a move the motor current output (Con2Pin8MotorCurrent) is
	/// switched off, once. Moves stop it and switch the output on themselves.
	/// </summary>
	internal class AutoLimitingMotorCurrent
	{
		private Connector myConnector;
		private bool myStarted = true;
		private bool myDone;
		private long myIdleTime;

		public AutoLimitingMotorCurrent(Connector aConnector)
		{
			myConnector = aConnector;
		}

		public void Start()
		{
			myIdleTime = 0;
			myDone = false;
			myStarted = true;
		}

		public void Stop()
		{
			myStarted = false;
		}

		/// <summary>
		/// Called every aInterval ms by the connector's poll.
		/// </summary>
		public void Check(int aInterval)
		{
			if (!myStarted || myDone || !myConnector.SMCSettings.MotorCurrent.On)
			{
				return;
			}
			if (!myConnector.Enabled || myConnector.IsRun())
			{
				myIdleTime = 0;
				return;
			}
			myIdleTime += aInterval;
			if (myIdleTime >= myConnector.SMCSettings.MotorCurrent.Time)
			{
				myDone = true;
				new Switch(myConnector).SetPin(Output.Con2Pin8MotorCurrent, false);
			}
		}
	}
}
