/*
 * Wraps one tool number T so that tool lists can be serialized as XML elements; Clone copies it.
 */
using System;

namespace De.Selmerex.Grf.V100
{
	/// <summary>
	/// Zusammenfassung für Txx.
	/// </summary>
	[Serializable]
	public class Txx : ICloneable
	{
        private int myTxx;

		public Txx()
		{
		}

		public object Clone()
		{
			return this.MemberwiseClone(); 
		}

		public Txx(int aTxx)
		{
			myTxx = aTxx;
		}

		public int T
		{
			set
			{
				myTxx = value;
			}
			get
			{
				return myTxx;
			}
		}
	}
}
