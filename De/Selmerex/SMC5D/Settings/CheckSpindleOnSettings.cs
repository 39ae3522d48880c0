/*
 * Holds mutable settings for a check that the spindle has started; they default to off, watching
 * Input.Con2Pin8, with no inversion, and a caller sets them through the properties.
 */
using Microsoft.Win32;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Settings
{
	public class CheckSpindleOnSettings
	{
		private bool myOn = false;
		public bool On {
			get {
				return myOn;
			}
			set {
				myOn = value;
			}
		}
		
		private Input mySpindleStartedInput = Input.Con2Pin8;
		public Input SpindleStartedInput {
			get {
				return mySpindleStartedInput;
			}
			set {
				mySpindleStartedInput = value;
			}
		}
		
		private bool mySpindleStartedInvert = false;
		public bool SpindleStartedInvert {
			get {
				return mySpindleStartedInvert;
			}
			set {
				mySpindleStartedInvert = value;
			}
		}
		
		/// <summary>
		/// Sets nothing, so every field keeps its declared default.
		/// </summary>
		public CheckSpindleOnSettings ()
		{
		}
	}
}
