/*
 * Models one move record of a machine program as an object and as a fixed 46-byte layout, and
 * turns a flat list of such records into ordered drawing lines. Polygon keeps coordinates, tool
 * byte, speed, outputs and a command word whose flags (down, selected, pause, G41/G42) are
 * switched through BitNr, and its static helpers read or patch the same fields directly inside
 * byte arrays at the offsets below. PolygonGroup.CreateGroups cuts a record list into connected
 * drawn lines. LinkGroups must be called next, because it stores the lines that ClearDoubleLines
 * and CreateOutList then work on. CreateOutList emits the lines in nearest-start order into List
 * as byte records, lifting the tool at each line's start and end.
 */
using System;
using System.Collections.Generic;
using System.Text;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.Formulary;
using System.Windows.Forms;
using System.Drawing;

namespace De.Selmerex.Utility.CNC
{
    /// <summary>
    /// Eine Polygonkante
    /// Einer der Wichtigsten Strukturen beim "Programmieren" der SMC5D
    /// </summary>
    [Serializable()]
    public class Polygon
    {
        /// <summary>
        /// Byte offsets of each field inside one serialized record; ToByteArray, CreatePolygon and
        /// every static helper rely on them, so moving one field changes the record format for all
        /// readers.
        /// </summary>
        private const byte C_X_Pos = 0;
        private const byte C_Y_Pos = 4;
        private const byte C_Z_Pos = 8;
        private const byte C_Txx_Pos = 12;
        private const byte C_Commands_Pos = 13;
        private const byte C_Outputs = 17;
        private const byte C_Speed_Pos = 21;
        private const byte C_A_Pos = 25;
        private const byte C_Wait_Pos = 29;
        private const byte C_ID_Pos = 33;
        private const byte C_LayerID = 37;
        private const byte C_SpindleSpeed = 38;
        private const byte C_B_Pos = 42;
        /// <summary>
        /// Size of a full record: the last field, B, starts at 42 and takes 4 bytes.
        /// </summary>
        public const int Length = 46;
        /// <summary>
        /// Marker value that ToString prints as "null" for an axis instead of the number.
        /// </summary>
        public const float C_NotUsedValue = -1E30f;

        /// <summary>
        /// Speed, ID and spindle speed start at -1, so a fresh object, or one read from a short
        /// record that lacks these fields, carries -1 rather than 0.
        /// </summary>
        private float mySpeed = -1;
        private Output myOutput;
        /// <summary>
        /// Flag word stored at offset 13; its flags are the values 8 (pause), 16 (selected), 32
        /// (down), 128 (G41) and 256 (G42), as passed to BitNr below.
        /// </summary>
        private uint myCommands;
        private float myX;
        private float myY;
        private float myZ;
        private float myA;
        private float myB;
        private byte myTx;
        private uint myWait;
        private int myID = -1;
        private byte myLayerID;
        private int mySpindleSpeed = -1;
        /// <summary>
        /// New records start with the down flag set; callers that want a travel move must call
        /// SetUp.
        /// </summary>
        public Polygon() 
        {
            SetDown();
        }

        public Polygon(byte aT) 
        {
            SetDown();
            myTx = aT;
        }

        /// <summary>
        /// Also starts down; A, B, speed and the other fields keep their field defaults.
        /// </summary>
        public Polygon(float aX, float aY, float aZ, byte aT)
        {
            SetDown();
            myX = aX;
            myY = aY;
            myZ = aZ;
            myTx = aT;
        }

        /// <summary>
        /// Unlike the other constructors this does not set the down flag: the command word,
        /// including that flag, comes from the bytes.
        /// </summary>
        public Polygon(byte[] aBytes)
        {
            CreatePolygon(aBytes, 0);
        }

        public Polygon(byte[] aBytes, int aStartIndex)
        {
            CreatePolygon(aBytes, aStartIndex);
        }

        /// <summary>
        /// Each axis is checked on its own with an inclusive bound, so with tolerance 0.01 a pair
        /// at X 1.000 and 1.008 still matches if the other four axes are also within 0.01.
        /// </summary>
        public bool CompareXYZAB(Polygon aPolygon, float aTolerance)
        {
            float lDeltaX = System.Math.Abs(aPolygon.X - myX);
            float lDeltaY = System.Math.Abs(aPolygon.Y - myY);
            float lDeltaZ = System.Math.Abs(aPolygon.Z - myZ);
            float lDeltaA = System.Math.Abs(aPolygon.A - myA);
            float lDeltaB = System.Math.Abs(aPolygon.B - myB);
            if (lDeltaX <= aTolerance && lDeltaY <= aTolerance && lDeltaZ <= aTolerance && lDeltaA <= aTolerance && lDeltaB <= aTolerance)
            {
                return true;
            }

            return false;
        }

