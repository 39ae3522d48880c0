/*
 * A serializable, cloneable 4D float point packed as X, Y, Z, A into 16 bytes, used here for the
 * zero point and scale factor.
 */
using System;

namespace De.Selmerex.Grf
{
	[Serializable()]
	public class PointF4D : ICloneable
	{
		public const int Length = 16;

		private	float	myX ;
		private float	myY	;
		private float	myZ	;
		private float	myA ;

		public PointF4D()
		{
		}
		/// <summary>
		/// Konstruktor
		/// </summary>
		public PointF4D(float aX, float aY, float aZ, float aA )
		{
			myX		= aX ;
			myY		= aY ;
			myZ		= aZ ;
			myA		= aA ;
		}
		/// <summary>
		/// The += in each argument moves the index by 4 before the read, giving offsets +0, +4, +8
		/// and +12; 16 bytes are needed from aStartIndex.
		/// </summary>
		public PointF4D(byte[] aBytes, int aStartIndex )
		{
			myX		= BitConverter.ToSingle( aBytes, aStartIndex );
			myY		= BitConverter.ToSingle( aBytes, aStartIndex+=4 );
			myZ		= BitConverter.ToSingle( aBytes, aStartIndex+=4 );
			myA		= BitConverter.ToSingle( aBytes, aStartIndex+=4 );
		}
		/// <summary>
		/// Writes the four floats at offsets 0, 4, 8 and 12 of a new 16-byte array, the same
		/// positions the byte constructor reads.
		/// </summary>
		public byte[] ToByteArray()
		{
			ByteArray ba		= new ByteArray() ;
			byte[] x			= new byte[ PointF4D.Length ] ;
			int i				= 0;

			ba.Set(i, myX, x );
			ba.Set(i+=4, myY, x );
			ba.Set(i+=4, myZ, x );
			ba.Set(i+=4, myA, x );

			return x ;
		}
		public Object Clone()
		{
			return MemberwiseClone();
		}
		public float	X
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
	}
}
