/*
 * GrfWriter holds drill, vector and radius-correction polygon lists along with zero, factor, unit
 * and offset settings that callers set before calling Save. Save builds an
 * Actual.GrfWriterUnCompress around this instance, writes every section through it, and then
 * installs the result at the target path. While polygons are written, SavePolygonsUnCompressed
 * raises OnFileEventHandler at intervals chosen by C_Basics.GetInterval. After Save returns,
 * callers check Saved and, when it is false, read Message.
 */
using System;
using System.IO;

namespace De.Selmerex.Grf
{
	/// <summary>
	/// Writes a file first to a temp file, then zips or moves it over the target.
	/// </summary>
	public class GrfWriter
	{
        /// <summary>
        /// A new instance is made on each Save, and the finally block closes it whether or not an
        /// exception was thrown.
        /// </summary>
        private Actual.GrfWriterUnCompress myUnCompress;
        /// <summary>
        /// Only the catch in Save assigns this, and nothing clears it, so text from an earlier
        /// failed Save is still returned after a later successful one.
        /// </summary>
        private string myMessage = "";
        private bool myCompression = true;
        private PointF4D myZero = new PointF4D();
        private PointF4D myFactor = new PointF4D();
        private PointF3D myOffset = new PointF3D();
        private float myUnit = 1;
        private bool mySaved = false;
		private PolygonList myVectors = new PolygonList();
        /// <summary>
        /// Unlike the drill and vector lists, the radius-correction list is constructed with
        /// Dimension.Level2D.
        /// </summary>
        private PolygonList myRadiusCorrection = new PolygonList(Dimension.Level2D);
		private PolygonList myDrills = new PolygonList();
        private string myFile = "";
        public event FileEventHandler OnFileEventHandler;

        public GrfWriter(string aFile)
        {
            myFile = aFile;
        }

        public string TempFile
        {
            get
            {
                // For example, "C:\jobs\part.grf" gives "C:\jobs\part.$$$". A bare file name has
                // an empty directory, so the result then begins with a backslash.
                return Path.GetDirectoryName(myFile) + "\\" + Path.GetFileNameWithoutExtension(myFile) + ".$$$";
            }
        }

        public bool Compression
        {
            set
            {
                myCompression = value;
            }
            get
            {
                return myCompression;
            }
        }

        public bool Saved
        {
            get
            {
                return mySaved;
            }
        }

        public PointF4D Zero
        {
            set
            {
                myZero = value;
            }
            get
            {
                return myZero;
            }
        }

        public PointF4D Factor
        {
            set
            {
                myFactor = value;
            }
            get
            {
                return myFactor;
            }
        }

        public float Unit
        {
            set
            {
                myUnit = value;
            }
            get
            {
                return myUnit;
            }
        }

        public PointF3D Offset
        {
            set
            {
                myOffset = value;
            }
            get
            {
                return myOffset;
            }
        }

		public PolygonList Vectors
		{
			set
			{
				myVectors = value;
			}
			get
			{
				return myVectors;
			}
		}

		public PolygonList RadiusCorrection
		{
			set
			{
				myRadiusCorrection = value;
			}
			get
			{
				return myRadiusCorrection;
			}
		}

		public PolygonList Drills
		{
			set
			{
				myDrills = value;
			}
			get
			{
				return myDrills;
			}
		}

        public string File
        {
            get
            {
                return myFile;
            }
        }

