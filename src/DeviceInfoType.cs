/*
 * Two shapes of one device record. DeviceInfoType leaves its arrays null and states their fixed
 * lengths only through MarshalAs, which applies when the record is marshalled.
 * DeviceInfoAssignedType allocates each array up front at the same lengths, so its fields can be
 * indexed immediately.
 */
using System.Runtime.InteropServices;

namespace GarbeTia
{
    public class DeviceInfoType
    {
        public byte opType = 0;

        /// <summary>
        /// Null until assigned. SizeConst governs only marshalling; it does not allocate the
        /// managed array or limit its length.
        /// </summary>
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

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] yuLiu;//08 2c 3c 52 43 4c ff ff ff ff ff ff 

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] rPswd;

        public byte rOn = 0;
    }
    /// <summary>
    /// settings --DeviceInfo_Info structure
    /// </summary>
    public class DeviceInfoAssignedType // 80 bytes
    {
        public byte opType = 0;

        public byte[] deviceSeqNo = new byte[16];

        public byte[] deviceType = new byte[6];

        public byte[] deviceCode = new byte[8];

        public byte[] freqScope = new byte[8];

        public byte[] softVer = new byte[6];

        public byte[] softDate = new byte[10];

        public byte[] yuLiu = new byte[6];

        public byte[] rPswd = new byte[6];

        public byte rOn = 0;

    }
}
