/*
 * Packed zone tables of ten zones, each a ten-byte alias, a channel count split into low and high
 * bytes, and 512 two-byte channel slots, which comes to 1036 bytes per zone. stZoneArrayType
 * carries the count and channels as 16-bit values instead.
 */
using System;
using System.Runtime.InteropServices;

namespace GarbeTia
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stZone
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public stZoneData[] Zone;
    }
    public struct stZoneArrayType
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] ZoneAlias;
        public UInt16 ZoneMaxChannel;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public UInt16[] ZoneChannel;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stZoneChannelData
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] ZoneChannel;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stZoneData
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] ZoneAlias;
        /// <summary>
        /// For 300 channels, Len_Low is 44 and Len_High is 1, since 1 × 256 + 44 = 300.
        /// </summary>
        public byte Len_Low;
        public byte Len_High;
        /// <summary>
        /// Each slot is a two-byte wrapper, so the 512 slots take 1024 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public stZoneChannelData[] Channel;
    }

    /// <summary>
    /// Ten name bytes plus a sequence number make 11 packed bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stZoneInfoType
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] name;
        public byte seqNo;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stZoneType
    {
        public stZoneInfoType ZoneName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public stChannleType44[] Channels44;
        public stChannleType33 Channels33;
    }

}
