/*
 * Byte layouts of the general settings, DTMF and DMR service records, as RadioLink.ToBytes writes
 * them and FromBytes reads them. Pack = 1 leaves no padding, so each size is the sum of its
 * fields: stSetting, for example, is 16 + 3 + 1 + 1 + 6 + 6 = 33 bytes. Moving or resizing a field
 * shifts every byte after it.
 */
using System.Runtime.InteropServices;

namespace GarbeTia
{
    /// <summary>General settings, first block.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stSetting
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] DMRName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] RadioNumber;
        public byte RadioBaseSetOption;
        public byte PowerSaveMode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] PCReadPassword;
        public byte SquelchLevel, EnsqlLevel, PowerSaveDelayTime, MIC1Gain, MIC2Gain, VOX;
    }

    /// <summary>General settings, second block.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stSetting_2nd
    {
        /// <summary>
        /// 20 bytes: four single bytes, then 12 of Password and 2 of ScrambleFreq.
        /// </summary>
        public byte VOX_DelayTime, Backlight_DelayTime, LCDContrast, PasswordLength;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public byte[] Password;
        public byte TDMADirect_n_Scan, LW_Time;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] ScrambleFreq;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stDTMF
    {
        /// <summary>
        /// 61 bytes in all: 1 + 15 + 1 + 15 + 4 + 4 + 5 + 16.
        /// </summary>
        public byte TxLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] TxDigit;
        public byte RxLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] RxDigit;
        public byte MarkTime, SpaceTime, TxLeadTail, TxLeadDelay;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] ArbitraryGridCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] ArbitraryGridTable;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] ArbitraryGridKey;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stDMRService
    {
        /// <summary>
        /// Three single bytes, 3 bytes in all.
        /// </summary>
        public byte CallHoldTime, MonitorTime, RxDecode;
    }
}
