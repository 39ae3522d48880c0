/*
 * Wraps one tool byte in a serializable object; because the field is a byte, Clone yields a fully
 * independent copy.
 */
using System;

namespace De.Selmerex.Grf
{
	[Serializable()]
	public class Txx : ICloneable
	{
		private byte	myTxx ;

		public Txx()
		{
		}
		public Object Clone()
		{
			return this.MemberwiseClone();
		}
		public Txx(byte aTxx)
		{
			myTxx = aTxx ;
		}
		public byte T
		{
			get
			{
				return myTxx ;
			}
			set
			{
				myTxx = value ;
			}
		}
	}
}
