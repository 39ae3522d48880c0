using System;

namespace De.Selmerex.SMC5D.Basics
{
	/// <summary>
	/// Switches the board's outputs one at a time and reads outputs and inputs. Each SetPin sends
	/// the whole output word, built from the outputs the connector knows, and records it there, so
	/// calls in a row build on each other before the next reading.
	/// </summary>
	public class Switch
	{
		private Connector myConnector;

		public Switch(Connector aConnector)
		{
			myConnector = aConnector;
		}

		public void SetPin(Output aPin, bool aOn)
		{
			Output lOut = GetOutput(aPin, aOn);
			myConnector.Get().SET_RELAY((uint)lOut);
			myConnector.GlobPosition.Out = lOut;
		}

		/// <summary>
		/// Also sends the spindle PWM value aPWM.
		/// </summary>
		public void SetPin(Output aPin, bool aOn, byte aPWM)
		{
			Output lOut = GetOutput(aPin, aOn);
			myConnector.Get().SET_RELAY((uint)lOut, aPWM);
			myConnector.GlobPosition.Out = lOut;
		}

		public bool IsOutputOn(Output aPin)
		{
			return IsOutputOn(aPin, myConnector.GlobPosition);
		}

		public bool IsOutputOn(Output aPin, GlobPosition aGlobPosition)
		{
			return ControlByte.IsOne(aPin, aGlobPosition.Out);
		}

		/// <summary>
		/// aInvert turns the answer round, as for active-low inputs.
		/// </summary>
		public bool IsInputOn(Input aPin, bool aInvert)
		{
			return myConnector.IsInputOn(aPin, aInvert);
		}

		/// <summary>
		/// The 24 input bits as the board reports them: Inputs[i] is bit i.
		/// </summary>
		public bool[] Inputs
		{
			get
			{
				uint lIn = (uint)myConnector.GlobPosition.In;
				bool[] lInputs = new bool[24];
				for (int i = 0; i < lInputs.Length; i++)
				{
					lInputs[i] = (lIn & (1u << i)) != 0;
				}
				return lInputs;
			}
		}

		/// <summary>
		/// Switches every output off except the connector's LockedOutputs, which keep their state.
		/// </summary>
		public void ResetPins()
		{
			Output lOut = myConnector.GlobPosition.Out & myConnector.LockedOutputs;
			myConnector.Get().SET_RELAY((uint)lOut);
			myConnector.GlobPosition.Out = lOut;
		}

		/// <summary>
		/// Puts every switched-on output signal (Settings.OutputSignals) to its resting level:
		/// off, or on when the signal is inverted.
		/// </summary>
		public void SetDefaultSignalOut()
		{
			foreach (Settings.OutputSignal lSignal in myConnector.SMCSettings.OutputSignals.Outputs)
			{
				if (lSignal.ON)
				{
					SetPin(lSignal.Output, lSignal.Invert);
				}
			}
		}

		private Output GetOutput(Output aPin, bool aOn)
		{
			if (aOn)
			{
				return myConnector.GlobPosition.Out | aPin;
			}
			return myConnector.GlobPosition.Out & ~aPin;
		}
	}
}
