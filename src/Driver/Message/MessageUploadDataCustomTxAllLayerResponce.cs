/*
 * Describes a packed 47-byte record: a three-byte header (Success, Frequence, TypeDatas) followed
 * by two identical 22-byte blocks, suffixed L1 and L2, each holding a serial number, layer,
 * substitute code, four TypeChannel/ProgressiveTypeChannel pairs and four OutChannel bytes.
 */
using System.Runtime.InteropServices;

namespace Driver.Message
{
    /// <summary>
    /// Pack = 1 removes all padding, so each ushort follows its type byte directly and block L1
    /// starts at offset 3; reordering or retyping any field shifts every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUploadDataCustomTxAllLayerResponce
    {
        public byte Success;
        public byte Frequence;
        public byte TypeDatas;
        public uint SerialNumberL1;
        public byte LayerL1;
        public byte SubstituteCodeL1;
        public byte TypeChannel1L1;
        public ushort ProgressiveTypeChannel1L1;
        public byte TypeChannel2L1;
        public ushort ProgressiveTypeChannel2L1;
        public byte TypeChannel3L1;
        public ushort ProgressiveTypeChannel3L1;
        public byte TypeChannel4L1;
        public ushort ProgressiveTypeChannel4L1;
        public byte OutChannel1L1;
        public byte OutChannel2L1;
        public byte OutChannel3L1;
        public byte OutChannel4L1;
        /// <summary>
        /// The second block starts at offset 3 + 22 = 25.
        /// </summary>
        public uint SerialNumberL2;
        public byte LayerL2;
        public byte SubstituteCodeL2;
        public byte TypeChannel1L2;
        public ushort ProgressiveTypeChannel1L2;
        public byte TypeChannel2L2;
        public ushort ProgressiveTypeChannel2L2;
        public byte TypeChannel3L2;
        public ushort ProgressiveTypeChannel3L2;
        public byte TypeChannel4L2;
        public ushort ProgressiveTypeChannel4L2;
        public byte OutChannel1L2;
        public byte OutChannel2L2;
        public byte OutChannel3L2;
        public byte OutChannel4L2;
    }
}
