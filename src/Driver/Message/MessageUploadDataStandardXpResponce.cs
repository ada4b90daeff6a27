/*
 * Packed 13-byte record that shares the standard Rx record's layout up to ToSerialNumber, then
 * ends with just EnableButton and one OutCode at offsets 11 and 12.
 */
using System.Runtime.InteropServices;

namespace Driver.Message
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUploadDataStandardXpResponce
    {
        public byte Success;
        public byte Frequence;
        public byte TypeDatas;
        public uint FromSerialNumber;
        public uint ToSerialNumber;
        public byte EnableButton;
        public byte OutCode;
    }
}
