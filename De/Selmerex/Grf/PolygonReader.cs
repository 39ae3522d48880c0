/*
 * Reads fixed-size polygon records from a file through a BinaryReader over a 32000-byte buffered
 * stream; Open must run before Read or ReadToEnd, and Close releases the reader.
 */
using System.IO;

namespace De.Selmerex.Grf
{
	/// <summary>
	/// Liest die Polygondaten Zeilenweise von der Grah-Datei
	/// </summary>
	public class PolygonReader
	{
		private System.IO.BinaryReader myBinaryReader;
		private string myFile = "";

		private int myPolygonLenght = 26;
		private const int C_Buffer = 32000;

		public PolygonReader(string aFile)
		{
			myFile = aFile;
		}
		public void Open()
		{
			System.IO.FileStream aFileStream = new System.IO.FileStream(myFile, FileMode.Open, FileAccess.Read, FileShare.Read, C_Buffer);
			myBinaryReader = new System.IO.BinaryReader(aFileStream);
		}
		public byte[] Read()
		{
			byte[] aBytes = new byte[myPolygonLenght];
			aBytes = myBinaryReader.ReadBytes(myPolygonLenght);
			
			// ReadBytes returns fewer bytes near the end of the stream, so a partial trailing
			// record yields null; with 10 bytes left, Read returns null.
			if(aBytes.Length == myPolygonLenght)
			{
				return aBytes;
			}
			return null;
		}
		public byte[] ReadToEnd()
		{
			System.IO.FileInfo aFileInfo = new System.IO.FileInfo(myFile);
			// Asks for the full file length, so reading from the current position returns whatever
			// bytes remain.
			byte[] aBytes = myBinaryReader.ReadBytes((int)aFileInfo.Length);
			return aBytes;
		}
		public void Close()
		{
			if(myBinaryReader != null)
			{
				myBinaryReader.Close();    
				myBinaryReader = null;
			}
		}
	}
}
