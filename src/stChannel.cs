using System.Runtime.InteropServices;

namespace GarbeTia
{
    /// <summary>Tree images of the zone editor.</summary>
    public enum eImgIdx { enumListImgIdx_Zone = 0, enumListImgIdx_Group = 1 }

    /// <summary>Bits of a zone's channel entry, byte 1: scan channel, chosen entry, high index bits.</summary>
    public enum eZone_UpLoad : byte { enumUpload_chbit_3st = 0x80, enumUpload_chbit_2st = 0x40, enumUpload_chbit_12 = 0x3F }

    public enum eZone_DownLoad : byte { enumDownload_chbit_3st = 0x80 }

    public enum eRadio_Model_List { enumModel_MDP5000 = 7 }

    /// <summary>Zone messages to the main window: message, command, and what changed.</summary>
    public enum eMDISockMode { enumSocketStatus_Operating = 2 }

    public enum eMDISockOperatingMode { enumTool_Modify_Packet = 1 }

    public enum eMDISockModifyMode { enumModifyMode_Zone_Add_Delete = 0, enumModifyMode_Zone_Alias = 1, enumModifyMode_Zone_Delete = 2 }

    /// <summary>Close codes of the zone editor: its zones, then its priority scan channels.</summary>
    public enum eMDIMsg { enumMDI_Socket_Zone_DownLoad = 21, enumMDI_Socket_PrioritySacn_DownLoad = 22 }

    /// <summary>One channel. Frequencies in Hz; AreaOtherOptions bit 0x40 marks a digital channel.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stChannelData
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public byte[] ChannelAlias;
        public byte ColorCode;
        public byte Relay;
        public int RxFrequency;
        /// <summary>1-based RX group list number, 0 for none.</summary>
        public byte GroupList;
        public byte EncryptionSwitch;
        public byte EncryptionKeyNumber;
        /// <summary>1 when the channel has an emergency system, AlarmIndex its 1-based number.</summary>
        public byte Alarm;
        public int TxFrequency;
        /// <summary>Low 7 bits: 1-based contact number, 0 for none.</summary>
        public byte LinkManager;
        public byte AlarmIndex;
        public byte AreaOtherOptions;
        public byte ReceiveTransTactics;
        public byte ToT_Time;
        public byte OverTimeTrans;
        public byte AutoDetectToneType;
        public byte AutoDetectRxSubToneNumber;
        public byte AutoDetectTxSubToneNumber;
        public byte Reserved1;
        public byte Reserved2;
    }

    /// <summary>The start-up channel: its zone and its position in that zone.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stSelectedChannel
    {
        public byte Used;
        public byte BootZone_idx;
        public byte Bootch_Low;
        public byte Bootch_High;
    }

    /// <summary>A zone's priority channel as an index into the channels; FF FF for none.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stScanPriorityCHZoneNo
    {
        public byte Low;
        public byte High;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stScanList_BackEnd
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public stScanPriorityCHZoneNo[] PriorityChannel;
    }

    /// <summary>Struct twin of ChannleType33.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stChannleType33
    {
        public byte noAndType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] name;
        public byte semashixi, scanlist, tuowang;
        public int recvFreq;
        public byte recvlist, encryption, code, Alarm;
        public int sendFreq;
        public byte person, alarmSys, powerlever, sendpower;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] sendlimit;
        public byte stoptime;
    }

    /// <summary>Struct twin of ChannleType44.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stChannleType44
    {
        public byte noAndType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] name;
        public byte semashixi, scanlist, tuowang;
        public int recvFreq;
        public byte recvlist, encryption, code, Alarm;
        public int sendFreq;
        public byte person, alarmSys, powerlever, sendpower;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] sendlimit;
        public byte stoptime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] reserved;
    }
}
