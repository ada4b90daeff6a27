/*
 * Packed seven-byte record in which the uint SerialNumber starts at the unaligned offset 2,
 * between TypeDatas and SubstituteCode.
 */
using System.Runtime.InteropServices;

namespace Driver.Message
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUploadDataStandardCardResponce
    {
        public byte Success;
        public byte TypeDatas;
        public uint SerialNumber;
        public byte SubstituteCode;
    }
}
