/*
 * Packed three-byte record with the same ComandType, Frequence and TypeDatas order as the other
 * three-field upload requests.
 */
using System.Runtime.InteropServices;

namespace Driver.Message
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUploadDataStandardXpRequest
    {
        public byte ComandType;
        public byte Frequence;
        public byte TypeDatas;
    }
}
