/*
 * Fixed, unpadded eight-byte GPS settings block: two two-byte IDs and then four single-byte
 * values, laid out so it can be marshalled to and from raw bytes.
 */
using System.Runtime.InteropServices;

namespace GarbeTia
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stSetting_GPS
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] GPS_TxID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] GPS_RxID;
        public byte GPS_TxDelayTime;
        public byte GPS_TxDataCount;
        public byte GPS_TxAutoSendTime;
        public byte GPS_Settings;
    }
}
