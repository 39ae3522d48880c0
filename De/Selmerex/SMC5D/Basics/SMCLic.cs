using System;
using De.Selmerex.SMC5D.License;

namespace De.Selmerex.SMC5D.Basics
{
	/// <summary>
	/// Licence of the connected board. A board is licensed without limit when its serial number
	/// (read from its flash, Connector.SN) is in the list of free serial numbers the program hands
	/// over; anything else, and any board not read, is not licensed. The check is made on every
	/// call, so another board on the same connector is checked anew.
	/// </summary>
	public class SMCLic
	{
		private Connector myConnector;
		private string[] myFreeSnList;

		public SMCLic(Connector aConnector, string[] aFreeSnList)
		{
			myConnector = aConnector;
			myFreeSnList = aFreeSnList;
		}

		public bool IsLicensed()
		{
			return GetLicenseMode() == C_License.LicenseMode_WithoutLimit;
		}

		/// <summary>
		/// -1 (C_License.LicenseFinish) for a board licensed for good, C_License.LicenseNotFound
		/// otherwise.
		/// </summary>
		public int LicDays
		{
			get
			{
				if (IsLicensed())
				{
					return C_License.LicenseFinish;
				}
				return C_License.LicenseNotFound;
			}
		}

		private char GetLicenseMode()
		{
			if (myFreeSnList != null)
			{
				string lSN = myConnector.SN;
				// Connector.SN gives "?" for a board that could not be read.
				if (lSN.Length == 15)
				{
					foreach (string lFreeSN in myFreeSnList)
					{
						if (lSN.Equals(lFreeSN))
						{
							return C_License.LicenseMode_WithoutLimit;
						}
					}
				}
			}
			return C_License.LicenseMode_None;
		}
	}
}
