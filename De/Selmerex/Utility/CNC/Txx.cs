/*
 * Serializable, cloneable holder of a single integer exposed as T; Clone returns a memberwise
 * copy.
 */
using System;

namespace De.Selmerex.Utility.CNC
{
	[Serializable]
	public class Txx : ICloneable 
	{
		private int myTxx;

		public Txx()
		{

		}

		public Object Clone()
		{	
			return this.MemberwiseClone();
		}

		public Txx(int aTxx)
		{
			myTxx = aTxx;
		}



		public int T
		{
			set{myTxx = value;}
			get{return myTxx;}
		}
	}
}