		/// <summary>
		/// Sets Saved only after the target is in place; errors go to Message and Saved stays
		/// false.
		/// </summary>
		public void Save()
		{
            try
            {
                mySaved = false;

                myUnCompress = new Actual.GrfWriterUnCompress(this);
                // Sections are written in the order the reader expects: fixed header, drill tools,
                // vector tools, drills, vectors, radius correction.
                myUnCompress.WriteFixed();
                myUnCompress.WriteTools(myDrills.Tools.List);
                myUnCompress.WriteTools(myVectors.Tools.List);

                myUnCompress.WritePolygonInfo(myDrills);
                SavePolygonsUnCompressed(myDrills);

                myUnCompress.WritePolygonInfo(myVectors);
                SavePolygonsUnCompressed(myVectors);

                myUnCompress.WriteCorrecturInfo(myRadiusCorrection);
                SavePolygonsUnCompressed(myRadiusCorrection);

                // The temp file must be closed before it is zipped or moved.
                myUnCompress.Close();

                // The new content is built beside the target and then swapped in, so the target
                // stays intact when a step fails.
                string newFile = TempFile;

                // With compression on, "part.grf" becomes "part.$z$". Any leftover file of that
                // name is deleted first, and the single zip entry is named "part.grf".
                if (myCompression)
                {
                    newFile = Path.ChangeExtension(myFile, ".$z$");
                    System.IO.File.Delete(newFile);
                    Zip zip = new Zip();
                    zip.CreateZip(TempFile, newFile, Path.GetFileName(myFile));
                }

                // File.Replace requires the destination to exist, so a first-time save moves the
                // new file into place instead. A null backup name means no backup copy is kept.
                if (System.IO.File.Exists(myFile))
                {
                    System.IO.File.Replace(newFile, myFile, null);
                }
                else
                {
                    FileInfo fi = new FileInfo(newFile);
                    fi.MoveTo(myFile);
                }

                // Without compression the temp file has already been moved onto the target, and
                // File.Delete does nothing for a missing file. With compression, this removes the
                // uncompressed temp file.
                System.IO.File.Delete(TempFile);

                mySaved = true;
            }
            catch (Exception ex)
            {
                // The exception is swallowed here, so Saved and Message are the only signs that
                // the save failed.
                myMessage = ex.Message;
            } 
            finally
            {
                if (myUnCompress != null)
                    myUnCompress.Close();
            }
		}

        public string Message
        {
            get
            {
                return myMessage;
            }
        }

        /// <summary>
        /// Uses the flat byte array in 26-byte records when present, otherwise the list of
        /// per-polygon arrays.
        /// </summary>
        private void SavePolygonsUnCompressed(PolygonList aPolygonList)
        {
            long cFC = 0;
            long fileCount = 0;

            // The count only sizes the progress interval. For example, 520 bytes counts as 20
            // records.
            if (aPolygonList.Bytes != null)
                fileCount += aPolygonList.Bytes.Length / 26;
            else
                fileCount += aPolygonList.List.Count;

            // The interval is the step between progress events, so for large lists not every
            // polygon raises one.
            int cInterval = C_Basics.GetInterval(fileCount);

			if (aPolygonList.Bytes != null)
			{
				for(int i = 0; i < aPolygonList.Bytes.Length; i = i + 26)
                {
                    myUnCompress.WritePolygon(aPolygonList.Bytes, i, 26);
                    CreateEventHandler(fileCount, ++cFC, cInterval); 
                }
				// When Bytes is present, this return means List is never written.
				return;
			}

			if (aPolygonList.List.Count > 0)
			{
				foreach(byte[] bytes in aPolygonList.List)
                {
                    myUnCompress.WritePolygon(bytes, 0, bytes.Length);
                    CreateEventHandler(fileCount, ++cFC, cInterval); 
                }
			}
        }

        /// <summary>
        /// Reports progress with the read text too, on every aInterval-th polygon.
        /// </summary>
        private void CreateEventHandler(long aCount, long aCurrent, int aInterval)
        {
            // With an interval of 10 and 25 polygons, events fire at 10 and 20 only, so the final
            // polygon raises no event unless its number is a multiple of the interval.
            if (aCurrent % aInterval == 0 && OnFileEventHandler != null)
            {
                FileEventArgs fileEventArgs = new FileEventArgs(C_MessageText.C_ReadEvent, aCount, aCurrent); 
                OnFileEventHandler(this, fileEventArgs);
            }
        }

        /// <summary>
        /// Handlers receive this writer as the source, with the total and current polygon counts in
        /// the event arguments.
        /// </summary>
        public delegate void FileEventHandler(object source, FileEventArgs e);
    }
}
