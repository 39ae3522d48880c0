/*
 * Three-dimensional point with double coordinates, convertible to and from a 24-byte record
 * holding X, Y and Z at offsets 0, 8 and 16.
 */
using System;

namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// Punkt der x,y und z Koordinaten beinhaltet
	/// </summary>
	[Serializable]
	public class PointD3D  : ICloneable
	{
		public const int Length = 24;

		private double myX;
		private double myY;
		private double myZ;



		/// <summary>
		/// Konstruktor
		/// </summary>
		public PointD3D()
		{

		}

		public PointD3D(double aX,double aY,double aZ)
		{
			myX = aX;
			myY = aY;
			myZ = aZ;
		}

		public PointD3D(byte[] aBytes,int aStartIndex)
		{
			// Reads three consecutive doubles, advancing the local index by 8 before each later
			// read, so the array needs at least aStartIndex+24 bytes.
			myX = BitConverter.ToDouble(aBytes,aStartIndex);
			myY = BitConverter.ToDouble(aBytes,aStartIndex+=sizeof(double));
			myZ = BitConverter.ToDouble(aBytes,aStartIndex+=sizeof(double));
		}

		public Object Clone()
		{	
			// All fields are doubles, so the memberwise copy shares nothing with the original.
			return this.MemberwiseClone();
		}



		public byte[] ToByteArray()
		{
			byte[] tBytes = new byte[Length];
						
			int tStartIndex = 0;	
				
			// Writes X, Y and Z at offsets 0, 8 and 16, the same positions the byte constructor
			// reads.
			ByteArray.Set(tStartIndex,myX,tBytes);
						
			ByteArray.Set(tStartIndex+=sizeof(double),myY,tBytes);
						
			ByteArray.Set(tStartIndex+=sizeof(double),myZ,tBytes);

			return tBytes;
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
	}
}
