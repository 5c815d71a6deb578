using System.Runtime.InteropServices;

namespace GarbeTia
{
    /// <summary>Message head of the contact messages to the main window.</summary>
    public enum MSGHEAD : byte { MSG_CONTACT_INFO = 7 }

    /// <summary>Contact messages: 3 reaches the RX group lists, 6 the channels.</summary>
    public enum ContactCommand : byte { CONTACT_ADD = 3, CONTACT_EN = 6 }

    /// <summary>Close code of the contact editor.</summary>
    public enum MDIContactCommand : byte { CMD_QUERY_SERVICE_OPTION_DATA_ACK = 13 }

    /// <summary>RX group list messages to the main window.</summary>
    public enum GrpListMsgType : byte { uiMsgLink = 3 }

    /// <summary>What a message does to its record: add, edit (or rename) or delete.</summary>
    public enum CPS_Message : byte { MsgCreate = 0, MsgEdit = 1, MsgDelete = 2 }

    /// <summary>One contact slot of the radio's contact table.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stContactListInfo
    {
        public byte ListNumber;
        public byte FormatMD;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
        public byte[] Alias;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] Identifier;
        public byte FormatAttr;
        public byte NextIndex;
    }

    /// <summary>One contact as the editors keep it: call type 4 group, 5 individual, 6 all call, 11 duplex.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stContactLinkManagerInfo
    {
        public byte ListNumber;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
        public byte[] Alias;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] Identifier;
        public byte Call_IDType;
    }

    /// <summary>The radio's contact table: 50 slots and their link records.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stContact
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] ListBitCounter;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] ListBitSequence;
        public byte Reserved1;
        public byte ListFirstIndex;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
        public byte[] Reserved2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public stContactListInfo[] List;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] Reserved3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public stContactLinkManagerInfo[] LinkManager;
    }

    /// <summary>One RX group list: its name and the 1-based numbers of its member contacts.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stGroupListData
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public byte[] GroupListAlias;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] ContactListNumber;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stGroupList
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public stGroupListData[] GroupList;
    }
}
