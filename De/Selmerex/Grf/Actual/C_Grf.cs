/*
 * Constants for the binary header: its fixed size, a 20-byte name field and version byte values.
 */
using System;

namespace De.Selmerex.Grf.Actual
{
	public class C_Grf
	{
		public const int FixedSize		= 69 ;
		public const string Name		= "norraRia" ;
		public const byte Version		= 0x01;
		public const byte Version2		= 0x02;

		public const byte NameLength	= 20 ;

		public C_Grf()
		{
		}
	}
}
