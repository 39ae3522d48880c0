/*
 * A value record of five strings, each null until it is assigned.
 */
namespace De.Selmerex.SMC5D.License
{
	public struct LicenseData
		{
		public string ProductID;
		public string Name;
		public string LicenseMode;
		public string SerialNumber;
		public string FreeString;
		}
}
