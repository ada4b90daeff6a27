/*
 * Packed 21-byte record: a three-byte header, a From/To pair of uints at offsets 3 and 7, two
 * single bytes, then four OutCode/OutType pairs from offset 13, with each code byte before its
 * type byte.
 */
using System.Runtime.InteropServices;

namespace Driver.Message
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUploadDataStandardRxResponce
    {
        public byte Success;
        public byte Frequence;
        public byte TypeDatas;
        public uint FromSerialNumber;
        public uint ToSerialNumber;
        public byte EnableButton;
        public byte DelayOutTime;
        public byte OutCode1;
        public byte OutType1;
        public byte OutCode2;
        public byte OutType2;
        public byte OutCode3;
        public byte OutType3;
        public byte OutCode4;
        public byte OutType4;
    }
}
