/*
 * Describes one digital and one analog emergency entry, each as byte fields plus fixed-length
 * arrays sized through MarshalAs, and EmergencyCHType keeps the two kinds in separate lists.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace GarbeTia
{
    /// <summary>
    /// Encryption --EmergencyCH_Info structure上下紧急27bytes
    /// </summary>
    public class DigitalEmergencyCHInfoType //Digital 紧急27bytes
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] name;
        public byte alarmType = 0;
        public byte alarmModal = 0;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] answer;
        public byte impoliteTime = 0;
        public byte chixu = 0;
    }
    /// <summary>
    /// Encryption --EmergencyCH_Info structure上下紧急22bytes
    /// </summary>
    public class AnalogEmergencyCHInfoType //Analog 紧急22bytes
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] name;
        public byte alarmType = 0;
        public byte alarmModal = 0;
        public byte signalsys = 0;
        public byte alarm = 0;
        public byte reqnum = 0;
        public byte lasttime = 0;
        public byte noismodal = 0;
    }
    public class EmergencyCHType
    { 
           /// <summary>
           /// Capacity 4 is only the starting allocation. Both lists begin empty and grow past four
           /// if more entries are added; nothing here caps them.
           /// </summary>
           public List<DigitalEmergencyCHInfoType> digitalCH = new List<DigitalEmergencyCHInfoType>(4);
           public List<AnalogEmergencyCHInfoType> analogCH = new List<AnalogEmergencyCHInfoType>(4);
    }
}
