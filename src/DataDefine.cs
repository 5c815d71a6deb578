/*
 * Holds the program's shared configuration state as static fields of DataDefine. These cover
 * model, language and limit settings, fixed-size flag arrays for analog and digital emergency
 * entries, a 64 KiB working buffer, two decimal frequency lists, and tables that turn stored codes
 * into display text. Nothing here is per-instance: every reader and writer sees the same values.
 * The initializers run once, when the class is first touched, so a value changed by one caller
 * stays changed for all later callers. No method here checks indexes or ranges; callers keep their
 * own bounds.
 */
using System.Collections.Generic;

namespace GarbeTia
{
    public class DataDefine
    {
        /// <summary>Model argument under which QuickText builds a GeneralButton for its list.</summary>
        public enum GeneralButtonType { QuickText = 0 }

        public static int Company = 0;
        public static bool Admin = false;
        public static byte MIC_AGC = 0;
        
        /// <summary>
        /// 100 int slots, all zero at start. An index outside 0..99 throws
        /// IndexOutOfRangeException, so callers must bound the index before reading or writing.
        /// </summary>
        public static int[]   SelcallFlag = new int[100];
        /// <summary>
        /// A plain int, so the 0/1 meaning in the existing comment is kept only by the code that
        /// assigns it; nothing here rejects other values.
        /// </summary>
        public static int ChannelMode = 0;  //contact default mode   0:Analog 1:Digital
        /// <summary>
        /// 1024 * 64 = 65536 bytes, allocated once and shared by every user. Nothing here clears
        /// it, so bytes left by an earlier use stay until overwritten, and any index above 65535
        /// throws.
        /// </summary>
        public static byte[] InterfaceBuffer = new byte[1024 * 64];


        /// <summary>
        /// A default limit held in a mutable static, so a change made anywhere applies to every
        /// later read.
        /// </summary>
        public static int MaxFreq = 480;
        public static bool ESC = false;
        public static int RadioModel = 0; //default 0:PD7 1:MDP8
        /// <summary>
        /// Defaults to "Korean", matching the K-suffixed signaling tables below. Those tables
        /// differ from the plain ones only in their index-0 label.
        /// </summary>
        public static string Language = "Korean";
        /// <summary>
        /// ZoneMaxCount and MaxZoneChannle are plain defaults with no checks tying them to the
        /// sizes of any array in this class.
        /// </summary>
        public static int ZoneMaxCount = 10;// default 10:PD7
        public static int MaxZoneChannle = 512;
        /// <summary>
        /// 50 int slots, zero at start; valid indexes are 0..49.
        /// </summary>
        public static int[] ContactTX_Type = new int[50];
        public static bool QuickNewButton = false;
        public static bool PZ40R = false;
        //Analog Emergency
        public static int[]   EmgFlag = new int[8];
        /// <summary>
        /// The analog emergency state. EmgFlag, EmgBackup and EmgCheck each have 8 slots (indexes
        /// 0..7), and EmgNum and EmgMatch are its single counter and flag. It is kept apart from
        /// the D-suffixed digital set below, so changing one mode's values leaves the other
        /// untouched.
        /// </summary>
        public static int     EmgNum = 0;
        public static int[]   EmgBackup = new int[8];
        public static bool EmgMatch = false;
        public static int[] EmgCheck = new int[8];

