/*
 * Byte counts of primitive values as BitConverter writes them, e.g. 8 for double and 1 for bool.
 */
using System;

namespace De.Selmerex.Grf
{
	public class C_VarLength
	{
		public const int Double = 8;
		public const int Float = 4;
		public const int Int = 4;
		public const int UInt = 4;
		public const int Byte = 1;
		public const int Bool = 1;
	
		public C_VarLength()
		{
		}
	}
}
