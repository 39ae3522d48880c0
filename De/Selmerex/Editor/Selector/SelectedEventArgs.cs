using System;

namespace De.Selmerex.Editor.Selector
{
	/// <summary>
	/// Carries the selector mode after the selector was switched on or off.
	/// </summary>
	public class SelectedEventArgs : EventArgs
	{
		private SelectorMode myMode;

		public SelectedEventArgs(SelectorMode aMode)
		{
			myMode = aMode;
		}

		public SelectorMode Mode
		{
			get { return myMode; }
		}
	}
}
