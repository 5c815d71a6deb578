/*
 * Shows a radio's general information record (stGeneralInfo) in a Korean-language WinForms child
 * form, and builds the same record back from the form. pd_UpLoad_Info decodes a received record
 * into text boxes and eight feature check boxes, whose states come from the bit flags in
 * ModelNumber[4]. pd_DownLoad_Info does the reverse, encoding the form's values into fixed-size
 * byte arrays. RadioModel, set by the constructor or by pd_Update_SelectModel, chooses the
 * frequency band shown and the model byte written out. When the form closes, the rebuilt record
 * goes to the main MDI instance, and hovering some boxes raises DataSendEvent with a help page
 * path.
 */
namespace GarbeTia
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class RadioInformation_KR : Form
    {
        /// <summary>
        /// Invoked with a help file path by the MouseEnter handlers below; the form never checks
        /// whether anything is subscribed.
        /// </summary>
        public DataGetEventHandler DataSendEvent; // Event 선언.
        /// <summary>
        /// Holds the record last built by pd_DownLoad_Info; each call replaces it with a new
        /// instance.
        /// </summary>
        private stGeneralInfo download;
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        /// <summary>
        /// Model index that drives the band text, the visibility of the version field and
        /// ModelNumber[3] on download. Indexes 0 to 8 are mapped; any other value leaves the band
        /// text as it was and ModelNumber[3] at zero.
        /// </summary>
        private sbyte RadioModel;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox textBox6;
        private StatusStrip statusStrip1;
        private CheckBox checkBox_Analog;
        private CheckBox checkBox_TxInterrupt;
        private CheckBox checkBox_AES;
        private CheckBox checkBox_Repeater;
        private CheckBox checkBox_Roaming;
        private CheckBox checkBox_CompressedIP;
        private CheckBox checkBox_ARIA;
        private CheckBox checkBox_LEA;

        public RadioInformation_KR(sbyte model)
        {
            // Must run first, because every control used below is created there.
            this.InitializeComponent();

            label2.Hide();
            label3.Hide();
            textBox2.Hide();
            textBox3.Hide();

            // Placeholder date; pd_UpLoad_Info overwrites it, and pd_DownLoad_Info sets it again
            // to today.
            textBox6.Text = DateTime.Now.ToString("yyyy-MM-dd");

            // Also fills the band text and shows or hides the version field for this model.
            this.pd_Update_SelectModel(model);
        }

        /// <summary>
        /// Closing always sends a freshly built record, so values shown in the form, including
        /// today's date, reach the main window even if nothing was uploaded.
        /// </summary>
        private void RadioInfomation_Closing(object sender, FormClosingEventArgs e)
        {
            MDIGarbeTia_KR.MainInstance.MDI_ChildFormEvent(pd_DownLoad_Info(), null, 0);
        }

        /// <summary>
        /// Clears every text box first, so any field that decodes to empty falls back to the zero
        /// placeholders below.
        /// </summary>
        public void pd_UpLoad_Info(stGeneralInfo upload)
        {
            // Counts how many of the three cipher flags (ARIA, LEA, AES) are set in
            // ModelNumber[4].
            sbyte IPTypeCheck = 0;

            this.textBox1.Text = string.Empty;
            this.textBox2.Text = string.Empty;
            this.textBox3.Text = string.Empty;
            this.textBox4.Text = string.Empty;
            this.textBox5.Text = string.Empty;
            this.textBox6.Text = string.Empty;

            try
            {
                this.textBox1.Text = Encoding.Default.GetString(upload.SerialNumber);
                // Same band mapping as pd_Update_SelectModel; the band comes from the selected
                // model, not from the record.
                switch (this.RadioModel)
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
                        textBox4.Text = "400-470";
                        break;
                }

                this.textBox5.Text = Encoding.Default.GetString(upload.Version);
                this.textBox6.Text = Encoding.Default.GetString(upload.VersionDate);

                // A version of "000000" or empty means no feature byte is read, and every feature
                // box is cleared.
                if ((textBox5.Text == string.Empty) || (textBox5.Text == "000000"))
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
                    // Each bit of ModelNumber[4] maps to one box: 0x01 compressed IP, 0x02 ARIA,
                    // 0x04 LEA, 0x08 roaming, 0x10 repeater, 0x20 AES, 0x40 Tx interrupt, 0x80
                    // analog. For example, 0x61 checks CompressedIP, AES and TxInterrupt.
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
                        IPTypeCheck++;
                    }
                    else
                    {
                        checkBox_ARIA.Checked = false;
                    }

                    if ((upload.ModelNumber[4] & 0x04) == 0x04)
                    {
                        checkBox_LEA.Checked = true;
                        IPTypeCheck++;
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
                        IPTypeCheck++;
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

                    // Repeater and roaming together are treated as invalid, so both are cleared.
                    if ((checkBox_Repeater.Checked == true) && (checkBox_Roaming.Checked == true))
                    {
                        checkBox_Repeater.Checked = false;
                        checkBox_Roaming.Checked = false;
                    }

                    // More than one cipher flag clears all three. For example, 0x22 sets AES and
                    // ARIA, so IPTypeCheck is 2 and neither stays checked. Because
                    // pd_DownLoad_Info encodes the boxes, those bits are then dropped from the
                    // record written back.
                    if (IPTypeCheck > 1)
                    {
                        checkBox_AES.Checked = false;
                        checkBox_ARIA.Checked = false;
                        checkBox_LEA.Checked = false;
                    }
                }

                if (this.textBox1.Text == string.Empty)
                {
                    this.textBox1.Text = "0000000000000000";
                }
                if (this.textBox2.Text == string.Empty)
                {
                    this.textBox2.Text = "000000";
                }
                if (this.textBox3.Text == string.Empty)
                {
                    this.textBox3.Text = "00000000";
                }
                if (this.textBox5.Text == string.Empty)
                {
                    this.textBox5.Text = "000000";
                }
                if (this.textBox6.Text == string.Empty)
                {
                    this.textBox6.Text = "0000-00-00";
                }
               
            }
            catch
            {
                // On any exception, the visible fields revert to placeholders and every feature
                // box is cleared.
                this.textBox1.Text = "0000000000000000";
                this.textBox3.Text = "00000000";
                this.textBox5.Text = "000000";
                this.textBox6.Text = "0000-00-00";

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
        /// Builds a new record whose array sizes match the fields it fills. Each copy starts at
        /// index 0, and unfilled trailing bytes stay zero. DMRNumber and ModelNumber[5] are never
        /// written, so they remain zero.
        /// </summary>
        public stGeneralInfo pd_DownLoad_Info()
        {
            this.download = new stGeneralInfo();
            this.download.SerialNumber = new byte[0x10];
            this.download.ModelNumber = new byte[6];
            this.download.DMRNumber = new byte[8];
            this.download.FreqLow = new byte[4];
            this.download.FreqHigh = new byte[4];
            this.download.Version = new byte[6];
            this.download.VersionDate = new byte[10];

            byte[] bytes = Encoding.ASCII.GetBytes(this.textBox1.Text);

            // For example, "136-174" splits into "136" and "174", each becoming 3 ASCII bytes in a
            // 4-byte array with a zero last byte.
            string[] FrequencyRange = this.textBox4.Text.Split('-');
            int range = FrequencyRange.Length;

            byte[] FreqLo = new byte[4];
            byte[] FreqHi = new byte[4];

            if (FrequencyRange[0] != null)
            {
                FreqLo = Encoding.ASCII.GetBytes(FrequencyRange[0]);
            }
            if (range > 1)
            {
                FreqHi = Encoding.ASCII.GetBytes(FrequencyRange[1]);
            }

            // VersionDate always carries the current date, not the uploaded one; "yyyy-MM-dd" is
            // exactly 10 characters, matching the 10-byte array.
            textBox6.Text = DateTime.Now.ToString("yyyy-MM-dd");

            byte[] sbytes = Encoding.ASCII.GetBytes(textBox5.Text);
            byte[] dbytes = Encoding.ASCII.GetBytes(textBox6.Text);

            // SerialNumber holds 16 bytes; shorter text leaves the remaining bytes zero.
            for (int i = 0; i < bytes.Length; i++)
            {
                this.download.SerialNumber[i] = bytes[i];
            }

            // Fixed prefix of ModelNumber, written on every download whatever the model.
            this.download.ModelNumber[0] = 0x55;
            this.download.ModelNumber[1] = 0x44;
            this.download.ModelNumber[2] = 0x52;

            // ModelNumber[3] is the one byte that identifies the selected model; unmapped indexes
            // leave it zero.
            switch (this.RadioModel)
            {
                case 0:
                    this.download.ModelNumber[3] = 0x31;
                    break;

                case 1:
                    this.download.ModelNumber[3] = 0x34;
                    break;

                case 2:
                    this.download.ModelNumber[3] = 0x35;
                    break;

                case 3:
                    this.download.ModelNumber[3] = 0x41;
                    break;

                case 4:
                    this.download.ModelNumber[3] = 0x43;
                    break;

                case 5:
                    this.download.ModelNumber[3] = 0x51;
                    break;

                case 6:
                    this.download.ModelNumber[3] = 0x53;
                    break;

                case 7:
                    this.download.ModelNumber[3] = 0x61; // a
                    break;

                case 8:
                    this.download.ModelNumber[3] = 0x63; // c
                    break;
            }            

            // Re-encodes the feature boxes with the same bit layout that pd_UpLoad_Info decodes.
            // The byte starts at zero, so only checked boxes set bits.
            if (checkBox_CompressedIP.Checked)
            {
                this.download.ModelNumber[4] |= 0x01;
            }
            if (checkBox_ARIA.Checked)
            {
                this.download.ModelNumber[4] |= 0x02;
            }
            if (checkBox_LEA.Checked)
            {
                this.download.ModelNumber[4] |= 0x04;
            }
            if (checkBox_Roaming.Checked)
            {
                this.download.ModelNumber[4] |= 0x08;
            }
            if (checkBox_Repeater.Checked)
            {
                this.download.ModelNumber[4] |= 0x10;
            }
            if (checkBox_AES.Checked)
            {
                this.download.ModelNumber[4] |= 0x20;
            }
            if (checkBox_TxInterrupt.Checked)
            {
                this.download.ModelNumber[4] |= 0x40;
            }
            if (checkBox_Analog.Checked)
            {
                this.download.ModelNumber[4] |= 0x80;
            }

            for (int i = 0; i < FreqLo.Length; i++)
            {
                this.download.FreqLow[i] = FreqLo[i];
            }

            for (int j = 0; j < FreqHi.Length; j++)
            {
                this.download.FreqHigh[j] = FreqHi[j];
            }

            // Version takes textBox5 as ASCII; for example, "V1.000" fills all 6 bytes.
            for (int j = 0; j < sbytes.Length; j++)
            {
                this.download.Version[j] = sbytes[j];
            }

            for (int j = 0; j < dbytes.Length; j++)
            {
                this.download.VersionDate[j] = dbytes[j];
            }

            return this.download;
        }

        /// <summary>
        /// Can be called again after construction to switch models; it updates only the band text
        /// and the version field's visibility, not the feature boxes.
        /// </summary>
        public void pd_Update_SelectModel(sbyte model)
        {
            this.RadioModel = model;

            switch (this.RadioModel)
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
                    textBox4.Text = "400-470";
                    break;
            }

            // The software version label and box are shown only for model indexes 7 and 8, or any
            // higher value.
            if (this.RadioModel >= 7)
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
        /// The path is built from Application.StartupPath, so the help files are looked up relative
        /// to the executable's folder.
        /// </summary>
        private void textBox1_MouseEnter(object sender, EventArgs e)
        {
            // 도움말
            DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\01_Radio Information\\01_Serial_Number.htm");
        }

        private void textBox4_MouseEnter(object sender, EventArgs e)
        {
            // 도움말
            DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\01_Radio Information\\02_Frequency_Range.htm");
        }

        private void textBox5_MouseEnter(object sender, EventArgs e)
        {
            // 도움말
            DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\01_Radio Information\\03_Software_Version.htm"); 
        }

        /// <summary>
        /// Releases the designer components container before the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control. The feature boxes are created disabled, so they only
        /// reflect loaded data, and the form's FormClosing event is hooked to
        /// RadioInfomation_Closing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadioInformation_KR));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.checkBox_Analog = new System.Windows.Forms.CheckBox();
            this.checkBox_TxInterrupt = new System.Windows.Forms.CheckBox();
            this.checkBox_AES = new System.Windows.Forms.CheckBox();
            this.checkBox_Repeater = new System.Windows.Forms.CheckBox();
            this.checkBox_Roaming = new System.Windows.Forms.CheckBox();
            this.checkBox_CompressedIP = new System.Windows.Forms.CheckBox();
            this.checkBox_ARIA = new System.Windows.Forms.CheckBox();
            this.checkBox_LEA = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(127, 351);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "시리얼 번호 :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(140, 409);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "모델 번호 :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(139, 436);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "모델 코드 :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(81, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "주파수 범위 [MHz] :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(99, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "소프트웨어 버전 :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label5.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(137, 382);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "빌드 날짜 :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label6.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(217, 348);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(184, 21);
            this.textBox1.TabIndex = 6;
            this.textBox1.Text = "0000000000000000";
            this.textBox1.Visible = false;
            this.textBox1.MouseEnter += new System.EventHandler(this.textBox1_MouseEnter);
            // 
            // textBox2
            // 
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(217, 406);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(184, 21);
            this.textBox2.TabIndex = 7;
            this.textBox2.Text = "000000";
            // 
            // textBox3
            // 
            this.textBox3.Enabled = false;
            this.textBox3.Location = new System.Drawing.Point(217, 433);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(184, 21);
            this.textBox3.TabIndex = 8;
            this.textBox3.Text = "00000000";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(217, 62);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(184, 21);
            this.textBox4.TabIndex = 9;
            this.textBox4.Text = "400-470";
            this.textBox4.WordWrap = false;
            this.textBox4.MouseEnter += new System.EventHandler(this.textBox4_MouseEnter);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(217, 89);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(184, 21);
            this.textBox5.TabIndex = 10;
            this.textBox5.Text = "V1.000";
            this.textBox5.Visible = false;
            this.textBox5.MouseEnter += new System.EventHandler(this.textBox5_MouseEnter);
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(217, 379);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(184, 21);
            this.textBox6.TabIndex = 11;
            this.textBox6.Text = "0000-00-00";
            this.textBox6.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Location = new System.Drawing.Point(0, 479);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(606, 22);
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // checkBox_Analog
            // 
            this.checkBox_Analog.AutoSize = true;
            this.checkBox_Analog.Enabled = false;
            this.checkBox_Analog.Location = new System.Drawing.Point(217, 279);
            this.checkBox_Analog.Name = "checkBox_Analog";
            this.checkBox_Analog.Size = new System.Drawing.Size(124, 16);
            this.checkBox_Analog.TabIndex = 22;
            this.checkBox_Analog.Text = "아날로그 채널입력";
            this.checkBox_Analog.UseVisualStyleBackColor = true;
            this.checkBox_Analog.Visible = false;
            // 
            // checkBox_TxInterrupt
            // 
            this.checkBox_TxInterrupt.AutoSize = true;
            this.checkBox_TxInterrupt.Enabled = false;
            this.checkBox_TxInterrupt.Location = new System.Drawing.Point(217, 182);
            this.checkBox_TxInterrupt.Name = "checkBox_TxInterrupt";
            this.checkBox_TxInterrupt.Size = new System.Drawing.Size(100, 16);
            this.checkBox_TxInterrupt.TabIndex = 21;
            this.checkBox_TxInterrupt.Text = "송신 가로채기";
            this.checkBox_TxInterrupt.UseVisualStyleBackColor = true;
            // 
            // checkBox_AES
            // 
            this.checkBox_AES.AutoSize = true;
            this.checkBox_AES.Enabled = false;
            this.checkBox_AES.Location = new System.Drawing.Point(217, 116);
            this.checkBox_AES.Name = "checkBox_AES";
            this.checkBox_AES.Size = new System.Drawing.Size(88, 16);
            this.checkBox_AES.TabIndex = 20;
            this.checkBox_AES.Text = "AES 암호화";
            this.checkBox_AES.UseVisualStyleBackColor = true;
            // 
            // checkBox_Repeater
            // 
            this.checkBox_Repeater.AutoSize = true;
            this.checkBox_Repeater.Enabled = false;
            this.checkBox_Repeater.Location = new System.Drawing.Point(217, 204);
            this.checkBox_Repeater.Name = "checkBox_Repeater";
            this.checkBox_Repeater.Size = new System.Drawing.Size(47, 16);
            this.checkBox_Repeater.TabIndex = 19;
            this.checkBox_Repeater.Text = "SFR";
            this.checkBox_Repeater.UseVisualStyleBackColor = true;
            // 
            // checkBox_Roaming
            // 
            this.checkBox_Roaming.AutoSize = true;
            this.checkBox_Roaming.Enabled = false;
            this.checkBox_Roaming.Location = new System.Drawing.Point(217, 323);
            this.checkBox_Roaming.Name = "checkBox_Roaming";
            this.checkBox_Roaming.Size = new System.Drawing.Size(48, 16);
            this.checkBox_Roaming.TabIndex = 18;
            this.checkBox_Roaming.Text = "로밍";
            this.checkBox_Roaming.UseVisualStyleBackColor = true;
            this.checkBox_Roaming.Visible = false;
            // 
            // checkBox_CompressedIP
            // 
            this.checkBox_CompressedIP.AutoSize = true;
            this.checkBox_CompressedIP.Enabled = false;
            this.checkBox_CompressedIP.Location = new System.Drawing.Point(217, 226);
            this.checkBox_CompressedIP.Name = "checkBox_CompressedIP";
            this.checkBox_CompressedIP.Size = new System.Drawing.Size(144, 16);
            this.checkBox_CompressedIP.TabIndex = 23;
            this.checkBox_CompressedIP.Text = "UDP 데이터 헤더 압축";
            this.checkBox_CompressedIP.UseVisualStyleBackColor = true;
            // 
            // checkBox_ARIA
            // 
            this.checkBox_ARIA.AutoSize = true;
            this.checkBox_ARIA.Enabled = false;
            this.checkBox_ARIA.Location = new System.Drawing.Point(217, 138);
            this.checkBox_ARIA.Name = "checkBox_ARIA";
            this.checkBox_ARIA.Size = new System.Drawing.Size(91, 16);
            this.checkBox_ARIA.TabIndex = 24;
            this.checkBox_ARIA.Text = "ARIA 암호화";
            this.checkBox_ARIA.UseVisualStyleBackColor = true;
            // 
            // checkBox_LEA
            // 
            this.checkBox_LEA.AutoSize = true;
            this.checkBox_LEA.Enabled = false;
            this.checkBox_LEA.Location = new System.Drawing.Point(217, 160);
            this.checkBox_LEA.Name = "checkBox_LEA";
            this.checkBox_LEA.Size = new System.Drawing.Size(87, 16);
            this.checkBox_LEA.TabIndex = 25;
            this.checkBox_LEA.Text = "LEA 암호화";
            this.checkBox_LEA.UseVisualStyleBackColor = true;
            // 
            // RadioInformation_KR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(606, 501);
            this.Controls.Add(this.checkBox_LEA);
            this.Controls.Add(this.checkBox_ARIA);
            this.Controls.Add(this.checkBox_CompressedIP);
            this.Controls.Add(this.checkBox_Analog);
            this.Controls.Add(this.checkBox_TxInterrupt);
            this.Controls.Add(this.checkBox_AES);
            this.Controls.Add(this.checkBox_Repeater);
            this.Controls.Add(this.checkBox_Roaming);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RadioInformation_KR";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "단말기 정보";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadioInfomation_Closing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
