using System.Runtime.InteropServices;

namespace GarbeTia
{
    /// <summary>Field help: a form hands the path of the help page that a field names.</summary>
    public delegate void DataGetEventHandler(string data);
    public delegate void DataGetEventHandler2(string data);

    public enum CheckBits : byte
    {
        Bit0 = 0x01,
        Bit1 = 0x02,
        Bit2 = 0x04,
        Bit3 = 0x08,
    }

    /// <summary>
    /// Radio types that GeneralMenu tells apart. The start dialogs set the model codes 0..8, and
    /// none of those stands for one of these types, so their values lie outside that range.
    /// </summary>
    public enum SelRadioModel : sbyte
    {
        M195A = 0x10, M196A, M277, M277A, M278, M278A, M8T, M8TY, V1TB_PLUS, V1TL_PLUS
    }

    /// <summary>Radio information (54 bytes).</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stGeneralInfo
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] SerialNumber;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] ModelNumber;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] DMRNumber;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] FreqLow;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] FreqHigh;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] Version;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] VersionDate;
    }

    /// <summary>Menu entries shown on the radio, one flag byte each (21 bytes).</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stMenu
    {
        public byte NumberDisplay, ParameterSet, ZoneSet, TimeSet, MenuBaseSet, ToneSet, ResoreFactory;
        public byte DataLM, Swellopr, Note, CallLog, GPS, MLM, Scan, Record, MenuSet, DeviceSet, VOXSet;
        public byte DMenu, MMenu, RadioSet;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stMenu2
    {
        public byte MenuDisplayAdd;
    }

    /// <summary>Programmable keys: the long-press time, then the hotkey of each key (37 bytes).</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stButton
    {
        public byte LongKeyTime;
        public byte dP1_Short, dP2_Short, dP3_Short, dP4_Short, dP5_Short, dP6_Short, dP7_Short, dP8_Short, dP9_Short;
        public byte dP1_Long, dP2_Long, dP3_Long, dP4_Long, dP5_Long, dP6_Long, dP7_Long, dP8_Long, dP9_Long;
        public byte aP1_Short, aP2_Short, aP3_Short, aP4_Short, aP5_Short, aP6_Short, aP7_Short, aP8_Short, aP9_Short;
        public byte aP1_Long, aP2_Long, aP3_Long, aP4_Long, aP5_Long, aP6_Long, aP7_Long, aP8_Long, aP9_Long;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stMsgRoomData
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] MsgData;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stMsgRoomData2nd
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
        public byte[] MsgData;
    }

    /// <summary>The ten messages (first 32 bytes each) and the quick text.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stPreDefinedMsg
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] PreDefinedMsgInfo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] PreDefinedMsg_Reserved;
        public byte QuickTextLenth;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public stMsgRoomData[] PreDefinedMsgRoom;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] QuickTextData;
    }

    /// <summary>The bytes past 32 of the ten messages (rooms 0-9) and of the quick text (room 10).</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stPreDefinedMsg2nd
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public stMsgRoomData2nd[] RemainingPreDefinedMsgRoom;
    }
}
