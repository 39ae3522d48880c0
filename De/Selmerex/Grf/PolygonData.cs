/*
 * Pairs a raw byte array with a PolygonDataType tag; the Bytes setter keeps the caller's array
 * itself, so later changes to that array show through.
 */
using System;

namespace De.Selmerex.Grf
{
	/// <summary>
	/// Zusammenfassung für PolygonData.
	/// </summary>
	public class PolygonData
	{
		private byte[] myBytes;
		private PolygonDataType myPolygonDataType;

		public PolygonData()
		{
		}

		public byte[] Bytes
		{
			set
			{
				myBytes = value;
			}
			get
			{
				return myBytes;
			}
		}

		public PolygonDataType Type
		{
			set
			{
				myPolygonDataType = value;
			}
			get
			{
				return myPolygonDataType;
			}
		}
	}
}
