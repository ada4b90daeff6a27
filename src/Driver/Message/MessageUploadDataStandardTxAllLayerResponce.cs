/*
 * Packed 23-byte record: a three-byte header followed by two 10-byte blocks, suffixed L1 and L2,
 * each with a serial number, layer, substitute code and four out channels. It has none of the
 * custom record's type fields.
 */
using System.Runtime.InteropServices;

namespace Driver.Message
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUploadDataStandardTxAllLayerResponce
    {
        public byte Success;
        public byte Frequence;
        public byte TypeDatas;
        public uint SerialNumberL1;
        public byte LayerL1;
        public byte SubstituteCodeL1;
        public byte OutChannel1L1;
        public byte OutChannel2L1;
        public byte OutChannel3L1;
        public byte OutChannel4L1;
        /// <summary>
        /// The second block begins at offset 3 + 10 = 13.
        /// </summary>
        public uint SerialNumberL2;
        public byte LayerL2;
        public byte SubstituteCodeL2;
        public byte OutChannel1L2;
        public byte OutChannel2L2;
        public byte OutChannel3L2;
        public byte OutChannel4L2;
    }
}
