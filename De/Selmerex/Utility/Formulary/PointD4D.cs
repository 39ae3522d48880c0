/*
 * Point with a fourth coordinate A besides X, Y and Z, stored as a 32-byte record of four doubles
 * at offsets 0, 8, 16 and 24.
 */
using System;

namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// Punkt der x,y,z und a Koordinaten beinhaltet
	/// </summary>
	[Serializable]
	public class PointD4D : ICloneable
	{
		public const int Length = 32;

		private double myX;
		private double myY;
		private double myZ;
		private double myA;

		public PointD4D()
		{

		}

		public PointD4D(double aX,double aY,double aZ,double aA)
		{
			myX = aX;
			myY = aY;
			myZ = aZ;
			myA = aA;
		}

		public PointD4D(byte[] aBytes,int aStartIndex)
		{
			// Each += advances the local start index by 8 before the next read, so the array needs
			// at least aStartIndex+32 bytes.
			myX = BitConverter.ToDouble(aBytes,aStartIndex);
			myY = BitConverter.ToDouble(aBytes,aStartIndex+=sizeof(double));
			myZ = BitConverter.ToDouble(aBytes,aStartIndex+=sizeof(double));
			myA = BitConverter.ToDouble(aBytes,aStartIndex+=sizeof(double));
		}

		public byte[] ToByteArray()
		{
			// Length 32 equals four doubles of 8 bytes each; the offsets match those the byte
			// constructor reads.
			byte[] tBytes = new byte[Length];
			
			
			int tStartIndex = 0;
			
			ByteArray.Set(tStartIndex,myX,tBytes);
						
			ByteArray.Set(tStartIndex+=sizeof(double),myY,tBytes);
						
			ByteArray.Set(tStartIndex+=sizeof(double),myZ,tBytes);

			ByteArray.Set(tStartIndex+=sizeof(double),myA,tBytes);

			return tBytes;
		}

		public Object Clone()
		{	
			// All four fields are doubles, so the memberwise copy shares nothing with the
			// original.
			return this.MemberwiseClone();
		}

		public double X
		{
			set{myX = value;}
			get{return myX;}
		}

		public double Y
		{
			set{myY = value;}
			get{return myY;}
		}

		public double Z
		{
			set{myZ = value;}
			get{return myZ;}
		}


		public double A
		{
			set{myA = value;}
			get{return myA;}
		}
	}
}
