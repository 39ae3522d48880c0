/*
 * Declares the write steps GrfWriterUnCompress implements: fixed header, tools, polygon info,
 * polygon bytes and Close.
 */
using System.Collections;

namespace De.Selmerex.Grf.Actual
{
	public interface I_GrfWriter 
	{
		void WriteFixed() ;
		void WriteTools( ArrayList aList );
		void WritePolygonInfo( PolygonList aPolygonList ) ;
		void WritePolygon( byte[] aBytes, int aIndex, int aLength ) ;
		void Close() ;
	}
}
