/*
 * Defines fixed byte layouts for the request and response payloads exchanged with devices: cards,
 * radio keys, XP, RX and TX units, serial numbers, memory records, console link and firmware
 * version. Every struct is sequential with Pack = 1, so its marshalled size is the plain sum of
 * its field sizes and field order is byte order. Nearly every request starts with a ComandType
 * byte, and every response starts with a Success byte. Many responses repeat their request's
 * layout with Success in that first slot. If these are converted with Marshal, multi-byte fields
 * are written in the machine's byte order, so reordering, retyping or inserting a field shifts
 * every later offset.
 */
using System;
using System.Runtime.InteropServices;

namespace Driver.Message
{
    //Gestione Tag e Badge
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataStandardCardRequest
    {
        /// <summary>
        /// Marshals to 6 bytes: ComandType at 0, SerialNumber at 1 to 4, SubstituteCode at 5.
        /// Without Pack = 1 the uint would be aligned to offset 4 and the struct would grow to 12
        /// bytes.
        /// </summary>
        public byte ComandType;
        public uint SerialNumber;
        public byte SubstituteCode;
    }
    /// <summary>
    /// Same 6-byte layout as the request above, with Success in place of ComandType, so
    /// SerialNumber and SubstituteCode sit at the same offsets in both.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataStandardCardResponce
    {
        public byte Success;
        public uint SerialNumber;
        public byte SubstituteCode;
    }
    /// <summary>
    /// Two bytes: ComandType, then TypeDatas.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUploadDataCustomCardRequest
    {
        public byte ComandType;
        public byte TypeDatas;
    }
    /// <summary>
    /// Seven bytes: TypeDatas at 1, SerialNumber at 2 to 5, SubstituteCode at 6; the leading
    /// TypeDatas byte shifts SerialNumber one place further than in the standard-card structs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUploadDataCustomCardResponce
    {
        public byte Success;
        public byte TypeDatas;
        public uint SerialNumber;
        public byte SubstituteCode;
    }
    /// <summary>
    /// Ten bytes: CodePlant at 1 to 4, SerialNumber at 5 to 8, SubstituteCode at 9.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataCustomCardRequest
    {
        public byte ComandType;
        public uint CodePlant;
        public uint SerialNumber;
        public byte SubstituteCode;
    }
    /// <summary>
    /// Same 10-byte layout as the custom-card download request, with Success as the first byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataCustomCardResponce
    {
        public byte Success;
        public uint CodePlant;
        public uint SerialNumber;
        public byte SubstituteCode;
    }

