/*
 * Lets the user edit three tone tables (50 two-tone rows, 100 five-tone rows and 15 user-tone
 * rows) plus two numeric options, and converts them to and from an stTone record. pd_upload_Init
 * must run first, because pd_UpLoad_Selcall and pd_DownLoad_Selcall index rows directly and expect
 * those exact row counts. Upload decodes stored byte fields into grid cells. Download rebuilds a
 * fresh stTone from the cells, encoding frequencies as tenths of a hertz and times in 10 ms units.
 * Both directions also write DataDefine.SelcallFlag per five-tone row. The built record is handed
 * to the MDI main form when the form closes, and it is also rebuilt on every cell dirty-state
 * change.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace GarbeTia
{
    public partial class AnalogSelcall : Form
    {
        /// <summary>
        /// Called with the full path of a help page whenever the mouse enters a grid or clicks one
        /// of the two numeric boxes.
        /// </summary>
        public DataGetEventHandler DataSendEvent;

        /// <summary>
        /// Holds the record from the most recent pd_DownLoad_Selcall. Each call replaces it with a
        /// new stTone, including the calls made on every cell dirty-state change.
        /// </summary>
        stTone download;
        /// <summary>
        /// The last Length and Space values shared by all user-tone rows.
        /// dataGridViewUserTone_CellEndEdit compares an edited row against these to detect a change
        /// and copy it to every row.
        /// </summary>
        int userLength, userSpace;
        /// <summary>
        /// A character's index in this table is the code stored in ToneCode: '0'..'9' map to 0..9
        /// and 'A'..'E' map to 10..14. Upload reverses this by printing the low nibble in hex.
        /// </summary>
        char[] _IDTable = new char[]{'0','1','2','3','4','5','6','7','8','9','A','B','C','D','E'};

        public AnalogSelcall()
        {
            // The designer leaves the reset-time label, box and range hidden, so the constructor
            // turns them back on here.
            InitializeComponent();

            // 2Tone Reset Time
            label3.Visible = true;
            nud2ToneResetTime.Visible = true;
            label4.Visible = true;

            // Must run before the next two reads, because row 0 of the user-tone grid exists only
            // after the init adds rows. That row then holds Length 70 and Space 10.
            pd_upload_Init();

            userLength = System.Convert.ToInt32(dataGridViewUserTone.Rows[0].Cells["ColumnLength"].Value);
            userSpace = System.Convert.ToInt32(dataGridViewUserTone.Rows[0].Cells["ColumnSpace"].Value);
        }

        #region Upload
        /// <summary>
        /// Fills the grids from a stored record. The target rows must already exist, so
        /// pd_upload_Init runs first. Indexes 0..14, 0..49 and 0..99 are read without bounds
        /// checks, so the record's arrays need at least that many elements.
        /// </summary>
        public void pd_UpLoad_Selcall(stTone upload)
        {
            Decimal fnF1=0, fnF2=0, tF=0;

            // The lead-in delay is stored in 10 ms units. A value of zero or less becomes 30,
            // which shows as 300 ms, the same value the init writes.
            if(upload.Tone_Lead_in_delay_Time <= 0)
                upload.Tone_Lead_in_delay_Time = 30;
            nudSelcallLeadInDelay.Value = upload.Tone_Lead_in_delay_Time * 10;
            nud2ToneResetTime.Value = upload.ToneResetTime;

            for(int i=0; i<15; i++)
            {
                // The frequency is a big-endian 16-bit count of tenths of a hertz. For example,
                // bytes 0x17, 0x70 give 23*256+112 = 6000, which shows as 600.0 Hz. This is the
                // inverse of the split at 759.
                tF = (upload.FiveUserTone[i].TxCode0[0] * 256 + upload.FiveUserTone[i].TxCode0[1]) / 10.0M;
                dataGridViewUserTone.Rows[i].Cells["ColumnFreq"].Value = tF * 1.0M;
                // Length and Space are always shown as 70 and 10 here, whatever the record holds,
                // matching the constant 7 and 1 written by download. userLength and userSpace are
                // not touched.
                dataGridViewUserTone.Rows[i].Cells["ColumnLength"].Value = 70;
                dataGridViewUserTone.Rows[i].Cells["ColumnSpace"].Value = 10;
            }

            for(int i=0; i<50; i++)
            {
                fnF1 = (upload.TwoTone[i].FirstTxCode0[0] * 256 + upload.TwoTone[i].FirstTxCode0[1]) / 10.0M;
                fnF2 = (upload.TwoTone[i].SecondTxCode0[0] * 256 + upload.TwoTone[i].SecondTxCode0[1]) / 10.0M;

                dataGridViewTwoTone.Rows[i].Cells["Column1stFreq"].Value = fnF1 * 1.0M;
                // Marks and gap are stored in 10 ms units. For example, a stored 20 shows as 200
                // ms.
                dataGridViewTwoTone.Rows[i].Cells["Column1stMark"].Value = upload.TwoTone[i].FirstDuration * 10;
                dataGridViewTwoTone.Rows[i].Cells["ColumnGapTime"].Value = upload.TwoTone[i].ToneGapTime * 10;
                dataGridViewTwoTone.Rows[i].Cells["Column2ndFreq"].Value = fnF2 * 1.0M;
                dataGridViewTwoTone.Rows[i].Cells["Column2ndMark"].Value = upload.TwoTone[i].SecondDuration * 10;
            }

            for(int i=0; i<100; i++)
            {
                string tsF = string.Empty;

                // A first code byte of 255 marks an empty entry, which is the all-0xFF pattern
                // download writes for a blank ID.
                if (upload.FiveTone[i].ToneCode[0] == 255)
                {
                    dataGridViewFiveTone.Rows[i].Cells["ColumnRxID"].Value = string.Empty;
                    dataGridViewFiveTone.Rows[i].Cells["ColumnTxID"].Value = string.Empty;
                }
                else
                {
                    // Each code's low nibble becomes one hex digit. For example, codes 1, 2, 10
                    // with a length of 3 give "12A". Rx and Tx receive the same string.
                    for (int j = 0; j < upload.FiveTone[i].ToneTxMaxLength; j++)
                    {
                        tsF += String.Format("{0:X}", (upload.FiveTone[i].ToneCode[j] & 0x0F));
                    }

                    dataGridViewFiveTone.Rows[i].Cells["ColumnRxID"].Value = tsF;
                    dataGridViewFiveTone.Rows[i].Cells["ColumnTxID"].Value = tsF;
                }

                // A type of 255 means the row is unused. The row's flag is cleared and the ID
                // cells are blanked even if code bytes were present.
                if(upload.FiveTone[i].ToneType == 255)
                {
                    DataDefine.SelcallFlag[i] = 0;
                    dataGridViewFiveTone.Rows[i].Cells["ColumnToneType"].Value = string.Empty;
                    dataGridViewFiveTone.Rows[i].Cells["ColumnRxID"].Value = string.Empty;
                    dataGridViewFiveTone.Rows[i].Cells["ColumnTxID"].Value = string.Empty;
                }
                else
                {
                    DataDefine.SelcallFlag[i] = 1;

                    // Only the low nibble selects the name. Value 8 also shows as CCIR, and values
                    // 9..15 leave the cell's earlier content in place.
                    switch (upload.FiveTone[i].ToneType & 0x0F)
                    {
                        case 0 :
                            dataGridViewFiveTone.Rows[i].Cells["ColumnToneType"].Value = "CCIR";
                            break;
                        case 1:
                            dataGridViewFiveTone.Rows[i].Cells["ColumnToneType"].Value = "CCIR2";
                            break;
                        case 2:
                            dataGridViewFiveTone.Rows[i].Cells["ColumnToneType"].Value = "EEA";
                            break;
                        case 3:
                            dataGridViewFiveTone.Rows[i].Cells["ColumnToneType"].Value = "ZVEI";
                            break;
                        case 4:
                            dataGridViewFiveTone.Rows[i].Cells["ColumnToneType"].Value = "ZVEI-S";
                            break;
                        case 5:
                            dataGridViewFiveTone.Rows[i].Cells["ColumnToneType"].Value = "ZVEI-D";
                            break;
                        case 6:
                            dataGridViewFiveTone.Rows[i].Cells["ColumnToneType"].Value = "ZVEI-P";
                            break;
                        case 7:
                            dataGridViewFiveTone.Rows[i].Cells["ColumnToneType"].Value = "EIA";
                            break;
                        case 8:
                            dataGridViewFiveTone.Rows[i].Cells["ColumnToneType"].Value = "CCIR";
                            break;
                    }
                }
            }
        }
        #endregion

        #region Download
        /// <summary>
        /// Builds a new stTone from the grid contents, stores it in download and returns it. It
        /// also sets DataDefine.SelcallFlag for each five-tone row and replaces null five-tone
        /// cells with empty strings. A null or empty numeric cell converts to 0 through Convert.
        /// </summary>
        public stTone pd_DownLoad_Selcall()
        {
            System.Text.Encoding ascii = System.Text.Encoding.GetEncoding(949);

            double tmp = 0;
            double fTmp1 = 0.0;
            double fTmp2 = 0.0;
            int nTmp = 0;

            double pi = 3.141592653589793;
            double pa = 10.32444;
            double pb = 10.28488;

            double g_pRunData_ReferencFrequency = 1024; // sampling frequency
            double g_pRunData_tx_dig_audio_scale = 128;
            double g_pRunData_d1 = 128;

            download = new stTone();
            // The lead-in delay is converted from ms to 10 ms units and truncated. For example,
            // 300 becomes 30 and 2500 becomes 250, so the range 50..2500 stays within a byte.
            download.Tone_Lead_in_delay_Time = (byte)((float)this.nudSelcallLeadInDelay.Value / 10.0f);
            download.ToneResetTime = (byte)this.nud2ToneResetTime.Value;
            // 5Tone User Tone
            download.FiveUserTone = new stFiveUserToneData[15];
            for (int i = 0; i < 15; i++)
            {
                // TxCode1 is allocated as two zero bytes and receives no other value in this
                // method.
                download.FiveUserTone[i].TxCode0 = new byte[2];
                download.FiveUserTone[i].TxCode1 = new byte[2];

                fTmp1 = System.Convert.ToDouble(dataGridViewUserTone.Rows[i].Cells["ColumnFreq"].Value);
                // Frequencies are carried as tenths of a hertz from here on. For example, 600.0 Hz
                // becomes 6000.
                fTmp1 *= 10;

                // Each Rx byte is 128 times the cosine of the frequency scaled by pa (or pb), pi,
                // the 1024 reference and the 128 audio scale. The cast to byte truncates any
                // fraction. A zero frequency gives cos(0)*128 = 128.
                tmp = System.Math.Cos(3 * pi * fTmp1 * pa / g_pRunData_ReferencFrequency / g_pRunData_tx_dig_audio_scale) * g_pRunData_d1;
                fTmp2 = System.Math.Cos(3 * pi * fTmp1 * pb / g_pRunData_ReferencFrequency / g_pRunData_tx_dig_audio_scale) * g_pRunData_d1;
                download.FiveUserTone[i].RxCode0 = (byte)tmp;
                download.FiveUserTone[i].RxCode1 = (byte)fTmp2;
                // Splits the tenths-of-hertz value into high and low bytes. For example, 6000
                // (0x1770) becomes 0x17, 0x70. The 3000 Hz cap in CellEndEdit keeps this at or
                // below 30000, which fits in 16 bits.
                download.FiveUserTone[i].TxCode0[0] = (byte)(((int)fTmp1 & 0xFF00) >> 8);
                download.FiveUserTone[i].TxCode0[1] = (byte)((int)fTmp1 & 0xFF);
            }

            nTmp = System.Convert.ToInt32(dataGridViewUserTone.Rows[0].Cells["ColumnLength"].Value) / 10;

            if (nTmp < 0 || nTmp > 0xff)
                nTmp = 1;

            // The duration is written as the constant 7, and the gap at 775 as the constant 1.
            // Upload shows these as 70 ms and 10 ms.
            download.FiveUserToneDuration = System.Convert.ToByte(7);

            nTmp = System.Convert.ToInt32(dataGridViewUserTone.Rows[0].Cells["ColumnSpace"].Value) / 10;

            if (nTmp < 0 || nTmp > 0xff)
                nTmp = 1;

            download.FiveUserToneGapTime = System.Convert.ToByte(1);

            // 2Tone
            download.TwoTone = new stTwoToneData[50];
            for(int i=0; i<50; i++)
            {
                download.TwoTone[i].FirstTxCode0 = new byte[2];
                download.TwoTone[i].FirstTxCode1 = new byte[2];
                download.TwoTone[i].SecondTxCode0 = new byte[2];
                download.TwoTone[i].SecondTxCode1 = new byte[2];

                fTmp1 = System.Convert.ToDouble(dataGridViewTwoTone.Rows[i].Cells["Column1stFreq"].Value);
                fTmp1 *= 10;

                tmp = System.Math.Cos(3 * pi * fTmp1 * pa / g_pRunData_ReferencFrequency / g_pRunData_tx_dig_audio_scale) * g_pRunData_d1;
                fTmp2 = System.Math.Cos(3 * pi * fTmp1 * pb / g_pRunData_ReferencFrequency / g_pRunData_tx_dig_audio_scale) * g_pRunData_d1;
                download.TwoTone[i].FirstRxCode0 = (byte)tmp;
                download.TwoTone[i].FirstRxCode1 = (byte)fTmp2;
                download.TwoTone[i].FirstTxCode0[0] = (byte)(((int)fTmp1 & 0xFF00) >> 8);
                download.TwoTone[i].FirstTxCode0[1] = (byte)((int)fTmp1 & 0xFF);
                                
                // Converts ms to 10 ms units with integer division. For example, 205 becomes 20.
                // Anything below 20 or above 255 is replaced by 20, so an empty cell (0) and 3000
                // ms both end up as 200 ms.
                nTmp = System.Convert.ToInt32(dataGridViewTwoTone.Rows[i].Cells["Column1stMark"].Value) / 10;

                if (nTmp < 20 || nTmp > 0xff)
                    nTmp = 20;

                download.TwoTone[i].FirstDuration = System.Convert.ToByte(nTmp);
                
                // The gap has no lower clamp besides negatives. Values outside 0..255 become 1, so
                // an empty cell stores 0.
                nTmp = System.Convert.ToInt32(dataGridViewTwoTone.Rows[i].Cells["ColumnGapTime"].Value) / 10;

                if (nTmp < 0 || nTmp > 0xff)
                    nTmp = 1;


				download.TwoTone[i].ToneGapTime = System.Convert.ToByte(nTmp);

                fTmp1 = System.Convert.ToDouble(dataGridViewTwoTone.Rows[i].Cells["Column2ndFreq"].Value);
                fTmp1 *= 10;

                tmp = System.Math.Cos(3 * pi * fTmp1 * pa / g_pRunData_ReferencFrequency / g_pRunData_tx_dig_audio_scale) * g_pRunData_d1;
                fTmp2 = System.Math.Cos(3 * pi * fTmp1 * pb / g_pRunData_ReferencFrequency / g_pRunData_tx_dig_audio_scale) * g_pRunData_d1;
                download.TwoTone[i].SecondRxCode0 = (byte)tmp;
                download.TwoTone[i].SecondRxCode1 = (byte)fTmp2;
                download.TwoTone[i].SecondTxCode0[0] = (byte)(((int)fTmp1 & 0xFF00) >> 8);
                download.TwoTone[i].SecondTxCode0[1] = (byte)((int)fTmp1 & 0xFF);

                nTmp = System.Convert.ToInt32(dataGridViewTwoTone.Rows[i].Cells["Column2ndMark"].Value) / 10;

                if (nTmp < 20 || nTmp > 0xff)
                    nTmp = 20;

                download.TwoTone[i].SecondDuration = System.Convert.ToByte(nTmp);
            }
            
            // 5Tone
            download.FiveTone = new stFiveToneData[100];
            for (int i = 0; i < 100; i++)
            {
                // Each ID takes eight code bytes. The temp buffer starts as all 0xFF, so positions
                // past the ID's length, and characters not found in _IDTable, stay 0xFF.
                download.FiveTone[i].ToneCode = new byte[8];

                byte[] tucTemp = {0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff};

                //Rx = Tx
                string tsSaveData = string.Empty;

                // The length is the Rx text length. The empty string written by the init gives
                // length 0 and leaves all eight bytes at 0xFF, the same bytes as the null branch.
                if(dataGridViewFiveTone.Rows[i].Cells["ColumnRxID"].Value == null)
                    download.FiveTone[i].ToneTxMaxLength = 0;
                else
                    download.FiveTone[i].ToneTxMaxLength = (byte)dataGridViewFiveTone.Rows[i].Cells["ColumnRxID"].Value.ToString().Length;

                if (dataGridViewFiveTone.Rows[i].Cells["ColumnRxID"].Value != null)
                {
                    tsSaveData = dataGridViewFiveTone.Rows[i].Cells["ColumnRxID"].Value.ToString();

                    // Upper-casing lets lowercase a..e, which UserKey2 accepts, match the table.
                    // For example, "12a" stores 1, 2, 10 with a length of 3.
                    tsSaveData = tsSaveData.ToUpper();
                    for (int j = 0; j < tsSaveData.Length; j++)
                    {
                        for (int ucK = 0; ucK < _IDTable.Length; ucK++)
                        {
                            if (_IDTable[ucK] == System.Convert.ToChar(tsSaveData.Substring(j,1)))
                            {
                                tucTemp[j] = (byte)ucK;
                                break;
                            }
                        }
                    }

                    for (int j = 0; j < 8; j++)
                    {
                        download.FiveTone[i].ToneCode[j] = tucTemp[j];
                    }
                }
                else
                {
                    // A null Rx cell is normalised to empty text in all three cells. The ToneType
                    // read below depends on this, because it calls ToString on that cell.
                    dataGridViewFiveTone.Rows[i].Cells["ColumnRxID"].Value = string.Empty;
                    dataGridViewFiveTone.Rows[i].Cells["ColumnTxID"].Value = string.Empty;
                    dataGridViewFiveTone.Rows[i].Cells["ColumnToneType"].Value = string.Empty;
                    for (int j = 0; j < 8; j++)
                    {
                        download.FiveTone[i].ToneCode[j] = 255;
                    }
                }

                tsSaveData = dataGridViewFiveTone.Rows[i].Cells["ColumnToneType"].Value.ToString();

                // Empty text marks the row unused: flag 0 and type 255, which upload reads back as
                // a blank row.
                if(tsSaveData == string.Empty)
                {
                    DataDefine.SelcallFlag[i] = 0;
                    download.FiveTone[i].ToneType = 255;
                }
                else
                {
                    DataDefine.SelcallFlag[i] = 1;
                    // Names map to 0..7 in combo-list order. "USER" maps to 0. Any other non-empty
                    // text leaves ToneType at the array element's default.
                    if(tsSaveData == "CCIR")
                        download.FiveTone[i].ToneType = 0;
                    else if(tsSaveData == "CCIR2")
                        download.FiveTone[i].ToneType = 1;
                    else if(tsSaveData == "EEA")
                        download.FiveTone[i].ToneType = 2;
                    else if(tsSaveData == "ZVEI")
                        download.FiveTone[i].ToneType = 3;
                    else if(tsSaveData == "ZVEI-S")
                        download.FiveTone[i].ToneType = 4;
                    else if(tsSaveData == "ZVEI-D")
                        download.FiveTone[i].ToneType = 5;
                    else if(tsSaveData == "ZVEI-P")
                        download.FiveTone[i].ToneType = 6;
                    else if(tsSaveData == "EIA")
                        download.FiveTone[i].ToneType = 7;
                    else if(tsSaveData == "USER")
                        download.FiveTone[i].ToneType = 0;
                }
            }
            
            return download;
        }
        #endregion

        /// <summary>
        /// Clears all three grids and rebuilds them with fixed row counts and default values. The
        /// upload and download loops rely on those counts: 50, 100 and 15.
        /// </summary>
        public void pd_upload_Init()
        {
            dataGridViewTwoTone.Rows.Clear();
            dataGridViewFiveTone.Rows.Clear();
            dataGridViewUserTone.Rows.Clear();

            // ---------------------
            // 2 Tone default setting
            // ---------------------
            for(int i=0; i<50; i++)
            {
                dataGridViewTwoTone.Rows.Add();
                dataGridViewTwoTone.Rows[i].Cells["ColumnTwoNo"].Value = (i + 1).ToString();
                // Default marks are 200 ms and the default gap is 10 ms, the lower limits that
                // dataGridViewTwoTone_CellEndEdit enforces.
                dataGridViewTwoTone.Rows[i].Cells["Column1stMark"].Value = 200;
                dataGridViewTwoTone.Rows[i].Cells["ColumnGapTime"].Value = 10;
                dataGridViewTwoTone.Rows[i].Cells["Column2ndMark"].Value = 200;
            }

            // Codan Frequency Setting
            for(int i=0; i<5; i++)
            {
                // The ten frequency pairs repeat every ten rows. For example, rows 0, 10, 20, 30
                // and 40 all get 625 / 1980 Hz.
                dataGridViewTwoTone.Rows[0 + i * 10].Cells["Column1stFreq"].Value = 625.0M;
                dataGridViewTwoTone.Rows[1 + i * 10].Cells["Column1stFreq"].Value = 607.0M;
                dataGridViewTwoTone.Rows[2 + i * 10].Cells["Column1stFreq"].Value = 787.0M;
                dataGridViewTwoTone.Rows[3 + i * 10].Cells["Column1stFreq"].Value = 823.0M;
                dataGridViewTwoTone.Rows[4 + i * 10].Cells["Column1stFreq"].Value = 877.0M;
                dataGridViewTwoTone.Rows[5 + i * 10].Cells["Column1stFreq"].Value = 922.0M;
                dataGridViewTwoTone.Rows[6 + i * 10].Cells["Column1stFreq"].Value = 967.0M;
                dataGridViewTwoTone.Rows[7 + i * 10].Cells["Column1stFreq"].Value = 517.0M;
                dataGridViewTwoTone.Rows[8 + i * 10].Cells["Column1stFreq"].Value = 562.0M;
                dataGridViewTwoTone.Rows[9 + i * 10].Cells["Column1stFreq"].Value = 697.0M;

                dataGridViewTwoTone.Rows[0 + i * 10].Cells["Column2ndFreq"].Value = 1980.0M;
                dataGridViewTwoTone.Rows[1 + i * 10].Cells["Column2ndFreq"].Value = 2704.0M;
                dataGridViewTwoTone.Rows[2 + i * 10].Cells["Column2ndFreq"].Value = 2612.0M;
                dataGridViewTwoTone.Rows[3 + i * 10].Cells["Column2ndFreq"].Value = 2523.0M;
                dataGridViewTwoTone.Rows[4 + i * 10].Cells["Column2ndFreq"].Value = 2437.0M;
                dataGridViewTwoTone.Rows[5 + i * 10].Cells["Column2ndFreq"].Value = 2354.0M;
                dataGridViewTwoTone.Rows[6 + i * 10].Cells["Column2ndFreq"].Value = 2274.0M;
                dataGridViewTwoTone.Rows[7 + i * 10].Cells["Column2ndFreq"].Value = 2196.0M;
                dataGridViewTwoTone.Rows[8 + i * 10].Cells["Column2ndFreq"].Value = 2121.0M;
                dataGridViewTwoTone.Rows[9 + i * 10].Cells["Column2ndFreq"].Value = 2049.0M;
            }

            // ---------------------
            // 5 Tone default setting
            // ---------------------
            for(int i=0; i<100; i++)
            {
                dataGridViewFiveTone.Rows.Add();
                dataGridViewFiveTone.Rows[i].Cells["ColumnFiveNo"].Value = (i + 1).ToString();
                // Empty strings rather than null, so download's ToString on the type cell always
                // has a value after init.
                dataGridViewFiveTone.Rows[i].Cells["ColumnRxID"].Value = string.Empty;
                dataGridViewFiveTone.Rows[i].Cells["ColumnTxID"].Value = string.Empty;
                dataGridViewFiveTone.Rows[i].Cells["ColumnToneType"].Value = string.Empty;
            }

            // ---------------------
            // User setting
            // ---------------------
            for(int i=0; i<15; i++)
            {
                dataGridViewUserTone.Rows.Add();
                // Rows 0..9 are labelled "0".."9" and rows 10..14 "A".."E", the same order as
                // _IDTable.
                if (i<10)
                {
                    dataGridViewUserTone.Rows[i ].Cells["ColumnUserNo"].Value = i.ToString();
                }
                dataGridViewUserTone.Rows[i].Cells["ColumnLength"].Value = 70;
                dataGridViewUserTone.Rows[i].Cells["ColumnSpace"].Value = 10;
            }

            dataGridViewUserTone.Rows[10].Cells["ColumnUserNo"].Value = "A";
            dataGridViewUserTone.Rows[11].Cells["ColumnUserNo"].Value = "B";
            dataGridViewUserTone.Rows[12].Cells["ColumnUserNo"].Value = "C";
            dataGridViewUserTone.Rows[13].Cells["ColumnUserNo"].Value = "D";
            dataGridViewUserTone.Rows[14].Cells["ColumnUserNo"].Value = "E";

            dataGridViewUserTone.Rows[0].Cells["ColumnFreq"].Value = 600.0M;
            dataGridViewUserTone.Rows[1].Cells["ColumnFreq"].Value = 714.0M;
            dataGridViewUserTone.Rows[2].Cells["ColumnFreq"].Value = 882.0M;
            dataGridViewUserTone.Rows[3].Cells["ColumnFreq"].Value = 1023.0M;
            dataGridViewUserTone.Rows[4].Cells["ColumnFreq"].Value = 1164.0M;
            dataGridViewUserTone.Rows[5].Cells["ColumnFreq"].Value = 1305.0M;
            dataGridViewUserTone.Rows[6].Cells["ColumnFreq"].Value = 1446.0M;
            dataGridViewUserTone.Rows[7].Cells["ColumnFreq"].Value = 1587.0M;
            dataGridViewUserTone.Rows[8].Cells["ColumnFreq"].Value = 1728.0M;
            dataGridViewUserTone.Rows[9].Cells["ColumnFreq"].Value = 1869.0M;

            dataGridViewUserTone.Rows[10].Cells["ColumnFreq"].Value = 2151.0M;
            dataGridViewUserTone.Rows[11].Cells["ColumnFreq"].Value = 2433.0M;
            dataGridViewUserTone.Rows[12].Cells["ColumnFreq"].Value = 2010.0M;
            dataGridViewUserTone.Rows[13].Cells["ColumnFreq"].Value = 2292.0M;
            dataGridViewUserTone.Rows[14].Cells["ColumnFreq"].Value = 459.0M;
			
            // This is 300 ms, stored as 30 by download. It is inside the 50..2500 range the box
            // allows.
            this.nudSelcallLeadInDelay.Value = 300;
            this.nud2ToneResetTime.Value = 0;
        }

        #region Button Event
        private void bt5ToneView_Click(object sender, EventArgs e)
        {
            // Shown modally, so this form waits until the dialog closes.
            FormFiveToneView dlg = new FormFiveToneView();

            dlg.ShowDialog();
        }
        #endregion

        #region Key Event
        private void dataGridViewUserTone_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Each time a cell editor appears, its key presses are filtered by UserKey.
            e.Control.KeyPress += new KeyPressEventHandler(UserKey);
        }

        private void dataGridViewTwoTone_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress += new KeyPressEventHandler(UserKey);
        }

        private void dataGridViewFiveTone_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Five-tone edits use UserKey2, which also accepts A..E for IDs.
            e.Control.KeyPress += new KeyPressEventHandler(UserKey2);
        }
        #endregion

        /// <summary>
        /// Only digits and backspace pass. A decimal point is refused, so typed frequencies are
        /// whole hertz even though cells display tenths.
        /// </summary>
        private void UserKey(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;

            if (e.KeyChar == 0x08/*Backspace*/)
                e.Handled = false;

            if (e.KeyChar >= '0' && e.KeyChar <= '9')
                e.Handled = false;
        }

        private void UserKey2(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;

            // Characters below 30 include backspace (8) and the Ctrl+C (3), Ctrl+V (22) and Ctrl+X
            // (24) codes, so editing shortcuts keep working.
            if (e.KeyChar < 30) // control keys
                e.Handled = false;

            if (e.KeyChar >= '0' && e.KeyChar <= '9')
                e.Handled = false;

            if (e.KeyChar >= 'a' && e.KeyChar <= 'e')
                e.Handled = false;

            if (e.KeyChar >= 'A' && e.KeyChar <= 'E')
                e.Handled = false;
        }

        /// <summary>
        /// Same as UserKey2, except that backspace is the only control character it lets through.
        /// </summary>
        private void tbFiveToneMyID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;

            if (e.KeyChar == 0x08/*Backspace*/)
                e.Handled = false;

            if (e.KeyChar >= '0' && e.KeyChar <= '9')
                e.Handled = false;

            if (e.KeyChar >= 'a' && e.KeyChar <= 'e')
                e.Handled = false;

            if (e.KeyChar >= 'A' && e.KeyChar <= 'E')
                e.Handled = false;
        }

        private void dataGridViewTwoTone_MouseEnter(object sender, EventArgs e)
        {
            // The help path is built from the application's startup folder.
            DataSendEvent(Application.StartupPath + "\\Help\\en\\HTML\\10_Analog Service\\01_2Tone.htm");
        }

        private void dataGridViewFiveTone_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + "\\Help\\en\\HTML\\10_Analog Service\\02_5Tone.htm");
        }

        private void dataGridViewUserTone_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + "\\Help\\en\\HTML\\10_Analog Service\\03_UserTone.htm");
        }

        private void nudSelcallLeadInDelay_MouseClick(object sender, MouseEventArgs e)
        {
            DataSendEvent(Application.StartupPath + "\\Help\\en\\HTML\\10_Analog Service\\04_LeadInDelay.htm");
        }

        /// <summary>
        /// Wired to nud2ToneResetTime's click, so it opens the 2-tone reset page.
        /// </summary>
        private void nudSelcallLeadOutDelay_MouseClick(object sender, MouseEventArgs e)
        {
            DataSendEvent(Application.StartupPath + "\\Help\\en\\HTML\\10_Analog Service\\05_2ToneReset.htm");
        }

        private void AnalogSelcall_Activated(object sender, EventArgs e)
        {
            // The Korean and default main forms are separate classes. Both receive the same call
            // with event code 20 and no data.
            if (DataDefine.Language == "Korean")
            {
                MDIGarbeTia_KR.MainInstance.MDI_ChildFormEvent(null, null, 20);
            }
            else
            {
                MDIGarbeTia.MainInstance.MDI_ChildFormEvent(null, null, 20);
            }
        }

        private void AnalogSelcall_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DataDefine.Language == "Korean")
            {
                // Builds the record from the grids on every close and hands it to the main form
                // with event code 19.
                MDIGarbeTia_KR.MainInstance.MDI_ChildFormEvent(pd_DownLoad_Selcall(), null, 19);
            }
            else
            {
                MDIGarbeTia.MainInstance.MDI_ChildFormEvent(pd_DownLoad_Selcall(), null, 19);
            }
        }

        private void btDefaultSetting_Click(object sender, EventArgs e)
        {
            // pd_upload_Init clears the grids again and restores all defaults. userLength and
            // userSpace keep their last values.
            dataGridViewUserTone.Rows.Clear();
            dataGridViewTwoTone.Rows.Clear();
            dataGridViewFiveTone.Rows.Clear();

            pd_upload_Init();
        }

        private void dataGridViewTwoTone_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Validates every editable cell of the row, not just the edited one. A frequency must
            // be above 0 and at most 3000 Hz, otherwise a message appears and the cell is set to
            // "0".
            if(System.Convert.ToDecimal(dataGridViewTwoTone.Rows[e.RowIndex].Cells["Column1stFreq"].Value) <= 0.0M || System.Convert.ToDecimal(dataGridViewTwoTone.Rows[e.RowIndex].Cells["Column1stFreq"].Value) > 3000M)
            {
                MessageBox.Show("Out of Frequency Range", "2Tone Frequency Error");
                dataGridViewTwoTone.Rows[e.RowIndex].Cells["Column1stFreq"].Value = "0";
            }

            if(System.Convert.ToDecimal(dataGridViewTwoTone.Rows[e.RowIndex].Cells["Column2ndFreq"].Value) <= 0.0M || System.Convert.ToDecimal(dataGridViewTwoTone.Rows[e.RowIndex].Cells["Column2ndFreq"].Value) > 3000M)
            {
                MessageBox.Show("Out of Frequency Ragne", "2Tone Frequency Error");
                dataGridViewTwoTone.Rows[e.RowIndex].Cells["Column2ndFreq"].Value = "0";
            }

            // The mark range 200..2550 ms becomes 20..255 after download divides by 10. An
            // out-of-range value is reset to "200" text.
            if(System.Convert.ToInt32(dataGridViewTwoTone.Rows[e.RowIndex].Cells["Column1stMark"].Value) < 200 || System.Convert.ToInt32(dataGridViewTwoTone.Rows[e.RowIndex].Cells["Column1stMark"].Value) > 2550)
            {
                MessageBox.Show("Out of Time Range (200 ~ 2550)", "2Tone Time Error");
                dataGridViewTwoTone.Rows[e.RowIndex].Cells["Column1stMark"].Value = "200";
            }

            // The gap range 10..2550 ms corresponds to 1..255 stored units.
            if(System.Convert.ToInt32(dataGridViewTwoTone.Rows[e.RowIndex].Cells["ColumnGapTime"].Value) < 10 || System.Convert.ToInt32(dataGridViewTwoTone.Rows[e.RowIndex].Cells["ColumnGapTime"].Value) > 2550)
            {
                MessageBox.Show("Out of Time Range (10 ~ 2550)", "2Tone Time Error");
                dataGridViewTwoTone.Rows[e.RowIndex].Cells["ColumnGapTime"].Value = "10";
            }

            if(System.Convert.ToInt32(dataGridViewTwoTone.Rows[e.RowIndex].Cells["Column2ndMark"].Value) < 200 || System.Convert.ToInt32(dataGridViewTwoTone.Rows[e.RowIndex].Cells["Column2ndMark"].Value) > 2550)
            {
                MessageBox.Show("Out of Time Range  (200 ~ 2550)", "2Tone Time Error");
                dataGridViewTwoTone.Rows[e.RowIndex].Cells["Column2ndMark"].Value = "200";
            }
        }        

        private void dataGridViewFiveTone_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps Tx equal to Rx after any edit in the row. Download encodes only the Rx text.
            dataGridViewFiveTone.Rows[e.RowIndex].Cells["ColumnTxID"].Value = dataGridViewFiveTone.Rows[e.RowIndex].Cells["ColumnRxID"].Value;
        }

        private void dataGridViewUserTone_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Unlike two-tone, zero is accepted here. Only negatives and values above 3000 Hz are
            // reset.
            if(System.Convert.ToDecimal(dataGridViewUserTone.Rows[e.RowIndex].Cells["ColumnFreq"].Value) < 0.0M || System.Convert.ToDecimal(dataGridViewUserTone.Rows[e.RowIndex].Cells["ColumnFreq"].Value) > 3000M)
            {
                MessageBox.Show("Out of Frequency Range", "5Tone Frequency Error");
                dataGridViewUserTone.Rows[e.RowIndex].Cells["ColumnFreq"].Value = "0";
            }

            // Length is shared by all rows. For example, changing row 3 to 80 writes 80 into all
            // 15 rows and sets userLength to 80. Download reads only row 0.
            if(this.userLength != System.Convert.ToInt32(System.Convert.ToInt32(dataGridViewUserTone.Rows[e.RowIndex].Cells["ColumnLength"].Value)))
            {
                for(int i=0; i<15; i++)
                    dataGridViewUserTone.Rows[i].Cells["ColumnLength"].Value = dataGridViewUserTone.Rows[e.RowIndex].Cells["ColumnLength"].Value;

                this.userLength = System.Convert.ToInt32(System.Convert.ToInt32(dataGridViewUserTone.Rows[e.RowIndex].Cells["ColumnLength"].Value));
            }

            // Space follows the same rule: a change in any row is copied to all rows and recorded
            // in userSpace.
            if(this.userSpace != System.Convert.ToInt32(System.Convert.ToInt32(dataGridViewUserTone.Rows[e.RowIndex].Cells["ColumnSpace"].Value)))
            {
                for(int i=0; i<15; i++)
                    dataGridViewUserTone.Rows[i].Cells["ColumnSpace"].Value = dataGridViewUserTone.Rows[e.RowIndex].Cells["ColumnSpace"].Value;

                this.userSpace = System.Convert.ToInt32(System.Convert.ToInt32(dataGridViewUserTone.Rows[e.RowIndex].Cells["ColumnSpace"].Value));
            }
        }

        private void dataGridViewTwoTone_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Shared by all three grids. It rebuilds download and DataDefine.SelcallFlag on each
            // dirty-state change, and the returned record is not used here.
            pd_DownLoad_Selcall();
        }
    }
}
