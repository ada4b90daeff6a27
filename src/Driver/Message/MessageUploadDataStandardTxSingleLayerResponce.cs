/*
 * Packed 13-byte record made of the same three header bytes followed by one block laid out like L1
 * of the standard all-layer record.
 */
using System.Runtime.InteropServices;

namespace Driver.Message
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUploadDataStandardTxSingleLayerResponce
    {
        public byte Success;
        public byte Frequence;
        public byte TypeDatas;
        public uint SerialNumber;
        public byte Layer;
        public byte SubstituteCode;
        public byte OutChannel1;
        public byte OutChannel2;
        public byte OutChannel3;
        public byte OutChannel4;
    }
}
