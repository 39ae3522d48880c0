using System;

namespace De.Selmerex.SMC5D.Basics
{
	/// <summary>
	/// The status a move or job reports, with the message of the fault that caused it.
	/// </summary>
	public class SMCStatusEventArgs : EventArgs
	{
		public SMCStatusEventArgs(SMCStatus aStatus) : this(null, aStatus)
		{
		}

		public SMCStatusEventArgs(string aMessage, SMCStatus aStatus)
		{
			Message = aMessage;
			Status = aStatus;
		}

		public string Message { get; private set; }

		public SMCStatus Status { get; private set; }
	}
}
