/*
 * Writes Polygon records into a binary file as one fixed sequence of fields per record. The file
 * is opened only on the first write: any existing file is deleted, a new one is created and it is
 * marked hidden. Each Polygon overload keeps the record it wrote for LastPolygon and widens a
 * running PolygonSize box, which Min and Max expose. The byte-array overload writes raw bytes and
 * changes neither of these. LastOverWrite steps back 46 bytes to replace the final record in
 * place. After Close, the next Write reopens the file and deletes everything written before.
 */
using System;
using System.IO;
using System.Collections;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Utility.CNC
{
	/// <summary>
	/// Klasse zum Schreiben der NC-Daten.
	/// </summary>
	public class PolygonWriter
	{
		/// <summary>
		/// Null until the first write opens the file, and null again after Close.
		/// </summary>
		private BinaryWriter myBinaryWriter;
        private string myFile = "";
        private bool myOpen;
        private Polygon myLastPolygon;
        private PolygonSize myPolygonSize = new PolygonSize();
        private bool myWrited;

		/// <summary>
		/// Initialisiert das Objekt
		/// </summary>
		/// <param name="aFile">NC-Datei</param>
		public PolygonWriter(string aFile)
		{
            this.myFile = aFile;
		}

        /// <summary>
        /// Execute the Writing Process
        /// </summary>
        public void Write(Polygon aPolygon, bool aInc)
        {
            try
            {
                if (!myOpen)
                {
                    this.Open();
                }

                // When aInc is true, every X, Y, Z, A and B except -1E+30F is multiplied by 25.4
                // before it is written (for example 2.0 is written as 50.8). Values equal to
                // -1E+30F are written unchanged.
                if (aInc)
                {
                    if (aPolygon.X != -1E+30F)
                    {
                        myBinaryWriter.Write(aPolygon.X * 25.4F);
                    }
                    else 
                    {
                        myBinaryWriter.Write(aPolygon.X);
                    }
                    if (aPolygon.Y != -1E+30F)
                    {
                        myBinaryWriter.Write(aPolygon.Y * 25.4F);
                    }
                    else 
                    {
                        myBinaryWriter.Write(aPolygon.Y);
                    }
                    if (aPolygon.Z != -1E+30F)
                    {
                        myBinaryWriter.Write(aPolygon.Z * 25.4F);
                    }
                    else 
                    {
                        myBinaryWriter.Write(aPolygon.Z);
                    }
                }
                else 
                {
                    myBinaryWriter.Write(aPolygon.X);
                    myBinaryWriter.Write(aPolygon.Y);
                    myBinaryWriter.Write(aPolygon.Z);
                }
                // These fields come in the same order as in the other Polygon overload, so both
                // overloads produce one layout; only the scaling of the coordinates differs.
                myBinaryWriter.Write(aPolygon.T);
                myBinaryWriter.Write(aPolygon.Commands);
                myBinaryWriter.Write((uint)aPolygon.Output);
                myBinaryWriter.Write(aPolygon.Speed);
                if (aInc)
                {
                    if (aPolygon.A != -1E+30F)
                    {
                        myBinaryWriter.Write(aPolygon.A * 25.4F);
                    }
                    else
                    {
                        myBinaryWriter.Write(aPolygon.A);
                    }
                }
                else 
                {
                    myBinaryWriter.Write(aPolygon.A);
                }
                myBinaryWriter.Write(aPolygon.Wait);
                myBinaryWriter.Write(aPolygon.ID);
                myBinaryWriter.Write(aPolygon.LayerID);
                myBinaryWriter.Write(aPolygon.SpindleSpeed);
                if (aInc)
                {
                    if (aPolygon.B != -1E+30F)
                    {
                        myBinaryWriter.Write(aPolygon.B * 25.4F);
                    }
                    else
                    {
                        myBinaryWriter.Write(aPolygon.B);
                    }
                }
                else 
                {
                    myBinaryWriter.Write(aPolygon.B);
                }
                // LastPolygon hands out this stored record again through Clone.
                this.myLastPolygon = aPolygon.Clone();

                // SetBegin runs only before the first Polygon record; after that SetMinMax keeps
                // widening one box across every record written.
                if (!this.myWrited)
                {
                    this.myPolygonSize.SetBegin();
                }
                this.myPolygonSize.SetMinMax(aPolygon);
                this.myWrited = true;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Execute the Writing Process
        /// </summary>
        public void Write(ArrayList aList)
        {
            // Each element is cast to byte[], so any other element type throws. An empty list
            // never opens the file, and IsWrited, LastPolygon and the bounds stay unchanged.
            foreach (byte[] aByteArray in aList)
            {
                if (!myOpen)
                {
                    this.Open();
                }
                myBinaryWriter.Write(aByteArray);
            }
        }

        /// <summary>
        /// Execute the Writing Process
        /// </summary>
        public void Write(Polygon aPolygon)
        {
            try
            {
                if (!myOpen)
                {
                    this.Open();
                }

                myBinaryWriter.Write(aPolygon.X);
                myBinaryWriter.Write(aPolygon.Y);
                myBinaryWriter.Write(aPolygon.Z);
                myBinaryWriter.Write(aPolygon.T);
                myBinaryWriter.Write(aPolygon.Commands);
                myBinaryWriter.Write((uint)aPolygon.Output);
                myBinaryWriter.Write(aPolygon.Speed);
                myBinaryWriter.Write(aPolygon.A);
                myBinaryWriter.Write(aPolygon.Wait);
                myBinaryWriter.Write(aPolygon.ID);
                myBinaryWriter.Write(aPolygon.LayerID);
                myBinaryWriter.Write(aPolygon.SpindleSpeed);
                myBinaryWriter.Write(aPolygon.B);
                this.myLastPolygon = aPolygon.Clone();

                if (!this.myWrited)
                {
                    this.myPolygonSize.SetBegin();
                }
                this.myPolygonSize.SetMinMax(aPolygon);
                this.myWrited = true;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// gibt den letzen Schreiben Punkt zurück.
        /// </summary>
        public Polygon LastPolygon
        {
            get 
            {
                // Returns null until a Polygon overload has written at least one record.
                if (myLastPolygon == null)
                {
                    return null;
                }
                return myLastPolygon.Clone();
            }
        }

        /// <summary>
        /// Überschreibt den letzten Schreiben Punkt
        /// </summary>
        public void LastOverWrite(Polygon aPolygon)
        {
            // The writer must already be open: before the first write myBinaryWriter is null and
            // this call throws. Flush makes sure Position counts every byte already written.
            this.myBinaryWriter.Flush();
            // Goes back 46 bytes from the end, assuming the last record fills exactly that span.
            // Write(aPolygon) then overwrites it with the unscaled layout, even if the old record
            // was written with aInc set. The box is only ever widened, so the extent of the
            // replaced record stays in Min and Max.
            this.myBinaryWriter.Seek((int)this.myBinaryWriter.BaseStream.Position - 46, SeekOrigin.Begin);
            this.myLastPolygon = aPolygon.Clone();
            this.Write(aPolygon);
            this.myPolygonSize.SetMinMax(aPolygon);
        }

        /// <summary>
        /// Minimaler Punkt
        /// </summary>
        public PointF5D Min
        {
            get { return this.myPolygonSize.Min; }
        }

        /// <summary>
        /// Maximaler Punkt
        /// </summary>
        public PointF5D Max
        {
            get { return this.myPolygonSize.Max; }
        }

        /// <summary>
        /// Gibtn an ob in die Datei geschrieben wurde.
        /// </summary>
        public bool IsWrited
        {
            get { return this.myWrited; }
        }

        /// <summary>
        /// öffnet die NC Datei.
        /// </summary>
        private void Open()
        {
            // File.Delete does not throw when the file does not exist. FileMode.Create would
            // truncate the file anyway.
            System.IO.File.Delete(this.myFile);
            FileStream FS = new FileStream(this.myFile, FileMode.Create, FileAccess.Write);
            this.myBinaryWriter = new BinaryWriter(FS);
            // The Hidden flag is added after the file is created, and all its other attributes are
            // kept.
            System.IO.File.SetAttributes(myFile, System.IO.File.GetAttributes(myFile) | FileAttributes.Hidden);
            this.myOpen = true;
        }

		/// <summary>
		/// schliesst die NC-Datei.
		/// </summary>
		public void Close()
		{
            // The null check lets Close be called more than once, including before any write.
            if (this.myBinaryWriter != null)
            {
                this.myBinaryWriter.Close();
                this.myBinaryWriter = null;
            }
            this.myOpen = false;
		}
	}
}
