/*
 * Packed four-byte record of single-byte fields: the three-byte custom Xp request layout with
 * Layer appended.
 */
using System.Runtime.InteropServices;

namespace Driver.Message
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUploadDataCustomTxRequest
    {
        public byte ComandType;
        public byte Frequence;
        public byte TypeDatas;
        public byte Layer;
    }
}
