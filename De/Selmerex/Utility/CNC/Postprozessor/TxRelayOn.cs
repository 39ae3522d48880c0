/*
 * Maps a tool number T to a relay number. PP.SetRelay switches on the relay of the first entry
 * whose T matches the current tool.
 */
namespace De.Selmerex.Utility.CNC.Postprozessor
{
	public class TxRelayOn
	{
		private byte myT;
		private byte myRelay;

		public TxRelayOn()
		{
		}

		public TxRelayOn(byte aTx, byte aRelay)
		{
			myT = aTx;
			myRelay = aRelay;
		}

		public byte T
		{
			get
			{
				return myT;
			}
			set
			{
				myT = value;
			}
		}

		public byte Relay
		{
			get
			{
				return myRelay;
			}
			set
			{
				myRelay = value;
			}
		}
	}
}
