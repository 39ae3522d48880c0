/*
 * Pairs a wait value with the tool numbers it applies to. PP.GetG04H returns the Wait of the first
 * entry whose Tx contains a given tool.
 */
namespace De.Selmerex.Utility.CNC.Postprozessor
{
	using System.Collections.Generic;

	public class G04Hx
	{
		private uint myWait;
		private List<byte> myTx;

		public G04Hx()
		{
			this.myTx = new List<byte>();
		}

		public G04Hx(uint aWait, List<byte> aTx)
		{
			myWait = aWait;
			// Keeps the caller's list object itself, so later changes to that list show here.
			this.Tx = aTx;
		}

		public uint Wait
		{
			get
			{
				return myWait;
			}
			set
			{
				myWait = value;
			}
		}

		public List<byte> Tx
		{
			get
			{
				return myTx;
			}
			set
			{
				myTx = value;
			}
		}
	}
}