        public bool CompareXYZA(Polygon aPolygon, float aTolerance)
        {
            float lDeltaX = System.Math.Abs(aPolygon.X - myX);
            float lDeltaY = System.Math.Abs(aPolygon.Y - myY);
            float lDeltaZ = System.Math.Abs(aPolygon.Z - myZ);
            float lDeltaA = System.Math.Abs(aPolygon.A - myA);
            if (lDeltaX <= aTolerance && lDeltaY <= aTolerance && lDeltaZ <= aTolerance && lDeltaA <= aTolerance)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Exact float equality on X, Y, Z and A; B, tool and flags are ignored, and a NaN on any
        /// axis makes the result false.
        /// </summary>
        public bool CompareXYZA(Polygon aPolygon)
        {
            if (aPolygon.X == myX && aPolygon.Y == myY && aPolygon.Z == myZ && aPolygon.A == myA)
            {
                return true;
            }

            return false;
        }

        public PointF GetPointF()
        {
            return new PointF(myX, myY);
        }

        public PointD GetPointD()
        {
            return new PointD(myX, myY);
        }

        /// <summary>
        /// Casts the argument to Polygon, so a null or non-Polygon argument throws. Beyond exact
        /// coordinates it compares the tool byte and down flag but not speed, outputs, ID or the
        /// other command flags; AddToOut uses this to drop repeated points.
        /// </summary>
        public bool EqualsXYZABTDown(object aObject)
        {
            if (((Polygon)aObject).X == myX && ((Polygon)aObject).Y == myY && ((Polygon)aObject).Z == myZ && ((Polygon)aObject).A == myA && ((Polygon)aObject).B == myB && ((Polygon)aObject).T == myTx && ((Polygon)aObject).IsDown() == IsDown())
            {
                return true;
            }
            return false;
        }

		public bool EqualsXYZAB(object aObject)
        {
            if (((Polygon)aObject).X == myX && ((Polygon)aObject).Y == myY && ((Polygon)aObject).Z == myZ && ((Polygon)aObject).A == myA && ((Polygon)aObject).B == myB) { return true; }
            return false;
        }

		/// <summary>
		/// Ignores Z, A, B and the down flag, so two records at the same plane position with the
		/// same tool count as equal.
		/// </summary>
		public bool EqualsXYT(object aObject)
        {
            if (((Polygon)aObject).X == myX && ((Polygon)aObject).Y == myY && ((Polygon)aObject).T == myTx) { return true; }
            return false;
        }

        /// <summary>
        /// Builds one fixed-width text row: each field is padded with spaces and the string is cut
        /// to the next column edge (15, 30, 45 … 210), so values line up when rows are listed one
        /// under another.
        /// </summary>
        public override string ToString()
        {
            string lString = "";
            if (myX == C_NotUsedValue)
            {
                lString = "X null                                                       ";
            }
            else
            {
                lString = "X " + myX + "                                                ";
            }

            // Truncation keeps the columns aligned but also cuts a number whose text is longer
            // than its column; "X 1.5" plus padding becomes exactly 15 characters. Numbers are
            // formatted with the current culture.
            lString = lString.Substring(0, 15);

            if (myY == C_NotUsedValue)
            {
                lString += "Y null                                                       ";
            }
            else
            {
                lString += "Y " + myY + "                                                ";
            }

            lString = lString.Substring(0, 30);

            if (myZ == C_NotUsedValue)
            {
                lString += "Z null                                                       ";
            }
            else
            {
                lString += "Z " + myZ + "                                                ";
            }

            lString = lString.Substring(0, 45);

            if (myA == C_NotUsedValue)
            {
                lString += "A null                                                       ";
            }
            else
            {
                lString += "A " + myA + "                                                ";
            }

            lString = lString.Substring(0, 60);

            if (myB == C_NotUsedValue)
            {
                lString += "B null                                                       ";
            }
            else
            {
                lString += "B " + myB + "                                                ";
            }

            lString = lString.Substring(0, 75);

            // The tool, speed and later fields have no "null" case and are always printed as
            // numbers.
            lString += "T " + myTx + "                                                     ";

            lString = lString.Substring(0, 90);

            lString += "Speed " + mySpeed + "                                              ";

            lString = lString.Substring(0, 110);

            lString += "Commands " + myCommands + "                                        ";
            lString = lString.Substring(0, 135);

            lString += "Wait " + myWait + "                                                ";
            lString = lString.Substring(0, 150);

            lString += "Down " + IsDown() + "                                              ";
            lString = lString.Substring(0, 165);

            lString += "ID " + myID + "                                                    ";
            lString = lString.Substring(0, 180);

            lString += "LayerID " + myLayerID  + "                                          ";
            lString = lString.Substring(0, 195);

            lString += "SpindleRotSpeed " + mySpindleSpeed + "                             ";
            lString = lString.Substring(0, 210);

            return lString;
        }

        /// <summary>
        /// Reads the fixed fields unconditionally, so the input must hold at least 21 bytes from
        /// the start index or BitConverter throws. Later fields are optional and are read only when
        /// the array is long enough, so shorter records still load.
        /// </summary>
        private void CreatePolygon(byte[] aBytes, int aStartIndex)
        {
            myX = BitConverter.ToSingle(aBytes, aStartIndex);
            myY = BitConverter.ToSingle(aBytes, aStartIndex + 4);
            myZ = BitConverter.ToSingle(aBytes, aStartIndex + 8);
            myTx = aBytes[aStartIndex + 12];

            myCommands = BitConverter.ToUInt32(aBytes, aStartIndex + 13);
            myOutput = (Output)BitConverter.ToUInt32(aBytes, aStartIndex + 17);
            // Each guard tests whether the array reaches beyond a field's offset. A 25-byte record
            // reads Speed at 21–24 but fails the check for 25, so A keeps 0, Wait 0, ID -1,
            // LayerID 0, SpindleSpeed -1 and B 0.
            if (aBytes.Length > 21)
            {
                mySpeed = BitConverter.ToSingle(aBytes, aStartIndex + 21);
            }

            if (aBytes.Length > 25)
            {
                myA = BitConverter.ToSingle(aBytes, aStartIndex + 25);
            }

            if (aBytes.Length > 29)
            {
                myWait = BitConverter.ToUInt32(aBytes, aStartIndex + 29);
            }

            if (aBytes.Length > 33)
            {
                myID = BitConverter.ToInt32(aBytes, aStartIndex + 33);
            }

            if (aBytes.Length > 37)
            {
                myLayerID = aBytes[aStartIndex + 37];
            }

            if (aBytes.Length > 38)
            {
                mySpindleSpeed = BitConverter.ToInt32(aBytes, aStartIndex + 38);
            }

            if (aBytes.Length > 42)
            {
                myB = BitConverter.ToSingle(aBytes, aStartIndex + 42);
            }
        }

        /// <summary>
        /// Adds an offset to X in place by decoding the float, adding, and writing the four bytes
        /// back; GetBytes and ToSingle use the same byte order, so the round trip is consistent.
        /// This overload only touches the record at the start of the array.
        /// </summary>
        public static void AddX(byte[] aBytes, float aValue)
        {
            int lIndex = C_X_Pos;
            float lX = BitConverter.ToSingle(aBytes, lIndex) + aValue;
            byte[] lBytes = BitConverter.GetBytes(lX);
            foreach (byte lByte in lBytes)
            {
                aBytes[lIndex++] = lByte;
            }
        }

        public static void AddY(byte[] aBytes, float aValue)
        {
            int lIndex = C_Y_Pos;
            float lY = BitConverter.ToSingle(aBytes, lIndex) + aValue;
            byte[] lBytes = BitConverter.GetBytes(lY);
            foreach (byte lByte in lBytes)
            {
                aBytes[lIndex++] = lByte;
            }
        }

        /// <summary>
        /// Same shift for the record beginning at aStartIndex, for arrays that hold several records
        /// back to back.
        /// </summary>
        public static void AddX(byte[] aBytes, float aValue, int aStartIndex)
        {
            int lIndex = C_X_Pos;
            float lX = BitConverter.ToSingle(aBytes, aStartIndex + lIndex) + aValue;
            byte[] lBytes = BitConverter.GetBytes(lX);

            foreach (byte lByte in lBytes)
            {
                aBytes[aStartIndex + lIndex++] = lByte;
            }
        }

        public static void AddY(byte[] aBytes, float aValue, int aStartIndex)
        {
            int lIndex = C_Y_Pos;
            float lY = BitConverter.ToSingle(aBytes, aStartIndex + lIndex) + aValue;
            byte[] lBytes = BitConverter.GetBytes(lY);

            foreach (byte lByte in lBytes)
            {
                aBytes[aStartIndex + lIndex++] = lByte;
            }
        }

        /// <summary>
        /// Writes only into the record at the start of the array; there is no start-index overload.
        /// </summary>
        public static void SetLayer(byte[] aBytes, byte aLayer)
        {
            aBytes[C_LayerID] = aLayer;
        }

        /// <summary>
        /// Patches the ID field of the first record through ByteArray.Set; the overload below does
        /// the same at an offset.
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
            return BitConverter.ToSingle(aBytes, C_X_Pos);
        }

