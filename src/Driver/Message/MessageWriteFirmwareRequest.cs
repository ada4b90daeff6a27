/*
 * Fixed 68-byte firmware-write request: a command byte, three address bytes, then eight 64-bit
 * data words.
 */
using System;
using System.Runtime.InteropServices;


namespace Driver.Message
{
    /// <summary>
    /// Pack = 1 keeps fields adjacent with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageWriteFirmwareRequest
    {
        public byte ComandType;
        public byte AddrU;
        public byte AddrH;
        public byte AddrL;
        public ulong Data1;
        public ulong Data2;
        public ulong Data3;
        public ulong Data4;
        public ulong Data5;
        public ulong Data6;
        public ulong Data7;
        public ulong Data8;
    }
}
