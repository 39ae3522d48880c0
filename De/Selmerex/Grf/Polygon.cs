/*
 * Describes one point in two forms: as an object with fields, and as a 26-byte record that static
 * helpers read and patch in place, optionally at a start index inside a larger buffer. The record
 * holds X, Y, Z floats at offsets 0, 4 and 8, the tool byte at 12, the command byte at 13, speed
 * at 14, A at 18 and wait at 22. The command byte carries flags: 0x80 for down, 0x40 for selected
 * and 0x20 for pause. CreatePolygon decodes a record into the fields, and ToByteArray encodes them
 * back at the same offsets.
 */
using System;
using System.Drawing;

namespace De.Selmerex.Grf
{
	[Serializable()]
	public class Polygon : ICloneable
	{
		////////////////////////////////////////////////////////////////
		// Position aller Bestandteile innerhalb des Byte-Arrays	

		private const int	C_X_Pos		= 0x00 ;	// Pixel Float 32
		private const int	C_Y_Pos		= 0x04 ;	// Pixel Float 32
		private const int	C_Z_Pos		= 0x08 ;	// Pixel Float 32
		private const int   C_Txx_Pos	= 0x0C ;	// Tool 8 Bit
		private const int	C_Command_Pos = 0x0D ;	// Command 8 Bit
		private const int	C_Speed_Pos = 0x0E ;	// Speed Float 32		
		private const int	C_A_Pos = 0x12 ;		// Drehung für B-Achse
		private const int	C_Wait_Pos = 0x16 ;		// Aufnahmezeit



		/// <summary>
		/// 26 is the wait offset 22 plus its 4 bytes.
		/// </summary>
		public	const int	Length	= 26 ;

		private	byte		myCommand ;
		private float		myX ;
		private	float		myY ;
		private	float		myZ ;
		private float		myA ;
		private byte		myTx ;
		/// <summary>
		/// Speed is -1 until it is set or read from a record long enough to hold it, so an object
		/// built without bytes encodes a speed of -1.
		/// </summary>
		private float		mySpeed = -1f ;
		private UInt32		myWait ;

		
		public Polygon()
		{
		}

