/*
 * Writes a byte array to a file, replacing any existing content because of FileMode.Create, and
 * reads a whole file back as bytes. Each method closes its writer or reader in finally, and the
 * wrapped FileStream is closed with it.
 */
using System.IO;

namespace De.Selmerex.SMC5D.License
{
  public class BinaryFile
  {
    public BinaryFile()
    {
    }

    public void Save(string aFile, byte[] aBytes)
    {
      FileStream lWriter = new FileStream(aFile, FileMode.Create);
      BinaryWriter lbWriter = null;

      try
      {
        lbWriter = new BinaryWriter(lWriter);
        lbWriter.Write(aBytes);
      }
      catch (IOException ex)
      {
        throw ex;
      }
      finally
      {
        lbWriter.Close();
      }
    }

    public byte[] Load(string aFile)
    {
      FileStream lReader = new FileStream(aFile, FileMode.Open);
      BinaryReader lbReader = null;
      
      try
      {
        lbReader = new BinaryReader(lReader);
        FileInfo lInfo = new FileInfo(aFile);
        // The file's length from FileInfo, cast to int, sets how many bytes are requested;
        // ReadBytes returns fewer if the stream ends first.
        return lbReader.ReadBytes((int)lInfo.Length);
      }
      catch (IOException ex)
      {
        throw ex;
      }
      finally
      {
        lbReader.Close();
      }

    }
  }
}
