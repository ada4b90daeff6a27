/*
 * Packed two-byte record holding ComandType then TypeDatas, with no Frequence field.
 */
using System.Runtime.InteropServices;
namespace Driver.Message
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUploadDataStandardCardRequest
    {
        public byte ComandType;
        public byte TypeDatas;
    }
}
