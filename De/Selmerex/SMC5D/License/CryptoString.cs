/*
 * Turns LicenseData into text and back. GetAsString joins five fields, each followed by ';'.
 * GetAsStruct splits on ';' and takes parts 0 to 4. For example, "P;N;D;7;x;" splits into six
 * parts, and the trailing empty part is ignored. A ';' inside any field would shift every later
 * field.
 */
using System;

namespace De.Selmerex.SMC5D.License
{
  public class CryptoString
  {
    public CryptoString()
    {
    }

    public static string GetAsString(LicenseData aLicenseData)
    {
      string myString = aLicenseData.ProductID + ";";
      myString += aLicenseData.Name + ";";
      myString += aLicenseData.LicenseMode + ";";
      myString += aLicenseData.SerialNumber.ToString() + ";";
      myString += aLicenseData.FreeString.ToString() + ";";

      return myString;
    }

    public static LicenseData GetAsStruct(string aLicenseData)
    {
      string[] myString = aLicenseData.Split(';');
      LicenseData license = new LicenseData();
      license.ProductID     = myString[0];
      license.Name          = myString[1];
      license.LicenseMode   = myString[2];
      license.SerialNumber  = myString[3];
      license.FreeString    = myString[4];

      return license;
    }
  }
}
