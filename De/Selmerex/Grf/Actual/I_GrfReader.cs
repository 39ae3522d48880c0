/*
 * Declares the read steps: fixed header, tools, vector data, drills and Close.
 */
namespace De.Selmerex.Grf.Actual
{
	internal interface I_GrfReader 
	{
		void ReadFixed();
		void ReadTools( bool aDrillTools );
		int InitVectorData();
		bool ReadVector() ;
		void ReadDrills() ;
		void Close() ;
	}
}