        public static PointF GetPointF(byte[] aBytes)
        {
            return new PointF(BitConverter.ToSingle(aBytes, C_X_Pos), BitConverter.ToSingle(aBytes, C_Y_Pos));
        }

        /// <summary>
        /// X sits at offset 0, so the record start is also the X position.
        /// </summary>
        public static float GetX(byte[] aBytes, int aStartIndex)
        {
            return BitConverter.ToSingle(aBytes, aStartIndex);
        }

        public static float GetY(byte[] aBytes)
        {
            return BitConverter.ToSingle(aBytes, C_Y_Pos);
        }

        public static float GetY(byte[] aBytes, int aStartIndex)
        {
            return BitConverter.ToSingle(aBytes, aStartIndex + C_Y_Pos);
        }

        public static float GetZ(byte[] aBytes)
        {
            return BitConverter.ToSingle(aBytes, C_Z_Pos);
        }

        public static float GetZ(byte[] aBytes, int aStartIndex)
        {
            return BitConverter.ToSingle(aBytes, aStartIndex + C_Z_Pos);
        }

        /// <summary>
        /// Returns 0 when the array does not reach the A field, so short records read as A = 0, the
        /// same value CreatePolygon leaves for them.
        /// </summary>
        public static float GetA(byte[] aBytes)
        {
            if (aBytes.Length > C_A_Pos)
            {
                return BitConverter.ToSingle(aBytes, C_A_Pos);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// The length guard checks the field offset alone, not aStartIndex plus the offset.
        /// </summary>
        public static float GetA(byte[] aBytes, int aStartIndex)
        {
            if (aBytes.Length > C_A_Pos)
            {
                return BitConverter.ToSingle(aBytes, aStartIndex + C_A_Pos);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns 0 for records too short to hold B.
        /// </summary>
        public static float GetB(byte[] aBytes)
        {
            if (aBytes.Length > C_B_Pos)
            {
                return BitConverter.ToSingle(aBytes, C_B_Pos);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// A record too short to hold Speed reads as 0 here, whereas a Polygon built from the same
        /// bytes keeps Speed at -1.
        /// </summary>
        public static float GetSpeed(byte[] aBytes, int aStartIndex)
        {
            if (aBytes.Length > C_Speed_Pos)
            {
                return BitConverter.ToSingle(aBytes, aStartIndex + C_Speed_Pos);
            }
            else
            {
                return 0;
            }
        }

        public static float GetSpeed(byte[] aBytes)
        {
            if (aBytes.Length > C_Speed_Pos)
            {
                return BitConverter.ToSingle(aBytes, C_Speed_Pos);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Tool byte at offset 12 of the first record.
        /// </summary>
        public static byte GetTx(byte[] aBytes)
        {
            return aBytes[C_Txx_Pos];
        }

        public static byte GetTx(byte[] aBytes, int aStartIndex)
        {
            return aBytes[aStartIndex + C_Txx_Pos];
        }

        /// <summary>
        /// Reads the signed ID at offset 33 relative to the record start.
        /// </summary>
        public static int GetID(byte[] aBytes, int aStartIndex)
        {
            return BitConverter.ToInt32(aBytes, Polygon.C_ID_Pos + aStartIndex);
        }

        /// <summary>
        /// Read-modify-write of the command word: decode the uint at offset 13, switch flag 16,
        /// then write it back so the other flags are kept.
        /// </summary>
        public static void Select(byte[] aBytes, bool aSelect)
        {
            uint lCommands = BitConverter.ToUInt32(aBytes, C_Commands_Pos);

            if (aSelect)
            {
                lCommands = BitNr.Or(16, lCommands);
            }
            else
            {
                lCommands = BitNr.Reset(16, lCommands);
            }

            ByteArray.Set(C_Commands_Pos, lCommands, aBytes);
        }

        /// <summary>
        /// Copies as many bytes as aBytes holds, so aNewBytes must be at least as long or indexing
        /// throws; extra bytes in aNewBytes are ignored.
        /// </summary>
        public static void Set(byte[] aBytes, byte[] aNewBytes)
        {
            for (int cIndex = 0; cIndex < aBytes.Length; cIndex++)
            {
                aBytes[cIndex] = aNewBytes[cIndex];
            }
        }

        /// <summary>
        /// Writes from index 0 because X is the first field.
        /// </summary>
        public static void SetX(byte[] aBytes, float aX)
        {
            byte[] lBytes = BitConverter.GetBytes(aX);

            for (int cIndex = 0; cIndex < lBytes.Length; cIndex++)
            {
                aBytes[cIndex] = lBytes[cIndex];
            }
        }

        public static void SetX(byte[] aBytes, int aStartIndex, float aX)
        {
            byte[] lBytes = BitConverter.GetBytes(aX);

            for (int cIndex = 0; cIndex < lBytes.Length; cIndex++)
            {
                aBytes[aStartIndex + cIndex] = lBytes[cIndex];
            }
        }

        public static void SetY(byte[] aBytes, float aY)
        {
            byte[] lBytes = BitConverter.GetBytes(aY);
            for (int cIndex = 0; cIndex < lBytes.Length; cIndex++)
            {
                aBytes[cIndex + C_Y_Pos] = lBytes[cIndex];
            }
        }

        public static void SetY(byte[] aBytes, int aStartIndex, float aY)
        {
            byte[] lBytes = BitConverter.GetBytes(aY);

            for (int cIndex = 0; cIndex < lBytes.Length; cIndex++)
            {
                aBytes[aStartIndex + cIndex + C_Y_Pos] = lBytes[cIndex];
            }
        }

        public static void SetZ(byte[] aBytes, float aZ)
        {
            byte[] lBytes = BitConverter.GetBytes(aZ);
            for (int cIndex = 0; cIndex < lBytes.Length; cIndex++)
            {
                aBytes[cIndex + C_Z_Pos] = lBytes[cIndex];
            }
        }

        public static void SetZ(byte[] aBytes, int aStartIndex, float aZ)
        {
            byte[] lBytes = BitConverter.GetBytes(aZ);

            for (int cIndex = 0; cIndex < lBytes.Length; cIndex++)
            {
                aBytes[aStartIndex + cIndex + C_Z_Pos] = lBytes[cIndex];
            }
        }

        public static void SetA(byte[] aBytes, float aA)
        {
            byte[] lBytes = BitConverter.GetBytes(aA);

            for (int cIndex = 0; cIndex < lBytes.Length; cIndex++)
            {
                aBytes[cIndex + C_A_Pos] = lBytes[cIndex];
            }
        }

        public static void SetA(byte[] aBytes, int aStartIndex, float aA)
        {
            byte[] lBytes = BitConverter.GetBytes(aA);

            for (int cIndex = 0; cIndex < lBytes.Length; cIndex++)
            {
                aBytes[aStartIndex + cIndex + C_A_Pos] = lBytes[cIndex];
            }
        }

        /// <summary>
        /// Clears flag 32 in the stored command word of the first record, turning it into a travel
        /// move; SetDown below sets it again.
        /// </summary>
        public static void SetUp(byte[] aBytes)
        {
            uint lCommands = BitConverter.ToUInt32(aBytes, C_Commands_Pos);
            lCommands = BitNr.Reset(32, lCommands);
            ByteArray.Set(C_Commands_Pos, lCommands, aBytes);
        }

        public static void SetDown(byte[] aBytes)
        {
            uint lCommands = BitConverter.ToUInt32(aBytes, C_Commands_Pos);
            lCommands = BitNr.Or(32, lCommands);
            ByteArray.Set(C_Commands_Pos, lCommands, aBytes);
        }

        public static void SetTx(byte[] aBytes, byte aTxx)
        {
            aBytes[C_Txx_Pos] = aTxx;
        }

        public static void SetTx(byte[] aBytes, int aStartIndex, byte aTxx)
        {
            aBytes[aStartIndex + C_Txx_Pos] = aTxx;
        }

        /// <summary>
        /// Decodes the command word of the record at aStartIndex and tests the down flag without
        /// building a Polygon.
        /// </summary>
        public static bool IsDown(byte[] aBytes, int aStartIndex)
        {
            uint lCommands = BitConverter.ToUInt32(aBytes, aStartIndex + C_Commands_Pos);
            return BitNr.IsOne(32, lCommands);
        }

        public static bool IsDown(byte[] aBytes)
        {
            uint lCommands = BitConverter.ToUInt32(aBytes, C_Commands_Pos);
            return BitNr.IsOne(32, lCommands);
        }

        public static bool IsSelected(byte[] aBytes)
        {
            uint lCommands = BitConverter.ToUInt32(aBytes, C_Commands_Pos);
            return BitNr.IsOne(16, lCommands);
        }

        public static bool IsSelected(byte[] aBytes, int aStartIndex)
        {
            uint lCommands = BitConverter.ToUInt32(aBytes, aStartIndex + C_Commands_Pos);
            return BitNr.IsOne(16, lCommands);
        }

        /// <summary>
        /// Always produces a full 46-byte record with every field written, so reading it back
        /// through the byte constructor passes every length guard in CreatePolygon.
        /// </summary>
        public byte[] ToByteArray()
        {
            byte[] lBytes = new byte[Length];
            ByteArray.Set(C_X_Pos, myX, lBytes);
            ByteArray.Set(C_Y_Pos, myY, lBytes);
            ByteArray.Set(C_Z_Pos, myZ, lBytes);
            ByteArray.Set(C_A_Pos, myA, lBytes);
            lBytes[C_Txx_Pos] = myTx;
            ByteArray.Set(C_Speed_Pos, mySpeed, lBytes);
            ByteArray.Set(C_Commands_Pos, myCommands, lBytes);
            ByteArray.Set(C_Outputs, (uint)myOutput, lBytes);
            ByteArray.Set(C_Wait_Pos, myWait, lBytes);
            ByteArray.Set(C_ID_Pos, myID, lBytes);
            lBytes[C_LayerID] = myLayerID;
            ByteArray.Set(C_SpindleSpeed, mySpindleSpeed, lBytes);
            ByteArray.Set(C_B_Pos, myB, lBytes);

            return lBytes;
        }

        /// <summary>
        /// Copies through the byte form: since the array is full length, every field, including ID,
        /// flags and outputs, is carried over into an independent object.
        /// </summary>
        public Polygon Clone()
        {
            return new Polygon(ToByteArray());
        }

        public float Speed
        {
            set { mySpeed = value; }
            get { return mySpeed; }
        }

        public Output Output
        {
            set { myOutput = value; }
            get { return myOutput; }
        }

        public uint Commands
        {
            set { myCommands = value; }
            get { return myCommands; }
        }

        public float X
        {
            set { myX = value; }
            get { return myX; }
        }

        public float Y
        {
            set { myY = value; }
            get { return myY; }
        }

        public float Z
        {
            set { myZ = value; }
            get { return myZ; }
        }

        public float A
        {
            set { myA = value; }
            get { return myA; }
        }

        public float B
        {
            set { myB = value; }
            get { return myB; }
        }

        public byte T
        {
            set { myTx = value; }
            get { return myTx; }
        }

        public uint Wait
        {
            set { myWait = value; }
            get { return myWait; }
        }

        public int ID
        {
            set { myID = value; }
            get { return myID; }
        }

        public byte LayerID
        {
            set { myLayerID = value; }
            get { return myLayerID; }
        }

        public int SpindleSpeed
        {
            set { mySpindleSpeed = value; }
            get { return mySpindleSpeed; }
        }

        /// <summary>
        /// Turns one output bit on or off arithmetically; the ControlByte.IsOne check first
        /// prevents adding a bit that is already on or subtracting one that is off. Example: Output
        /// 0, SetOut(x, true) gives x, and a second SetOut(x, true) leaves x.
        /// </summary>
        public void SetOut(Output aOutput, bool aOn)
        {
            if (aOn)
            {
                if (!ControlByte.IsOne((uint)aOutput, (uint)Output))
                {
                    Output = Output + (byte)aOutput;
                }
            }
            else
            {
                if (ControlByte.IsOne((uint)aOutput, (uint)Output))
                {
                    Output = Output - (byte)aOutput;
                }
            }
        }

        public void SetXY(PointF aPointF)
        {
            myX = aPointF.X;
            myY = aPointF.Y;
        }

        public void SetDown()
        {
            myCommands = BitNr.Or(32, myCommands);
        }

        public void SetUp()
        {
            myCommands = BitNr.Reset(32, myCommands);
        }

        /// <summary>
        /// Clears both compensation flags, 128 and 256.
        /// </summary>
        public void SetG40()
        {
            myCommands = BitNr.Reset(128, myCommands);
            myCommands = BitNr.Reset(256, myCommands);
        }

        /// <summary>
        /// Sets 128 without clearing 256, so after SetG42 then SetG41 both flags are set.
        /// </summary>
        public void SetG41()
        {
            myCommands = BitNr.Or(128, myCommands);
        }

        public void SetG42()
        {
            myCommands = BitNr.Or(256, myCommands);
        }

        /// <summary>
        /// Returns 1 for flag 128, 2 for flag 256, otherwise 0; when both are set, 128 is checked
        /// first and 1 wins.
        /// </summary>
        public static int GetG4142(byte[] aBytes)
        {
            uint lCommands = BitConverter.ToUInt32(aBytes, C_Commands_Pos);

            if (BitNr.IsOne(128, lCommands))
            {
                return 1;
            }
            else if (BitNr.IsOne(256, lCommands))
            {
                return 2;
            }

            return 0;
        }

        public int GetG4142()
        {
            if (BitNr.IsOne(128, myCommands))
            {
                return 1;
            }
            else if (BitNr.IsOne(256, myCommands))
            {
                return 2;
            }

            return 0;
        }

        public bool IsDown()
        {
            return BitNr.IsOne(32, myCommands);
        }

        public void Select(bool aTrue)
        {
            if (aTrue)
            {
                myCommands = BitNr.Or(16, myCommands);
            }
            else
            {
                myCommands = BitNr.Reset(16, myCommands);
            }
        }

        public bool IsSelected()
        {
            return BitNr.IsOne(16, myCommands);
        }

        /// <summary>
        /// Flag 8 marks a pause on this record.
        /// </summary>
        public void Pause(bool aTrue)
        {
            if (aTrue)
            {
                myCommands = BitNr.Or(8, myCommands);
            }
            else
            {
                myCommands = BitNr.Reset(8, myCommands);
            }
        }

        public bool IsPause()
        {
            return BitNr.IsOne(8, myCommands);
        }

        /// <summary>
        /// Same read-modify-write as Select, but for the pause flag of the record at aStartIndex;
        /// the overload below uses start index 0.
        /// </summary>
        public static void Pause(bool aTrue, byte[] aBytes, int aStartIndex)
        {
            uint lCommands = BitConverter.ToUInt32(aBytes, aStartIndex + C_Commands_Pos);

            if (aTrue)
            {
                lCommands = BitNr.Or(8, lCommands);
            }
            else
            {
                lCommands = BitNr.Reset(8, lCommands);
            }

            ByteArray.Set(aStartIndex + C_Commands_Pos, lCommands, aBytes);
        }

        public static void Pause(bool aTrue, byte[] aBytes)
        {
            Pause(aTrue, aBytes, 0);
        }

        public static bool IsPause(byte[] aBytes, int aStartIndex)
        {
            uint lCommands = BitConverter.ToUInt32(aBytes, aStartIndex + C_Commands_Pos);

            return BitNr.IsOne(8, lCommands);
        }

        public static bool IsPause(byte[] aBytes)
        {
            return IsPause(aBytes, 0);
        }
    }

    /// <summary>
    /// Holds the working set of lines between LinkGroups and CreateOutList, plus the output
    /// records, the current position and the ID counter used while emitting.
    /// </summary>
    public class PolygonGroup
    {
        /// <summary>
        /// Set by LinkGroups to the caller's list, which is then changed in place; ClearDoubleLines
        /// and CreateOutList need it set first.
        /// </summary>
        private List<List<Polygon>> myLines;
        /// <summary>
        /// Accumulates emitted records; CreateOutList does not clear it, so repeated runs append.
        /// </summary>
        private List<byte[]> myArrayList = new List<byte[]>();
        /// <summary>
        /// Last emitted end point; Next measures candidate line starts from here.
        /// </summary>
        private PointF myStart = new PointF(0, 0);
        /// <summary>
        /// Next ID to hand out; because of post-increment the first emitted record gets -1, then 0,
        /// 1 and so on.
        /// </summary>
        private int myID = -1;
        private Distance myDistance = new Distance();
        /// <summary>
        /// Snap test used by Link to join line ends lying within the given tolerance.
        /// </summary>
        private Fang myDistancePointPoint = new Fang();

        public PolygonGroup()
        {
            
        }

        /// <summary>
        /// Erstellt Gruppen von Polygonlinien
        /// !: Das erste Element einer jeden Polygonlinie muss nach unten Fahren
        /// </summary>
        /// <param name="aPolygonList">Verweis auf eine Polygonliste das muster hierfür wird vom DXFHandler erstellt</param>
        /// <returns>Gruppiert eine List in einzelne Linien</returns>
        public List<List<Polygon>> CreateGroups(List<byte[]> aPolygonList)
        {
            // lFirst is true whenever the previous record did not continue a drawn segment, so the
            // next segment starts a new line.
            bool lFirst = true;
            List<Polygon> netList = null;
            Polygon lastPolygon = null;
            Polygon newPolygon = null;
            List<List<Polygon>> lOutList = new List<List<Polygon>>();

            for (int i = 0; i < aPolygonList.Count; i++)
            {
                newPolygon = new Polygon(aPolygonList[i]);
                // A drawn segment exists only when the new record is down and its X or Y differs
                // from the previous record; up moves and repeated positions break the chain.
                if (lastPolygon != null && newPolygon.IsDown() && (lastPolygon.X != newPolygon.X || lastPolygon.Y != newPolygon.Y))
                {
                    // Example: A up, B down, C down, D up, E down yields [A,B,C] and then [D,E]; D
                    // is up but still becomes the start point of the second line.
                    if (lFirst)
                    {
                        if (netList != null)
                        {
                            lOutList.Add(netList);
                        }
                        netList = new List<Polygon>();

                        // The start point is forced to down even if it was an up move, so every
                        // line in the output begins with a down record.
                        lastPolygon.SetDown();
                        netList.Add(lastPolygon);
                    }
                    newPolygon.SetDown();
                    netList.Add(newPolygon);
                    lFirst = false;
                }
                else
                {
                    // A break here means the next segment opens a new list, even if it starts
                    // where the last one ended.
                    lFirst = true;
                }
                lastPolygon = newPolygon;
            }

            // Flushes the open line, which the loop only adds when a later line begins.
            if (netList != null && netList.Count > 0)
            {
                lOutList.Add(netList);
            }

            return lOutList;
        }

        /// <summary>
        /// Compares each line with the lines after it; requires LinkGroups to have set myLines.
        /// </summary>
        public void ClearDoubleLines()
        {
            for (int cIndex = 0; cIndex < myLines.Count; cIndex++)
            {
                List<Polygon> lLine = myLines[cIndex];
                Compare(cIndex, lLine);
            }
        }

        /// <summary>
        /// Removes at most one later line per call: the first one with the same point count whose
        /// points match exactly in X, Y, Z and A in the same order. A line stored reversed does not
        /// match.
        /// </summary>
        private void Compare(int aIndex, List<Polygon> aLine)
        {
            for (int cIndex = aIndex + 1; cIndex < myLines.Count; cIndex++)
            {
                List<Polygon> lLine = myLines[cIndex];
                if (aLine.Count == lLine.Count)
                {
                    bool lTrue = true;
                    for (int cPolPos = 0; cPolPos < lLine.Count; cPolPos++)
                    {
                        Polygon lPolygon = aLine[cPolPos];

                        if (!lPolygon.CompareXYZA(lLine[cPolPos]))
                        {
                            lTrue = false;
                            break;
                        }
                    }

                    if (lTrue)
                    {
                        // Returning right after RemoveAt avoids continuing the loop over indices
                        // that have shifted.
                        myLines.RemoveAt(cIndex);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Verknüpft die einzelnen Linien
        /// </summary>
        /// <param name="aList">List von Linien</param>
        /// <param name="aFangDolerence">Dolerenz des Fangs in X und Y Richtung, bedeutet das 2 Polygone welche in dieser Abweichung liegen verknüpft werden</param>
        public void LinkGroups(List<List<Polygon>> aList, double aFangDolerence)
        {
            // Each line must be non-empty, since its first and last points are read.
            myLines = aList;
            for (int cIndex = 0; cIndex < myLines.Count; cIndex++)
            {
                List<Polygon> lLine = myLines[cIndex];

                // The start point is tried first and the end only if no line joins at the start.
                if (Link(cIndex, lLine[0], true, aFangDolerence) || Link(cIndex, lLine[lLine.Count - 1], false, aFangDolerence))
                {
                    // After a join the same index is retried, because the grown line may now meet
                    // another line; the loop moves on only when neither end links.
                    cIndex--;
                }
            }
        }

        /// <summary>
        /// Looks only at lines after aIndex, merges the first one whose start or end matches
        /// aPolygon into the line at aIndex, and removes it. Both matching points are kept in the
        /// merged line.
        /// </summary>
        private bool Link(int aIndex, Polygon aPolygon, bool aFirst, double aFangDolerence)
        {
            Polygon lFirstPolygon = null;
            Polygon lLastPolygon = null;
            List<Polygon> lAddList = null;
            List<Polygon> lFoundLine = null;

            for (int lIndex = aIndex + 1; lIndex < myLines.Count; lIndex++)
            {
                lFoundLine = myLines[lIndex];
                lFirstPolygon = lFoundLine[0];
                lLastPolygon = lFoundLine[lFoundLine.Count - 1];
                // A match is either the snap test within tolerance or exact XYZA equality.
                if (myDistancePointPoint != null && myDistancePointPoint.IsFang(aPolygon, lFirstPolygon, aFangDolerence) || aPolygon.CompareXYZA(lFirstPolygon))
                {
                    lAddList = myLines[aIndex];
                    if (aFirst)
                    {
                        // Joining at the head with the found line's first point: reversing puts
                        // that point next to the head. [P,Q] with found [P',R] becomes [R,P',P,Q].
                        // Reverse changes the found list itself, which is removed right after.
                        lFoundLine.Reverse();
                        lAddList.InsertRange(0, lFoundLine);
                    }
                    else
                    {
                        lAddList.AddRange(lFoundLine);
                    }
                    myLines.RemoveAt(lIndex);
                    return true;
                }
                else if (myDistancePointPoint != null && myDistancePointPoint.IsFang(aPolygon, lLastPolygon, aFangDolerence) || aPolygon.CompareXYZA(lLastPolygon))
                {
                    lAddList = myLines[aIndex];
                    if (aFirst)
                    {
                        // When the found line's last point meets the head it is already in the
                        // right direction; at the tail its order is reversed so its matching last
                        // point comes first.
                        lAddList.InsertRange(0, lFoundLine);
                    }
                    else
                    {
                        lFoundLine.Reverse();
                        lAddList.AddRange(lFoundLine);
                    }
                    myLines.RemoveAt(lIndex);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Resets the position to the origin, then emits lines one by one until Next finds none
        /// left; this empties myLines.
        /// </summary>
        public void CreateOutList()
        {
            myStart = new PointF(0, 0);

            do
            {
            }
            while (Next());
        }

        /// <summary>
        /// Greedy ordering: picks the remaining line whose first point is nearest to myStart, emits
        /// it, and moves myStart to its last point. Lines are not reversed here, so only start
        /// points are candidates.
        /// </summary>
        private bool Next()
        {
            int lFindIndex = -1;
            List<Polygon> lAdd = null;

            for (int cIndex = 0; cIndex < myLines.Count; cIndex++)
            {
                // With no candidate yet, index 0 is taken; later indices replace it only when
                // strictly nearer, so on a tie the earlier line wins.
                if (SearchNext(lFindIndex, cIndex))
                {
                    lFindIndex = cIndex;
                }
            }

            if (lFindIndex != -1)
            {
                lAdd = myLines[lFindIndex];
                AddToOut(lAdd);

                // The next search measures from where this line ends.
                myStart = lAdd[lAdd.Count - 1].GetPointF();
                myLines.RemoveAt(lFindIndex);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true when the line at aIndex starts closer to myStart than the current best at
        /// aAdjacencyIndex, or when there is no current best.
        /// </summary>
        private bool SearchNext(int aAdjacencyIndex, int aIndex)
        {
            if (aAdjacencyIndex == -1)
            {
                return true;
            }

            Polygon lAdjacencyPolygon = myLines[aAdjacencyIndex][0];
            Polygon lPolygon = myLines[aIndex][0];
            if (myDistance.Get(myStart, lAdjacencyPolygon) > myDistance.Get(myStart, lPolygon))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Emits one line: the first point as an up move, then every point that differs from its
        /// predecessor in XYZAB, tool or down flag. Each emitted point takes the next ID.
        /// </summary>
        private void AddToOut(List<Polygon> aLine)
        {
            Polygon newPolygon = null;
            Polygon lastPolygon = null;

            for (int i = 0; i < aLine.Count; i++)
            {
                newPolygon = aLine[i];
                if (lastPolygon == null)
                {
                    //Der erste Punkt wird immer hochgefahren
                    newPolygon.SetUp();
                    // SetUp changes the Polygon inside the line itself, so the line's first point
                    // is up from here on.
                    newPolygon.ID = myID++;
                    myArrayList.Add(newPolygon.ToByteArray());
                }
                else if (!lastPolygon.EqualsXYZABTDown(newPolygon))
                {
                    // Exact repeats, such as the duplicated end points left by Link, are skipped
                    // without using an ID.
                    newPolygon.ID = myID++;
                    myArrayList.Add(newPolygon.ToByteArray());
                }

                lastPolygon = newPolygon;
            }

            if (myArrayList.Count > 0)
            {
                //Der letzte Punkt wird immer hochgefahren
                newPolygon = new Polygon(myArrayList[myArrayList.Count - 1]);
                // The extra record copies the last emitted one, keeping its position and ID, and
                // only clears the down flag, so the tool lifts where the line ended.
                newPolygon.SetUp();
                myArrayList.Add(newPolygon.ToByteArray());
            }
        }

        /// <summary>
        /// Returns the internal list itself, not a copy, with the records of every CreateOutList
        /// run so far.
        /// </summary>
        public List<byte[]> List
        {
            get
            {
                return myArrayList;
            }
        }
    }
}
