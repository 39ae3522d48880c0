/*
 * Converts objects to and from their marshaled unmanaged byte layout. RawSerializeEx sizes a
 * buffer with Marshal.SizeOf and copies the object into it. RawDeserializeEx rebuilds an object of
 * a given type from such bytes, and GetCopyOfStruct chains the two to make a separate copy.
 */
using System;
using System.Runtime.InteropServices;

namespace De.Selmerex.SMC5D.Core
{
    static class StructByteArray
    {
        public static object GetCopyOfStruct(object anything, Type anytype)
        {
            var rawData = RawSerializeEx(anything);
            return RawDeserializeEx(rawData, anytype);
        }

        public static object RawDeserializeEx(byte[] rawdatas, Type anytype)
        {
            int rawsize = Marshal.SizeOf(anytype);
            // A buffer shorter than the marshaled size of the type yields null instead of a
            // partial read.
            if (rawsize > rawdatas.Length)
                return null;
            // Pinning keeps the array from moving while its address is handed to the marshaler.
            GCHandle handle = GCHandle.Alloc(rawdatas, GCHandleType.Pinned);
            IntPtr buffer = handle.AddrOfPinnedObject();
            object retobj = Marshal.PtrToStructure(buffer, anytype);
            handle.Free();
            return retobj;
        }

        public static byte[] RawSerializeEx(object anything)
        {
            int rawsize = Marshal.SizeOf(anything);
            byte[] rawdatas = new byte[rawsize];
            GCHandle handle = GCHandle.Alloc(rawdatas, GCHandleType.Pinned);
            IntPtr buffer = handle.AddrOfPinnedObject();
            Marshal.StructureToPtr(anything, buffer, false);
            handle.Free();
            return rawdatas;
        }

        public static byte[] CopyTo(byte[] aByteArray, int aLength)
        {
            // Shorter arrays are zero-padded: 3 bytes with aLength 5 give 5 bytes ending in two
            // zeros. Equal or longer arrays come back as the same instance, untruncated.
            if (aByteArray.Length < aLength)
            {
                var n = new byte[aLength];

                System.Buffer.BlockCopy(aByteArray, 0, n, 0, aByteArray.Length);
                return n;
            }

            return aByteArray;
        }

        public static int GetStructLength(object anything)
        {
            return RawSerializeEx(anything).Length;
        }
    }
}
