/*
 * Packed 26-byte record: three header bytes, a uint SerialNumber at offset 3, a RangeFrom/RangeTo
 * ushort pair at 7 and 9, two single bytes, nine ButtonCode bytes from offset 13, then two ushort
 * counters at offsets 22 and 24.
 */
using System.Runtime.InteropServices;

namespace Driver.Message
{
    /// <summary>
    /// Adding or resizing any field here moves CountUserInMemo and Counter, which sit last.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
     public struct MessageUploadStandardKeyRadioResponce
    {
        public byte Success;
        public byte Frequence;
        public byte CustomStandard;
        public uint SerialNumber;
        public ushort RangeFrom;
        public ushort RangeTo;
        public byte EnableButton;
        public byte PowerSupply;
        public byte ButtonCode1;
        public byte ButtonCode2;
        public byte ButtonCode3;
        public byte ButtonCode4;
        public byte ButtonCode5;
        public byte ButtonCode6;
        public byte ButtonCode7;
        public byte ButtonCode8;
        public byte ButtonCode9;
        public ushort CountUserInMemo;
        public ushort Counter;
    };
}
