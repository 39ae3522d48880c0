using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksum;

namespace De.Selmerex.Grf
{
	/// <summary>
	/// Summary description for Zip.
	/// </summary>
	public class Zip
	{
        private int myCompressLevel = 1;

		public Zip()
		{
		}

        public Zip(int aCompressLevel)
        {
            myCompressLevel = aCompressLevel;
        }

		/// <summary>
		/// Reads the whole source file into memory and writes it as a single entry named aEntryName,
		/// or after the zip file when none is given, with its size and CRC set before PutNextEntry.
		/// </summary>
		public void CreateZip(string aSourceFile, string aZipFile, string aEntryName = null)
		{
            ZipOutputStream zipOut = null;
            FileStream fs = null;

            try
            {
                Crc32 crc = new Crc32();
                zipOut = new ZipOutputStream(File.Create(aZipFile));

                // The level defaults to 1, fastest with least compression, unless given to the
                // constructor.
                zipOut.SetLevel(myCompressLevel);

                // Abrufen des UnkomprimiertenDatenstroms für die Quelldatei
                fs = File.OpenRead(aSourceFile);

                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, buffer.Length);

                ZipEntry entry = new ZipEntry(aEntryName ?? Path.GetFileName(aZipFile));
                entry.DateTime = DateTime.Now;
                entry.Size = fs.Length;

                // Sezten den CRC-Wert, der die Ausgangsdaten stromabwärts prüft.
                crc.Reset();
                crc.Update(buffer);
                entry.Crc = crc.Value;

                zipOut.PutNextEntry(entry);

                // und die Dateibytes schreiben!
                zipOut.Write(buffer, 0, buffer.Length);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (fs != null)
                    fs.Close();

                // Finish must run before Close so the zip central directory is written; a skipped
                // Finish leaves an unreadable archive.
                if (zipOut != null)
                {
                    zipOut.Finish();
                    zipOut.Close();
                }
            }
        }

		/// <summary>
		/// A file counts as zipped only if a first entry can be read; any exception while opening
		/// or reading means not zipped.
		/// </summary>
		public static bool IsZipped(string aFile)
		{
            ZipInputStream zipIn = null;

            try
            {
                zipIn = new ZipInputStream(File.OpenRead(aFile));
                ZipEntry entry = zipIn.GetNextEntry();

                if (entry != null)
                    return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (zipIn != null)
                    zipIn.Close();
            }
            return false;
        }

		/// <summary>
		/// Every entry is written to the same output path, so with several entries the file is
		/// recreated each time and only the last entry remains.
		/// </summary>
		public void UnZip(string aZipFile, string aUnZipFile)
        {
            ZipInputStream zipIn = null;
            FileStream fs = null;

            try
            {
                zipIn = new ZipInputStream(File.OpenRead(aZipFile));
                ZipEntry entry = null;

                while ((entry = zipIn.GetNextEntry()) != null)
                {

                    // A new stream is opened per entry; the previous one is closed first and the
                    // last one is closed in finally.
                    if (fs != null)
                        fs.Close();
                    fs = File.Create(aUnZipFile);

                    int size = 2048;
                    byte[] data = new byte[2048];

                    while (true)
                    {
                        // Datei lesen und schreiben.
                        size = zipIn.Read(data, 0, data.Length);

                        if (size > 0)
                            fs.Write(data, 0, size);
                        else
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (zipIn != null)
                    zipIn.Close();

                if (fs != null)
                    fs.Close();
            }
        }
    }
}
