namespace GarbeTia
{
    /// <summary>
    /// settings --BeepInfo_Info  structure
    /// </summary>
    public class BeepInfoType //10 bytes
    {
        public byte modal = 0;//change one read begin address with modal......
        public byte noteTip = 0;
        /// <summary>
        /// The inline notes give 0–3 as the range for the tip and beep values.
        /// </summary>
        public byte singleTip = 0; //0-3-1dang ting  1-dai an  2-cis jian ting duan
        public byte groupTip = 0;   //0-3--1dang ti ng   1dai an  cis jian ting duan
        public byte keyTip = 0;
        public byte ElecTip = 0; //// over power beep //0-3
        public byte Alltip = 0;//总开关语音报读
    }
}
