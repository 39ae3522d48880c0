/*
 * Static bit helpers for flag words of several widths. Reset clears the given bits by ANDing with
 * an all-ones mask minus the bit value. Each IsOne overload reports whether Reset changed the
 * word, that is, whether any of those bits is set.
 */
using System;

namespace De.Selmerex.SMC5D.Basics
{
	/// <summary>
	/// 	Controlbytes für Vergleiche und Bit-Verknüpfungen	
	/// </summary>	
	public class ControlByte
	{
		private const Byte C_ByteMask = 0xFF;
		private const UInt16 C_UShortMask = 0xFFFF;
		private const UInt32 C_UintMask = 0xFFFFFFFF;
		/// <summary>
		/// This mask excludes the sign bit, so the int overload of Reset also clears bit 31 of its
		/// result.
		/// </summary>
		private const Int32 C_IntMask = 0x7FFFFFFF;	// 2147483647

		/// <summary>
		/// aBitNr is used as a mask value; for example, Or(4, 0x01) gives 0x05.
		/// </summary>
		static public Byte Or(int aBitNr, Byte aByte)
		{
			return (Byte)(aByte | aBitNr);
		}
		static public Byte Xor(int aBitNr, Byte aByte)
		{
			return (Byte)(aByte ^ aBitNr);
		}
		/// <summary>
		/// For example, IsOne(4, 6) gives true because Reset yields 2, which differs from 6.
		/// IsOne(4, 3) gives false because 3 comes back unchanged.
		/// </summary>
		static public bool IsOne(int aBitValue, int aInt)
		{
			int myInt = Reset(aBitValue, aInt);
			if (myInt != aInt)
			{
				return true;
			}
			return false;
		}
		static public bool IsOne(UInt32 aBitValue, UInt32 aUInt)
		{
			UInt32 myUInt = Reset(aBitValue, aUInt);
			if (myUInt != aUInt)
			{
				return true;
			}
			return false;
		}
		static public bool IsOne(Output aBitValue, Output aByte)
		{
			UInt32 myUInt = Reset((UInt32)aBitValue, (UInt32)aByte);
			if (myUInt != (UInt32)aByte)
			{
				return true;
			}
			return false;
		}
		static public bool IsOne(Input aBitValue, Input aByte)
		{
			UInt32 myUInt = Reset((UInt32)aBitValue, (UInt32)aByte);
			if (myUInt != (UInt32)aByte)
			{
				return true;
			}
			return false;
		}
		static public bool IsOne(UInt16 aBitValue, UInt16 aUshort)
		{
			UInt16 myUInt = Reset(aBitValue, aUshort);
			if (myUInt != aUshort)
			{
				return true;
			}
			return false;
		}
		static public bool IsOne(Byte aBitValue, Byte aByte)
		{
			Byte myByte = Reset(aBitValue, aByte);
			if (myByte != aByte)
			{
				return true;
			}
			return false;
		}
		static public Byte Reset(Byte aBitValue, Byte aByte)
		{
			// Subtracting from all ones equals the complement when the bits of aBitValue lie
			// within the mask, e.g. 0xFF - 0x02 = 0xFD.
			Byte myMask = (Byte)((Byte)C_ByteMask - aBitValue);
			return (Byte)(aByte & myMask);
		}
		static public int Reset(int aBitValue, int aInt)
		{
			int myMask = ((int)C_IntMask - aBitValue);
			return (aInt & myMask);
		}
		static public UInt32 Reset(UInt32 aBitValue, UInt32 aUInt)
		{
			UInt32 myMask = (C_UintMask - aBitValue);
			return (aUInt & myMask);
		}
		static public UInt16 Reset(UInt16 aBitValue, UInt16 aUShort)
		{
			UInt16 myMask = (UInt16)((UInt16)C_UShortMask - aBitValue);
			return (UInt16)(aUShort & myMask);
		}
		static public Byte Mask(Byte aBitMask, Byte aByte)
		{
			// Keeps only the bits present in aBitMask.
			return (Byte)(aByte & aBitMask);
		}
		static public Byte And(int aBitNr, Byte aByte)
		{
			return (Byte)(aByte & aBitNr);
		}
	}
}