		/// <summary>
		/// Compares X, Y, Z, A, tool and the down flag with exact float equality; speed, wait and
		/// the select and pause bits are ignored. A non-Polygon argument throws
		/// InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		public bool EqualsXYZTDown(object aObject)
		{

			
			if( 
				(((Polygon) aObject).X == myX) &&
				(((Polygon) aObject).Y == myY) &&
				(((Polygon) aObject).Z == myZ) &&
				(((Polygon) aObject).A == myA) &&
				(((Polygon) aObject).T == myTx) &&
				(((Polygon) aObject).IsDown() == IsDown()) )
			{
				return true ;
			}
			else
			{
				return false ;
			}
		}
		public Polygon( byte aT )
		{
			myTx	= aT ;
		}
		public Polygon( float aX, float aY, float aZ, byte aT )
		{
			myX		= aX ;
			myY		= aY ;
			myZ		= aZ ;
			myTx	= aT ;
		}
		/// <summary>
		/// Drops Z and A and keeps only the plane position.
		/// </summary>
		public PointF GetPointF()
		{
			return new PointF( myX, myY ) ;
		}
		public Polygon(byte[] aBytes) 
		{
			CreatePolygon(aBytes, 0);
		}
		public Polygon(byte[] aBytes, int aStartIndex) 
		{
			CreatePolygon(aBytes, aStartIndex);
		}
		/// <summary>
		/// Produces e.g. "X 1,Y 2,Z 0,A 0,T 3,Speed -1,Command 128,Wait 0"; the numbers use the
		/// current culture's format.
		/// </summary>
		public override string ToString()
		{
			string s = "X " + myX.ToString() ;
			s += ",Y " + myY.ToString() ;
			s += ",Z " + myZ.ToString() ;
			s += ",A " + myA.ToString() ;
			s += ",T " + myTx.ToString() ;
			s += ",Speed " + mySpeed.ToString() ;
			s += ",Command " + myCommand.ToString() ;
			s += ",Wait " + myWait.ToString() ;
			return s ;
		}
		/// <summary>
		/// The optional fields are read only when the whole array is longer than their offset, e.g.
		/// a 14-byte array holding X, Y, Z, tool and command leaves Speed at -1, A at 0 and Wait at
		/// 0.
		/// </summary>
		private void CreatePolygon(byte[] aBytes, int aStartIndex) 
		{
			myX	= BitConverter.ToSingle(aBytes, aStartIndex);
			myY = BitConverter.ToSingle(aBytes, aStartIndex+C_Y_Pos);
			myZ = BitConverter.ToSingle(aBytes, aStartIndex+C_Z_Pos);
			myTx		= aBytes[aStartIndex+C_Txx_Pos];
			myCommand	= aBytes[aStartIndex+C_Command_Pos];
			if( aBytes.Length > C_Speed_Pos )
			{
				mySpeed		= BitConverter.ToSingle(aBytes, aStartIndex+C_Speed_Pos);
			}
			if( aBytes.Length > C_A_Pos )
			{
				myA		= BitConverter.ToSingle(aBytes, aStartIndex+C_A_Pos);
			}
			if( aBytes.Length > C_Wait_Pos )
			{
				myWait		= BitConverter.ToUInt32(aBytes, aStartIndex+C_Wait_Pos);
			}
		}
		/// <summary>
		/// Reads X at offset 0, adds aValue and writes the four result bytes back in place, e.g. X
		/// 10.5 plus 2 leaves 12.5 in bytes 0 to 3.
		/// </summary>
		public static void AddX(byte[] aBytes, float aValue) 
		{
			int i = 0;
			float v = BitConverter.ToSingle(aBytes, i) + aValue;
			byte[] b = BitConverter.GetBytes(v);
			foreach( byte x in b )
			{
				aBytes[i++] = x;
			}
		}
		/// <summary>
		/// Same as AddX, but for Y at offset 4.
		/// </summary>
		public static void AddY(byte[] aBytes, float aValue) 
		{
			int i = 4 ;
			float v = BitConverter.ToSingle(aBytes, i) + aValue;
			byte[] b = BitConverter.GetBytes(v);
			foreach( byte x in b )
			{
				aBytes[i++] = x;
			}
		}
		/// <summary>
		/// Updates the float at aStartIndex, so a record inside a larger buffer can be shifted
		/// without copying it.
		/// </summary>
		public static void AddX(byte[] aBytes, float aValue, int aStartIndex) 
		{
			int i = 0;
			float v = BitConverter.ToSingle(aBytes, aStartIndex+i) + aValue;
			byte[] b = BitConverter.GetBytes(v);
			foreach( byte x in b )
			{
				aBytes[aStartIndex+i++] = x;
			}
		}
		public static void AddY(byte[] aBytes, float aValue, int aStartIndex) 
		{
			int i = 4 ;
			float v = BitConverter.ToSingle(aBytes, aStartIndex+i) + aValue;
			byte[] b = BitConverter.GetBytes(v);
			foreach( byte x in b )
			{
				aBytes[aStartIndex+i++] = x;
			}
		}
		public static float GetX(byte[] aBytes) 
		{
			return BitConverter.ToSingle(aBytes, 0);
		}
		public static float GetX(byte[] aBytes, int aStartIndex) 
		{
			return BitConverter.ToSingle(aBytes, aStartIndex);
		}
		public static float GetY(byte[] aBytes) 
		{
			return BitConverter.ToSingle(aBytes, 4);
		}
		public static float GetY(byte[] aBytes, int aStartIndex) 
		{
			return BitConverter.ToSingle(aBytes, aStartIndex+4);
		}
		public static float GetZ(byte[] aBytes) 
		{
			return BitConverter.ToSingle(aBytes, 8);
		}
		public static float GetZ(byte[] aBytes, int aStartIndex) 
		{
			return BitConverter.ToSingle(aBytes, aStartIndex+8);
		}
		/// <summary>
		/// Returns 0 when the array is too short to hold A, e.g. a 14-byte record.
		/// </summary>
		public static float GetA(byte[] aBytes) 
		{
			if( aBytes.Length > C_A_Pos )
			{
				return BitConverter.ToSingle(aBytes, C_A_Pos);
			}
			else
			{
				return 0 ;
			}
		}
		/// <summary>
		/// The length check covers the whole array, not the record at aStartIndex.
		/// </summary>
		public static float GetA(byte[] aBytes, int aStartIndex) 
		{
			if( aBytes.Length > C_A_Pos )
			{
				return BitConverter.ToSingle(aBytes, aStartIndex+C_A_Pos);
			}
			else
			{
				return 0 ;
			}
		}
		/// <summary>
		/// Returns 0 for a too-short array, whereas CreatePolygon leaves -1 in that case.
		/// </summary>
		public static float GetSpeed(byte[] aBytes, int aStartIndex) 
		{
			if( aBytes.Length > C_Speed_Pos )
			{
				return BitConverter.ToSingle(aBytes, aStartIndex+C_Speed_Pos);
			}
			else
			{
				return 0f ;
			}
		}
		public static float GetSpeed(byte[] aBytes) 
		{
			if( aBytes.Length > C_Speed_Pos )
			{
				return BitConverter.ToSingle(aBytes, C_Speed_Pos);
			}
			else
			{
				return 0f ;
			}
		}
		public static byte GetTx(byte[] aBytes) 
		{
			return aBytes[C_Txx_Pos] ;
		}
		public static byte GetTx(byte[] aBytes, int aStartIndex) 
		{
			return aBytes[aStartIndex+C_Txx_Pos] ;
		}
		/// <summary>
		/// Sets or clears bit 0x40 of the command byte of the record at offset 0.
		/// </summary>
		public static void Select( byte[] aBytes, bool aSelect )
		{
			if( aSelect )
			{
				aBytes[C_Command_Pos] = BitNr.Or( 0x40, aBytes[C_Command_Pos] ) ;
			}
			else
			{
				aBytes[C_Command_Pos] = BitNr.Reset( 0x40, aBytes[C_Command_Pos] ) ;
			}
		}
		/// <summary>
		/// Overwrites bytes 0 to 3 with the float; SetY and SetZ do the same at offsets 4 and 8.
		/// </summary>
		public static void SetX(byte[] aBytes, float aX) 
		{
			byte[] b  = BitConverter.GetBytes(aX) ;
			for( int i=0; i < b.Length; i++)
			{
				aBytes[i] = b[i] ;
			}
		}
		public static void SetY(byte[] aBytes, float aY) 
		{
			byte[] b  = BitConverter.GetBytes(aY) ;
			for( int i=0; i < b.Length; i++)
			{
				aBytes[i+C_Y_Pos] = b[i] ;
			}
		}
		public static void SetZ(byte[] aBytes, float aZ) 
		{
			byte[] b  = BitConverter.GetBytes(aZ) ;
			for( int i=0; i < b.Length; i++)
			{
				aBytes[i+C_Z_Pos] = b[i] ;
			}
		}
		/// <summary>
		/// Clears the down bit 0x80 of the record at offset 0.
		/// </summary>
		public static void SetUp(byte[] aBytes) 
		{
			aBytes[C_Command_Pos] = BitNr.Reset( 	0x80, aBytes[C_Command_Pos] );
		}
		public static void SetTx(byte[] aBytes, byte aTxx) 
		{
			aBytes[C_Txx_Pos]	= aTxx ;
		}
		public static bool IsDown(byte[] aBytes, int aStartIndex) 
		{
			return BitNr.IsOne( 0x80, aBytes[ aStartIndex + C_Command_Pos ] ) ;
		}
		public static bool IsDown(byte[] aBytes) 
		{
			return BitNr.IsOne( 0x80, aBytes[ C_Command_Pos ] ) ;
		}
		public static bool IsSelected(byte[] aBytes) 
		{
			return BitNr.IsOne( 0x40, aBytes[ C_Command_Pos ] ) ;
		}
		public static bool IsSelected( byte[] aBytes, int aStartIndex) 
		{
			return BitNr.IsOne( 0x40, aBytes[ aStartIndex+C_Command_Pos ] ) ;
		}
		/// <summary>
		/// Fills a fresh 26-byte array at the same offsets CreatePolygon reads; the field ranges do
		/// not overlap, so the write order does not matter.
		/// </summary>
		public byte[] ToByteArray()
		{
			byte[] x			= new byte[Polygon.Length] ;
			ByteArray ba		= new ByteArray() ;

			ba.Set( C_X_Pos, myX, x ) ; 
			ba.Set( C_Y_Pos, myY, x ) ; 
			ba.Set( C_Z_Pos, myZ, x ) ; 
			ba.Set( C_A_Pos, myA, x ) ; 
			x[ C_Txx_Pos ]		= myTx ;
			ba.Set( C_Speed_Pos, mySpeed, x ) ;
			x[ C_Command_Pos ]	= myCommand ;
			ba.Set( C_Wait_Pos, myWait, x ) ;

			return x ;
		}
		/// <summary>
		/// All fields are value types, so the memberwise copy shares nothing with the original.
		/// </summary>
		public Object Clone()
		{
			return this.MemberwiseClone();
		}
		public void SetXY(PointF aPointF)
		{
			myX = aPointF.X;
			myY = aPointF.Y;
		}
		/// <summary>
		/// 128 is the down flag, the same bit 0x80 the static helpers test in a record.
		/// </summary>
		public void SetDown()
		{
			myCommand = BitNr.Or( 128, myCommand );
		}
		public void SetUp()
		{
			myCommand = BitNr.Reset( 128, myCommand );
		}
		public bool IsDown()
		{
			return BitNr.IsOne( 128, myCommand );
		}
		/// <summary>
		/// 64 (0x40) marks the polygon as selected.
		/// </summary>
		public void Select( bool aTrue )
		{
			if( aTrue )
			{
				myCommand = BitNr.Or( 64, myCommand );
			}
			else
			{
				myCommand = BitNr.Reset( 64, myCommand );
			}
		}
		public bool IsSelected()
		{
			return BitNr.IsOne( 64, myCommand );
		}
		/// <summary>
		/// 32 (0x20) marks a pause.
		/// </summary>
		public void Pause( bool aTrue )
		{
			if( aTrue )
			{
				myCommand = BitNr.Or( 32, myCommand );
			}
			else
			{
				myCommand = BitNr.Reset( 32, myCommand );
			}
		}
		public bool IsPause()
		{
			return BitNr.IsOne( 32, myCommand );
		}
		/// <summary>
		/// Patches the pause bit of the record at aStartIndex inside a larger buffer.
		/// </summary>
		public static void Pause( bool aTrue, byte[] aBytes, int aStartIndex )
		{
			if( aTrue )
			{
				aBytes[aStartIndex+C_Command_Pos] = BitNr.Or( 32, aBytes[aStartIndex+C_Command_Pos] );
			}
			else
			{
				aBytes[aStartIndex+C_Command_Pos] = BitNr.Reset( 32, aBytes[aStartIndex+C_Command_Pos] );
			}
		}
		public static void Pause( bool aTrue, byte[] aBytes )
		{
			Pause( aTrue, aBytes, 0 );
		}
		public static bool IsPause( byte[] aBytes, int aStartIndex )
		{
			return BitNr.IsOne( 32, aBytes[aStartIndex+C_Command_Pos] );
		}
		public static bool IsPause( byte[] aBytes )
		{
			return IsPause( aBytes, 0 );
		}
		public float Speed
		{
			get
			{
				return mySpeed ;
			}
			set
			{
				mySpeed = value ;
			}
		}
		public byte Command
		{
			get
			{
				return myCommand ;
			}
			set
			{
				myCommand = value ;
			}
		}
		public float X
		{
			get
			{
				return myX ;
			}
			set
			{
				myX = value ;
			}
		}
		public float Y
		{
			get
			{
				return myY ;
			}
			set
			{
				myY = value ;
			}
		}
		public float Z
		{
			get
			{
				return myZ ;
			}
			set
			{
				myZ = value ;
			}
		}
		public float A
		{
			get
			{
				return myA ;
			}
			set
			{
				myA = value ;
			}
		}
		public byte T
		{
			get
			{
				return myTx ;
			}
			set
			{
				myTx = value ;
			}
		}
		public UInt32 Wait
		{
			get
			{
				return myWait ;
			}
			set
			{
				myWait = value ;
			}
		}
	}
}