    //Gestione Key Radio
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadStandardKeyRadioRequest
    {
        /// <summary>
        /// Marshals to 30 bytes: RangeFrom at 2, RangeTo at 4, RangePassword at 6 to 9,
        /// RangeButtonCode1 to 9 at 10 to 18, EnableButton 19, PowerSupply 20, ButtonCode1 to 9 at
        /// 21 to 29. The nine codes are separate byte fields so they lie inline; a byte[] would
        /// need MarshalAs ByValArray with SizeConst 9 to keep this layout.
        /// </summary>
        public byte ComandType;
        public byte Frequence;
        public ushort RangeFrom;
        public ushort RangeTo;
        public uint RangePassword;
        public byte RangeButtonCode1;
        public byte RangeButtonCode2;
        public byte RangeButtonCode3;
        public byte RangeButtonCode4;
        public byte RangeButtonCode5;
        public byte RangeButtonCode6;
        public byte RangeButtonCode7;
        public byte RangeButtonCode8;
        public byte RangeButtonCode9;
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
    }
    /// <summary>
    /// Same 30 bytes and offsets as the standard key radio request, with Success first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadStandardKeyRadioResponce
    {
        public byte Success;
        public byte Frequence;
        public ushort RangeFrom;
        public ushort RangeTo;
        public uint RangePassword;
        public byte RangeButtonCode1;
        public byte RangeButtonCode2;
        public byte RangeButtonCode3;
        public byte RangeButtonCode4;
        public byte RangeButtonCode5;
        public byte RangeButtonCode6;
        public byte RangeButtonCode7;
        public byte RangeButtonCode8;
        public byte RangeButtonCode9;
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
    }
    /// <summary>
    /// Marshals to 25 bytes: UserId at 2, Password at 4 to 7, EnableButton1 to 9 at 8 to 16, and
    /// Name as one 8-byte integer at 17 to 24.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataStandardKeyRadioRequest
    {
        public byte ComandType;
        public byte Frequence;
        public ushort UserId;
        public uint Password;
        public byte EnableButton1;
        public byte EnableButton2;
        public byte EnableButton3;
        public byte EnableButton4;
        public byte EnableButton5;
        public byte EnableButton6;
        public byte EnableButton7;
        public byte EnableButton8;
        public byte EnableButton9;
        public ulong Name;
    }
    /// <summary>
    /// Same 25-byte layout as its request, Success first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataStandardKeyRadioResponce
    {
        public byte Success;
        public byte Frequence;
        public ushort UserId;
        public uint Password;
        public byte EnableButton1;
        public byte EnableButton2;
        public byte EnableButton3;
        public byte EnableButton4;
        public byte EnableButton5;
        public byte EnableButton6;
        public byte EnableButton7;
        public byte EnableButton8;
        public byte EnableButton9;
        public ulong Name;
    }
    /// <summary>
    /// Three bytes: ComandType, Frequence, CustomStandard.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUploadCustomKeyRadioRequest
    {
        public byte ComandType;
        public byte Frequence;
        public byte CustomStandard;
    }
    /// <summary>
    /// Marshals to 52 bytes: CodePlant at 2 to 5, then nine Typology/ProgressiveType groups of 3
    /// bytes each from 6 to 32, RangeFrom 33, RangeTo 35, EnableButton 37, PowerSupply 38,
    /// ButtonCode1 to 9 at 39 to 47, CountUserInMemo 48, Counter 50. Unlike the custom key radio
    /// download structs it has no RangePassword or RangeButtonCode fields, so the two layouts
    /// cannot be read with each other's struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUploadCustomKeyRadioResponce
    {
        public byte Success;
        public byte Frequence;
        public uint CodePlant;
        public byte Typology1;
        public ushort ProgressiveType1;
        public byte Typology2;
        public ushort ProgressiveType2;
        public byte Typology3;
        public ushort ProgressiveType3;
        public byte Typology4;
        public ushort ProgressiveType4;
        public byte Typology5;
        public ushort ProgressiveType5;
        public byte Typology6;
        public ushort ProgressiveType6;
        public byte Typology7;
        public ushort ProgressiveType7;
        public byte Typology8;
        public ushort ProgressiveType8;
        public byte Typology9;
        public ushort ProgressiveType9;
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
    }
    /// <summary>
    /// Marshals to 61 bytes, traced as 6 (header and CodePlant) + 27 (nine 3-byte Typology groups)
    /// + 4 (range bounds) + 4 (RangePassword) + 9 (range button codes) + 2 (EnableButton,
    /// PowerSupply) + 9 (button codes). Each ushort follows a byte here, so default packing would
    /// insert padding before every ProgressiveType and change all later offsets.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadCustomKeyRadioRequest
    {
        public byte ComandType;
        public byte Frequence;
        public uint CodePlant;
        public byte Typology1;
        public ushort ProgressiveType1;
        public byte Typology2;
        public ushort ProgressiveType2;
        public byte Typology3;
        public ushort ProgressiveType3;
        public byte Typology4;
        public ushort ProgressiveType4;
        public byte Typology5;
        public ushort ProgressiveType5;
        public byte Typology6;
        public ushort ProgressiveType6;
        public byte Typology7;
        public ushort ProgressiveType7;
        public byte Typology8;
        public ushort ProgressiveType8;
        public byte Typology9;
        public ushort ProgressiveType9;
        public ushort RangeFrom;
        public ushort RangeTo;
        public uint RangePassword;
        public byte RangeButtonCode1;
        public byte RangeButtonCode2;
        public byte RangeButtonCode3;
        public byte RangeButtonCode4;
        public byte RangeButtonCode5;
        public byte RangeButtonCode6;
        public byte RangeButtonCode7;
        public byte RangeButtonCode8;
        public byte RangeButtonCode9;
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
    }
    /// <summary>
    /// Same 61-byte layout as the custom key radio download request, with Success first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadCustomKeyRadioResponce
    {
        public byte Success;
        public byte Frequence;
        public uint CodePlant;
        public byte Typology1;
        public ushort ProgressiveType1;
        public byte Typology2;
        public ushort ProgressiveType2;
        public byte Typology3;
        public ushort ProgressiveType3;
        public byte Typology4;
        public ushort ProgressiveType4;
        public byte Typology5;
        public ushort ProgressiveType5;
        public byte Typology6;
        public ushort ProgressiveType6;
        public byte Typology7;
        public ushort ProgressiveType7;
        public byte Typology8;
        public ushort ProgressiveType8;
        public byte Typology9;
        public ushort ProgressiveType9;
        public ushort RangeFrom;
        public ushort RangeTo;
        public uint RangePassword;
        public byte RangeButtonCode1;
        public byte RangeButtonCode2;
        public byte RangeButtonCode3;
        public byte RangeButtonCode4;
        public byte RangeButtonCode5;
        public byte RangeButtonCode6;
        public byte RangeButtonCode7;
        public byte RangeButtonCode8;
        public byte RangeButtonCode9;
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
    }
    /// <summary>
    /// Byte-for-byte the same 25-byte layout as the standard user-data request; only the type
    /// differs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataCustomKeyRadioRequest
    {
        public byte ComandType;
        public byte Frequence;
        public ushort UserId;
        public uint Password;
        public byte EnableButton1;
        public byte EnableButton2;
        public byte EnableButton3;
        public byte EnableButton4;
        public byte EnableButton5;
        public byte EnableButton6;
        public byte EnableButton7;
        public byte EnableButton8;
        public byte EnableButton9;
        public ulong Name;
    }
    /// <summary>
    /// Same 25-byte layout, Success first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataCustomKeyRadioResponce
    {
        public byte Success;
        public byte Frequence;
        public ushort UserId;
        public uint Password;
        public byte EnableButton1;
        public byte EnableButton2;
        public byte EnableButton3;
        public byte EnableButton4;
        public byte EnableButton5;
        public byte EnableButton6;
        public byte EnableButton7;
        public byte EnableButton8;
        public byte EnableButton9;
        public ulong Name;
    }
    /// <summary>
    /// Four bytes: UserId at 2 to 3.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageFindKeyRadioFromUserIdRequest
    {
        public byte ComandType;
        public byte DeviceType;
        public ushort UserId;
    }
    /// <summary>
    /// Eight bytes: UserId at 2, Password at 4 to 7.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageFindKeyRadioFromPasswordRequest
    {
        public byte ComandType;
        public byte DeviceType;
        public ushort UserId;
        public uint Password;
    }
    /// <summary>
    /// Ten bytes: Name as an 8-byte integer at 2 to 9.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageFindKeyRadioFromNameRequest
    {
        public byte ComandType;
        public byte DeviceType;
        public ulong Name;
    }
    /// <summary>
    /// Marshals to 25 bytes with the same offsets as the user-data responses above, except offset 1
    /// holds DeviceType where those hold Frequence.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageFindKeyRadioGenericResponce
    {
        public byte Success;
        public byte DeviceType;
        public ushort UserId;
        public uint Password;
        public byte EnableButton1;
        public byte EnableButton2;
        public byte EnableButton3;
        public byte EnableButton4;
        public byte EnableButton5;
        public byte EnableButton6;
        public byte EnableButton7;
        public byte EnableButton8;
        public byte EnableButton9;
        public ulong Name;
    }
    /// <summary>
    /// Four bytes: DeviceType at 1, UserId at 2 to 3.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageCancelUserFromKeyRadioRequest
    {
        public byte ComandType;
        public byte DeviceType;
        public ushort UserId;
    }
    /// <summary>
    /// Same 4-byte layout as its request, Success first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageCancelUserFromKeyRadioResponce
    {
        public byte Success;
        public byte DeviceType;
        public ushort UserId;
    }
    /// <summary>
    /// Six bytes: RangeFrom at 2 and RangeTo at 4, each 16-bit, so a bound can only span 0 to
    /// 65535, the same width as UserId elsewhere.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageCheckRangeKeyRadioRequest
    {
        public byte ComandType;
        public byte Frequence;
        public ushort RangeFrom;
        public ushort RangeTo;
    }
    /// <summary>
    /// Same 6-byte layout as the range-check request, Success first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageCheckRangeKeyRadioResponce
    {
        public byte Success;
        public byte Frequence;
        public ushort RangeFrom;
        public ushort RangeTo;
    }

