/*
 * Compresses files into ZIP archives and extracts them, using the SharpZipLib streams. The
 * instance CreateZip and UnZip each handle one file and use the level given to the constructor.
 * The static CreateZip takes a list of files and its own level. IsZipped checks whether a file
 * opens as an archive with at least one entry. When writing, each source file is read whole into
 * memory and a CRC-32 is computed for its entry; the entry header is written first, then the data,
 * and Finish writes the archive's closing directory before the stream is closed.
 */
using System;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksum;
using System.IO;


namespace De.Selmerex.Utility.File
{
    public class Zip
    {

        #region Komprimierungslevel
        /// <summary>
        /// Level passed to SetLevel. The default constructor keeps 1, and the instance CreateZip
        /// does not range-check a value given to the other constructor.
        /// </summary>
        int myCompressLevel = 1;
        #endregion Komprimierungslevel

        public Zip()
        {
        }

        public Zip(int aCompressLevel)
        {
            myCompressLevel = aCompressLevel;
        }

        public void CreateZip(string aSourceFile, string aZipFile)
        {
            ZipOutputStream ZipStream = null;
            FileStream FileStreamZipOutput = null;
                        
            try
            {
                Crc32 Crc = new Crc32();
                // The archive is created first, so an existing file at aZipFile is overwritten. If
                // opening the source then fails, the finally block still finishes and closes the
                // archive stream.
                ZipStream = new ZipOutputStream(System.IO.File.Create(aZipFile));
                ZipStream.SetLevel(myCompressLevel);
                FileStreamZipOutput = System.IO.File.OpenRead(aSourceFile);
                // The whole source is buffered at once, sized from the stream length, so the CRC
                // can be computed over every byte before the entry header is written; Size and Crc
                // are set on the entry up front.
                byte[] bStreamZipOutput = new byte[FileStreamZipOutput.Length];
                FileStreamZipOutput.Read(bStreamZipOutput, 0, bStreamZipOutput.Length);
                // The entry takes the file-name part of the archive path, not of the source path;
                // e.g. zipping data.txt into out/data.zip stores one entry named data.zip.
                ZipEntry ZipEntry = new ZipEntry(Path.GetFileName(aZipFile));
                ZipEntry.DateTime = System.DateTime.Now;
                ZipEntry.Size = FileStreamZipOutput.Length;
                // Reset before Update so the checksum covers only this buffer.
                Crc.Reset();
                Crc.Update(bStreamZipOutput);
                ZipEntry.Crc = Crc.Value;
                ZipStream.PutNextEntry(ZipEntry);
                ZipStream.Write(bStreamZipOutput, 0, bStreamZipOutput.Length);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The source is closed first. The archive is then finished and closed. Both steps
                // run even when an exception was rethrown.
                if (FileStreamZipOutput != null)
                {
                    FileStreamZipOutput.Close();
                }
                if (ZipStream != null)
                {
                    ZipStream.Finish();
                    ZipStream.Close();
                }
            }
        }

        public static bool IsZipped(string aFile)
        {
            ZipInputStream ZipStream = null;

            try
            {
                // Opened with FileShare.Read, so other readers may keep the file open while it is
                // probed.
                ZipStream = new ZipInputStream(new FileStream(aFile, FileMode.Open, FileAccess.Read, FileShare.Read));
                // Only the first entry header is read. A readable archive with an entry gives true
                // and an archive without entries gives false. Anything that throws while opening
                // or reading, such as a missing file or a non-ZIP file, is caught and gives false.
                // The finally block closes the stream on every path, including the early returns.
                ZipEntry theEntry = ZipStream.GetNextEntry();
                if (theEntry != null)
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally 
            {
                if (ZipStream != null)
                {
                    ZipStream.Close();
                }
            }
            return false;
        }

        public void UnZip(string aZipFile, string aUnZipFile)
        {
            ZipInputStream ZipStream = null;
            FileStream FileStreamZipOutput = null;

            try
            {
                ZipStream = new ZipInputStream(new FileStream(aZipFile, FileMode.Open, FileAccess.Read, FileShare.Read));
                ZipEntry theEntry;
                // Every entry goes to the same aUnZipFile path, which is closed and recreated per
                // entry. After the loop the file holds only the last entry's data. An archive
                // without entries creates no output file.
                while ((theEntry = ZipStream.GetNextEntry()) != null)
                {
                    if (FileStreamZipOutput != null)
                    {
                        FileStreamZipOutput.Close();
                    }
                    FileStreamZipOutput = System.IO.File.Create(aUnZipFile);
                    // The current entry is copied in 2048-byte chunks. Read returns 0 at the end
                    // of the entry, which ends the inner loop and moves on to the next entry.
                    int size = 2048;
                    byte[] data = new byte[2048];
                    while (true)
                    {
                        size = ZipStream.Read(data, 0, data.Length);
                        if (size > 0)
                        {
                            FileStreamZipOutput.Write(data, 0, size);
                        }
                        else
                        {
                            break;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (ZipStream != null)
                {
                    ZipStream.Close();
                }
                if (FileStreamZipOutput != null)
                {
                    FileStreamZipOutput.Close();
                }
            }
        }

        /// <summary>
        /// All checks run before the archive is created. A level outside 0..9, a missing target
        /// directory or any missing source file throws ArgumentException and leaves no output file.
        /// </summary>
        public static void CreateZip(List<string> filesToZip, string path, int compression)
        {
            //Compression is an integer between 0 and 9.
            if (compression < 0 || compression > 9)
            {
                throw new ArgumentException("Invalid compression rate.");
            }
            //Check if the path exists.
            if (!Directory.Exists(new FileInfo(path).Directory.ToString()))
            {
                throw new ArgumentException("The Path does not exist.");
            }
            //Check if all files in the list exist
            foreach (string file in filesToZip)
            {
                if (!System.IO.File.Exists(file))
                {
                    throw new ArgumentException(String.Format("The File{0}does not exist!", file));
                }
            }

            // One Crc32 serves every file; the Reset per entry keeps checksums from carrying over.
            Crc32 crc = new Crc32();

            //create a stream, which can write to the given path.
            ZipOutputStream stream = new ZipOutputStream(System.IO.File.Create(path));
            {
                //Set compression.
                stream.SetLevel(compression);

                //For each file in the list, create zipEntry with initialize it and add the file to the stream.
                for (int i = 0; i < filesToZip.Count; i++)
                {
                    // Entries are named by file name alone, so two sources with the same name in
                    // different folders get the same entry name.
                    ZipEntry zipEntry = new ZipEntry(Path.GetFileName(filesToZip[i]));
                    zipEntry.DateTime = DateTime.Now;
                    using (FileStream readerStream = System.IO.File.OpenRead(filesToZip[i]))
                    {
                        byte[] buffer = new byte[readerStream.Length];
                        readerStream.Read(buffer, 0, buffer.Length);
                        zipEntry.Size = readerStream.Length;
                        readerStream.Close();
                        crc.Reset();
                        crc.Update(buffer);
                        zipEntry.Crc = crc.Value;
                        stream.PutNextEntry(zipEntry);
                        stream.Write(buffer, 0, buffer.Length);
                    }
                }
                // Finish writes the archive directory after the last entry; Close then releases
                // the file.
                stream.Finish();
                stream.Close();
            }
        }
    }
}
