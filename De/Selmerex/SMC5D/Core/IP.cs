/*
 * Converts between a dotted IPv4 string and a UInt32 by reinterpreting the four address bytes with
 * BitConverter, so the number follows machine byte order.
 */
using System;
using System.Text;
using System.Net;

namespace De.Selmerex.SMC5D.Core
{
    public class IP
    {
        public static UInt32 ToUInt(string addr)
        {
            UInt32 address =BitConverter.ToUInt32(IPAddress.Parse(addr).GetAddressBytes(), 0);
            return address;
        }

        public static String ToAddr(UInt32 address)
        {
            IPAddress a = new IPAddress(BitConverter.GetBytes(address));
            return a.ToString();
        }
    }
}