    //Gestione XP - RX - TX
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataStandardXpRequest
    {
        /// <summary>
        /// Marshals to 12 bytes: FromSerialNumber at 2 to 5, ToSerialNumber at 6 to 9, EnableButton
        /// 10, OutCode 11.
        /// </summary>
        public byte ComandType;
        public byte Frequence;
        public uint FromSerialNumber;
        public uint ToSerialNumber;
        public byte EnableButton;
        public byte OutCode;
    }
    /// <summary>
    /// Same 12-byte layout as its request, Success first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataStandardXpResponce
    {
        public byte Success;
        public byte Frequence;
        public uint FromSerialNumber;
        public uint ToSerialNumber;
        public byte EnableButton;
        public byte OutCode;
    }
    /// <summary>
    /// Eleven bytes: CodePlant at 2 to 5, Typology 6, ProgressiveType 7 to 8, EnableButton 9,
    /// OutCode 10.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataCustomXpRequest
    {
        public byte ComandType;
        public byte Frequence;
        public uint CodePlant;
        public byte Typology;
        public ushort ProgressiveType;
        public byte EnableButton;
        public byte OutCode;
    }
    /// <summary>
    /// Same 11-byte layout as its request, Success first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataCustomXpResponce
    {
        public byte Success;
        public byte Frequence;
        public uint CodePlant;
        public byte Typology;
        public ushort ProgressiveType;
        public byte EnableButton;
        public byte OutCode;
    }
    /// <summary>
    /// Marshals to 20 bytes: serial bounds at 2 to 9, EnableButton 10, DelayOutTime 11, and four
    /// OutCode/OutType byte pairs at 12 to 19.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataStandardRxRequest
    {
        public byte ComandType;
        public byte Frequence;
        public uint FromSerialNumber;
        public uint ToSerialNumber;
        public byte EnableButton;
        public byte DelayOutTime;
        public byte OutCode1;
        public byte OutType1;
        public byte OutCode2;
        public byte OutType2;
        public byte OutCode3;
        public byte OutType3;
        public byte OutCode4;
        public byte OutType4;
    }
    /// <summary>
    /// Same 20-byte layout as its request, Success first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataStandardRxResponce
    {
        public byte Success;
        public byte Frequence;
        public uint FromSerialNumber;
        public uint ToSerialNumber;
        public byte EnableButton;
        public byte DelayOutTime;
        public byte OutCode1;
        public byte OutType1;
        public byte OutCode2;
        public byte OutType2;
        public byte OutCode3;
        public byte OutType3;
        public byte OutCode4;
        public byte OutType4;
    }
    /// <summary>
    /// Three bytes: ComandType, Frequence, TypeDatas.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUploadDataCustomRxRequest
    {
        public byte ComandType;
        public byte Frequence;
        public byte TypeDatas;
    }
    /// <summary>
    /// Marshals to 16 bytes: TypeDatas at 2, Typology 3, ProgressiveType 4 to 5, EnableButton 6,
    /// DelayOutTime 7, output pairs 8 to 15. It carries no CodePlant, unlike the custom RX download
    /// structs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUploadDataCustomRxResponce
    {
        public byte Success;
        public byte Frequence;
        public byte TypeDatas;
        public byte Typology;
        public ushort ProgressiveType;
        public byte EnableButton;
        public byte DelayOutTime;
        public byte OutCode1;
        public byte OutType1;
        public byte OutCode2;
        public byte OutType2;
        public byte OutCode3;
        public byte OutType3;
        public byte OutCode4;
        public byte OutType4;
    }
    /// <summary>
    /// Marshals to 19 bytes: CodePlant at 2 to 5, Typology 6, ProgressiveType 7 to 8, EnableButton
    /// 9, DelayOutTime 10, output pairs 11 to 18.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataCustomRxRequest
    {
        public byte ComandType;
        public byte Frequence;
        public uint CodePlant;
        public byte Typology;
        public ushort ProgressiveType;
        public byte EnableButton;
        public byte DelayOutTime;
        public byte OutCode1;
        public byte OutType1;
        public byte OutCode2;
        public byte OutType2;
        public byte OutCode3;
        public byte OutType3;
        public byte OutCode4;
        public byte OutType4;
    }
    /// <summary>
    /// Same 19-byte layout as its request, Success first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataCustomRxResponce
    {
        public byte Success;
        public byte Frequence;
        public uint CodePlant;
        public byte Typology;
        public ushort ProgressiveType;
        public byte EnableButton;
        public byte DelayOutTime;
        public byte OutCode1;
        public byte OutType1;
        public byte OutCode2;
        public byte OutType2;
        public byte OutCode3;
        public byte OutType3;
        public byte OutCode4;
        public byte OutType4;
    }
    /// <summary>
    /// Twelve bytes: SerialNumber at 2 to 5, Layer 6, SubstituteCode 7, OutChannel1 to 4 at 8 to
    /// 11.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataStandardTxRequest
    {
        public byte ComandType;
        public byte Frequence;
        public uint SerialNumber;
        public byte Layer;
        public byte SubstituteCode;
        public byte OutChannel1;
        public byte OutChannel2;
        public byte OutChannel3;
        public byte OutChannel4;
    }
    /// <summary>
    /// Same 12-byte layout as its request, Success first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataStandardTxResponce
    {
        public byte Success;
        public byte Frequence;
        public uint SerialNumber;
        public byte Layer;
        public byte SubstituteCode;
        public byte OutChannel1;
        public byte OutChannel2;
        public byte OutChannel3;
        public byte OutChannel4;
    }
    /// <summary>
    /// Marshals to 28 bytes: CodePlant 2 to 5, SerialNumber 6 to 9, Layer 10, SubstituteCode 11,
    /// four TypeChannel/ProgressiveTypeChannel groups of 3 bytes at 12 to 23, OutChannel1 to 4 at
    /// 24 to 27.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataCustomTxRequest
    {
        public byte ComandType;
        public byte Frequence;
        public uint CodePlant;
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
    /// <summary>
    /// Same 28-byte layout as its request, Success first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataCustomTxResponce
    {
        public byte Success;
        public byte Frequence;
        public uint CodePlant;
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
    /// <summary>
    /// Fifteen bytes: SerialNumber at 2 to 5, SubstituteCode 6, Name at 7 to 14.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataXpFromCardRequest
    {
        public byte ComandType;
        public byte Frequence;
        public uint SerialNumber;
        public byte SubstituteCode;
        public ulong Name;
    }
    /// <summary>
    /// Seventeen bytes, not the request's 15: EePosition is inserted at 2 to 3, which pushes
    /// SerialNumber to 4 and Name to 9.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataXpFromCardResponce
    {
        public byte Success;
        public byte Frequence;
        public ushort EePosition;
        public uint SerialNumber;
        public byte SubstituteCode;
        public ulong Name;
    }
    /// <summary>
    /// Marshals to 21 bytes: SerialNumber 2 to 5, SubstituteCode 6, OutCode1 to 4 at 7 to 10,
    /// Counter 11 to 12, Name 13 to 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataRxFromXpTxRequest
    {
        public byte ComandType;
        public byte Frequence;
        public uint SerialNumber;
        public byte SubstituteCode;
        public byte OutCode1;
        public byte OutCode2;
        public byte OutCode3;
        public byte OutCode4;
        public ushort Counter;
        public ulong Name;
    }
    /// <summary>
    /// Twenty-three bytes: the request layout with EePosition inserted at 2 to 3, moving every
    /// later field two places on.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageDownloadDataRxFromXpTxResponce
    {
        public byte Success;
        public byte Frequence;
        public ushort EePosition;
        public uint SerialNumber;
        public byte SubstituteCode;
        public byte OutCode1;
        public byte OutCode2;
        public byte OutCode3;
        public byte OutCode4;
        public ushort Counter;
        public ulong Name;
    }
    /// <summary>
    /// Six bytes: DeviceType at 1, SerialNumber at 2 to 5.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageFindRxXpDataFromSerialNumberRequest
    {
        public byte ComandType;
        public byte DeviceType;
        public uint SerialNumber;
    }
    /// <summary>
    /// Four bytes: DeviceType at 1, EePosition at 2 to 3.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageFindRxXpDataFromEePositionRequest
    {
        public byte ComandType;
        public byte DeviceType;
        public ushort EePosition;
    }
    /// <summary>
    /// Ten bytes: DeviceType at 1, Name at 2 to 9.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageFindRxXpDataFromNameRequest
    {
        public byte ComandType;
        public byte DeviceType;
        public ulong Name;
    }
    /// <summary>
    /// Marshals to 24 bytes: same offsets as the RX-from-XP/TX response, with DeviceType at 1 in
    /// place of Frequence, plus a trailing DeviceTypeTx byte at 23.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageFindRxXpDataGenericResponce
    {
        public byte Success;
        public byte DeviceType;
        public ushort EePosition;
        public uint SerialNumber;
        public byte SubstituteCode;
        public byte OutCode1;
        public byte OutCode2;
        public byte OutCode3;
        public byte OutCode4;
        public ushort Counter;
        public ulong Name;
        public byte DeviceTypeTx;
    }

    //Gestione Archivio Xp-Rx-Tx
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageRecordsInMemoryRequest
    {
        /// <summary>
        /// Two bytes: ComandType, DeviceType.
        /// </summary>
        public byte ComandType;
        public byte DeviceType;
    }
    /// <summary>
    /// Four bytes; NumberOfRecords is 16-bit, so a count above 65535 cannot be represented.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageRecordsInMemoryResponce
    {
        public byte Success;
        public byte DeviceType;
        public ushort NumberOfRecords;
    }
    /// <summary>
    /// Four bytes: FromEePosition at 2 to 3, the same width as EePosition in the find structs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageFirstRecordInMemoryRequest
    {
        public byte ComandType;
        public byte DeviceType;
        public ushort FromEePosition;
    }

    //Serial Number
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageSerialNumberNoLayerRequest
    {
        /// <summary>
        /// Two bytes: ComandType, DeviceType.
        /// </summary>
        public byte ComandType;
        public byte DeviceType;
    }
    /// <summary>
    /// Seven bytes: SerialNumber at 2 to 5, SubstituteCode 6.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageSerialNumberNoLayerResponce
    {
        public byte Success;
        public byte DeviceType;
        public uint SerialNumber;
        public byte SubstituteCode;
    }
    /// <summary>
    /// Byte-for-byte the same 2-byte layout as the no-layer request; only the struct type tells
    /// them apart.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageSerialNumberNoLayerCounterRequest
    {
        public byte ComandType;
        public byte DeviceType;
    }
    /// <summary>
    /// Eight bytes: SerialNumber at 2 to 5, Counter at 6 to 7, with no SubstituteCode.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageSerialNumberNoLayerCounterResponce
    {
        public byte Success;
        public byte DeviceType;
        public uint SerialNumber;
        public ushort Counter;
    }
    /// <summary>
    /// Three bytes: DeviceType at 1, Layer at 2.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageSerialNumberLayerRequest
    {
        public byte ComandType;
        public byte DeviceType;
        public byte Layer;
    }
    /// <summary>
    /// Ten bytes: Layer at 2 shifts SerialNumber to 3 to 6, then Counter 7 to 8 and SubstituteCode
    /// 9.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageSerialNumberLayerResponce
    {
        public byte Success;
        public byte DeviceType;
        public byte Layer;
        public uint SerialNumber;
        public ushort Counter;
        public byte SubstituteCode;
    }
    /// <summary>
    /// Six bytes: DeviceType at 1, SerialNumber at 2 to 5.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageCancelSerialNumberFromRxXpRequest
    {
        public byte ComandType;
        public byte DeviceType;
        public uint SerialNumber;
    }
    /// <summary>
    /// Same 6-byte layout as its request, Success first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageCancelSerialNumberFromRxXpResponce
    {
        public byte Success;
        public byte DeviceType;
        public uint SerialNumber;
    }

    //Link e Unlink con Consolle
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageLinkToConsolleRequest
    {
        /// <summary>
        /// A single byte holding only the command.
        /// </summary>
        public byte ComandType;
    }
    /// <summary>
    /// Five bytes: Success, then CodeConsolle at 1 to 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageLinkToConsolleResponce
    {
        public byte Success;
        public uint CodeConsolle;
    }
    /// <summary>
    /// Two bytes: ComandType, DeviceType.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUnLinkDeviceRequest
    {
        public byte ComandType;
        public byte DeviceType;
    }
    /// <summary>
    /// Same 2-byte layout as its request, Success first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUnLinkDeviceResponce
    {
        public byte Success;
        public byte DeviceType;
    }
    /// <summary>
    /// A single command byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUnLinkConsolleRequest
    {
        public byte ComandType;
    }
    /// <summary>
    /// Three bytes: Success, then Version as a 16-bit value at 1 to 2.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageUnLinkConsolleResponce
    {
        public byte Success;
        public ushort Version;
    }

    //Comandi raccolta Firmware
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageReadFirmwareVersionRequest
    {
        /// <summary>
        /// A single command byte.
        /// </summary>
        public byte ComandType;
    }
    /// <summary>
    /// Three bytes, the same layout as the console unlink response: Success, then a 16-bit Version
    /// at 1 to 2.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageReadFirmwareVersionResponce
    {
        public byte Success;
        public ushort Version;
    }
}
