using System;

namespace De.Selmerex.Grf.Actual
{
	/// <summary>
	/// GrfReaderUnCompress
	/// </summary>
	public class GrfReaderUnCompress : I_GrfReader
	{
		/// <summary>
		/// Länge eines ToolProperty-Objekts in Bytes
		/// </summary>
		private const byte C_ToolPropertyLengthVersion1 = 66;

		private GrfData myGrfData;
		private Dimension myDimension;

		private System.IO.BinaryReader myBinaryReader;

		private int myPolygonCount = 0;
		private byte myVersion = 0;

		private string myFullPath = "";

		private PolygonData myPolygonData = new PolygonData();

		/// <summary>
		/// cTor
		/// </summary>
		/// <param name="aGrfData">GrfData in die die Daten geschrieben werden</param>
		/// <param name="aFullPath">Datei aus der die Daten gelesen werden</param>
		
		public GrfReaderUnCompress(GrfData aGrfData, string aFullPath)
		{
			myGrfData = aGrfData;
			myFullPath = aFullPath;
		}

		/// <summary>
		/// Startet den GrfReader
		/// </summary>
		public void Open()
		{
			try
			{
				System.IO.FileStream aFileStream = new System.IO.FileStream(myFullPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				myBinaryReader = new System.IO.BinaryReader(aFileStream);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Split Version 1.0.3
		/// Liest die ersten 69 Bytes aus der GRF
		/// - Dateiname
		/// - Versionskennung
		/// - Grundstellung der Achsen
		/// - Offset Gradanzeige
		/// - Offset Achsenabweichung
		/// </summary>
		public void ReadFixed()
		{
			try
			{
				byte[] aByte = new byte[69];
				// A header shorter than 69 bytes is rejected with an exception before any field is
				// set.
				if(myBinaryReader.Read(aByte, 0, 69) == 69)
				{
					CheckName(aByte);
					
					int aStartIndex = 21;

					// Only the value 1 means axis 4 in degrees; every other byte gives false.
					if(aByte[19] == 1)
					{
						myGrfData.Vectors.Axis4InGrad = true;
					}
					else
					{
						myGrfData.Vectors.Axis4InGrad = false;
					}
					myGrfData.Vectors.DeviationAxis = (DeviationAxis)aByte[18];
					myGrfData.Vectors.XYZTypeOfFirstPolygon = (XYZTypeOfFirstPolygon)aByte[17];

					// The version byte picks the tool record size in ReadTools, so ReadFixed has
					// to run before ReadTools.
					myVersion = aByte[20];

					myGrfData.Zero = new PointF4D(aByte, aStartIndex);
					aStartIndex = aStartIndex + 16;

					myGrfData.Factor = new PointF4D(aByte, aStartIndex);
					aStartIndex = aStartIndex + 16;

					myGrfData.Unit = BitConverter.ToSingle(aByte, aStartIndex);
					aStartIndex = aStartIndex + 4;

					myGrfData.Offset = new PointF3D(aByte, aStartIndex);
					aStartIndex = aStartIndex +12;
				}
				else
				{
					throw new Exception();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Split Version 1.0.4
		/// Liest die Werkzeuge die für das Bohren/Fräsen genutzt werden falls aDrill = true 
		/// bzw. die für das Löschen/Ziehen verwendet werden.
		/// </summary>
		/// <param name="aDrillTools">true - falls Werkzeuge für das Bohren/Fräsen genutzt werden</param>
		public void ReadTools(bool aDrillTools)
		{
			try
			{
				if(aDrillTools)
				{
					ReadTools(myGrfData.Drills.Tools.List);
				}
				else
				{
					ReadTools(myGrfData.Vectors.Tools.List);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Reads exactly 100 records into slots that already exist, because indexer assignment does
		/// not grow an ArrayList. Version 1 uses 66-byte records (6600 bytes); any other version
		/// uses 102-byte records (10200 bytes).
		/// </summary>
		private void ReadTools(System.Collections.ArrayList aToolList)
		{
			int aLength = ToolProperty.Length * 100;
			int aToolPropertyLength = 102;

			if(myVersion == 1)
			{
				aLength = 66 * 100;
				aToolPropertyLength = 66;
			}

			byte[] aBytes = new byte[aLength];
			if(myBinaryReader.Read(aBytes, 0, aLength) == aLength)
			{
				int aIndex = 0;
				for(int i=0; i<aBytes.Length;i+=aToolPropertyLength)
				{
					// A 66-byte record ends after Diameter, so ToolProperty leaves repetition,
					// immersion correction and radius type at their defaults.
					aToolList[aIndex++] = new ToolProperty(aBytes, i, aToolPropertyLength);
				}
			}
			else
			{
				throw new Exception();
			}
		}
		/// <summary>
		/// Split Version 1.0.5
		/// Liest die Punkte zum Zeichnen der Bohrlöcher
		/// </summary>
		public void ReadDrills()
		{
			// With a byte count of zero nothing more is read, and Drills keeps whatever it held
			// before.
			ReadPolygonData();
			if(myPolygonData.Bytes.Length > 0)
			{
				if(myBinaryReader.Read(myPolygonData.Bytes, 0, myPolygonData.Bytes.Length) == myPolygonData.Bytes.Length)
				{
					myGrfData.Drills.Set(myPolygonData);
					myGrfData.Drills.SetDimension(myDimension);
				}
				else
				{
					throw new Exception();
				}
			}
		}
		/// <summary>
		/// Lieset die Angaben über die Daten
		/// - Art
		/// - Dimension
		/// - Anzahl
		/// </summary>
		private void ReadPolygonData()
		{
			int aLength = 12;
			byte[] aBytes = new byte[aLength];
			if(myBinaryReader.Read(aBytes, 0, aLength) == aLength)
			{
				myPolygonData = new PolygonData();
				int aStartIndex = 0;
				myPolygonData.Type = (PolygonDataType)(BitConverter.ToInt32(aBytes, aStartIndex));
				aStartIndex = aStartIndex + 4;
				myDimension = (Dimension)(BitConverter.ToInt32(aBytes, aStartIndex));
				aStartIndex = aStartIndex + 4;
				int aByteCount = BitConverter.ToInt32(aBytes, aStartIndex);
				aStartIndex = aStartIndex + 4;
				if(aByteCount < 0 || aByteCount > GetRemainingLength())
				{
					throw new Exception();
				}
				myPolygonData.Bytes = new byte[aByteCount];
				// Resets the byte offset that ReadVector and ReadRadiusCorrection fill from.
				myPolygonCount = 0;
			}
			else
			{
				throw new Exception();
			}
		}
		/// <summary>
		/// Bereitet die Daten im Liniensegment vor
		/// </summary>
		/// <returns>Anzahl der zu lesenden Linien</returns>
		public int InitVectorData()
		{
			ReadPolygonData();
			// Gives the number of 26-byte lines; for example 260 bytes gives 10 calls of
			// ReadVector that return true.
			return (myPolygonData.Bytes.Length / 26);
		}

		/// <summary>
		/// Here the 4-byte field is a segment count, not a byte count. The data is always treated
		/// as a list. Returns -1 if the field cannot be read, is negative, or needs more than the
		/// remaining bytes / 26.
		/// </summary>
		public int InitRadiusCorrection()
		{
			int aLength = 4;
			byte[] aBytes = new byte[aLength];
			myPolygonData = new PolygonData();
			myPolygonData.Type = PolygonDataType.List;
			myPolygonCount = 0;
			if(myBinaryReader.Read(aBytes, 0, aLength) == aLength)
			{
				int aByteCount = BitConverter.ToInt32(aBytes, 0);
				if(aByteCount < 0 || aByteCount > GetRemainingLength() / 26)
				{
					return -1;
				}
				myPolygonData.Bytes = new byte[aByteCount * 26];
				return aByteCount;
			}
			return -1;
		}

		private long GetRemainingLength()
		{
			System.IO.Stream aStream = myBinaryReader.BaseStream;
			return aStream.Length - aStream.Position;
		}

		/// <summary>
		/// Split Version 1.1.3
		/// Liest die einzelnen Linienabschnitte und schreibt sie die Bytearray PolygonData
		/// </summary>
		/// <returns>
		/// true	- falls Daten vorhanden sind 
		/// </returns>
		public bool ReadVector()
		{
			// myPolygonCount counts bytes, not segments.
			if(myPolygonData.Bytes.Length > myPolygonCount)
			{
				int aLength = 26;
				byte[] aBytes = new byte[aLength];
				if( myBinaryReader.Read(aBytes, 0, aLength) == aLength)
				{
					aBytes.CopyTo(myPolygonData.Bytes, myPolygonCount);
					myPolygonCount = myPolygonCount + 26;
					return true;
				}
				else
				{
					throw new Exception();
				}
			}
			else
			{
				myGrfData.Vectors.Set(myPolygonData);
				myGrfData.Vectors.SetDimension(myDimension);
			}
			return false;
		}
		/// <summary>
		/// Same loop as ReadVector; the final false call hands the data to RadiusCorrection and
		/// initialises it with 0.
		/// </summary>
		public bool ReadRadiusCorrection()
		{
			if(myPolygonData.Bytes.Length > myPolygonCount)
			{
				int aLength = 26;
				byte[] aBytes = new byte[aLength];
				if( myBinaryReader.Read(aBytes, 0, aLength) == aLength)
				{
					aBytes.CopyTo(myPolygonData.Bytes, myPolygonCount);
					myPolygonCount = myPolygonCount + 26;
					return true;
				}
				else
				{
					throw new Exception();
				}
			}
			else
			{
				myGrfData.RadiusCorrection.Set(myPolygonData);
				myGrfData.RadiusCorrection.Init(0);
			}
			return false;
		}
		private void CheckName(byte[] aBytes)
		{
			ByteArray aByteArray = new ByteArray();
			string aName = aByteArray.GetString(aBytes, 0, 20);
			// The file is rejected unless the first 20 bytes read as the name norraRia.
			if(aName != "norraRia")
			{
				throw new Exception();
			}
		}
		/// <summary>
		/// Schließt den GrfReader
		/// </summary>
		public void Close()
		{
			if(myBinaryReader != null)
			{
				myBinaryReader.Close();
			}
		}
	}
}
