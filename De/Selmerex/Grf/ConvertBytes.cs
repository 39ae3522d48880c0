/*
 * Converts values to and from byte arrays and evaluates lists of polygon records. ByteArray writes
 * numbers, bools and strings into a caller's array at a start index through BitConverter and reads
 * NUL-terminated UTF-16 text back. ActiveTool collects the distinct tool numbers of records that
 * are down. PolygonSize tracks the X, Y, Z and A extremes of down records and of the record each
 * down run starts from, and trims up records from a list. Raw arrays are walked as 26-byte records
 * and wrapped in Polygon to read their fields.
 */
using System;
using System.Collections;

namespace De.Selmerex.Grf
{
	/// <summary>
	/// Every Set overload writes BitConverter's bytes, in machine byte order, from aStartIndex
	/// onward; a target array too short for the value throws IndexOutOfRangeException.
	/// </summary>
	public class ByteArray
    {
        public ByteArray()
        {
        }

        public void Set(int aStartIndex, float aValue, byte[] aBytes)
        {
            byte[] bytes = BitConverter.GetBytes(aValue);

            Int32 index = aStartIndex;

            foreach (byte theByte in bytes)
            {
                aBytes[index++] = theByte;
            }
        }

        public void Set(int aStartIndex, double aValue, byte[] aBytes)
        {
            byte[] bytes = BitConverter.GetBytes(aValue);

            Int32 index = aStartIndex;

            foreach (byte theByte in bytes)
            {
                aBytes[index++] = theByte;
            }
        }

        public void Set(int aStartIndex, int aValue, byte[] aBytes)
        {
            byte[] bytes = BitConverter.GetBytes(aValue);

            Int32 index = aStartIndex;

            foreach (byte theByte in bytes)
            {
                aBytes[index++] = theByte;
            }
        }

        public void Set(int aStartIndex, uint aValue, byte[] aBytes)
        {
            byte[] bytes = BitConverter.GetBytes(aValue);

            Int32 index = aStartIndex;

            foreach (byte theByte in bytes)
            {
                aBytes[index++] = theByte;
            }
        }

        /// <summary>
        /// BitConverter gives a single byte for a bool: 1 for true, 0 for false.
        /// </summary>
        public void Set(int aStartIndex, bool aValue, byte[] aBytes)
        {
            byte[] bytes = BitConverter.GetBytes(aValue);

            Int32 index = aStartIndex;

            foreach (byte theByte in bytes)
            {
                aBytes[index++] = theByte;
            }
        }