        //Digital Emergency
        public static int[]   EmgFlagD = new int[8];
        /// <summary>
        /// The digital counterpart of the analog set: EmgFlagD, EmgBackupD and EmgCheckD again have
        /// 8 slots each, with one counter and one flag. Code that copies between the two sets can
        /// rely on equal lengths.
        /// </summary>
        public static int     EmgNumD = 0;
        public static int[]   EmgBackupD = new int[8];
        public static bool    EmgMatchD = false;
        public static int[]   EmgCheckD = new int[8];
        public static string strVersion = "V1.0.1.4";
        //Regenerate scan list properties
        public static int roopCnt = 0;
        /// <summary>
        /// This bool defaults to false. The 400 table that follows holds 124 ascending decimal
        /// values in 0.0125 steps, in three runs: 39 from 422.475 to 422.950, 74 from 423.075 to
        /// 423.9875 and 11 from 444.025 to 444.150. Values such as 422.9625 through 423.0625 fall
        /// in a gap and are not present.
        /// </summary>
        public static bool SimpleFreqCheck = false;
        //Scan add
        public static decimal[] SimpleFreqTable400 = new decimal[]
                           {
                            422.475000M, 422.487500M, 422.500000M, 422.512500M, 422.525000M, 422.537500M, 422.550000M, 422.562500M, 422.575000M, 422.587500M,
                            422.600000M, 422.612500M, 422.625000M, 422.637500M, 422.650000M, 422.662500M, 422.675000M, 422.687500M, 422.700000M, 422.712500M,
                            422.725000M, 422.737500M, 422.750000M, 422.762500M, 422.775000M, 422.787500M, 422.800000M, 422.812500M, 422.825000M, 422.837500M,
                            422.850000M, 422.862500M, 422.875000M, 422.887500M, 422.900000M, 422.912500M, 422.925000M, 422.937500M, 422.950000M,
                            423.075000M, 423.087500M, 423.100000M, 423.112500M, 423.125000M, 423.137500M, 423.150000M, 423.162500M, 423.175000M, 423.187500M,
                            423.200000M, 423.212500M, 423.225000M, 423.237500M, 423.250000M, 423.262500M, 423.275000M, 423.287500M, 423.300000M, 423.312500M,
                            423.325000M, 423.337500M, 423.350000M, 423.362500M, 423.375000M, 423.387500M, 423.400000M, 423.412500M, 423.425000M, 423.437500M,
                            423.450000M, 423.462500M, 423.475000M, 423.487500M, 423.500000M, 423.512500M, 423.525000M, 423.537500M, 423.550000M, 423.562500M,
                            423.575000M, 423.587500M, 423.600000M, 423.612500M, 423.625000M, 423.637500M, 423.650000M, 423.662500M, 423.675000M, 423.687500M,
                            423.700000M, 423.712500M, 423.725000M, 423.737500M, 423.750000M, 423.762500M, 423.775000M, 423.787500M, 423.800000M, 423.812500M,
                            423.825000M, 423.837500M, 423.850000M, 423.862500M, 423.875000M, 423.887500M, 423.900000M, 423.912500M, 423.925000M, 423.937500M,
                            423.950000M, 423.962500M, 423.975000M, 423.987500M,
                            444.025000M, 444.037500M, 444.050000M, 444.062500M, 444.075000M, 444.087500M, 444.100000M, 444.112500M, 444.125000M, 444.137500M,  444.150000M 
                           }; 
        /// <summary>
        /// Seven values from 146.5125 to 146.5875 in 0.0125 steps. Decimal literals hold these
        /// exactly, so an equality test against another decimal with the same value matches without
        /// binary rounding error.
        /// </summary>
        public static decimal[] SimpleFreqTable100 = new decimal[]
                           {
                            146.51250M, 146.52500M, 146.53750M, 146.55000M, 146.56250M, 146.57500M, 146.58750M
                           };
        #region ---- Dictionary  ----
        /// <summary>
        /// 51 entries: index 0 is "None" and index n holds "2-Tone[n]" for n = 1..50. A stored code
        /// can therefore be used directly as the index; for example, code 7 gives "2-Tone[7]". A
        /// code above 50 throws IndexOutOfRangeException.
        /// </summary>
        public static string[] tableSignaling2Tone = 
        {
            "None", "2-Tone[1]", "2-Tone[2]", "2-Tone[3]", "2-Tone[4]", "2-Tone[5]", "2-Tone[6]", "2-Tone[7]", "2-Tone[8]", "2-Tone[9]",
            "2-Tone[10]", "2-Tone[11]", "2-Tone[12]", "2-Tone[13]", "2-Tone[14]", "2-Tone[15]", "2-Tone[16]", "2-Tone[17]", "2-Tone[18]", "2-Tone[19]",
            "2-Tone[20]", "2-Tone[21]", "2-Tone[22]", "2-Tone[23]", "2-Tone[24]", "2-Tone[25]", "2-Tone[26]", "2-Tone[27]", "2-Tone[28]", "2-Tone[29]",
            "2-Tone[30]", "2-Tone[31]", "2-Tone[32]", "2-Tone[33]", "2-Tone[34]", "2-Tone[35]", "2-Tone[36]", "2-Tone[37]", "2-Tone[38]", "2-Tone[39]",
            "2-Tone[40]", "2-Tone[41]", "2-Tone[42]", "2-Tone[43]", "2-Tone[44]", "2-Tone[45]", "2-Tone[46]", "2-Tone[47]", "2-Tone[48]", "2-Tone[49]",
            "2-Tone[50]"
        };

