using System;

namespace De.Selmerex.SMC5D.Basics
{
	/// <summary>
	/// The axis a reference run is at, and once it is done, how many steps the counter was off
	/// from the expected position.
	/// </summary>
	public class SMCRefEventArgs : EventArgs
	{
		public SMCRefEventArgs(SMCAxisType aSMCAxis) : this(aSMCAxis, 0)
		{
		}

		public SMCRefEventArgs(SMCAxisType aSMCAxis, int aStepError)
		{
			SMCAxis = aSMCAxis;
			StepError = aStepError;
		}

		public SMCAxisType SMCAxis { get; private set; }

		public int StepError { get; private set; }
	}
}
