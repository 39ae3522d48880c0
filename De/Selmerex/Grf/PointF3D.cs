/*
 * A serializable, cloneable 3D float point that is packed into and read from 12 bytes as X, Y, Z.
 */
using System;

namespace De.Selmerex.Grf
{
	[Serializable()]
	public class PointF3D : ICloneable
	{
		public const int Length = 12;

		private	float	myX ;	//32 Bit, 4Byte
		private float	myY	;
		private float	myZ	;

		public PointF3D()
		{
		}

		public PointF3D(float aX, float aY, float aZ )
		{
			myX	= aX;
			myY	= aY;
			myZ	= aZ;
		}

		/// <summary>
		/// Each aStartIndex+=4 advances the local index before its read, so the floats come from
		/// offsets +0, +4 and +8; the array needs 12 bytes from aStartIndex.
		/// </summary>
		public PointF3D(byte[] aBytes, int aStartIndex )
		{
			myX	= BitConverter.ToSingle( aBytes, aStartIndex );
			myY	= BitConverter.ToSingle( aBytes, aStartIndex+=4 );
			myZ	= BitConverter.ToSingle( aBytes, aStartIndex+=4 );
		}

		/// <summary>
		/// All fields are floats, so the shallow copy is fully independent of the source.
		/// </summary>
		public Object Clone()
		{
			return MemberwiseClone();
		}
		public byte[] ToByteArray()
		{
			int s				= 0 ;

			ByteArray		ba	= new ByteArray() ;
			byte[]			x	= new byte[PointF3D.Length] ;

			ba.Set(s, myX, x);
			ba.Set(s=s+4, myY, x);
			ba.Set(s=s+4, myZ, x);

			return x ;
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
		public float	Y
		{
			get
			{
				return myY  ;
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
	}
}