        /// <summary>
        /// 101 entries, laid out the same way for n = 0..100: code 0 gives "None" and code 100
        /// gives "5-Tone[100]".
        /// </summary>
        public static string[] tableSignaling5Tone =
        {
            "None", "5-Tone[1]", "5-Tone[2]", "5-Tone[3]", "5-Tone[4]", "5-Tone[5]", "5-Tone[6]", "5-Tone[7]", "5-Tone[8]", "5-Tone[9]",
            "5-Tone[10]", "5-Tone[11]", "5-Tone[12]", "5-Tone[13]", "5-Tone[14]", "5-Tone[15]", "5-Tone[16]", "5-Tone[17]", "5-Tone[18]", "5-Tone[19]",
            "5-Tone[20]", "5-Tone[21]", "5-Tone[22]", "5-Tone[23]", "5-Tone[24]", "5-Tone[25]", "5-Tone[26]", "5-Tone[27]", "5-Tone[28]", "5-Tone[29]",
            "5-Tone[30]", "5-Tone[31]", "5-Tone[32]", "5-Tone[33]", "5-Tone[34]", "5-Tone[35]", "5-Tone[36]", "5-Tone[37]", "5-Tone[38]", "5-Tone[39]",
            "5-Tone[40]", "5-Tone[41]", "5-Tone[42]", "5-Tone[43]", "5-Tone[44]", "5-Tone[45]", "5-Tone[46]", "5-Tone[47]", "5-Tone[48]", "5-Tone[49]",
            "5-Tone[50]", "5-Tone[51]", "5-Tone[52]", "5-Tone[53]", "5-Tone[54]", "5-Tone[55]", "5-Tone[56]", "5-Tone[57]", "5-Tone[58]", "5-Tone[59]",
            "5-Tone[60]", "5-Tone[61]", "5-Tone[62]", "5-Tone[63]", "5-Tone[64]", "5-Tone[65]", "5-Tone[66]", "5-Tone[67]", "5-Tone[68]", "5-Tone[69]",
            "5-Tone[70]", "5-Tone[71]", "5-Tone[72]", "5-Tone[73]", "5-Tone[74]", "5-Tone[75]", "5-Tone[76]", "5-Tone[77]", "5-Tone[78]", "5-Tone[79]",
            "5-Tone[80]", "5-Tone[81]", "5-Tone[82]", "5-Tone[83]", "5-Tone[84]", "5-Tone[85]", "5-Tone[86]", "5-Tone[87]", "5-Tone[88]", "5-Tone[89]",
            "5-Tone[90]", "5-Tone[91]", "5-Tone[92]", "5-Tone[93]", "5-Tone[94]", "5-Tone[95]", "5-Tone[96]", "5-Tone[97]", "5-Tone[98]", "5-Tone[99]",
            "5-Tone[100]"
        };

        /// <summary>
        /// Same length and entries as tableSignaling2Tone except index 0. The two tables can be
        /// swapped for one another without changing how a code is indexed.
        /// </summary>
        public static string[] tableSignaling2ToneK =
        {
            "미 설정", "2-Tone[1]", "2-Tone[2]", "2-Tone[3]", "2-Tone[4]", "2-Tone[5]", "2-Tone[6]", "2-Tone[7]", "2-Tone[8]", "2-Tone[9]",
            "2-Tone[10]", "2-Tone[11]", "2-Tone[12]", "2-Tone[13]", "2-Tone[14]", "2-Tone[15]", "2-Tone[16]", "2-Tone[17]", "2-Tone[18]", "2-Tone[19]",
            "2-Tone[20]", "2-Tone[21]", "2-Tone[22]", "2-Tone[23]", "2-Tone[24]", "2-Tone[25]", "2-Tone[26]", "2-Tone[27]", "2-Tone[28]", "2-Tone[29]",
            "2-Tone[30]", "2-Tone[31]", "2-Tone[32]", "2-Tone[33]", "2-Tone[34]", "2-Tone[35]", "2-Tone[36]", "2-Tone[37]", "2-Tone[38]", "2-Tone[39]",
            "2-Tone[40]", "2-Tone[41]", "2-Tone[42]", "2-Tone[43]", "2-Tone[44]", "2-Tone[45]", "2-Tone[46]", "2-Tone[47]", "2-Tone[48]", "2-Tone[49]",
            "2-Tone[50]"
        };

