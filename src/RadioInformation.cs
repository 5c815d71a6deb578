/*
 * Shows a radio's general information in text boxes and feature check boxes, and converts it to
 * and from the byte arrays of an stGeneralInfo record. pd_UpLoad_Info decodes a record into the
 * controls, and pd_DownLoad_Info builds a fresh record from them; both use the same bit layout for
 * the feature byte ModelNumber[4]. RadioModel, set through pd_Update_SelectModel, selects the
 * frequency range text, whether the version field shows, and the model character written on
 * download. Closing the form hands the downloaded record to the main MDI form, and hovering over
 * some fields sends help page paths through DataSendEvent.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace GarbeTia
{
	public partial class RadioInformation : Form
    {
        /// <summary>
        /// Receives help page paths from the MouseEnter handlers. It must be assigned before the
        /// pointer reaches textBox1, textBox4 or textBox5, because invoking an unassigned delegate
        /// throws NullReferenceException.
        /// </summary>
        public DataGetEventHandler DataSendEvent;

        /// <summary>
        /// Holds the last record built by pd_DownLoad_Info; each call replaces it with a new
        /// instance.
        /// </summary>
        stGeneralInfo download;

        SByte RadioModel;
        /// <summary>
        /// Model number and model code fields are hidden, and the date starts as today's. The model
        /// is applied last so that the frequency range and the version visibility match it.
        /// </summary>
        public RadioInformation(SByte model)
        {
            InitializeComponent();

            label2.Hide();
            label3.Hide();
            textBox2.Hide();
            textBox3.Hide();

            textBox6.Text = DateTime.Now.ToString("yyyy-MM-dd");

            pd_Update_SelectModel(model);
        }
        /// <summary>
        /// Every close, whatever its cause, packs the current controls into a record and passes it
        /// to the main MDI form's static instance. The close itself is not cancelled.
        /// </summary>
        private void RadioInfomation_Closing(object sender, FormClosingEventArgs e)
        {
            MDIGarbeTia.MainInstance.MDI_ChildFormEvent(pd_DownLoad_Info(), null, 0);           // 이벤트 발생
        }

        /// <summary>
        /// Fills the controls from an uploaded record, decoding byte arrays with Encoding.Default,
        /// the system ANSI code page. The frequency text is not taken from the record but reset
        /// from the current RadioModel. Any exception, such as a null array or a ModelNumber
        /// shorter than five bytes, goes to the catch, which writes placeholders and clears every
        /// feature box.
        /// </summary>
        public void pd_UpLoad_Info(stGeneralInfo upload)
        {
            SByte CountFlag = 0;

            textBox1.Text = string.Empty;
            textBox2.Text = string.Empty;
            textBox3.Text = string.Empty;
            textBox4.Text = string.Empty;
            textBox5.Text = string.Empty;
            textBox6.Text = string.Empty;

            try
            {
                textBox1.Text = Encoding.Default.GetString(upload.SerialNumber);
                pd_Update_SelectModel(RadioModel);
                textBox5.Text = Encoding.Default.GetString(upload.Version);

                textBox6.Text = Encoding.Default.GetString(upload.VersionDate);

                // A blank or "000000" version means no feature data. In that case every feature
                // box is cleared and ModelNumber[4] is not read.
                if (textBox5.Text == string.Empty || textBox5.Text == "000000")
                {
                    checkBox_CompressedIP.Checked = false;
                    checkBox_ARIA.Checked = false;
                    checkBox_LEA.Checked = false;
                    checkBox_Roaming.Checked = false;
                    checkBox_Repeater.Checked = false;
                    checkBox_AES.Checked = false;
                    checkBox_TxInterrupt.Checked = false;
                    checkBox_Analog.Checked = false;
                }
                else
                {
                    // Each bit of ModelNumber[4] drives one box: 0x01 Compressed IP, 0x02 ARIA,
                    // 0x04 LEA, 0x08 Roaming, 0x10 SFR, 0x20 AES, 0x40 Tx Interrupt, 0x80 Analog.
                    // CountFlag counts the three encryption bits. For example, 0x2A sets AES,
                    // Roaming and ARIA and leaves CountFlag at 2.
                    if ((upload.ModelNumber[4] & 0x01) == 0x01)
                    {
                        checkBox_CompressedIP.Checked = true;
                    }
                    else
                    {
                        checkBox_CompressedIP.Checked = false;
                    }

                    if ((upload.ModelNumber[4] & 0x02) == 0x02)
                    {
                        checkBox_ARIA.Checked = true;
                        CountFlag++;
                    }
                    else
                    {
                        checkBox_ARIA.Checked = false;
                    }

                    if ((upload.ModelNumber[4] & 0x04) == 0x04)
                    {
                        checkBox_LEA.Checked = true;
                        CountFlag++;
                    }
                    else
                    {
                        checkBox_LEA.Checked = false;
                    }

                    if ((upload.ModelNumber[4] & 0x08) == 0x08)
                    {
                        checkBox_Roaming.Checked = true;
                    }
                    else
                    {
                        checkBox_Roaming.Checked = false;
                    }

                    if ((upload.ModelNumber[4] & 0x10) == 0x10)
                    {
                        checkBox_Repeater.Checked = true;
                    }
                    else
                    {
                        checkBox_Repeater.Checked = false;
                    }

                    if ((upload.ModelNumber[4] & 0x20) == 0x20)
                    {
                        checkBox_AES.Checked = true;
                        CountFlag++;
                    }
                    else
                    {
                        checkBox_AES.Checked = false;
                    }

                    if ((upload.ModelNumber[4] & 0x40) == 0x40)
                    {
                        checkBox_TxInterrupt.Checked = true;
                    }
                    else
                    {
                        checkBox_TxInterrupt.Checked = false;
                    }

                    if ((upload.ModelNumber[4] & 0x80) == 0x80)
                    {
                        checkBox_Analog.Checked = true;
                    }
                    else
                    {
                        checkBox_Analog.Checked = false;
                    }

                    // Roaming and SFR may not both stay checked; when the byte sets both, both are
                    // cleared.
                    if (checkBox_Repeater.Checked == true && checkBox_Roaming.Checked == true)
                    {
                        checkBox_Repeater.Checked = false;
                        checkBox_Roaming.Checked = false;
                    }

                    // At most one of AES, ARIA and LEA may remain. When two or more are set, all
                    // three are cleared, so 0x2A from the example above ends with only Roaming
                    // checked.
                    if (CountFlag > 1)
                    {
                        checkBox_AES.Checked = false;
                        checkBox_ARIA.Checked = false;
                        checkBox_LEA.Checked = false;
                    }
                }

                // Empty fields get the same placeholders the designer uses. textBox2 and textBox3
                // are always empty here, because nothing above refills them after they are
                // cleared.
                if (textBox1.Text == string.Empty)
                {
                    textBox1.Text = "0000000000000000";
                }
                if (textBox2.Text == string.Empty)
                {
                    textBox2.Text = "000000";
                }
                if (textBox3.Text == string.Empty)
                {
                    textBox3.Text = "00000000";
                }
                if (textBox5.Text == string.Empty)
                {
                    textBox5.Text = "000000";
                }
                if (textBox6.Text == string.Empty)
                {
                    textBox6.Text = "0000-00-00";
                }
            }
            catch
            {
                textBox1.Text = "0000000000000000";
                textBox3.Text = "00000000";
                textBox5.Text = "000000";

                textBox6.Text = "0000-00-00";

                checkBox_Roaming.Checked = false;
                checkBox_Repeater.Checked = false;
                checkBox_AES.Checked = false;
                checkBox_TxInterrupt.Checked = false;
                checkBox_Analog.Checked = false;
                checkBox_ARIA.Checked = false;
                checkBox_LEA.Checked = false;
                checkBox_CompressedIP.Checked = false;
            }
        }

        /// <summary>
        /// Builds a new record from the controls. Each array has a fixed length: serial 16, model
        /// 6, DMR 8, each frequency 4, version 6 and date 10 bytes. Each array receives the ASCII
        /// bytes of its text from index 0, and the remaining bytes stay zero. A text longer than
        /// its array makes the copy loop throw IndexOutOfRangeException. DMRNumber and
        /// ModelNumber[5] stay all zero.
        /// </summary>
        public stGeneralInfo pd_DownLoad_Info()
        {
            download = new stGeneralInfo();

            download.SerialNumber = new byte[16];
            download.ModelNumber = new byte[6];
            download.DMRNumber = new byte[8];
            download.FreqLow = new byte[4];
            download.FreqHigh = new byte[4];
            download.Version = new byte[6];
            download.VersionDate = new byte[10];

            byte[] strSerialNumber = Encoding.ASCII.GetBytes(textBox1.Text);
            // The range text is split at the dash: "400-470" gives "400" for FreqLow and "470" for
            // FreqHigh. Without a dash only FreqLow is filled, and FreqHigh stays zero.
            string[] parse = textBox4.Text.Split('-');
            int ch_num = parse.Length;

            byte[] strFreqfrom = new byte[4];
            byte[] strFreqto = new byte[4];
            if (parse[0] != null)
            {
                strFreqfrom = Encoding.ASCII.GetBytes(parse[0]);
            }
            if (ch_num > 1)
            {
                strFreqto = Encoding.ASCII.GetBytes(parse[1]);
            }

            // The date field is replaced with today's date before it is encoded, so VersionDate
            // always carries the download date. yyyy-MM-dd is 10 characters long and fills its
            // 10-byte array exactly.
            textBox6.Text = DateTime.Now.ToString("yyyy-MM-dd");

            byte[] strSWVersion = Encoding.ASCII.GetBytes(textBox5.Text);
            byte[] strSDate = Encoding.ASCII.GetBytes(textBox6.Text);

            Int32 i;
            for (i = 0; i < strSerialNumber.Length; i++)
            {
                download.SerialNumber[i] = strSerialNumber[i];
            }

            // 'UDR'
            download.ModelNumber[0] = 0x55;
            download.ModelNumber[1] = 0x44;
            download.ModelNumber[2] = 0x52;

            // Models 0 to 8 each write one ASCII character after the 'UDR' prefix; model 1, for
            // example, gives the bytes of "UDR4". Any other model leaves ModelNumber[3] zero.
            switch (RadioModel)
            {
                case 0:
                    download.ModelNumber[3] = 0x31;
                    // 1
                    break;
                case 1:
                    download.ModelNumber[3] = 0x34;
                    // 4
                    break;
                case 2:
                    download.ModelNumber[3] = 0x35;
                    // 5
                    break;
                case 3:
                    download.ModelNumber[3] = 0x41;
                    // A
                    break;
                case 4:
                    download.ModelNumber[3] = 0x43;
                    // C
                    break;
                case 5:
                    download.ModelNumber[3] = 0x51;
                    // Q
                    break;
                case 6:
                    download.ModelNumber[3] = 0x53;
                    // S
                    break;
                case 7:
                    download.ModelNumber[3] = 0x61;
                    // a
                    break;
                case 8:
                    download.ModelNumber[3] = 0x63;
                    // c
                    break;
            }
            // Features are ORed into a byte that starts at zero, using the bit layout read by
            // pd_UpLoad_Info. An upload followed by a download therefore keeps the boxes as they
            // stood after its consistency rules.
            if (checkBox_CompressedIP.Checked == true)
            {
                download.ModelNumber[4] |= 0x01;
            }
            if (checkBox_ARIA.Checked == true)
            {
                download.ModelNumber[4] |= 0x02;
            }
            if (checkBox_LEA.Checked == true)
            {
                download.ModelNumber[4] |= 0x04;
            }
            if (checkBox_Roaming.Checked == true)
            {
                download.ModelNumber[4] |= 0x08;
            }
            if (checkBox_Repeater.Checked == true)
            {
                download.ModelNumber[4] |= 0x10;
            }
            if (checkBox_AES.Checked == true)
            {
                download.ModelNumber[4] |= 0x20;
            }
            if (checkBox_TxInterrupt.Checked == true)
            {
                download.ModelNumber[4] |= 0x40;
            }
            if (checkBox_Analog.Checked == true)
            {
                download.ModelNumber[4] |= 0x80;
            }

            for (i = 0; i < strFreqfrom.Length; i++)
            {
                download.FreqLow[i] = strFreqfrom[i];
            }

            for (i = 0; i < strFreqto.Length; i++)
            {
                download.FreqHigh[i] = strFreqto[i];
            }

            for (i = 0; i < strSWVersion.Length; i++)
            {
                download.Version[i] = strSWVersion[i];
            }

            for (i = 0; i < strSDate.Length; i++)
            {
                download.VersionDate[i] = strSDate[i];
            }

            return download;
        }

        /// <summary>
        /// Stores the model and updates the fields that depend on it. Models 0, 3, 5 and 7 show
        /// 136-174, models 1, 2, 4, 6 and 8 show 400-470, and any other value leaves the range text
        /// unchanged. The version label and box show only for model 7 and above.
        /// </summary>
        public void pd_Update_SelectModel(SByte model)
        {
            RadioModel = model;

            switch (RadioModel)
            {
                case 0:
                case 3:
                case 5:
                case 7:
                    textBox4.Text = "136-174";
                    break;
                case 1:
                case 2:
                case 4:
                case 6:
                case 8:
                    if (DataDefine.MaxFreq == 480)
                    {
                        textBox4.Text = "400-470";
                    }
                    else
                    {
                        textBox4.Text = "400-470";
                    }
                    break;
            }
            if (RadioModel >= 7)
            {
                label5.Visible = true;
                textBox5.Visible = true;
            }
            else
            {
                label5.Visible = false;
                textBox5.Visible = false;
            }
        }

        /// <summary>
        /// Each hover handler sends the path of an English help page under the program folder
        /// through DataSendEvent; the receiver decides how to use it.
        /// </summary>
        private void textBox1_MouseEnter(Object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\en\HTML\01_Radio Information\01_Serial_Number.htm");
        }

        private void textBox4_MouseEnter(Object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\en\HTML\01_Radio Information\02_Frequency_Range.htm");
        }

        private void textBox5_MouseEnter(Object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\en\HTML\01_Radio Information\03_Software_Version.htm");
        }
    }
}
