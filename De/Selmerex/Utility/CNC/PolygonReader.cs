/*
 * Reads a binary file of fixed 46-byte records through a BinaryReader on a read-shared stream with
 * a 32,000-byte buffer. Open must run before Read or ReadToEnd; Close releases the stream and is
 * harmless to repeat.
 */
using System.IO;

namespace De.Selmerex.Utility.CNC
{
	public class PolygonReader
	{
        private const int C_Buffer = 32000;      
        private string myFile = "";
        private System.IO.BinaryReader myBinaryReader;
        private int myPolygonLenght = 46;
		
        public PolygonReader(string aFile)
        {
            myFile = aFile;
        }
        public void Open()
        {
            FileStream l1 = new FileStream(myFile, FileMode.Open, FileAccess.Read, FileShare.Read,C_Buffer);
            myBinaryReader = new BinaryReader(l1);
        }


        /// <summary>
        /// Returns the next record, or null when fewer than 46 bytes remain, which marks the end of
        /// the file.
        /// </summary>
        public byte[] Read()
        {
            byte[] l1 = new byte[myPolygonLenght];
            l1 = myBinaryReader.ReadBytes(myPolygonLenght);
            if (l1.Length == myPolygonLenght)
            {
                return l1;
            }
            return null;
        }
        /// <summary>
        /// Requests the file's full length (cast to int) from the current position, so only bytes
        /// not yet consumed by Read come back.
        /// </summary>
        public byte[] ReadToEnd()
        {
            FileInfo fi = new FileInfo(myFile);
            byte[] l1 = myBinaryReader.ReadBytes((int)fi.Length);
            return l1;
        }
        public void Close()
        {
            if (myBinaryReader != null)
            {
                this.myBinaryReader.Close();
                this.myBinaryReader = null;
            }
        }
	}
}