        /// <summary>
        /// Same length and entries as tableSignaling5Tone except index 0, so both 5-tone tables
        /// accept codes 0..100.
        /// </summary>
        public static string[] tableSignaling5ToneK =
        {
             "미 설정", "5-Tone[1]", "5-Tone[2]", "5-Tone[3]", "5-Tone[4]", "5-Tone[5]", "5-Tone[6]", "5-Tone[7]", "5-Tone[8]", "5-Tone[9]",
            "5-Tone[10]", "5-Tone[11]", "5-Tone[12]", "5-Tone[13]", "5-Tone[14]", "5-Tone[15]", "5-Tone[16]", "5-Tone[17]", "5-Tone[18]", "5-Tone[19]",
            "5-Tone[20]", "5-Tone[21]", "5-Tone[22]", "5-Tone[23]", "5-Tone[24]", "5-Tone[25]", "5-Tone[26]", "5-Tone[27]", "5-Tone[28]", "5-Tone[29]",
            "5-Tone[30]", "5-Tone[31]", "5-Tone[32]", "5-Tone[33]", "5-Tone[34]", "5-Tone[35]", "5-Tone[36]", "5-Tone[37]", "5-Tone[38]", "5-Tone[39]",
            "5-Tone[40]", "5-Tone[41]", "5-Tone[42]", "5-Tone[43]", "5-Tone[44]", "5-Tone[45]", "5-Tone[46]", "5-Tone[47]", "5-Tone[48]", "5-Tone[49]",
            "5-Tone[50]", "5-Tone[51]", "5-Tone[52]", "5-Tone[53]", "5-Tone[54]", "5-Tone[55]", "5-Tone[56]", "5-Tone[57]", "5-Tone[58]", "5-Tone[59]",
            "5-Tone[60]", "5-Tone[61]", "5-Tone[62]", "5-Tone[63]", "5-Tone[64]", "5-Tone[65]", "5-Tone[66]", "5-Tone[67]", "5-Tone[68]", "5-Tone[69]",
            "5-Tone[70]", "5-Tone[71]", "5-Tone[72]", "5-Tone[73]", "5-Tone[74]", "5-Tone[75]", "5-Tone[76]", "5-Tone[77]", "5-Tone[78]", "5-Tone[79]",
            "5-Tone[80]", "5-Tone[81]", "5-Tone[82]", "5-Tone[83]", "5-Tone[84]", "5-Tone[85]", "5-Tone[86]", "5-Tone[87]", "5-Tone[88]", "5-Tone[89]",
            "5-Tone[90]", "5-Tone[91]", "5-Tone[92]", "5-Tone[93]", "5-Tone[94]", "5-Tone[95]", "5-Tone[96]", "5-Tone[97]", "5-Tone[98]", "5-Tone[99]",
            "5-Tone[100]"
        };
        /// <summary>
        /// Maps key-function codes to titles. It has 32 keys: 0 through 29, then 35 and 40. Codes
        /// 30-34 and 36-39 are absent, and reading a missing code through the indexer throws
        /// KeyNotFoundException. TryGetValue or ContainsKey avoids that for codes read from a
        /// device.
        /// </summary>
        public static Dictionary<int, string> HotkeyTitleDic_D = new Dictionary<int, string>() { {0,"None"},{1,"Up"},{2,"Down"},
                {3,"Emergency"},{4,"Key Lock On/Off"},{5,"BlackOut"},{6,"LCD BackLight"},{7,"Tx Power H/L"},
                {8,"GPS Report"},{9,"Lone Worker"},{10,"DMR Tone"},{11,"Bluetooth"},{12,"VOX On/Off"},{13,"Scan"},
                {14,"Encryption"},{15,"Zone Change"},{16,"Call Alert"},{17,"Quick Message"},{18,"Remote Monitor"},
                {19,"Tx Interrupt"},{20,"Radio Check"},{21,"Radio Enable"},{22,"Radio Disable"},{23,"Monitor"},{24,"Monitor Momentary"},
                {25,"Set Power On/Off"},{26,"Menu Enter"},{27,"Menu Back"},{28,"Key Beep Tone"},{29,"Talk Around"},
                {35,"DTMF OnOff"},{40,"BER Check (N/A)"}};
        /// <summary>
        /// Same 32 keys and titles as HotkeyTitleDic_D except key 14, which reads "Scrambler"
        /// instead of "Encryption".
        /// </summary>
        public static Dictionary<int, string> HotkeyTitleDic_A = new Dictionary<int, string>() { {0,"None"},{1,"Up"},{2,"Down"},
                {3,"Emergency"},{4,"Key Lock On/Off"},{5,"BlackOut"},{6,"LCD BackLight"},{7,"Tx Power H/L"},
                {8,"GPS Report"},{9,"Lone Worker"},{10,"DMR Tone"},{11,"Bluetooth"},{12,"VOX On/Off"},{13,"Scan"},
                {14,"Scrambler"},{15,"Zone Change"},{16,"Call Alert"},{17,"Quick Message"},{18,"Remote Monitor"},
                {19,"Tx Interrupt"},{20,"Radio Check"},{21,"Radio Enable"},{22,"Radio Disable"},{23,"Monitor"},{24,"Monitor Momentary"},
                {25,"Set Power On/Off"},{26,"Menu Enter"},{27,"Menu Back"},{28,"Key Beep Tone"},{29,"Talk Around"},
                {35,"DTMF OnOff"},{40,"BER Check (N/A)"}};
        /// <summary>
        /// Same as HotkeyTitleDic_D except key 17, which reads "EAR MIC" instead of "Quick
        /// Message".
        /// </summary>
        public static Dictionary<int, string> HotkeyTitleDic_S_D = new Dictionary<int, string>() { {0,"None"},{1,"Up"},{2,"Down"},
                {3,"Emergency"},{4,"Key Lock On/Off"},{5,"BlackOut"},{6,"LCD BackLight"},{7,"Tx Power H/L"},
                {8,"GPS Report"},{9,"Lone Worker"},{10,"DMR Tone"},{11,"Bluetooth"},{12,"VOX On/Off"},{13,"Scan"},
                {14,"Encryption"},{15,"Zone Change"},{16,"Call Alert"},{17,"EAR MIC"},{18,"Remote Monitor"},
                {19,"Tx Interrupt"},{20,"Radio Check"},{21,"Radio Enable"},{22,"Radio Disable"},{23,"Monitor"},{24,"Monitor Momentary"},
                {25,"Set Power On/Off"},{26,"Menu Enter"},{27,"Menu Back"},{28,"Key Beep Tone"},{29,"Talk Around"},
                {35,"DTMF OnOff"},{40,"BER Check (N/A)"}};
        /// <summary>
        /// Combines both differences: key 14 is "Scrambler" and key 17 is "EAR MIC". All four
        /// dictionaries share one key set, so a code valid in one is valid in all.
        /// </summary>
        public static Dictionary<int, string> HotkeyTitleDic_S_A = new Dictionary<int, string>() { {0,"None"},{1,"Up"},{2,"Down"},
                {3,"Emergency"},{4,"Key Lock On/Off"},{5,"BlackOut"},{6,"LCD BackLight"},{7,"Tx Power H/L"},
                {8,"GPS Report"},{9,"Lone Worker"},{10,"DMR Tone"},{11,"Bluetooth"},{12,"VOX On/Off"},{13,"Scan"},
                {14,"Scrambler"},{15,"Zone Change"},{16,"Call Alert"},{17,"EAR MIC"},{18,"Remote Monitor"},
                {19,"Tx Interrupt"},{20,"Radio Check"},{21,"Radio Enable"},{22,"Radio Disable"},{23,"Monitor"},{24,"Monitor Momentary"},
                {25,"Set Power On/Off"},{26,"Menu Enter"},{27,"Menu Back"},{28,"Key Beep Tone"},{29,"Talk Around"},
                {35,"DTMF OnOff"},{40,"BER Check (N/A)"}};
        #endregion ---- Dictionary  ----
    }
}
