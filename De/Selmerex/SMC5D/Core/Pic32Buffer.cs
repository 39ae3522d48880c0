using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core.Mill;

namespace De.Selmerex.SMC5D.Core
{
	/// <summary>
	/// Queue of job records between the job preparation and the board. Get hands out one block of
	/// GetSizeBuffer records as the bytes WRITE_DATA sends; the records handed out are kept so the
	/// record the board works (Connector.JobIndex) can be looked up.
	/// </summary>
	internal class Pic32Buffer
	{
		/// <summary>
		/// Bytes of one data block in the board, the same over USB and LAN.
		/// </summary>
		private const int C_BlockBytes = 4096;
		/// <summary>
		/// The board holds two blocks and works a third, so older records are done.
		/// </summary>
		private const int C_KeptBlocks = 3;

		private Connector myConnector;
		private List<P32OutputData> myData = new List<P32OutputData>();
		private List<P32OutputData> mySent = new List<P32OutputData>();
		private int mySentOffset;
		private int myTotalCount;
		private int myNumberOfStructs;
		private string myDeltaSum = "";
		private bool myDataEnd;

		public Pic32Buffer(Connector aConnector)
		{
			myConnector = aConnector;
		}

		/// <summary>
		/// Records per block. Example: 4096 bytes and 30-byte records give 136.
		/// </summary>
		public static int GetSizeBuffer(Connector aConnector)
		{
			return C_BlockBytes / StructByteArray.GetStructLength(new DOPISZ_DANE());
		}

		public void AddRange(List<P32OutputData> aList)
		{
			myData.AddRange(aList);
			myTotalCount += aList.Count;
		}

		/// <summary>
		/// Marks the last queued record as the job's last one, so the board stops there and the
		/// last block may be short.
		/// </summary>
		public void SetDataEnd()
		{
			myDataEnd = true;
			if (myData.Count > 0)
			{
				P32OutputData lLast = myData[myData.Count - 1];
				DOPISZ_DANE lDane = lLast.DOPISZ_DANE;
				lDane.dane_Status |= Pic32Base.C_JobEnd;
				lLast.DOPISZ_DANE = lDane;
			}
		}

		public void Clear()
		{
			myData.Clear();
			mySent.Clear();
			mySentOffset = 0;
			myTotalCount = 0;
			myNumberOfStructs = 0;
			myDeltaSum = "";
			myDataEnd = false;
		}

		/// <summary>
		/// Records waiting to be sent.
		/// </summary>
		public int Count
		{
			get { return myData.Count; }
		}

		/// <summary>
		/// Records queued since creation or Clear.
		/// </summary>
		public int TotalCount
		{
			get { return myTotalCount; }
		}

		/// <summary>
		/// Records in the block Get returned last; the rest of that block is zero.
		/// </summary>
		public int Number_Of_Structs
		{
			get { return myNumberOfStructs; }
		}

		/// <summary>
		/// Signed steps per axis of the block Get returned last.
		/// </summary>
		public string DeltaSum
		{
			get { return myDeltaSum; }
		}

		/// <summary>
		/// The next block, always GetSizeBuffer records long. Null when no record waits, or when
		/// fewer than a block wait before SetDataEnd.
		/// </summary>
		public byte[] Get()
		{
			int lSize = GetSizeBuffer(myConnector);
			if (myData.Count == 0 || (myData.Count < lSize && !myDataEnd))
			{
				return null;
			}
			int lCount = Math.Min(lSize, myData.Count);
			int lLength = StructByteArray.GetStructLength(new DOPISZ_DANE());
			byte[] lBytes = new byte[lSize * lLength];
			long[] lSum = new long[5];
			for (int i = 0; i < lCount; i++)
			{
				DOPISZ_DANE lDane = myData[i].DOPISZ_DANE;
				Buffer.BlockCopy(StructByteArray.RawSerializeEx(lDane), 0, lBytes, i * lLength, lLength);
				lSum[0] += Signed(lDane.X, lDane.dane_osi, AxisPlusDirection.X);
				lSum[1] += Signed(lDane.Y, lDane.dane_osi, AxisPlusDirection.Y);
				lSum[2] += Signed(lDane.Z, lDane.dane_osi, AxisPlusDirection.Z);
				lSum[3] += Signed(lDane.A, lDane.dane_osi, AxisPlusDirection.A);
				lSum[4] += Signed(lDane.B, lDane.dane_osi, AxisPlusDirection.B);
			}
			myDeltaSum = "X " + lSum[0] + " Y " + lSum[1] + " Z " + lSum[2] + " A " + lSum[3] + " B " + lSum[4];
			myNumberOfStructs = lCount;
			mySent.AddRange(myData.GetRange(0, lCount));
			myData.RemoveRange(0, lCount);
			int lDone = mySent.Count - C_KeptBlocks * lSize;
			if (lDone > 0)
			{
				mySent.RemoveRange(0, lDone);
				mySentOffset += lDone;
			}
			return lBytes;
		}

		/// <summary>
		/// All waiting records for the simulation, which keeps them itself.
		/// </summary>
		public List<P32OutputData> GetSim()
		{
			List<P32OutputData> lList = new List<P32OutputData>(myData);
			myNumberOfStructs = lList.Count;
			mySent.AddRange(lList);
			myData.Clear();
			return lList;
		}

		/// <summary>
		/// The record the board works, or null before the first record or when it is no longer
		/// kept.
		/// </summary>
		public P32OutputData GetCurrentWorkData()
		{
			int lIndex = myConnector.JobIndex - 1 - mySentOffset;
			if (lIndex >= 0 && lIndex < mySent.Count)
			{
				return mySent[lIndex];
			}
			return null;
		}

		private static long Signed(ushort aSteps, int aDaneOsi, AxisPlusDirection aPlus)
		{
			if ((aDaneOsi & (int)aPlus) != 0)
			{
				return aSteps;
			}
			return -aSteps;
		}
	}
}
