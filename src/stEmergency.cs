using System.Runtime.InteropServices;

namespace GarbeTia
{
    /// <summary>Close code of the analog emergency editor.</summary>
    public enum ProtocolID : byte { ePT_WRITE_EMERGENCY_LIST = 23 }

    /// <summary>Close code of the digital emergency editor.</summary>
    public enum THREAD_STATE : byte { RECEIVE_DIGITAL_EMERGENCY_LIST = 11 }

    /// <summary>
    /// One emergency system: Enable_n_TxInterrupt 0x80 on, 0x40 TX interrupt; the revert channel
    /// is 0 for the selected channel, else the 1-based channel number.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stEmergencyData
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] Alias;
        public byte Enable_n_TxInterrupt;
        public byte ModeType;
        public byte RevertChannel_Low;
        public byte RevertChannel_High;
        public byte Cycle;
        public byte HotMicOnTime;
        public byte TxTimeDuration;
        public byte RepeateIntervalTime;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stAnalogEmergency
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public stEmergencyData[] AnalogEmergency;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stDigitalEmergency
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public stEmergencyData[] DigitalEmergency;
    }
}
