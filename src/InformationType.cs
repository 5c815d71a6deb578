/*
 * Declares six byte arrays whose lengths (16, 6, 8, 8, 6 and 10 bytes) exist only as MarshalAs
 * metadata. Each stays null until assigned, and the same lengths recur in DeviceInfoType.
 */
using System.Runtime.InteropServices;

namespace GarbeTia
{
    /// <summary>
    ///  --Infromation structure
    /// </summary>
    public class InformationType
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] deviceSeqNo;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] deviceType;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] deviceCode;  //8 bytes

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] freqScope;  //8bytes

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] softVer;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] softDate;
    }
}
