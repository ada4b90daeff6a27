/*
 * Packed eight-byte record: the ushort ProgressiveType sits at offset 4, right after Typology, and
 * the two closing bytes follow at offsets 6 and 7.
 */
using System.Runtime.InteropServices;

namespace Driver.Message
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUploadDataCustomXpResponce
    {
        public byte Success;
        public byte Frequence;
        public byte TypeDatas;
        public byte Typology;
        public ushort ProgressiveType;
        public byte EnableButton;
        public byte OutCode;
    }
}
