using System.IO ;
using ICSharpCode.SharpZipLib.Zip ;

namespace De.Selmerex.Grf
{
	public class C_Basics
	{
		/// <summary>
		/// Anzahl der Bytes, die bis zur Aktualisierung in den Stream
		/// gelesen werden
		/// </summary>
		public const int ReadBytes			= 400 ;

		public C_Basics()
		{
		}
		/// <summary>
		/// FileInfo.Length throws if the file does not exist. The result is at least 1, so it can
		/// serve as a divisor.
		/// </summary>
		public static int GetInterval(string aFile)
		{
			FileInfo fi		= new FileInfo( aFile ) ;
			int i			= (int) (fi.Length / 1000) ;
			if( i == 0 )
			{
				return 1 ;
			}
			else
			{
				return i ;
			}
		}
		public static int GetInterval(long aLength)
		{
			// For example, 2500 gives 2 and 999 gives 1.
			int i			= (int) (aLength / 1000) ;
			if( i == 0 )
			{
				return 1 ;
			}
			else
			{
				return i ;
			}
		}
	}
}
