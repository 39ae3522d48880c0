using System;

namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// Mit dieser Klasse ist es möglich 5 Achsen x,y,z,a,b als float werte anzugeben
	/// </summary>
	[Serializable()]
	public class PointF5D : ICloneable
	{
		/// <summary>
		/// The byte size is five 4-byte floats, X, Y, Z, A, B at offsets 0, 4, 8, 12, 16.
		/// </summary>
		public const int Length=20;
		private float myX;
		private float myY;
		private float myZ;
		private float myA;
		private float myB;

		public PointF5D()
		{ }

		public PointF5D(float aX, float aY, float aZ, float aA, float aB)
		{
			myX = aX;
			myY = aY;
			myZ = aZ;
			myA = aA;
			myB = aB;
		}

		/// <summary>
		/// This reads the layout written by ToByteArray. aBytes needs at least aStartIndex + 20
		/// bytes, or BitConverter throws. BitConverter reads in the platform byte order.
		/// </summary>
		public PointF5D(byte[] aBytes, int aStartIndex)
		{
			myX = BitConverter.ToSingle(aBytes, aStartIndex);

			myY = BitConverter.ToSingle(aBytes, aStartIndex += 4);

			myZ = BitConverter.ToSingle(aBytes, aStartIndex += 4);

			myA = BitConverter.ToSingle(aBytes, aStartIndex += 4);

			myB = BitConverter.ToSingle(aBytes, aStartIndex += 4);
		}

		public byte[] ToByteArray()
		{
			byte[] myBytes = new byte[Length];
			int myIndex = 0;
			ByteArray.Set(myIndex, myX, myBytes);

			ByteArray.Set(myIndex += 4, myY, myBytes);

			ByteArray.Set(myIndex += 4, myZ, myBytes);

			ByteArray.Set(myIndex += 4, myA, myBytes);

			ByteArray.Set(myIndex += 4, myB, myBytes);
			return myBytes;
		}

		public object Clone()
		{
			return this.MemberwiseClone();
		}

		/// <summary>
		/// die x Achse
		/// </summary>
		public float X
		{
			get { return myX; }
			set { myX = value; }
		}

		/// <summary>
		/// die y Achse
		/// </summary>
		public float Y
		{
			get { return myY; }
			set { myY = value; }
		}

		/// <summary>
		/// die z Achse
		/// </summary>
		public float Z
		{
			get { return myZ; }
			set { myZ = value; }
		}

		/// <summary>
		/// die a Achse
		/// </summary>
		public float A
		{
			get { return myA; }
			set { myA = value; }
		}

		/// <summary>
		/// die b Achse
		/// </summary>
		public float B
		{
			get { return myB; }
			set { myB = value; }
		}
	}
}