        /// <summary>
        /// Two bytes per char, with no terminator or padding, so "AB" fills four bytes from
        /// aStartIndex.
        /// </summary>
        public void Set(int aStartIndex, string aValue, byte[] aBytes)
        {
            try
            {
                Int32 index = aStartIndex;
                char c;
                byte[] bytes;

                foreach (char ch in aValue)
                {
                    c = ch;
                    bytes = BitConverter.GetBytes(ch);

                    foreach (byte theByte in bytes)
                    {
                        aBytes[index++] = theByte;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Stops once aLength bytes are written, even in the middle of a char: "AB" with aLength 3
        /// writes both bytes of A and the first byte of B. A shorter string leaves the rest of the
        /// range untouched.
        /// </summary>
        public void Set(int aStartIndex, string aValue, byte[] aBytes, Int32 aLength)
        {
            try
            {
                Int32 index = aStartIndex;
                char c;
                byte[] bytes;

                foreach (char ch in aValue)
                {
                    c = ch;
                    bytes = BitConverter.GetBytes(ch);

                    foreach (byte theByte in bytes)
                    {
                        aBytes[index++] = theByte;
                        if (index - aStartIndex == aLength)
                            return;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// aOutBytes is the source and aInBytes the array written to, from aStartIndex.
        /// </summary>
        public void Set(int aStartIndex, byte[] aOutBytes, byte[] aInBytes)
        {
            try
            {
                Int32 index = aStartIndex;

                foreach (byte theByte in aOutBytes)
                {
                    aInBytes[index++] = theByte;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Two bytes per char; stops at the first NUL char or after aLength bytes, so a 20-byte
        /// field yields at most ten chars.
        /// </summary>
        public string GetString(byte[] aBytes, int aStartIndex, int aLength)
        {
            string s = "";

            for (int i = aStartIndex; i < aStartIndex + aLength; i = i + 2)
            {
                char c = BitConverter.ToChar(aBytes, i);

                if (c == '\x0000')
                    break;

                s = s + c;
            }
            return s;
        }
    }

	/// <summary>
	/// Holds one Txx per tool number, never twice; only records that are down add their tool.
	/// </summary>
	public class ActiveTool
	{
        private ArrayList myActiveTools = new ArrayList();

		public ActiveTool()
		{
		}

		private bool IsInActiveToolNumber(int aTxx)
		{
            foreach (Txx txx in myActiveTools)
            {
                if (txx.T == aTxx)
                    return true;
            }
			return false;
		}

		/// <summary>
		/// Adds to the current list without clearing it, so calls accumulate; the byte-array and
		/// list overloads rebuild from scratch.
		/// </summary>
		public void UpdateActiveToolNumbers(Polygon aPolygon)
		{
			if (!IsInActiveToolNumber(aPolygon.T) && aPolygon.IsDown())
				myActiveTools.Add(new Txx(aPolygon.T));
		}

		public void UpdateActiveToolNumbers(byte[] aBytes)
		{
			myActiveTools.Clear();

			// aBytes holds back-to-back 26-byte records, and i is the offset of each.
			for(int i = 0; i < aBytes.Length; i = i + 26)
			{
				byte tx = Polygon.GetTx(aBytes, i);

				if (!IsInActiveToolNumber(tx))
                {
                    if (Polygon.IsDown(aBytes, i))
                        myActiveTools.Add(new Txx(tx));
                }
			}
		}

		public void UpdateActiveToolNumbers(ArrayList aLines)
		{
			myActiveTools.Clear();

            byte tx;

			foreach (byte[] bytes in aLines)
			{
					tx = Polygon.GetTx(bytes);

					if (!IsInActiveToolNumber(tx))
					{
						if (Polygon.IsDown(bytes))
							myActiveTools.Add(new Txx(tx));
					}
			}

		}

		public void Clear()
		{
		  myActiveTools.Clear();
		}

		public ArrayList ActiveTools
		{
			get
			{
                return myActiveTools;
			}
		}
	}

	/// <summary>
	/// Keeps the extremes plus the previous polygon and its down state, which the next step needs
	/// in order to count a run's starting point.
	/// </summary>
	public class PolygonSize
	{
        private bool myFirst;
        private PointF4D myMax = new PointF4D();
        private PointF4D myMin = new PointF4D();
        private bool myLastDown = false;
		private Polygon myLastPolygon = null;

		public PolygonSize()
		{
		}

		/// <summary>
		/// A down record counts, and so does the up record right before it: up at X 0 followed by
		/// down at X 10 gives Min.X 0 and Max.X 10. If no record is down, Min and Max keep their
		/// earlier values.
		/// </summary>
		public void SetMinMax(ArrayList aList)
		{
			bool actualDown = false;

            SetBegin();

            foreach (byte[] bytes in aList)
			{
                Polygon polygon = new Polygon(bytes);

				actualDown = polygon.IsDown();

                if (myLastPolygon != null && myLastDown == false)
				{
					if (actualDown == true)
						MinMax(myLastPolygon);
				}

				if (polygon.IsDown())
					MinMax(polygon);

                myLastDown = actualDown;
				myLastPolygon = (Polygon) polygon.Clone();
			}
		}

		public void SetMinMax(byte[] aBytes)
		{
			
			bool actualDown = false;

			SetBegin();

			for(int i = 0; i < aBytes.Length; i = i + 26)
			{
                Polygon polygon = new Polygon(aBytes, i);

				actualDown = polygon.IsDown();

                if (myLastPolygon != null && myLastDown == false)
				{
					if (actualDown == true)
						MinMax(myLastPolygon);
				}

				if (actualDown == true)
					MinMax(polygon);

                myLastDown = actualDown;
                myLastPolygon = (Polygon)polygon.Clone();
			}
		}

		/// <summary>
		/// Makes the next MinMax call seed all four axes and forgets the previous record;
		/// SetMinMax(Polygon) does not call it, so a one-by-one sequence needs SetBegin first.
		/// </summary>
		public void SetBegin()
		{
			myFirst = true;
			myLastDown = false;
			myLastPolygon = null;
		}

        public void SetMinMax(Polygon aPolygon)
        {
            bool actualDown = aPolygon.IsDown();

            if (myLastPolygon != null && myLastDown == false)
            {
                if (actualDown == true)
                    MinMax(myLastPolygon);
            }

            if (actualDown == true)
                MinMax(aPolygon);

            myLastDown = actualDown;
            myLastPolygon = (Polygon)aPolygon.Clone();
        }

        /// <summary>
        /// Removes everything before the first record that is down or has a positive Wait, except
        /// the one just before it: with the first active record at index 3, indices 0 and 1 go and
        /// index 2 stays. A list with no active record is emptied.
        /// </summary>
        public void RemoveFirstPUs(ArrayList aList)
        {
            bool empty = false;

			for(int i = 0; i < aList.Count; i++)
			{
                empty = true;
                Polygon polygon = new Polygon((byte[])aList[i]);

				if (polygon.IsDown() || polygon.Wait > 0)
				{
                    empty = false;

                    if (i <= 1)
                        break;

                    aList.RemoveRange(0, i - 1);
					break;
				}
			}

            if (empty)
                aList.Clear();
		}

		/// <summary>
		/// Removes every record after the last one that is down or has a positive Wait: with six
		/// records and the last active one at index 3, indices 4 and 5 go.
		/// </summary>
		public void RemoveLastPUs(ArrayList aList)
		{
            bool empty = false;

            for (int i = aList.Count - 1; i > 0; i--)
			{
                empty = true;
                Polygon polygon = new Polygon((byte[])aList[i]);

				if (polygon.IsDown() || polygon.Wait > 0)
				{
                    empty = false;

                    if (i >= aList.Count - 1)
                        break;

                    aList.RemoveRange(i + 1, aList.Count - i - 1);
					break;
				}
			}

            if (empty)
                aList.Clear();
		}

		/// <summary>
		/// Collapses each run of consecutive up records to its last one, so U U U D becomes U D
		/// with the third U kept; stepping i back rechecks the same record against its new
		/// predecessor.
		/// </summary>
		public void RemoveEmpty(ArrayList aList)
		{
            for (int i = 0; i < aList.Count; i++)
            {
                Polygon polygon = new Polygon((byte[])aList[i]);

                if (polygon.IsDown() == false)
                {
                    if (i < aList.Count && i > 0)
                    {
                        if (new Polygon((byte[])aList[i - 1]).IsDown() == false)
                        {
                            aList.RemoveAt(i - 1);
                            i--;
                        }
                    }
                }
            }
		}

		public PointF4D Max
		{
			get
			{
				return myMax;
			}
		}

		public PointF4D Min
		{
			get
			{
				return myMin;
			}
		}

		/// <summary>
		/// The first call after SetBegin copies every axis; later calls only widen the range.
		/// </summary>
		private void MinMax(Polygon aPolygon)
		{
			if (myMax.X < aPolygon.X || myFirst == true)
				myMax.X = aPolygon.X;

			if (myMin.X > aPolygon.X || myFirst == true)
				myMin.X = aPolygon.X;

			if (myMax.Y < aPolygon.Y || myFirst == true)
				myMax.Y = aPolygon.Y;

			if (myMin.Y > aPolygon.Y || myFirst == true)
				myMin.Y = aPolygon.Y;

			if (myMax.Z < aPolygon.Z || myFirst == true)
				myMax.Z = aPolygon.Z;

			if (myMin.Z > aPolygon.Z || myFirst == true)
				myMin.Z = aPolygon.Z;

			if (myMax.A < aPolygon.A || myFirst == true)
				myMax.A = aPolygon.A;

			if (myMin.A > aPolygon.A || myFirst == true)
				myMin.A = aPolygon.A;

			myFirst = false;
		}
	}
}
