/*
 * Writes a PolygonList back out as an HP-GL text file, one line per stored point, using the list,
 * zero position, properties and target path given to the constructor. Save decodes each byte[]
 * record into a Polygon and writes an SP line whenever the tool changes. It then writes a PU or PD
 * line with coordinates shifted by the zero position. Failures are caught and kept in Message, and
 * Saved reports whether the whole list was written.
 */
using System;
using System.IO;
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Hpgl
{
	/// <summary>
	/// Hpgl-Datei-Schreiber
	/// </summary>
	public class HpglWirter: I_FileWriter
	{
		private PolygonList		myList				= null;
		private HpglProperties	myProperties		= null;
		private string			myFile				= null;
		private Position		myZero				= null;
		private int				myCurrentCount		= 0;
		private string			myMessage			= "";
		private bool			mySaved				= false;
		private bool			mySourceFileIsHpgl	= false;

		public HpglWirter(PolygonList aList, Position aZero, HpglProperties aProperties, string aFile, bool aSourceFileIsHpgl)
		{
			myList				= aList;
			myZero				= aZero;
			myProperties		= aProperties;
			myFile				= aFile;
			mySourceFileIsHpgl	= aSourceFileIsHpgl;
		}


		/// <summary>
		/// Hpgl-Datei speichern
		/// </summary>
		public void Save()
		{
			// Tool 0 is assumed at the start, so without a header line no SP is written until a
			// record with another tool appears.
			int			lastT			= 0;
			string		myHpgl			= "";
			bool		myFirstTool		= true;
			StreamWriter myStreamWriter	= null;

			mySaved = false;
			try
			{
				myStreamWriter = new StreamWriter(myFile, false);
				foreach (byte[] myByte in myList.List)
				{
					Polygon myPolygon = new Polygon(myByte);
					myCurrentCount++;
					if (myFirstTool)
					{
						// When a header line is set, it is written once before the first record,
						// together with that record's tool.
						if (myProperties.HpglFirstLine.Length > 0)
						{
							myHpgl = myProperties.HpglFirstLine+"SP"+myPolygon.T+";";
							lastT = myPolygon.T;
							myStreamWriter.WriteLine(myHpgl);
						}
						myFirstTool = false;
					}
					// e.g. records with tools 1, 1, 2 give SP1 before the first point (or inside
					// the header) and SP2 before the third.
					if (lastT != myPolygon.T)
					{
						myHpgl = "SP"+myPolygon.T+";";
						lastT = myPolygon.T;
						myStreamWriter.WriteLine(myHpgl);
					}
					if (myPolygon.IsDown())
						myHpgl = "PD";
					else
						myHpgl = "PU";

					// When X or Y equals -1e30f, only the bare PU or PD is written, with no
					// coordinates and no semicolon.
					if (-1e30f != myPolygon.X && -1e30f != myPolygon.Y)
					{
						if (mySourceFileIsHpgl)
						{
							// Coordinates from an HP-GL source are only shifted and rounded; other
							// sources are also divided by Unit, e.g. 10 with Unit 0.025 gives 400.
							// Math.Round rounds halves to even, so 2.5 becomes 2.
							myHpgl = myHpgl + ((int)Math.Round(myPolygon.X - myZero.X, 0)).ToString() + "," + ((int)Math.Round(myPolygon.Y - myZero.Y, 0)).ToString()+ ";";
						}
						else
						{
							// Other sources are in mm, written in plotter units of myProperties.Unit mm.
							myHpgl = myHpgl + ((int)Math.Round((myPolygon.X - myZero.X) / myProperties.Unit, 0)).ToString() + "," + ((int)Math.Round((myPolygon.Y - myZero.Y) / myProperties.Unit, 0)).ToString()+ ";";
						}
					}
					myStreamWriter.WriteLine(myHpgl);
				}
				mySaved = true;
			}
			catch (Exception myEx)
			{
				// Any exception ends the write; Saved stays false and the message is kept.
				myMessage = myEx.Message;
			}
			finally
			{
				// The stream is closed in every case, so whatever was written up to that point
				// stays in the file.
				if (myStreamWriter != null)
					myStreamWriter.Close();
			}
		}


		/// <summary>
		/// Anzahl der bisher geschriebenen Zeichen abfragen.
		/// </summary>
		public long CurrentCount
		{
			// Counts records processed; the count is not reset between calls to Save.
			get{return myCurrentCount;}
		}


		/// <summary>
		/// Anzahl der zu schreibenden Zeichen abfragen.
		/// </summary>
		public long MaxCount
		{
			get{return myList.List.Count;}
		}


		/// <summary>
		/// Fehlermeldung abfragen.
		/// </summary>
		public string Message
		{
			get{return myMessage;}
		}

		
		/// <summary>
		/// abfragen, ob gespeichert wurde.
		/// </summary>
		public bool Saved
		{
			get{return mySaved;}
		}
	}
}
