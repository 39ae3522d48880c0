/*
 * Byte sizes of the field types as ByteArray.Set writes them, for stepping through buffer offsets.
 */
using System;

namespace De.Selmerex.SMC5D.Core.Mill
{
    public class C_VarLength
    {
        public const int Double = 8;
        public const int Float = 4;
        public const int Int = 4;
        public const int UInt = 4;
        public const int Byte = 1;
        public const int Bool = 1;
    }
}
