/*
 * Two-dimensional point with double coordinates that converts to and from a 16-byte record, X at
 * offset 0 and Y at offset 8.
 */
using System;

namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// Punkt der x und y Koordinaten beinhaltet
	/// </summary>
	[Serializable]
	public class PointD : ICloneable
	{
		public const int Length = 16;

		private double myX;
		private double myY;

		public PointD()
		{

		}

		public PointD(double aX,double aY)
		{
			myX = aX;
			myY = aY;	
		}

		public PointD(byte[] aBytes,int aStartIndex)
		{
			myX = BitConverter.ToDouble(aBytes,aStartIndex);
			// The += moves the local start index past X before Y is read, so the array needs at
			// least aStartIndex+16 bytes.
			myY  = BitConverter.ToDouble(aBytes,aStartIndex+=sizeof(double));
		}

		public byte[] ToByteArray()
		{
			byte[] tBytes = new byte[Length];
						           
			int tStartIndex = 0;	
			ByteArray.Set(tStartIndex,myX,tBytes);
						
			ByteArray.Set(tStartIndex+=sizeof(double),myY,tBytes);

			return tBytes;
		}

		public Object Clone()
		{	
			// The memberwise copy is fully independent here because both fields are doubles.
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
	}
}
