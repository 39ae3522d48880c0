/*
 * Recognizes and reads a GRF job file that is either plain, starting with a fixed UTF-16 header,
 * or packed in a zip archive. The GrfData given to the constructor is handed to
 * GrfReaderUnCompress, and the getters read their results back from it. Callers set the path with
 * SetFile and then call Create; IsThis checks whichever file it is given and needs no path. Create
 * unpacks a zipped file to a sibling temp file, runs the reading steps in a fixed sequence and
 * raises progress events through OnFileEventHandler. Errors caught while checking or reading are
 * kept as text in Message instead of being thrown.
 */
using System;
using System.IO;

namespace De.Selmerex.Grf.Actual
{
	/// <summary>
	/// Zusammenfassung für GrfBinaryReader.
	/// </summary>
	public class GrfBinaryReader : A_CncFile
	{
		/// <summary>
		/// Shared with the caller and with GrfReaderUnCompress; GetVectors, GetDrills, Factor,
		/// Offset, Unit and Zero all read from it.
		/// </summary>
		private GrfData myGrfData;
		private GrfReaderUnCompress myUnCompress;
        /// <summary>
        /// Empty until SetFile; Create and TempFile both depend on it.
        /// </summary>
        private string myFullPath = "";
        private string myMessage = "";
        public event FileEventHandler OnFileEventHandler;
		
		public GrfBinaryReader(GrfData aGrfData)
		{
            myGrfData = aGrfData;
		}

		public string TempFile
		{
			get
			{
				// Same folder and base name with the extension replaced, e.g. jobs\part.grf gives
				// jobs\part.$$$.
				return Path.GetDirectoryName(myFullPath) + "\\" + Path.GetFileNameWithoutExtension(myFullPath) + ".$$$";  
			}
		}

		public override PolygonList GetVectors()
		{
			return myGrfData.Vectors;
		}

		public override PolygonList GetDrills()
		{
			return myGrfData.Drills;
		}

		public override string Type
		{
			get
			{
				return "*.grf";
			}
		}

		public override string Name
		{
			get
			{
				return "GRF";
			}
		}

		public override string Message
		{
			get
			{
				return myMessage;
			}
		}

        public PointF4D Factor
        {
            get
            {
                return myGrfData.Factor;
            }
        }

        public PointF3D Offset
        {
            get
            {
                return myGrfData.Offset;
            }
        }

        public float Unit
        {
            get
            {
                return myGrfData.Unit;
            }
        }

        public PointF4D Zero
        {
            get
            {
                return myGrfData.Zero;
            }
        }

		public override void SetFile(string aFile)
        {
            myFullPath = aFile;
        }

        public override bool IsThis(string aFile)
        {
            bool isThis = false;

            // A file with the raw header is accepted without the zip check; otherwise a zip is
            // accepted if it has at least one entry.
            isThis = IsUnZipped(aFile);

            if (!isThis)
                isThis = Zip.IsZipped(aFile);

            return isThis;
        }
        /// <summary>
        /// The header is 20 bytes, read as up to ten UTF-16 chars ending at the first NUL, and must
        /// equal "norraRia"; a shorter file or any error yields false, keeping the error text in
        /// Message.
        /// </summary>
        private bool IsUnZipped(string aFile)
        {
            bool isThis = false;

            BinaryReader br = null;

            try
            {
                // Closing br in finally also closes this stream.
                FileStream fileStream = new FileStream(aFile, FileMode.Open, FileAccess.Read);
                br = new BinaryReader(fileStream);

                byte[] bytes = new byte[20];

                // Fewer than 20 bytes means the file is too short and stays unrecognized.
                if (br.Read(bytes, 0, bytes.Length) == 20)
                {
                    ByteArray byteArray = new ByteArray();

                    string headerfield = byteArray.GetString(bytes, 0, 20);

                    if (headerfield == "norraRia")
                        isThis = true;
                }
            }
            catch (Exception ex)
            {
                myMessage = ex.Message;
            }
            finally
            {
                if (br != null)
                    br.Close();
            }
            return isThis;
        }
		public override void Create()
		{
			try
			{
                if (Zip.IsZipped(myFullPath))
                {
                    Zip zip = new Zip();
                    // UnZip writes each entry over TempFile, so the last entry is the one read
                    // afterwards instead of the archive.
                    zip.UnZip(myFullPath, TempFile);

                    myUnCompress = new GrfReaderUnCompress(myGrfData, TempFile);
                }
                else
                    myUnCompress = new GrfReaderUnCompress(myGrfData, myFullPath);
                
                // Open comes first, then the reads follow in a fixed sequence: the fixed part,
                // tools for true and then false, drills, vectors and radius correction.
                myUnCompress.Open();
                myUnCompress.ReadFixed();
				myUnCompress.ReadTools(true);
				myUnCompress.ReadTools(false);
                myUnCompress.ReadDrills();

                int cFC = 0;
				// The returned count is both the event total and the input for the reporting
				// interval; the loop runs until ReadVector returns false, numbering each call in
				// cFC.
				int polygonCount = myUnCompress.InitVectorData();
                int cInterval = C_Basics.GetInterval(polygonCount);

                while (myUnCompress.ReadVector())
                {
                    CreateEventHandler(polygonCount, ++cFC, cInterval);
                }

                // The counter restarts so the radius-correction pass reports from 1 against its
                // own total; a count of -1 skips that pass.
                cFC = 0;
                polygonCount = myUnCompress.InitRadiusCorrection();

                if (polygonCount != -1)
                {
                    cInterval = C_Basics.GetInterval(polygonCount);

                    while (myUnCompress.ReadRadiusCorrection())
                    {
                        CreateEventHandler(polygonCount, ++cFC, cInterval);
                    }
                }
			}
			catch (Exception ex)
			{
                // An exception from any step, including one thrown by an event subscriber, ends
                // reading and survives only as text in Message.
                myMessage = ex.Message;
			}
			finally
			{
				if (myUnCompress != null)
					myUnCompress.Close();

				// Runs for plain files too; File.Delete does not throw when the file is absent.
				File.Delete(TempFile);
			}
		}

        private void CreateEventHandler(long aCount, long aCurrent, int aInterval)
        {
            // Fires only on multiples of aInterval, e.g. with an interval of 50 subscribers see
            // 50, 100, 150; items after the last multiple raise nothing.
            if (aCurrent % aInterval == 0 && OnFileEventHandler != null)
            {
                FileEventArgs fileEventArgs = new FileEventArgs(C_MessageText.C_ReadEvent, aCount, aCurrent); 
                OnFileEventHandler(this, fileEventArgs);
            }
        }

        /// <summary>
        /// GrfReader declares its own delegate of the same shape, so subscribers to this class use
        /// this nested type.
        /// </summary>
        public delegate void FileEventHandler(object source, FileEventArgs e);
    }
}
