/*
 * Applies per-tool options to polygons. It looks up a wait value in G04HxList, falling back to
 * G04HDefault. It also switches a relay output on for the current tool. SetRelay keeps the last
 * relay it switched on, so each call turns that relay off before turning the next one on. Init
 * clears this memory only while On is true.
 */
namespace De.Selmerex.Utility.CNC.Postprozessor
{
	using De.Selmerex.Utility.Formulary;
    using System.Collections.Generic;
	using De.Selmerex.SMC5D.Basics;
	using System.Linq;

	public class PP
	{
		private List<G04Hx> myG04HxList = new List<G04Hx>();
		private List<TxRelayOn> myTxRelayOn = new List<TxRelayOn>();
		private bool myOn;
		private uint myG04HDefault = 0;
		private byte myLastRelay = 0;

		public bool On
		{
			get
			{
				return myOn;
			}
			set
			{
				myOn = value;
			}
		}

		public void Init()
		{
			if (this.On)
			{
				this.myLastRelay = 0;
			}
		}

		public uint G04HDefault
		{
			get
			{
				return myG04HDefault;
			}
			set
			{
				myG04HDefault = value;
			}
		}

		public List<G04Hx> G04HxList
		{
			get
			{
				return myG04HxList;
			}
			set
			{
				myG04HxList = value;
			}
		}

		public uint GetG04H(byte aTx)
		{
			uint loG04H = this.G04HDefault;
			// Entries are checked in list order, and the first one whose Tx contains aTx wins even
			// if a later entry also lists it.
			foreach (G04Hx loG04Hx in this.myG04HxList)
			{
				if (loG04Hx.Tx.Any(theTx => theTx == aTx))
				{
					return loG04Hx.Wait;
				}
			}
			return loG04H;
		}

		public List<TxRelayOn> TxRelayOn
		{
			get
			{
				return myTxRelayOn;
			}
			set
			{
				myTxRelayOn = value;
			}
		}

		public void SetRelay(Polygon aPolygon, byte aTx)
		{
			// A value of 0 means no relay is pending. For example, with a mapping from T=3 to
			// relay 2, SetRelay(p, 3) sets relay 2's bit on p. A following SetRelay(q, 5) with no
			// mapping then clears that bit on q, not on p, and leaves no relay pending.
			if (this.myLastRelay != 0)
			{
				this.SetRelay(aPolygon, this.myLastRelay, false);
				this.myLastRelay = 0;
			}
			foreach (TxRelayOn loTxRelayOn in this.myTxRelayOn)
			{
				if (loTxRelayOn.T == aTx)
				{
					this.SetRelay(aPolygon, loTxRelayOn.Relay, true);
					this.myLastRelay = loTxRelayOn.Relay;
					break;
				}
			}
		}

		public void SetRelay(Polygon aPolygon, byte aRelay, bool aOn)
		{
			Output loOutput = OutputConverter.GetOutput(aRelay);
			if (aOn)
			{
				aPolygon.Output = (Output)(int)BitNr.Or((uint)loOutput, (uint)aPolygon.Output);
			}
			else
			{
				aPolygon.Output = (Output)(int)BitNr.Reset((uint)loOutput, (uint)aPolygon.Output);
			}
		}
	}


}
