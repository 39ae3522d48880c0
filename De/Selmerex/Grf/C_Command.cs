/*
 * Command flags, each a distinct bit of one byte, so several can be combined with BitNr.Or.
 */
namespace De.Selmerex.Grf
{
	public class C_Command
	{
		public const byte SpindleOn = 1;
        public const byte PumpOn = 2;
		public const byte StopOn = 4;
		public const int Relay3 = 8;
		public const int Relay4 = 16;
		public const byte Pause = 32;
		public const byte Selected = 64;
		public const byte Down = 128;
	
		public C_Command()
		{
		}
	}
}
