/*
 * Holds one point record with X, Y, Z, A, Speed, Wait, ID, layer and spindle-speed values, plus a
 * tool byte and three command bytes, and converts it to and from a 37-byte binary layout.
 * CreatePolygon fills an instance from such a record, ToByteArray writes one back, and Clone
 * round-trips through both. A parallel set of static members reads and patches the same fields
 * directly inside a caller's byte array, either at offset 0 or at a given record start, so packed
 * records can be edited without building objects. The first command byte carries the Down (128),
 * Selected (64) and Pause (32) flags, and the second carries the G41 (1) and G42 (2) flags.
 * Shorter records are accepted, and fields past their end keep their initial values.
 */
using System;
using System.Text;
using System.Drawing;

using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Grf4
{
    [Serializable]
    public class PolygonGRF4
    {
        /// <summary>
        /// Byte offsets inside one record; floats and 32-bit integers take four bytes, so X spans 0
        /// to 3, Y 4 to 7 and Z 8 to 11.
        /// </summary>
        private const int C_X_Pos        =  0;
        private const int C_Y_Pos        =  4;
        private const int C_Z_Pos        =  8;
        private const int C_Txx_Pos      = 12;
        /// <summary>
        /// The three command bytes sit at 13 to 15 and map to myCommands indices 0 to 2, which is
        /// why instance members index with C_CommandN_Pos - C_Command1_Pos.
        /// </summary>
        private const int C_Command1_Pos = 13;
        private const int C_Command2_Pos = 14;
        private const int C_Command3_Pos = 15;
        private const int C_Speed_Pos    = 16;  //16, 17, 18, 19
        private const int C_A_Pos        = 20;
        private const int C_Wait_Pos     = 24;
        private const int C_ID_Pos       = 28;  //28, 29, 30, 31
        /// <summary>
        /// LayerID is one byte at 32 and SpindleSpeed a four-byte int at 33 to 36, so a full record
        /// ends at 37, the value of Length.
        /// </summary>
        private const  byte C_LayerID    = 32;
        private const  byte C_SpindleSpeed = 33;

        public const int Length = 37;

        public const float C_NotUsedValue = -1e+30f;

        /// <summary>
        /// Speed and ID start at -1 rather than 0, so a record too short to hold them yields -1
        /// after CreatePolygon.
        /// </summary>
        private float            mySpeed = -1f;

        private float            myX;
        private float            myY;
        private float            myZ;
        private float            myA;
        private byte             myTx;
        private uint             myWait;
        /// <summary>
        /// Flag methods use indices 0 and 1 and ToByteArray reads all three, so any array assigned
        /// through Commands needs at least three elements.
        /// </summary>
        private byte[]           myCommands = new byte[3];

        private int              myID = -1;
        private byte             myLayerID;
        private int              mySpindleSpeed;

		/// <summary>
		/// The constructors that take no record mark the point Down; field initializers have
		/// already created myCommands, so SetDown can index it.
		/// </summary>
		public PolygonGRF4()
		{
            SetDown();
		}
        public PolygonGRF4(byte aT)
        {
            SetDown();
            myTx = aT;
        }
        public PolygonGRF4(float aX, float aY, float aZ, byte aT)
        {
            SetDown();
            myX = aX;
            myY = aY;
            myZ = aZ;
            myTx = aT;
        }
        /// <summary>
        /// Down and the other flags come from the stored command bytes here, not from SetDown.
        /// </summary>
        public PolygonGRF4(byte[] aBytes)
        {
            CreatePolygon(aBytes, 0);
		}
        public PolygonGRF4(byte[] aBytes, int aStartIndex)
        {
            CreatePolygon(aBytes, aStartIndex);
        }
        /// <summary>
        /// Inclusive per-axis test: with aTolerance 0.5, X values 1.0 and 1.5 still match if Y, Z
        /// and A also differ by at most 0.5; a tolerance of 0 demands exact equality.
        /// </summary>
        public bool CompareXYZA( PolygonGRF4 aPolygon, float aTolerance)
        {
            float lDiffX = System.Math.Abs(aPolygon.X-myX);
            float lDiffY = System.Math.Abs(aPolygon.Y-myY);
            float lDiffZ = System.Math.Abs(aPolygon.Z-myZ);
            float lDiffA = System.Math.Abs(aPolygon.A-myA);
    
            if ((lDiffX <= aTolerance)&&(lDiffY <= aTolerance)&&
                (lDiffZ <= aTolerance)&&(lDiffA <= aTolerance))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Exact float comparison of X, Y, Z and A; T, Speed and the flags are ignored.
        /// </summary>
        public bool CompareXYZA(PolygonGRF4 aPolygon)
        {
            if((aPolygon.X == myX)&&(aPolygon.Y == myY)&&
                (aPolygon.Z == myZ)&&(aPolygon.A == myA))
            {
                return true;
            }
            return false;
        }
		public PointF GetPointF()
		{
            return new PointF(myX,myY);
		}
        /// <summary>
        /// Same X and Y as GetPointF in the PointD type; Z and A are dropped.
        /// </summary>
        public PointD GetPointD()
        {
            return new PointD(myX, myY);
        }
		/// <summary>
		/// Casts without a type check, so an argument of another type throws InvalidCastException
		/// and null throws NullReferenceException; EqualsXYZA and EqualsXYT behave the same. Speed,
		/// Wait, ID and the other flags are not compared.
		/// </summary>
		public bool EqualsXYZATDown(object aObject)
		{
			if( (((PolygonGRF4) aObject).X == myX) &&
				(((PolygonGRF4) aObject).Y == myY) &&
				(((PolygonGRF4) aObject).Z == myZ) &&
				(((PolygonGRF4) aObject).A == myA) &&
                (((PolygonGRF4) aObject).T == myTx) &&
				(((PolygonGRF4) aObject).IsDown() == IsDown())
				)
			{
				return true;
			}
			return false;


		}
		public bool EqualsXYZA(object aObject)
		{
			if( (((PolygonGRF4) aObject).X == myX) &&
				(((PolygonGRF4) aObject).Y == myY) &&
				(((PolygonGRF4) aObject).Z == myZ) &&
				(((PolygonGRF4) aObject).A == myA) )
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// Compares only X, Y and the tool byte, so points at different Z or A count as equal.
		/// </summary>
		public bool EqualsXYT(object aObject)
		{
			if( (((PolygonGRF4) aObject).X == myX) &&
				(((PolygonGRF4) aObject).Y == myY) &&
				(((PolygonGRF4) aObject).T == myTx))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

        /// <summary>
        /// Builds a fixed-column line by appending each label and value followed by spaces, then
        /// cutting the whole string at the next column end.
        /// </summary>
        public override string ToString()
        {
            string lString;

            lString = "X " + myX + "                                                ";
            // C_Command3_Pos is 15 and serves as the first column end; text longer than its column
            // loses its tail, e.g. "X " plus a 14-character number is cut from 16 to 15
            // characters.
            lString = lString.Substring(0, C_Command3_Pos);
            lString = lString + "Y " + myY + "                                                      ";

            lString = lString.Substring(0, 15 * 2);
            lString = lString + "Z " + myZ + "                                                      ";
            lString = lString.Substring(0, 15 * 3);
            lString = lString + "A " + myA + "                                                      ";
            lString = lString.Substring(0, 15 * 4);
            lString = lString + "T " + myTx + "                                                     ";
            lString = lString.Substring(0, 15 * 5);
            lString = lString + "Speed " + mySpeed + "                                              ";
            lString = lString.Substring(0, 15 * 6);
            // Only the first two command bytes are printed; this column runs from 90 to 110, and
            // the Wait column after it ends at 135.
            lString = lString + "Commands " + myCommands[0] + " " + myCommands[1] + "                                                             ";
            lString = lString.Substring(0, 15 * 7 + 5);
            lString = lString + "Wait " + myWait + "                                                ";
            lString = lString.Substring(0, 15 * 9);
            lString = lString + "Down " + IsDown() + "                                              ";
            lString = lString.Substring(0, 15 * 10);
            lString = lString + "ID " + myID + "                                                    ";
            lString = lString.Substring(0, 15 * 11);
            lString = lString + "LayerID " + myLayerID + "                                          ";
            lString = lString.Substring(0, 15 * 12);
            lString = lString + "SpindleRotSpeed " + mySpindleSpeed + "                             ";
            // Each append adds enough spaces before the cut, so the result is always 195
            // characters long.
            lString = lString.Substring(0, 15 * 13);

            return lString;
        }

        /// <summary>
        /// X, Y, Z, the tool byte and the command bytes are read unconditionally, so the array must
        /// hold at least aStartIndex + 16 bytes.
        /// </summary>
        private void CreatePolygon(byte[] aBytes, int aStartIndex)
        {
            myX = BitConverter.ToSingle(aBytes, aStartIndex);
            myY = BitConverter.ToSingle(aBytes, aStartIndex + 4);
            myZ = BitConverter.ToSingle(aBytes, aStartIndex + 8);
            myTx = aBytes[aStartIndex + C_Txx_Pos];
            myCommands[0] = aBytes[aStartIndex + C_Command1_Pos];
            myCommands[1] = aBytes[aStartIndex + C_Command2_Pos];
            myCommands[2] = aBytes[aStartIndex + C_Command3_Pos];

            // Each guard compares the whole array's length with the record offset, not with
            // aStartIndex plus the offset. A 16-byte record stops here, leaving Speed -1, A 0,
            // Wait 0, ID -1, LayerID 0 and SpindleSpeed 0.
            if (aBytes.Length > C_Speed_Pos)
            {
                mySpeed = BitConverter.ToSingle(aBytes, aStartIndex + C_Speed_Pos);
            }
            if (aBytes.Length > C_A_Pos)
            {
                myA = BitConverter.ToSingle(aBytes, aStartIndex + C_A_Pos);
            }
            if (aBytes.Length > C_Wait_Pos)
            {
                myWait = BitConverter.ToUInt32(aBytes, aStartIndex + C_Wait_Pos);
            }
            if (aBytes.Length > C_ID_Pos)
            {
                myID = BitConverter.ToInt32(aBytes, aStartIndex + C_ID_Pos);
            }
            if (aBytes.Length > C_LayerID)
            {
                myLayerID = aBytes[aStartIndex + C_LayerID];
            }
            if (aBytes.Length > C_SpindleSpeed)
            {
                mySpindleSpeed = BitConverter.ToInt32(aBytes, aStartIndex + C_SpindleSpeed);
            }
        }

        /// <summary>
        /// Reads the float at offset 0, adds aValue and writes the sum back over the same four
        /// bytes: a stored 10.0 plus 2.5 leaves 12.5. The AddY and start-index overloads follow the
        /// same pattern.
        /// </summary>
        public static void AddX(byte[] aBytes, float aValue)
        {
            int i = C_X_Pos;
            float lValue = BitConverter.ToSingle(aBytes, i) + aValue;
            byte[] lByteX = BitConverter.GetBytes(lValue);
            foreach (byte b in lByteX)
            {
                aBytes[i++] = b;
            }
        }

        public static void AddY(byte[] aBytes, float aValue)
        {
            int i = C_Y_Pos;
            float lValue = BitConverter.ToSingle(aBytes, i) + aValue;
            byte[] lByteY = BitConverter.GetBytes(lValue);
            foreach (byte b in lByteY)
            {
                aBytes[i++] = b;
            }
        }

        public static void AddX(byte[] aBytes, float aValue, int aStartIndex)
        {
            int i = C_X_Pos;
            float lValue = BitConverter.ToSingle(aBytes, aStartIndex + i) + aValue;
            byte[] lByteX = BitConverter.GetBytes(lValue);
            foreach (byte b in lByteX)
            {
                // i++ advances after each byte, so the bytes go to aStartIndex + 0 through
                // aStartIndex + 3.
                aBytes[aStartIndex + i++] = b;
            }
        }

        public static void AddY(byte[] aBytes, float aValue, int aStartIndex)
        {
            int i = C_Y_Pos;
            float lValue = BitConverter.ToSingle(aBytes, aStartIndex + i) + aValue;
            byte[] lByteY = BitConverter.GetBytes(lValue);
            foreach (byte b in lByteY)
            {
                aBytes[aStartIndex + i++] = b;
            }
        }

        /// <summary>
        /// There is no start-index overload, so this only addresses a record at offset 0.
        /// </summary>
        public static void SetLayer(byte[] aBytes, byte aLayer)
        {
            aBytes[C_LayerID] = aLayer;
        }

        /// <summary>
        /// Writes through ByteArray.Set at offset 28, as ToByteArray does, while GetID reads it
        /// back with BitConverter.ToInt32.
        /// </summary>
        public static void SetID(byte[] aBytes, int aID)
        {
            ByteArray.Set(C_ID_Pos, aID, aBytes);
        }
        public static void SetID(byte[] aBytes, int aStartIndex, int aID)
        {
            ByteArray.Set(aStartIndex + C_ID_Pos, aID, aBytes);
        }

        public static float GetX(byte[] aBytes)
        {
            return BitConverter.ToSingle(aBytes, 0 + C_X_Pos);
        }
        public static float GetX(byte[] aBytes, int aStartIndex)
        {
            return BitConverter.ToSingle(aBytes, aStartIndex + C_X_Pos);
        }
        public static float GetY(byte[] aBytes)
        {
            return BitConverter.ToSingle(aBytes, 0 + C_Y_Pos);
        }
        public static float GetY(byte[] aBytes, int aStartIndex)
        {
            return BitConverter.ToSingle(aBytes, aStartIndex + C_Y_Pos);
        }
        public static float GetZ(byte[] aBytes)
        {
            return BitConverter.ToSingle(aBytes, 0 + C_Z_Pos);
        }
        public static float GetZ(byte[] aBytes, int aStartIndex)
        {
            return BitConverter.ToSingle(aBytes, aStartIndex + C_Z_Pos);
        }
        /// <summary>
        /// Returns 0 instead of reading when the array ends at or before offset 20; the start-index
        /// overload applies the same test to the whole array.
        /// </summary>
        public static float GetA(byte[] aBytes)
        {
            if (aBytes.Length > C_A_Pos)
                return BitConverter.ToSingle(aBytes, C_A_Pos);
            return 0f;
        }
        public static float GetA(byte[] aBytes, int aStartIndex)
        {
            if (aBytes.Length > C_A_Pos)
                return BitConverter.ToSingle(aBytes, aStartIndex + C_A_Pos);
            return 0f;
        }
        /// <summary>
        /// Returns 0 for a record without a Speed field, whereas a PolygonGRF4 built from that
        /// record reports Speed -1.
        /// </summary>
        public static float GetSpeed(byte[] aBytes, int aStartIndex)
        {
            if (aBytes.Length > C_Speed_Pos)
            {
                return BitConverter.ToSingle(aBytes, aStartIndex + C_Speed_Pos);
            }
            return 0f;
        }
        public static float GetSpeed(byte[] aBytes)
        {
            if (aBytes.Length > C_Speed_Pos)
            {
                return BitConverter.ToSingle(aBytes, C_Speed_Pos);
            }
            return 0f;
        }
        public static byte GetTx(byte[] aBytes)
        {
            return aBytes[C_Txx_Pos];
        }
        public static byte GetTx(byte[] aBytes, int aStartIndex)
        {
            return aBytes[aStartIndex + C_Txx_Pos];
        }
        public static int GetID(byte[] aBytes, int aStartIndex)
        {
            return BitConverter.ToInt32(aBytes, aStartIndex + C_ID_Pos);
        }

		public static void Select(byte[] aBytes, bool aSelect)
		{
			if (aSelect)
			{
				aBytes[C_Command1_Pos] = BitNr.Or(64, aBytes[C_Command1_Pos]);
			}
			else
			{
				aBytes[C_Command1_Pos] = BitNr.Reset(64, aBytes[C_Command1_Pos]);
			}
		}
        /// <summary>
        /// Copies aBytes.Length bytes into the caller's existing array, so references to it stay
        /// valid; aNewBytes must be at least that long or indexing throws IndexOutOfRangeException.
        /// </summary>
        public static void Set(byte[] aBytes, byte[] aNewBytes)
        {
            for (int i = 0; i < aBytes.Length; i++)
            {
                aBytes[i] = aNewBytes[i];
            }
        }
        /// <summary>
        /// Overwrites the four X bytes at offset 0; the SetY, SetZ and SetA overloads do the same
        /// at their own offsets, adding aStartIndex when it is given.
        /// </summary>
        public static void SetX(byte[] aBytes, float aX)
        {
            byte[] lBytes = BitConverter.GetBytes(aX);
            for (int i = 0; i < lBytes.Length; i++)
            {
                aBytes[i] = lBytes[i];
            }
        }
        public static void SetX(byte[] aBytes, int aStartIndex, float aX)
        {
            byte[] lBytes = BitConverter.GetBytes(aX);
            for (int i = 0; i < lBytes.Length; i++)
            {
                aBytes[aStartIndex + i] = lBytes[i];
            }
        }
        public static void SetY(byte[] aBytes, float aY)
        {
            byte[] lBytes = BitConverter.GetBytes(aY);
            for (int i = 0; i < lBytes.Length; i++)
            {
                aBytes[i + C_Y_Pos] = lBytes[i];
            }
        }
        public static void SetY(byte[] aBytes, int aStartIndex, float aY)
        {
            byte[] lBytes = BitConverter.GetBytes(aY);
            for (int i = 0; i < lBytes.Length; i++)
            {
                aBytes[aStartIndex + i + C_Y_Pos] = lBytes[i];
            }
        }
        public static void SetZ(byte[] aBytes, float aZ)
        {
            byte[] lBytes = BitConverter.GetBytes(aZ);
            for (int i = 0; i < lBytes.Length; i++)
            {
                aBytes[i + C_Z_Pos] = lBytes[i];
            }
        }
        public static void SetZ(byte[] aBytes, int aStartIndex, float aZ)
        {
            byte[] lBytes = BitConverter.GetBytes(aZ);
            for (int i = 0; i < lBytes.Length; i++)
            {
                aBytes[aStartIndex + i + C_Z_Pos] = lBytes[i];
            }
        }
        public static void SetA(byte[] aBytes, float aA)
        {
            byte[] lByteZ = BitConverter.GetBytes(aA);
            for (int i = 0; i < lByteZ.Length; i++)
            {
                aBytes[i + C_A_Pos] = lByteZ[i];
            }
        }
        public static void SetA(byte[] aBytes, int aStartIndex, float aA)
        {
            byte[] lByteZ = BitConverter.GetBytes(aA);
            for (int i = 0; i < lByteZ.Length; i++)
            {
                aBytes[aStartIndex + i + C_A_Pos] = lByteZ[i];
            }
        }
        /// <summary>
        /// SetUp clears and SetDown sets flag 128 in the first command byte of a record at offset
        /// 0; IsDown reads the same flag.
        /// </summary>
        public static void SetUp(byte[] aBytes)
        {
            aBytes[C_Command1_Pos] = BitNr.Reset(128, aBytes[C_Command1_Pos]);
        }
        public static void SetDown(byte[] aBytes)
        {
            aBytes[C_Command1_Pos] = BitNr.Or(128, aBytes[C_Command1_Pos]);
        }
        public static void SetTx(byte[] aBytes, byte aTxx)
        {
            aBytes[C_Txx_Pos] = aTxx;
        }
        public static void SetTx(byte[] aBytes, int aStartIndex, byte aTxx)
        {
            aBytes[aStartIndex + C_Txx_Pos] = aTxx;
        }
        public static bool IsDown(byte[] aBytes, int aStartIndex)
        {
            return BitNr.IsOne(128, aBytes[aStartIndex + C_Command1_Pos]);
        }
        public static bool IsDown(byte[] aBytes)
        {
            return BitNr.IsOne(128, aBytes[C_Command1_Pos]);
        }
        public static bool IsSelected(byte[] aBytes)
        {
            return BitNr.IsOne(64, aBytes[C_Command1_Pos]);
        }
        public static bool IsSelected(byte[] aBytes, int aStartIndex)
        {
            return BitNr.IsOne(64, aBytes[aStartIndex + C_Command1_Pos]);
        }
        /// <summary>
        /// Always allocates a full Length-byte record and passes every field, including the default
        /// Speed -1 and ID -1.
        /// </summary>
        public byte[] ToByteArray()
        {
            byte[] lPolygon = new byte[Length];

            ByteArray.Set(C_X_Pos,  myX,     lPolygon);
            ByteArray.Set(C_Y_Pos,  myY,     lPolygon);
            ByteArray.Set(C_Z_Pos,  myZ,     lPolygon);
            ByteArray.Set(C_A_Pos,  myA,     lPolygon);
            lPolygon[C_Txx_Pos]      =  myTx;
            ByteArray.Set(C_Speed_Pos,  mySpeed, lPolygon);
            lPolygon[C_Command1_Pos] =  myCommands[0];
            lPolygon[C_Command2_Pos] =  myCommands[1];
            lPolygon[C_Command3_Pos] =  myCommands[2];
            ByteArray.Set(C_Wait_Pos,   myWait,    lPolygon);
            ByteArray.Set(C_ID_Pos,     myID,      lPolygon);
            lPolygon[C_LayerID]      =  myLayerID;
            ByteArray.Set(C_SpindleSpeed, mySpindleSpeed,    lPolygon);

            return lPolygon;
        }

        /// <summary>
        /// Round-trips through a full-length record, so the copy reads back every optional field
        /// and gets its own myCommands array instead of sharing this one.
        /// </summary>
        public PolygonGRF4 Clone()
        {
            return new PolygonGRF4(ToByteArray());
        }

		public void SetXY(PointF aPointF)
		{
            myX = aPointF.X;
            myY = aPointF.Y;
		}
        /// <summary>
        /// C_Command1_Pos - C_Command1_Pos is index 0, the in-memory slot of the command byte at
        /// record offset 13.
        /// </summary>
        public void SetDown()
        {
            myCommands[C_Command1_Pos - C_Command1_Pos] = BitNr.Or(128, myCommands[C_Command1_Pos - C_Command1_Pos]);
        }
        public void SetUp()
        {
            myCommands[C_Command1_Pos - C_Command1_Pos] = BitNr.Reset(128, myCommands[C_Command1_Pos - C_Command1_Pos]);
        }
        /// <summary>
        /// SetG41 and SetG42 only set their own flag, so switching sides needs SetG40 first,
        /// otherwise both flags stay set.
        /// </summary>
        public void SetG40()
        {
            myCommands[C_Command2_Pos - C_Command1_Pos] = BitNr.Reset(001, myCommands[C_Command2_Pos - C_Command1_Pos]);
            myCommands[C_Command2_Pos - C_Command1_Pos] = BitNr.Reset(002, myCommands[C_Command2_Pos - C_Command1_Pos]);
        }
        public void SetG41()
        {
            myCommands[C_Command2_Pos - C_Command1_Pos] = BitNr.Or(001, myCommands[C_Command2_Pos - C_Command1_Pos]);
        }
        public void SetG42()
        {
            myCommands[C_Command2_Pos - C_Command1_Pos] = BitNr.Or(002, myCommands[C_Command2_Pos - C_Command1_Pos]);
        }
        /// <summary>
        /// Flag 1 is tested first, so a byte with both flags reports 1, and one with neither
        /// reports 0; this overload reads offset 14 of a record at 0.
        /// </summary>
        public static int GetG4142(byte[] aBytes)
        {
            if (BitNr.IsOne(001, aBytes[C_Command2_Pos]))
            {
                return 1;
            }
            if (BitNr.IsOne(002, aBytes[C_Command2_Pos]))
            {
                return 2;
            }
            return 0;
        }
        public int GetG4142()
        {
            if (BitNr.IsOne(001, myCommands[C_Command2_Pos - C_Command1_Pos]))
            {
                return 1;
            }
            if (BitNr.IsOne(002, myCommands[C_Command2_Pos - C_Command1_Pos]))
            {
                return 2;
            }

            return 0;
        }
        public bool IsDown()
        {
            return BitNr.IsOne(128, myCommands[C_Command1_Pos - C_Command1_Pos]);
        }
        public void Select(bool aTrue)
        {
            if (aTrue)
            {
                myCommands[C_Command1_Pos - C_Command1_Pos] = BitNr.Or(64, myCommands[C_Command1_Pos - C_Command1_Pos]);
            }
            else
            {
                myCommands[C_Command1_Pos - C_Command1_Pos] = BitNr.Reset(64, myCommands[C_Command1_Pos - C_Command1_Pos]);
            }
        }
        public bool IsSelected()
        {
            return BitNr.IsOne(64, myCommands[C_Command1_Pos - C_Command1_Pos]);
        }
        /// <summary>
        /// The static Pause and IsPause use the same flag 32 on a record, and their short overloads
        /// delegate with start index 0.
        /// </summary>
        public void Pause(bool aTrue)
        {
            if (aTrue)
            {
                myCommands[C_Command1_Pos - C_Command1_Pos] = BitNr.Or(32, myCommands[C_Command1_Pos - C_Command1_Pos]);
            }
            else
            {
                myCommands[C_Command1_Pos - C_Command1_Pos] = BitNr.Reset(32, myCommands[C_Command1_Pos - C_Command1_Pos]);
            }
        }
        public bool IsPause()
        {
            return BitNr.IsOne(32, myCommands[C_Command1_Pos - C_Command1_Pos]);
        }
        public static void Pause(bool aTrue, byte[] aBytes, int aStartIndex)
        {
            if (aTrue)
            {
                aBytes[aStartIndex + C_Command1_Pos] = BitNr.Or(32, aBytes[aStartIndex + C_Command1_Pos]);
            }
            else
            {
                aBytes[aStartIndex + C_Command1_Pos] = BitNr.Reset(32, aBytes[aStartIndex + C_Command1_Pos]);
            }
        }
        public static void Pause(bool aTrue, byte[] aBytes)
        {
            Pause(aTrue, aBytes, 0);
        }
        public static bool IsPause(byte[] aBytes, int aStartIndex)
        {
            return BitNr.IsOne(32, aBytes[aStartIndex + C_Command1_Pos]);
        }
        public static bool IsPause(byte[] aBytes)
        {
            return IsPause(aBytes, 0);
        }
        public float Speed
        {
            get { return mySpeed; }
            set { mySpeed = value; }
        }
        /// <summary>
        /// Returns the internal array itself, so writes through it change this object's flags
        /// directly.
        /// </summary>
        public byte[] Commands
        {
            get { return myCommands; }
            set { myCommands = value; }
        }
        public float X
        {
            get { return myX; }
            set { myX = value; }
        }
        public float Y
        {
            get { return myY; }
            set { myY = value; }
        }
        public float Z
        {
            get { return myZ; }
            set { myZ = value; }
        }
        public float A
        {
            get { return myA; }
            set { myA = value; }
        }
        public byte T
        {
            get { return myTx; }
            set { myTx = value; }
        }
        public uint Wait
        {
            get { return myWait; }
            set { myWait = value; }
        }
        public int ID
        {
            get { return myID; }
            set { myID = value; }
        }
        public byte LayerID
        {
            get { return myLayerID; }
            set { myLayerID = value; }
        }
        public int SpindleSpeed
        {
            get { return mySpindleSpeed; }
            set { mySpindleSpeed = value; }
        }
    }
}
