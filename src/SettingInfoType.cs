using System.Runtime.InteropServices;

namespace GarbeTia
{
    /// <summary>
    /// settings --SettingInfo_Info  structure
    /// </summary>
    public class SettingInfoType  //44 bytes
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] name;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] codeNo;

        /// <summary>
        /// The inline note gives 0–5 as the range for both noise fields.
        /// </summary>
        public byte noisnormal = 0; //all series 0-5
        public byte noisenhance = 0;  //all series 0-5
        public byte sel = 0;
        //settings --ReadWriteSel
        public byte readwritesel = 0;

        /// <summary>
        /// Both password arrays are 6 bytes long and null until assigned.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] wPswd;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] rPswd;  //all series 每六个八进制数代表一个口令

        public byte modal = 0;//change one read begin address with modal......
        /// <summary>
        /// The inline notes give 0–15 as the range for both gains.
        /// </summary>
        public byte inGain = 0; //all series 0-15
        public byte outGain = 0;  //all series 0-15
        public byte voicesend = 0;

    }
}
