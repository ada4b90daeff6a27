/*
 * Packed 25-byte record with the same three-byte header as the all-layer record and one block of
 * that record's layout, without the L1/L2 suffixes.
 */
using System.Runtime.InteropServices;

namespace Driver.Message
{
    /// <summary>
    /// Pack = 1 puts SerialNumber at offset 3 rather than an aligned 4, and every later field moves
    /// back with it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUploadDataCustomTxSingleLayerResponce
    {
        public byte Success;
        public byte Frequence;
        public byte TypeDatas;
        public uint SerialNumber;
        public byte Layer;
        public byte SubstituteCode;
        public byte TypeChannel1;
        public ushort ProgressiveTypeChannel1;
        public byte TypeChannel2;
        public ushort ProgressiveTypeChannel2;
        public byte TypeChannel3;
        public ushort ProgressiveTypeChannel3;
        public byte TypeChannel4;
        public ushort ProgressiveTypeChannel4;
        public byte OutChannel1;
        public byte OutChannel2;
        public byte OutChannel3;
        public byte OutChannel4;
    }
}
