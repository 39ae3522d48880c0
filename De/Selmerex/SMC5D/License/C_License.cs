/*
 * Holds the license mode letters as char constants and three negative int result codes for
 * finished, not found and unlimited licenses.
 */
using System;

namespace De.Selmerex.SMC5D.License
{
  class C_License
  {
    //Moduls
    public const Char LicenseMode_DateLimit    = 'D';
    public const Char LicenseMode_WithoutLimit = 'E';
    public const Char LicenseMode_None         = 'N';

    public const int LicenseFinish      = -1;
    public const int LicenseNotFound    = -2;
    public const int LicenseWithoutLimit = -3;
  }
}
