/*
 * Packed three-byte record: Pack = 1 places the ushort Version at offset 1 instead of the aligned
 * offset 2, so the size is 3, not 4.
 */
using System;
using System.Runtime.InteropServices;


namespace Driver.Message
{
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct MessageWriteFirmwareVersionRequest
    {
        public byte ComandType;
        public ushort Version;
    }
}
