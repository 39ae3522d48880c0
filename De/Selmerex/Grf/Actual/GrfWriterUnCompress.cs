/*
 * Writes a drawing as uncompressed binary into the writer's TempFile through a single BinaryWriter
 * opened in the constructor. The header, tool records, list info blocks and raw polygon bytes land
 * in the file in the order these methods are called. Close flushes and releases the file.
 */
using System;
using System.IO ;

namespace De.Selmerex.Grf.Actual
{
	public class GrfWriterUnCompress : I_GrfWriter
	{
		private GrfWriter	myGrfWriter ;
		private BinaryWriter	myBinaryWriter ;

		public GrfWriterUnCompress(GrfWriter aGrfWriter)
		{
			myGrfWriter			= aGrfWriter ;

			// FileMode.Create truncates an existing temp file; the BinaryWriter owns the stream
			// and closes it in Close.
			FileStream fs		= new FileStream( aGrfWriter.TempFile, FileMode.Create, FileAccess.Write ) ;
			myBinaryWriter		= new BinaryWriter( fs ) ;
		}
		public void WriteFixed()
		{
			ByteArray	ba		= new ByteArray() ;
			byte[]		b		= new byte[Actual.C_Grf.NameLength] ;
		
			ba.Set( 0, Actual.C_Grf.Name, b ) ;

			// Bytes 17 to 19 of the 20-byte name field carry flags and are written after the name,
			// so they replace whatever the name left there.
			if( myGrfWriter.Vectors.Axis4InGrad )
			{
				b[19] = 1 ;
			}
			// Types sind gleich, hier stopft er das int in byte um, kann
			// Probleme geben !!!!!!
			b[18] = (byte) myGrfWriter.Vectors.DeviationAxis ;
			b[17] = (byte) myGrfWriter.Vectors.XYZTypeOfFirstPolygon ;

			myBinaryWriter.Write( b ) ;

			// Format byte 2, the same value as C_Grf.Version2.
			myBinaryWriter.Write( (byte) 0x02 ) ;

			// With 16-byte Zero and Factor arrays, a 4-byte float Unit and a 12-byte Offset array,
			// the header totals 20+1+16+16+4+12 = 69 bytes, the value of C_Grf.FixedSize.
			myBinaryWriter.Write( myGrfWriter.Zero.ToByteArray() ) ;
			myBinaryWriter.Write( myGrfWriter.Factor.ToByteArray() ) ;
			myBinaryWriter.Write( myGrfWriter.Unit ) ;
			myBinaryWriter.Write( myGrfWriter.Offset.ToByteArray() ) ;
		}
		public void WriteTools( System.Collections.ArrayList aList)
		{
			foreach(  ToolProperty tp in aList  )
			{
				myBinaryWriter.Write( tp.ToByteArray() ) ;
			}
		}
		public void WritePolygonInfo( PolygonList aPolygonList)
		{
			// The first int is 0 for raw bytes and 1 for a polygon list, matching PolygonDataType;
			// the third int is the payload size, e.g. 10 polygons give 10 × 26 = 260 bytes.
			if( aPolygonList.Bytes != null )
			{
				myBinaryWriter.Write( (int) 0 ) ;
				myBinaryWriter.Write( (int) aPolygonList.GetDimension() ) ;
				myBinaryWriter.Write( (int) aPolygonList.Bytes.Length ) ;
			}
			else
			{
				myBinaryWriter.Write( (int) 1 ) ;
				myBinaryWriter.Write( (int) aPolygonList.GetDimension() ) ;
				myBinaryWriter.Write( aPolygonList.List.Count * Polygon.Length ) ;
			}
		}
		public void WriteCorrecturInfo( PolygonList aPolygonList)
		{
			myBinaryWriter.Write( (int) aPolygonList.List.Count ) ;

		}
		public void WritePolygon( byte[] aBytes, int aIndex, int aLength)
		{
			myBinaryWriter.Write( aBytes, aIndex, aLength ) ;
		}

		public void Close() 
		{
			if( myBinaryWriter != null )
			{
				myBinaryWriter.Close();
				myBinaryWriter = null ;
			}
		}
	}
}
