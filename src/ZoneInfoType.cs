/*
 * Models a zone as a name record plus channel records. ChannleType44 repeats every field of
 * ChannleType33 and adds an 11-byte reserved array, and ZoneType holds one name record, one 33
 * record and a list of 44 records. Array fields carry MarshalAs lengths but are left null, and
 * ZoneType's first two members start null, so each must be assigned before use.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace GarbeTia
{
    /* zone param   20bytes*/
    public  class ZoneInfoType
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] name; //HEX
        public byte seqNo = 0;
    }



    /* zone 最大255（analog 和 digital）条信道space 2bytes*/
    public class ChannleType33
    {
        public byte noAndType = 0;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] name;
        public byte semashixi = 0;
        public byte scanlist = 0;
        public byte tuowang = 0;
        /// <summary>
        /// A 32-bit signed int placed among byte fields. Its scale is not fixed here, so any value
        /// written into it follows whatever convention the code that fills it uses.
        /// </summary>
        public int recvFreq = 0;
        public byte recvlist = 0;
        public byte encryption = 0;
        public byte code = 0;
        public byte Alarm = 0;
        public int sendFreq = 0;
        public byte person = 0;
        public byte alarmSys = 0;
        public byte powerlever = 0;
        public byte sendpower = 0;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] sendlimit;
        public byte stoptime = 0;
    }

    /* zone 最大255（analog 和 digital）条信道space 2bytes*/
    public class ChannleType44
    {
        public byte noAndType = 0;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] name;
        public byte semashixi = 0;
        public byte scanlist = 0;
        public byte tuowang = 0;
        public int recvFreq = 0;
        public byte recvlist = 0;
        public byte encryption = 0;
        public byte code = 0;
        public byte Alarm = 0;
        public int sendFreq = 0;
        public byte person = 0;
        public byte alarmSys = 0;
        public byte powerlever = 0;
        public byte sendpower = 0;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] sendlimit;
        public byte stoptime = 0;
        /// <summary>
        /// The only field ChannleType44 adds over ChannleType33; like the other arrays it is null
        /// until assigned.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public byte[] reserved;
    }

    public class ZoneType
    {
        public ZoneInfoType Zone1 = null; //zone 名称和id
        public ChannleType33 Channels33 = null;
        /// <summary>
        /// Capacity 15 is an initial allocation only; the list starts empty and can hold more.
        /// </summary>
        public List<ChannleType44> Channels44 = new List<ChannleType44>(15);
    }
}
