/*
 * Edits a radio's general, DTMF and GPS settings in a Windows Forms child window, moving values
 * between on-screen controls and four settings structs. The pd_UpLoad_* methods decode struct
 * fields and bit flags into controls, clamping or defaulting out-of-range bytes, and fall back to
 * fixed defaults when a control rejects a value. The pd_DownLoad_* methods build fresh structs
 * from the controls and may first write defaults into empty text fields. pd_Update_SelectModel
 * stores the model index in RadioModel, which later decides default aliases, whether DTMF grid
 * fields are filled and which controls stay enabled. DataDefine.MIC_AGC is static state kept in
 * step with the AGC check box, and closing the form builds all four structs and hands them to the
 * MDI main instance in two calls.
 */
namespace GarbeTia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public class GeneralSettings_KR : Form
    {
        /// <summary>
        /// Receives a help page path built from Application.StartupPath whenever the mouse enters
        /// or clicks a control that has help. The handlers invoke it directly, so a subscriber must
        /// be attached before the form is shown.
        /// </summary>
        public DataGetEventHandler DataSendEvent;
        private GeneralBeep_KR tBeep = new GeneralBeep_KR(0);
        /// <summary>
        /// Each pd_DownLoad_* method replaces its matching field with a new struct, fills it and
        /// returns it. These fields hold the last built copy; the upload methods never store into
        /// them.
        /// </summary>
        private stSetting download;
        private stSetting_2nd download_2nd;
        private stDTMF download_dtmf;
        private stSetting_GPS download_GPS;
        /// <summary>
        /// Model index, set only by pd_Update_SelectModel. pd_DownLoad_Settings uses it to pick a
        /// default alias, pd_UpLoad_DTMF to decide whether the grid fields are filled, and
        /// ckAnalogDTMF_CheckedChanged to gate the analog DTMF group for models 3 and 4.
        /// </summary>
        private sbyte RadioModel;
        private IContainer components;
        private GroupBox groupBox4;
        private Label label5;
        private ComboBox comboBox5;
        private CheckBox checkBox_VOX;
        private ComboBox comboBox_MIC2;
        private ComboBox comboBox_MIC1;
        private Label label7;
        private GroupBox groupBox5;
        private Label label8;
        private ComboBox comboBox7;
        private ComboBox comboBox6;
        private GroupBox groupBox1;
        private Label label2;
        private Label label1;
        private GroupBox groupBox2;
        private CheckBox checkBox_PS;
        private NumericUpDown numericUpDown1;
        private Label label4;
        private ComboBox comboBox2;
        private CheckBox checkBox_GPS;
        private CheckBox checkBox_KL;
        private CheckBox checkBox_BL;
        private ComboBox comboBox1;
        private Label label3;
        private CheckBox checkBox_LED;
        private CheckBox checkBox_PW;
        private CheckBox checkBox_DTMF;
        private CheckBox checkBox_LW;
        private StatusStrip statusStrip1;
        private Label label6;
        private ComboBox VoxDelayTime;
        private NumericUpDown numericUpDown2;
        private Label label9;
        private NumericUpDown numericUpDown3;
        private Label label10;
        private NumericUpDown numericUpDown5;
        private Label label12;
        private NumericUpDown numericUpDown4;
        private Label label11;
        private TextBox textBox_Password;
        private Label label13;
        private Label label14;
        private Label label16;
        private Label label15;
        private Label label18;
        private Label label17;
        private NumericUpDown SetIdentifier;
        private GroupBox groupBox3;
        private ComboBox DTMF_TxLeadOrTail;
        private Label label26;
        private NumericUpDown DTMF_TxLeadDelayTime;
        private Label label27;
        private Label label25;
        private Label label22;
        private NumericUpDown DTMF_SpaceTime;
        private Label label23;
        private Label label20;
        private NumericUpDown DTMF_MarkTime;
        private Label label21;
        private Label label19;
        private NumericUpDown DTMF_Code;
        private CheckBox checkBox_ALLTDMADirectMode;
        private CheckBox checkBox_ALLScan;
        private CheckBox checkBox_EnablePW;
        private TextBox textBox_PCPassword;
        private Label label24;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label label28;
        private CheckBox checkBox_AutoIncrement;
        private GroupBox groupBox6;
        private ComboBox GPS_AutoSend;
        private Label label36;
        private Label label35;
        private Button GPSDataReport;
        private ComboBox GPS_TxCount;
        private Label label34;
        private Label label33;
        private NumericUpDown GPS_RxID;
        private NumericUpDown GPS_TxID;
        private CheckBox checkBox_GPSChecksum;
        private CheckBox checkBox_GPSRelay;
        private CheckBox checkBox_GPSAutoSend;
        private NumericUpDown GPS_TxDelay;
        private Label label37;
        private Label label38;
        private GroupBox groupBox7;
        private TextBox ArbitraryGridKey;
        private Label label41;
        private TextBox ArbitraryGridTable;
        private TextBox ArbitraryGridCode;
        private Label label40;
        private Label label39;
        private CheckBox GPS_ANI;
        public TextBox textBox1;
        private CheckBox ckAGC;
        private NumericUpDown nudLonWorkTime;
        private Label label42;
        private Label label32;
        private CheckBox ckWelvedorTone;
        private CheckBox ckLoneworkerChangeTime;
        private CheckBox ckEncoderLock;
        private CheckBox ckEncryptionAll;
        private ComboBox cbEncryptionKeyAll;
        private Label lbEncryptionKey;
        private CheckBox ckAnalogDTMF;
        private GroupBox gbBaseAnalog;
        private Label label43;
        private NumericUpDown nudScramble;
        private CheckBox ckScramble;
        private GroupBox gbDTMF_Analog;
        private CheckBox ckDecodingDTMF;
        private GroupBox groupBox8;

        /// <summary>
        /// Picks the initial combo selections and hides comboBox7, label8, label33 and GPS_TxID.
        /// The model is applied last so that its per-model enabling and alias text override the
        /// designer defaults. Setting DTMF_TxLeadOrTail to index 0 fires its SelectedIndexChanged
        /// handler, which reacts only to index 1.
        /// </summary>
        public GeneralSettings_KR(sbyte model)
        {
            this.InitializeComponent();
            this.comboBox1.SelectedIndex = 0;
            this.comboBox2.SelectedIndex = 0;
            this.comboBox5.SelectedIndex = 4;
            this.comboBox6.SelectedIndex = 1;
            this.comboBox7.SelectedIndex = 0;
            this.comboBox7.Hide();
            this.label8.Hide();
            this.label33.Hide();
            this.GPS_TxID.Hide();
            this.comboBox_MIC1.SelectedIndex = 2;
            this.comboBox_MIC2.SelectedIndex = 10;
            this.VoxDelayTime.SelectedIndex = 0;
            this.DTMF_TxLeadOrTail.SelectedIndex = 0;
            this.pd_Update_SelectModel(model);
        }

        /// <summary>
        /// Builds all four structs from the controls and passes them to the MDI main instance: DTMF
        /// and GPS with selector 2 first, then the two general structs with selector 1. Building
        /// can change the form first; for example, an empty alias gets a model default and an empty
        /// lock password gets its default before the bytes are taken.
        /// </summary>
        private void Gen_Setting_FormClosing(object sender, FormClosingEventArgs e)
        {
            MDIGarbeTia_KR.MainInstance.MDI_ChildFormEvent(this.pd_DownLoad_DTMF(), this.pd_DownLoad_Settings_GPS(), 2);
            MDIGarbeTia_KR.MainInstance.MDI_ChildFormEvent(this.pd_DownLoad_Settings(), this.pd_DownLoad_Settings_2nd(), 1);
        }

        /// <summary>
        /// Resets the controls to the same defaults as the constructor and reuses the stored
        /// RadioModel, so pd_Update_SelectModel must already have run. Setting SetIdentifier to 0
        /// fires SetIdentifier_ValueChanged, which raises it to 1, so the ID shown after a reset is
        /// 1.
        /// </summary>
        public void pd_Upload_Init()
        {
            this.comboBox1.SelectedIndex = 0;
            this.comboBox2.SelectedIndex = 0;
            this.comboBox5.SelectedIndex = 4;
            this.comboBox6.SelectedIndex = 1;
            this.comboBox7.SelectedIndex = 0;
            this.comboBox7.Hide();
            this.label8.Hide();
            this.label33.Hide();
            this.GPS_TxID.Hide();
            this.comboBox_MIC1.SelectedIndex = 2;
            this.comboBox_MIC2.SelectedIndex = 10;
            this.VoxDelayTime.SelectedIndex = 0;
            this.DTMF_TxLeadOrTail.SelectedIndex = 0;
            this.pd_Update_SelectModel(this.RadioModel);
            this.SetIdentifier.Value = 0M;
        }

        /// <summary>
        /// Fills the general controls from a stSetting. Flag bytes are tested bit by bit, and
        /// numeric bytes are clamped or replaced with a default before use. If a control rejects a
        /// value, the Value setter throws and the catch block resets its listed controls; the rest
        /// of the decoding is skipped. For example, a PowerSaveDelayTime of 0 is below
        /// numericUpDown1's minimum of 1 and triggers this path.
        /// </summary>
        public void pd_UpLoad_Settings(stSetting upload)
        {
            Encoding encoding = Encoding.GetEncoding(949);
            byte flags = 0;
            try
            {
                // The 16-byte alias is decoded as code page 949 and split on NUL characters, so
                // the text before the first zero byte becomes the alias. A buffer with no zero
                // byte yields the text of all 16 bytes.
                string[] alias = encoding.GetString(upload.DMRName).Split(new char[1]);
                this.textBox1.Text = alias[0];
                // RadioNumber is three little-endian bytes, and a zero high byte is added before
                // converting. Example: {0x39, 0x30, 0x00} gives 0x003039 = 12345. The result is at
                // most 0xFFFFFF = 16777215, and anything above 16776415 is cut to that limit,
                // which is also SetIdentifier's maximum.
                int radioNumber = BitConverter.ToInt32(new byte[] { upload.RadioNumber[0], upload.RadioNumber[1], upload.RadioNumber[2], 0 }, 0);
                if (radioNumber < 0 || radioNumber > 16776415)
                {
                    radioNumber = 16776415;
                }
                this.SetIdentifier.Value = radioNumber;
                // RadioBaseSetOption carries seven flags, from bit 7 down to bit 1: checkBox_PW,
                // checkBox_BL, checkBox_VOX, comboBox1 index 1, checkBox_LED, checkBox_KL and
                // checkBox_GPS. pd_DownLoad_Settings writes the same bits back.
                flags = (byte) (upload.RadioBaseSetOption & 0x80);
                if (flags == 0x80)
                {
                    this.checkBox_PW.Checked = true;
                }
                else
                {
                    this.checkBox_PW.Checked = false;
                }
                flags = (byte) (upload.RadioBaseSetOption & 0x40);
                if (flags == 0x40)
                {
                    this.checkBox_BL.Checked = true;
                }
                else
                {
                    this.checkBox_BL.Checked = false;
                }
                flags = (byte) (upload.RadioBaseSetOption & 0x20);
                if (flags == 0x20)
                {
                    this.checkBox_VOX.Checked = true;
                }
                else
                {
                    this.checkBox_VOX.Checked = false;
                }
                flags = (byte) (upload.RadioBaseSetOption & 0x10);
                if (flags == 0x10)
                {
                    this.comboBox1.SelectedIndex = 1;
                }
                else
                {
                    this.comboBox1.SelectedIndex = 0;
                }
                flags = (byte) (upload.RadioBaseSetOption & 8);
                if (flags == 8)
                {
                    this.checkBox_LED.Checked = true;
                }
                else
                {
                    this.checkBox_LED.Checked = false;
                }
                flags = (byte) (upload.RadioBaseSetOption & 4);
                if (flags == 4)
                {
                    this.checkBox_KL.Checked = true;
                }
                else
                {
                    this.checkBox_KL.Checked = false;
                }
                flags = (byte) (upload.RadioBaseSetOption & 2);
                if (flags == 2)
                {
                    this.checkBox_GPS.Checked = true;
                }
                else
                {
                    this.checkBox_GPS.Checked = false;
                }
                // PowerSaveMode packs several values: bit 0 is checkBox_DTMF, bit 1 checkBox_LW,
                // bit 2 checkBox_PS, bits 3-4 the comboBox2 index and bit 5 the PC password
                // switch. The lone worker time box is enabled together with bit 1 here, as
                // checkBox_LW_CheckedChanged also does.
                flags = (byte) (upload.PowerSaveMode & 2);
                if (flags == 2)
                {
                    this.checkBox_LW.Checked = true;
                    this.nudLonWorkTime.Enabled = true;
                }
                else
                {
                    this.checkBox_LW.Checked = false;
                    this.nudLonWorkTime.Enabled = false;
                }
                flags = (byte) (upload.PowerSaveMode & 1);
                if (flags == 1)
                {
                    this.checkBox_DTMF.Checked = true;
                }
                else
                {
                    this.checkBox_DTMF.Checked = false;
                }
                flags = (byte) (upload.PowerSaveMode & 4);
                if (flags == 4)
                {
                    this.checkBox_PS.Checked = true;
                }
                else
                {
                    this.checkBox_PS.Checked = false;
                }
                // Bits 3 and 4 hold the comboBox2 index, 0 to 3. Example: PowerSaveMode 0x1C gives
                // (0x1C & 24) >> 3 = 3, the fourth ratio entry, and bit 2 of the same byte checks
                // checkBox_PS.
                flags = (byte) ((upload.PowerSaveMode & 24) >> 3);
                this.comboBox2.SelectedIndex = flags;
                // SquelchLevel indexes the three comboBox6 entries. Anything above 2 falls back to
                // 1, the same index the constructor selects.
                if (upload.SquelchLevel < 0 || upload.SquelchLevel > 2)
                {
                    upload.SquelchLevel = 1;
                }
                this.comboBox6.SelectedIndex = upload.SquelchLevel;
                // A delay above 20 is cut to 20, numericUpDown1's maximum. A delay of 0 passes
                // this check but is below the control minimum of 1, so the setter throws into the
                // catch block.
                if (upload.PowerSaveDelayTime > 20)
                {
                    upload.PowerSaveDelayTime = 20;
                }
                this.numericUpDown1.Value = upload.PowerSaveDelayTime;
                // MIC1Gain is stored in the reverse of comboBox_MIC1's order: raw 0 selects index
                // 2, 1 selects 1 and 2 selects 0. Values above 2 are first cut to 2, so they land
                // on index 0. pd_DownLoad_Settings applies the inverse mapping.
                if (upload.MIC1Gain > 2)
                {
                    upload.MIC1Gain = 2;
                }
                switch (upload.MIC1Gain)
                {
                    case 0:
                        this.comboBox_MIC1.SelectedIndex = 2;
                        break;

                    case 1:
                        this.comboBox_MIC1.SelectedIndex = 1;
                        break;

                    case 2:
                        this.comboBox_MIC1.SelectedIndex = 0;
                        break;
                }
                // MIC2Gain maps straight onto the 16 comboBox_MIC2 entries, so it is cut at 15.
                if (upload.MIC2Gain > 15)
                {
                    upload.MIC2Gain = 15;
                }
                this.comboBox_MIC2.SelectedIndex = upload.MIC2Gain;
                // VOX is 1-based against the nine comboBox5 entries, and out-of-range values
                // become 4. Example: VOX 5 selects index 4, the same entry the constructor
                // selects.
                if (upload.VOX < 0 || upload.VOX > 9)
                {
                    upload.VOX = 4;
                }
                this.comboBox5.SelectedIndex = upload.VOX - 1;
                // When bit 5 is set, the six stored bytes are shown as the PC password and the box
                // is enabled. Without the bit, the box shows the default and stays disabled,
                // matching what checkBox_EnablePW_CheckedChanged does for an unchecked switch.
                flags = (byte) (upload.PowerSaveMode & 0x20);
                if (flags == 0x20)
                {
                    this.checkBox_EnablePW.Checked = true;
                    this.textBox_PCPassword.Enabled = true;
                    this.textBox_PCPassword.Text = Encoding.Default.GetString(upload.PCReadPassword);
                }
                else
                {
                    this.textBox_PCPassword.Text = "123456";
                    this.textBox_PCPassword.Enabled = false;
                    this.checkBox_EnablePW.Checked = false;
                }
                // The AGC box has no field in stSetting; it mirrors the static DataDefine.MIC_AGC,
                // which pd_DownLoad_Settings and ckAGC_CheckedChanged write. A change of Checked
                // here fires ckAGC_CheckedChanged, which writes the same value back.
                if (DataDefine.MIC_AGC == 1)
                {
                    this.ckAGC.Checked = true;
                }
                else
                {
                    this.ckAGC.Checked = false;
                }
            }
            catch
            {
                // Fallback values used when any assignment above throws. Controls set before the
                // failure keep their new values unless they are listed here; for example,
                // checkBox_PW, checkBox_LED, checkBox_KL, comboBox2 and SetIdentifier are not
                // reset.
                this.textBox1.Text = string.Empty;
                this.checkBox_BL.Checked = false;
                this.checkBox_VOX.Checked = false;
                this.comboBox1.SelectedIndex = 0;
                this.checkBox_GPS.Checked = false;
                this.checkBox_LW.Checked = false;
                this.checkBox_DTMF.Checked = false;
                this.checkBox_PS.Checked = false;
                this.comboBox6.SelectedIndex = 0;
                this.numericUpDown1.Value = 1M;
                this.comboBox5.SelectedIndex = 4;
                this.textBox_PCPassword.Text = "123456";
                this.textBox_PCPassword.Enabled = false;
                this.checkBox_EnablePW.Checked = false;
                this.comboBox_MIC1.SelectedIndex = 2;
                this.comboBox_MIC2.SelectedIndex = 10;
                this.ckAGC.Checked = false;
            }
        }

        /// <summary>
        /// Fills the second settings block: VOX delay, backlight delay, LCD contrast, lock
        /// password, the TDMADirect_n_Scan flag byte, lone worker time and scramble frequency. As
        /// in pd_UpLoad_Settings, a value that a control rejects jumps to the catch block, which
        /// resets a fixed set of controls.
        /// </summary>
        public void pd_UpLoad_Settings_2nd(stSetting_2nd upload)
        {
            try
            {
                // VOX_DelayTime is 1-based against VoxDelayTime's four entries. A value of 0 or
                // above 4 becomes 1, and raw 3 selects index 2.
                if (upload.VOX_DelayTime <= 0 || upload.VOX_DelayTime > 4)
                {
                    upload.VOX_DelayTime = 1;
                }
                this.VoxDelayTime.SelectedIndex = upload.VOX_DelayTime - 1;
                // A backlight delay above 10 falls back to 1. A delay of 0 passes but is below
                // numericUpDown2's minimum of 1, so it throws into the catch block.
                if (upload.Backlight_DelayTime > 10)
                {
                    upload.Backlight_DelayTime = 1;
                }
                this.numericUpDown2.Value = upload.Backlight_DelayTime;
                // Contrast above 15 is cut to the control maximum. As with the backlight delay, 0
                // is below the minimum of 1 and ends in the catch block.
                if (upload.LCDContrast > 15)
                {
                    upload.LCDContrast = 15;
                }
                this.numericUpDown3.Value = upload.LCDContrast;
                // The lock password is cleared first, so a PasswordLength of 0 leaves the box
                // empty; otherwise the first PasswordLength bytes are decoded. A length beyond the
                // Password array throws into the catch block, which also clears the box.
                this.textBox_Password.Text = string.Empty;
                if (upload.PasswordLength > 0)
                {
                    byte[] bytes = new byte[upload.PasswordLength];
                    for (int i = 0; i < upload.PasswordLength; i++)
                    {
                        bytes[i] = upload.Password[i];
                    }
                    this.textBox_Password.Text = Encoding.Default.GetString(bytes);
                }
                // TDMADirect_n_Scan flags: bit 7 is checkBox_ALLTDMADirectMode, bit 6
                // ckEncoderLock, bit 5 ckDecodingDTMF, bit 4 ckWelvedorTone, bit 3 ckAnalogDTMF
                // and bit 0 ckLoneworkerChangeTime. Bits 1 and 2 are not read.
                if ((upload.TDMADirect_n_Scan & 0x80) == 0x80)
                {
                    this.checkBox_ALLTDMADirectMode.Checked = true;
                }
                else
                {
                    this.checkBox_ALLTDMADirectMode.Checked = false;
                }
                if ((upload.TDMADirect_n_Scan & 0x40) == 0x40)
                {
                    this.ckEncoderLock.Checked = true;
                }
                else
                {
                    this.ckEncoderLock.Checked = false;
                }
                if ((upload.TDMADirect_n_Scan & 0x20) == 0x20)
                {
                    this.ckDecodingDTMF.Checked = true;
                }
                else
                {
                    this.ckDecodingDTMF.Checked = false;
                }
                // Checking ckWelvedorTone here unchecks checkBox_DTMF through its handler, so when
                // both flags are set, the one decoded last wins. If pd_UpLoad_Settings ran before
                // this method, DMR tone wins.
                if ((upload.TDMADirect_n_Scan & 0x10) == 0x10)
                {
                    this.ckWelvedorTone.Checked = true;
                }
                else
                {
                    this.ckWelvedorTone.Checked = false;
                }
                // Checking ckAnalogDTMF fires ckAnalogDTMF_CheckedChanged, which enables
                // gbDTMF_Analog only for models 3 and 4.
                if ((upload.TDMADirect_n_Scan & 8) == 8)
                {
                    this.ckAnalogDTMF.Checked = true;
                }
                else
                {
                    this.ckAnalogDTMF.Checked = false;
                }
                // ckLoneworkerChangeTime's handler switches label42's unit text to follow this
                // flag.
                if ((upload.TDMADirect_n_Scan & 1) == 1)
                {
                    this.ckLoneworkerChangeTime.Checked = true;
                }
                else
                {
                    this.ckLoneworkerChangeTime.Checked = false;
                }
                // LW_Time goes into nudLonWorkTime unchanged, whichever unit the flag above
                // selects. Outside 10 to 240 the setter throws, and the catch block sets 10.
                this.nudLonWorkTime.Value = upload.LW_Time;
                // ScrambleFreq is two big-endian bytes. Example: {0x0C, 0xE4} gives 12 * 256 + 228
                // = 3300, the designer default. Values outside nudScramble's range of 3290 to 3500
                // throw into the catch block, which restores 3300.
                this.nudScramble.Value = upload.ScrambleFreq[0] * 0x100 + upload.ScrambleFreq[1];
            }
            catch
            {
                // Defaults restored on failure. numericUpDown4 and numericUpDown5 are hidden in
                // the designer and are set only here. checkBox_LW, whose value comes from
                // stSetting, is also cleared.
                this.VoxDelayTime.SelectedIndex = 0;
                this.numericUpDown2.Value = 1M;
                this.numericUpDown3.Value = 13M;
                this.numericUpDown4.Value = 1M;
                this.numericUpDown5.Value = 1M;
                this.textBox_Password.Text = string.Empty;
                this.ckDecodingDTMF.Checked = false;
                this.ckWelvedorTone.Checked = false;
                this.ckScramble.Checked = false;
                this.ckEncoderLock.Checked = false;
                this.checkBox_LW.Checked = false;
                this.ckLoneworkerChangeTime.Checked = false;
                this.nudLonWorkTime.Value = 10M;
                this.nudScramble.Value = 3300;
            }
        }

        /// <summary>
        /// Raises SetIdentifier by one when checkBox_AutoIncrement is checked, so repeated calls
        /// number successive radios. It stops at the 16776415 ceiling: 100 becomes 101, while
        /// 16776415 stays the same. Any exception is ignored.
        /// </summary>
        public void pd_AutoIncrement()
        {
            try
            {
                if (this.checkBox_AutoIncrement.Checked)
                {
                    decimal num = this.SetIdentifier.Value;
                    if (num < 16776415)
                    {
                        num++;
                        this.SetIdentifier.Value = num;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a fresh stSetting from the controls. Flag bits are ORed into zeroed bytes, so an
        /// unchecked box leaves its bit clear. Empty alias and PC password fields are filled with
        /// defaults on the form before their bytes are taken. DataDefine.MIC_AGC is updated from
        /// ckAGC as a side effect.
        /// </summary>
        public stSetting pd_DownLoad_Settings()
        {
            Encoding encoding = Encoding.GetEncoding(949);
            this.download = new stSetting();
            this.download.DMRName = new byte[0x10];
            this.download.RadioNumber = new byte[3];
            this.download.PCReadPassword = new byte[6];
            // An empty alias is replaced on the form by a default chosen from RadioModel, so the
            // buffer is never written empty. Model 4 depends on DataDefine.PZ40R, and unknown
            // models use the same text as model 1.
            if (this.textBox1.Text == string.Empty)
            {
                switch (this.RadioModel)
                {
                    case 0:
                        this.textBox1.Text = "UDR-100";
                        break;

                    case 1:
                        this.textBox1.Text = "UDR-400";
                        break;

                    case 2:
                        this.textBox1.Text = "UDR-400G";
                        break;

                    case 3:
                        this.textBox1.Text = "SE-100";
                        break;

                    case 4:
                        if (!DataDefine.PZ40R)
                        {
                            this.textBox1.Text = "SE-400";
                            break;
                        }
                        this.textBox1.Text = "PZ-40R";
                        break;

                    case 5:
                        this.textBox1.Text = "UDR-100E";
                        break;

                    case 6:
                        this.textBox1.Text = "UDR-400E";
                        break;

                    case 7:
                        this.textBox1.Text = "UDR-S100";
                        break;

                    case 8:
                        this.textBox1.Text = "UDR-S400";
                        break;

                    default:
                        this.textBox1.Text = "UDR-400";
                        break;
                }
            }
            int index = 0;
            // The alias is written byte by byte into a 16-byte buffer in code page 949.
            // textBox1_KeyPress limits the byte count to MaxLength 16; a pasted alias is cut at
            // 16 bytes. Unused bytes stay zero, which the read side splits on.
            foreach (byte num in encoding.GetBytes(this.textBox1.Text))
            {
                this.download.DMRName[index++] = num;
                if (index >= this.download.DMRName.Length) break;
            }
            // The identifier becomes a four-byte int, and only its low three bytes are kept, which
            // holds any value up to SetIdentifier's 16776415 maximum. BitConverter follows machine
            // byte order: on a little-endian machine, 12345 gives {0x39, 0x30, 0x00}, the order
            // pd_UpLoad_Settings reads back.
            byte[] bytes = BitConverter.GetBytes((int) this.SetIdentifier.Value);
            this.download.RadioNumber[0] = bytes[0];
            this.download.RadioNumber[1] = bytes[1];
            this.download.RadioNumber[2] = bytes[2];
            if (this.checkBox_PW.Checked)
            {
                this.download.RadioBaseSetOption = (byte) (this.download.RadioBaseSetOption | 0x80);
            }
            if (this.checkBox_BL.Checked)
            {
                this.download.RadioBaseSetOption = (byte) (this.download.RadioBaseSetOption | 0x40);
            }
            if (this.checkBox_VOX.Checked)
            {
                this.download.RadioBaseSetOption = (byte) (this.download.RadioBaseSetOption | 0x20);
            }
            if (this.comboBox1.SelectedIndex == 1)
            {
                this.download.RadioBaseSetOption = (byte) (this.download.RadioBaseSetOption | 0x10);
            }
            if (this.checkBox_LED.Checked)
            {
                this.download.RadioBaseSetOption = (byte) (this.download.RadioBaseSetOption | 8);
            }
            if (this.checkBox_KL.Checked)
            {
                this.download.RadioBaseSetOption = (byte) (this.download.RadioBaseSetOption | 4);
            }
            if (this.checkBox_GPS.Checked)
            {
                this.download.RadioBaseSetOption = (byte) (this.download.RadioBaseSetOption | 2);
            }
            if (this.checkBox_LW.Checked)
            {
                this.download.PowerSaveMode = (byte) (this.download.PowerSaveMode | 2);
            }
            if (this.checkBox_DTMF.Checked)
            {
                this.download.PowerSaveMode = (byte) (this.download.PowerSaveMode | 1);
            }
            if (this.checkBox_PS.Checked)
            {
                this.download.PowerSaveMode = (byte) (this.download.PowerSaveMode | 4);
            }
            // comboBox2's index goes into bits 3-4. Example: index 2 gives 2 << 3 = 0x10, and with
            // checkBox_PS also checked the byte becomes 0x14.
            this.download.PowerSaveMode = (byte) (this.download.PowerSaveMode | ((byte) (this.comboBox2.SelectedIndex << 3)));
            // Bit 5 is set only when the PC password is switched on and the field is not empty. A
            // switched-on but empty password is reset to the default and the switch turned off, so
            // no bit is written. An empty field with the switch off also gets the default, so the
            // copy below always has text.
            if (this.checkBox_EnablePW.Checked)
            {
                if (this.textBox_PCPassword.Text == string.Empty)
                {
                    this.textBox_PCPassword.Text = "123456";
                    this.checkBox_EnablePW.Checked = false;
                }
                else
                {
                    this.download.PowerSaveMode = (byte) (this.download.PowerSaveMode | 0x20);
                }
            }
            else if (this.textBox_PCPassword.Text == string.Empty)
            {
                this.textBox_PCPassword.Text = "123456";
            }
            // The ASCII bytes are copied into the 6-byte buffer, and MaxLength 6 on the text box
            // keeps the copy within it. A shorter password leaves trailing zero bytes.
            byte[] buffer2 = Encoding.ASCII.GetBytes(this.textBox_PCPassword.Text);
            for (int i = 0; i < buffer2.Length; i++)
            {
                this.download.PCReadPassword[i] = buffer2[i];
            }
            // SquelchLevel is comboBox6's index, 0 to 2. EnsqlLevel is always written as 0, and
            // comboBox7, which would show it, stays hidden.
            this.download.SquelchLevel = (byte) this.comboBox6.SelectedIndex;
            this.download.EnsqlLevel = 0;
            // numericUpDown1 already holds itself to 1..20, so these clamps keep the byte cast
            // within the range that pd_UpLoad_Settings accepts.
            if (this.numericUpDown1.Value < 0M)
            {
                this.numericUpDown1.Value = 0M;
            }
            if (this.numericUpDown1.Value > 20M)
            {
                this.numericUpDown1.Value = 20M;
            }
            this.download.PowerSaveDelayTime = (byte) this.numericUpDown1.Value;
            // Inverse of the upload mapping: index 0 writes 2, index 1 writes 1 and index 2 writes
            // 0. With no selection, MIC1Gain stays 0.
            switch (this.comboBox_MIC1.SelectedIndex)
            {
                case 0:
                    this.download.MIC1Gain = 2;
                    break;

                case 1:
                    this.download.MIC1Gain = 1;
                    break;

                case 2:
                    this.download.MIC1Gain = 0;
                    break;
            }
            // MIC2Gain is the raw index. VOX is the index plus one, so index 4 writes 5, which
            // pd_UpLoad_Settings turns back into index 4.
            this.download.MIC2Gain = (byte) this.comboBox_MIC2.SelectedIndex;
            this.download.VOX = (byte) (this.comboBox5.SelectedIndex + 1);
            if (this.ckAGC.Checked)
            {
                DataDefine.MIC_AGC = 1;
            }
            else
            {
                DataDefine.MIC_AGC = 0;
            }
            return this.download;
        }

        /// <summary>
        /// Builds a fresh stSetting_2nd, with up to 12 password bytes (length stored separately)
        /// and a two-byte scramble frequency. Bit 7 of TDMADirect_n_Scan is set on every call,
        /// matching checkBox_ALLTDMADirectMode, which pd_Update_SelectModel keeps checked and
        /// hidden.
        /// </summary>
        public stSetting_2nd pd_DownLoad_Settings_2nd()
        {
            this.download_2nd = new stSetting_2nd();
            this.download_2nd.Password = new byte[12];
            this.download_2nd.ScrambleFreq = new byte[2];
            // Backlight delay and contrast are written as bytes. VoxDelayTime's index is shifted
            // to 1-based, so index 0 writes 1, the reverse of pd_UpLoad_Settings_2nd.
            this.download_2nd.Backlight_DelayTime = (byte) this.numericUpDown2.Value;
            this.download_2nd.LCDContrast = (byte) this.numericUpDown3.Value;
            this.download_2nd.VOX_DelayTime = (byte) (this.VoxDelayTime.SelectedIndex + 1);
            // An empty lock password is replaced on the form by its default. The ASCII bytes and
            // their count are then stored, and MaxLength 10 keeps the copy inside the 12-byte
            // array. Example: "1234" gives PasswordLength 4 and four digit bytes.
            if (this.textBox_Password.Text == string.Empty)
            {
                this.textBox_Password.Text = "1234";
            }
            byte[] buffer = Encoding.ASCII.GetBytes(this.textBox_Password.Text);
            this.download_2nd.PasswordLength = (byte) buffer.Length;
            for (int i = 0; i < buffer.Length; i++)
            {
                this.download_2nd.Password[i] = buffer[i];
            }
            this.download_2nd.TDMADirect_n_Scan = (byte) (this.download_2nd.TDMADirect_n_Scan | 0x80);
            if (this.ckEncoderLock.Checked)
            {
                this.download_2nd.TDMADirect_n_Scan = (byte) (this.download_2nd.TDMADirect_n_Scan | 0x40);
            }
            if (this.ckDecodingDTMF.Checked)
            {
                this.download_2nd.TDMADirect_n_Scan = (byte) (this.download_2nd.TDMADirect_n_Scan | 0x20);
            }
            if (this.ckWelvedorTone.Checked)
            {
                this.download_2nd.TDMADirect_n_Scan = (byte) (this.download_2nd.TDMADirect_n_Scan | 0x10);
            }
            // The scramble frequency is split big-endian: 3300 = 0x0CE4 gives {0x0C, 0xE4}, the
            // order pd_UpLoad_Settings_2nd reassembles.
            this.download_2nd.ScrambleFreq[0] = (byte) (((int) this.nudScramble.Value & 0xff00) >> 8);
            this.download_2nd.ScrambleFreq[1] = (byte) (((int) this.nudScramble.Value) & 0xff);
            if (this.ckAnalogDTMF.Checked)
            {
                this.download_2nd.TDMADirect_n_Scan = (byte) (this.download_2nd.TDMADirect_n_Scan | 8);
            }
            if (this.ckLoneworkerChangeTime.Checked)
            {
                this.download_2nd.TDMADirect_n_Scan = (byte) (this.download_2nd.TDMADirect_n_Scan | 1);
            }
            // LW_Time is the raw box value, 10 to 240; the same number is written whichever unit
            // label42 shows.
            this.download_2nd.LW_Time = (byte) this.nudLonWorkTime.Value;
            return this.download_2nd;
        }

        /// <summary>
        /// Builds a fresh stSetting_GPS. The two IDs become two bytes of packed decimal digits and
        /// the delay is stored in tens of milliseconds. The transmit count is 1-based, and four
        /// check boxes become bits of GPS_Settings.
        /// </summary>
        public stSetting_GPS pd_DownLoad_Settings_GPS()
        {
            this.download_GPS = new stSetting_GPS();
            this.download_GPS.GPS_TxID = new byte[2];
            this.download_GPS.GPS_RxID = new byte[2];
            // Each ID is formatted as four decimal digits and then parsed as hex, so the digits
            // end up packed two per byte. Example: 1234 gives "1234" and bytes {0x12, 0x34}, while
            // 56 gives "0056" and {0x00, 0x56}.
            byte[] buffer = this.StringToByteArray(this.GPS_TxID.Value.ToString("0000"));
            byte[] buffer2 = this.StringToByteArray(this.GPS_RxID.Value.ToString("0000"));
            this.download_GPS.GPS_TxID[0] = buffer[0];
            this.download_GPS.GPS_TxID[1] = buffer[1];
            this.download_GPS.GPS_RxID[0] = buffer2[0];
            this.download_GPS.GPS_RxID[1] = buffer2[1];
            // The delay is stored in 10 ms units, so 250 ms becomes 25. GPS_TxDelay's maximum of
            // 2500 gives 250, which fits a byte, and the cast truncates a value that is not a
            // multiple of 10.
            this.download_GPS.GPS_TxDelayTime = (byte) (this.GPS_TxDelay.Value / 10M);
            // GPS_TxCount index 0-2 becomes a count of 1-3. GPS_TxAutoSendTime stores the
            // GPS_AutoSend index itself, not the listed value.
            this.download_GPS.GPS_TxDataCount = (byte) (this.GPS_TxCount.SelectedIndex + 1);
            // GPS_Settings bits: 0x20 is ANI, 0x08 relay, 0x02 checksum and 0x01 auto send.
            // pd_UpLoad_Settings_GPS decodes the same bits.
            if (this.GPS_ANI.Checked)
            {
                this.download_GPS.GPS_Settings = (byte) (this.download_GPS.GPS_Settings | 0x20);
            }
            if (this.checkBox_GPSRelay.Checked)
            {
                this.download_GPS.GPS_Settings = (byte) (this.download_GPS.GPS_Settings | 8);
            }
            if (this.checkBox_GPSChecksum.Checked)
            {
                this.download_GPS.GPS_Settings = (byte) (this.download_GPS.GPS_Settings | 2);
            }
            if (this.checkBox_GPSAutoSend.Checked)
            {
                this.download_GPS.GPS_Settings = (byte) (this.download_GPS.GPS_Settings | 1);
            }
            this.download_GPS.GPS_TxAutoSendTime = (byte) this.GPS_AutoSend.SelectedIndex;
            return this.download_GPS;
        }

        /// <summary>
        /// Fills the GPS controls from a stSetting_GPS. Only the ID and delay assignments are
        /// inside the try; the count, auto-send period and flag decoding run even when those fail.
        /// </summary>
        public void pd_UpLoad_Settings_GPS(stSetting_GPS upload)
        {
            byte flags;
            try
            {
                // Each ID byte is printed as two hex digits, and the four-digit result is parsed
                // as a decimal number, reversing pd_DownLoad_Settings_GPS. Example: {0x12, 0x34}
                // gives "1234" and then 1234. A byte with a hex letter, such as 0x1A, makes
                // decimal.Parse throw.
                string txId = string.Empty;
                txId = txId + string.Format("{0:x2}", upload.GPS_TxID[0]);
                txId = txId + string.Format("{0:x2}", upload.GPS_TxID[1]);
                string rxId = string.Empty;
                rxId = rxId + string.Format("{0:x2}", upload.GPS_RxID[0]);
                rxId = rxId + string.Format("{0:x2}", upload.GPS_RxID[1]);
                this.GPS_TxID.Value = decimal.Parse(txId);
                this.GPS_RxID.Value = decimal.Parse(rxId);
                // The delay byte is multiplied back to milliseconds, so 25 gives 250. A byte above
                // 250 exceeds GPS_TxDelay's maximum of 2500, and the setter throws into the catch
                // block.
                this.GPS_TxDelay.Value = upload.GPS_TxDelayTime * 10M;
            }
            catch
            {
                // Fallback values: 0x4d2 is 1234, the designer default for both ID boxes, and
                // 0x162e is 5678.
                this.GPS_TxID.Value = 0x4d2;
                this.GPS_RxID.Value = 0x162e;
                this.GPS_TxDelay.Value = 0M;
            }

            // Counts 1 to 3 select indexes 0 to 2. A count of 0 or anything above 3 selects the
            // first entry.
            switch (upload.GPS_TxDataCount)
            {
                case 1:
                    this.GPS_TxCount.SelectedIndex = 0;
                    break;

                case 2:
                    this.GPS_TxCount.SelectedIndex = 1;
                    break;

                case 3:
                    this.GPS_TxCount.SelectedIndex = 2;
                    break;

                default:
                    this.GPS_TxCount.SelectedIndex = 0;
                    break;
            }
            // The auto-send period is an index into the seven GPS_AutoSend entries, so values
            // above 6 are cut to the last entry.
            if (upload.GPS_TxAutoSendTime > 6)
            {
                upload.GPS_TxAutoSendTime = 6;
            }
            this.GPS_AutoSend.SelectedIndex = upload.GPS_TxAutoSendTime;
            flags = (byte) (upload.GPS_Settings & 1);
            if (flags == 1)
            {
                this.checkBox_GPSAutoSend.Checked = true;
            }
            else
            {
                this.checkBox_GPSAutoSend.Checked = false;
            }
            flags = (byte) (upload.GPS_Settings & 2);
            if (flags == 2)
            {
                this.checkBox_GPSChecksum.Checked = true;
            }
            else
            {
                this.checkBox_GPSChecksum.Checked = false;
            }
            flags = (byte) (upload.GPS_Settings & 8);
            if (flags == 8)
            {
                this.checkBox_GPSRelay.Checked = true;
            }
            else
            {
                this.checkBox_GPSRelay.Checked = false;
            }
            // Bits 4 and 5 are read together. Only exactly 0x20 checks ANI; 0x10, 0x30 and 0 leave
            // it unchecked.
            flags = (byte) (upload.GPS_Settings & 0x30);
            switch (flags)
            {
                case 0:
                    this.GPS_ANI.Checked = false;
                    return;

                case 0x20:
                    this.GPS_ANI.Checked = true;
                    return;
            }
            this.GPS_ANI.Checked = false;
        }

        /// <summary>
        /// Fills the DTMF controls from a stDTMF. Times arrive in 10 ms units and are shown in
        /// milliseconds, and for model 2 the grid code, table and key are shown as well. Any
        /// exception is swallowed, so the controls from the failing step onward keep their previous
        /// values.
        /// </summary>
        public void pd_UpLoad_DTMF(stDTMF upload)
        {
            string code = string.Empty;
            try
            {
                // The code is taken only when exactly four digit bytes are present, each turned
                // into its character. Example: {0x31, 0x32, 0x33, 0x34} gives "1234", and any
                // other length shows 1234. A non-digit byte makes decimal.Parse throw, which skips
                // the rest of the method.
                if (upload.TxLen == 4)
                {
                    code = code + Convert.ToChar(upload.TxDigit[0]).ToString();
                    code = code + Convert.ToChar(upload.TxDigit[1]).ToString();
                    code = code + Convert.ToChar(upload.TxDigit[2]).ToString();
                    code = code + Convert.ToChar(upload.TxDigit[3]).ToString();
                }
                else
                {
                    code = "1234";
                }
                this.DTMF_Code.Value = decimal.Parse(code);
                // Mark and space times that are 0 or above 50 are first reset to 6 and 4, then
                // lower values are raised to those floors. The displayed values are therefore at
                // least 60 and 40 ms: MarkTime 3 becomes 6 and shows 60, while 30 shows 300.
                if ((upload.MarkTime <= 0) || (upload.MarkTime > 50))
                {
                    upload.MarkTime = 6;
                }
                if ((upload.SpaceTime <= 0) || (upload.SpaceTime > 50))
                {
                    upload.SpaceTime = 4;
                }
                if ((upload.TxLeadDelay <= 0) || (upload.TxLeadDelay > 200))
                {
                    upload.TxLeadDelay = 1;
                }
                if (upload.MarkTime < 6)
                {
                    upload.MarkTime = 6;
                }
                if (upload.SpaceTime < 4)
                {
                    upload.SpaceTime = 4;
                }
                this.DTMF_MarkTime.Value = upload.MarkTime * 10;
                this.DTMF_SpaceTime.Value = upload.SpaceTime * 10;
                // TxLeadTail selects Lead (0) or Tail (1) directly, and any other value throws and
                // ends the method. Selecting Tail can trigger
                // DTMF_TxLeadOrTail_SelectedIndexChanged, which warns and switches back to Lead.
                this.DTMF_TxLeadOrTail.SelectedIndex = upload.TxLeadTail;
                // Only lead delays from 5 to 20 are shown as ten times their value; everything
                // else, including the 1 set above for out-of-range input, shows the 200 ms
                // maximum. Example: 12 shows 120 ms, and 3 shows 200 ms.
                if ((upload.TxLeadDelay < 5) || (upload.TxLeadDelay > 20))
                {
                    this.DTMF_TxLeadDelayTime.Value = 200M;
                }
                else
                {
                    this.DTMF_TxLeadDelayTime.Value = upload.TxLeadDelay * 10;
                }
                // Only model 2 shows the grid fields; every other model returns and leaves them
                // unchanged.
                switch (this.RadioModel)
                {
                    case 2:
                    {
                        // Grid code and table bytes are shown as uppercase hex, two digits per
                        // byte, so {0x1a, 0x2b} shows "1A2B". The key bytes are decoded as text
                        // with Encoding.Default, while pd_DownLoad_DTMF writes them as ASCII.
                        string tempGridCode = string.Empty;
                        StringBuilder gridCode = new StringBuilder(8);
                        StringBuilder gridTable = new StringBuilder(10);
                        foreach (byte num in upload.ArbitraryGridCode)
                        {
                            gridCode.AppendFormat("{0:x2}", num);
                        }
                        foreach (byte num in upload.ArbitraryGridTable)
                        {
                            gridTable.AppendFormat("{0:x2}", num);
                        }
                        this.ArbitraryGridCode.Text = gridCode.ToString().ToUpper();
                        this.ArbitraryGridTable.Text = gridTable.ToString().ToUpper();
                        this.ArbitraryGridKey.Text = Encoding.Default.GetString(upload.ArbitraryGridKey);
                        return;
                    }
                    case 0:
                        return;

                    case 1:
                        return;

                    case 3:
                        return;

                    case 4:
                        return;

                    case 5:
                        return;

                    case 6:
                        return;

                    case 7:
                        return;

                    case 8:
                        return;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a fresh stDTMF with a four-digit transmit code, a receive length of 0, times in
        /// 10 ms units and the grid fields. Empty grid fields are first filled on the form with F
        /// characters, in the same way the Leave handlers do.
        /// </summary>
        public stDTMF pd_DownLoad_DTMF()
        {
            this.download_dtmf = new stDTMF();
            this.download_dtmf.TxLen = 4;
            this.download_dtmf.TxDigit = new byte[15];
            this.download_dtmf.RxLen = 0;
            this.download_dtmf.RxDigit = new byte[15];
            // The code is formatted to four digits and stored as their UTF-8 bytes, which for
            // digits equal ASCII. Example: 42 gives "0042" and {0x30, 0x30, 0x34, 0x32}.
            byte[] bytes = Encoding.UTF8.GetBytes(this.DTMF_Code.Value.ToString("0000"));
            this.download_dtmf.TxDigit[0] = bytes[0];
            this.download_dtmf.TxDigit[1] = bytes[1];
            this.download_dtmf.TxDigit[2] = bytes[2];
            this.download_dtmf.TxDigit[3] = bytes[3];
            // Millisecond values are divided by 10: a DTMF_MarkTime of 60 writes 6, and a
            // DTMF_TxLeadDelayTime of 200 writes 20.
            this.download_dtmf.MarkTime = (byte) (this.DTMF_MarkTime.Value / 10M);
            this.download_dtmf.SpaceTime = (byte) (this.DTMF_SpaceTime.Value / 10M);
            this.download_dtmf.TxLeadTail = (byte) this.DTMF_TxLeadOrTail.SelectedIndex;
            this.download_dtmf.TxLeadDelay = (byte) (this.DTMF_TxLeadDelayTime.Value / 10M);
            this.download_dtmf.ArbitraryGridCode = new byte[4];
            this.download_dtmf.ArbitraryGridTable = new byte[5];
            this.download_dtmf.ArbitraryGridKey = new byte[0x10];
            if (this.ArbitraryGridCode.Text == string.Empty)
            {
                this.ArbitraryGridCode.Text = "FFFFFFFF";
            }
            if (this.ArbitraryGridTable.Text == string.Empty)
            {
                this.ArbitraryGridTable.Text = "FFFFFFFFFF";
            }
            if (this.ArbitraryGridKey.Text == string.Empty)
            {
                this.ArbitraryGridKey.Text = "FFFFFFFFFFFFFFFF";
            }
            // These assignments replace the arrays allocated above. Code and table are parsed as
            // hex pairs, so 8 and 10 hex digits give 4 and 5 bytes, and an odd-length text makes
            // StringToByteArray throw. The key is taken as ASCII characters, so 16 characters give
            // 16 bytes.
            this.download_dtmf.ArbitraryGridCode = this.StringToByteArray(this.ArbitraryGridCode.Text);
            this.download_dtmf.ArbitraryGridTable = this.StringToByteArray(this.ArbitraryGridTable.Text);
            this.download_dtmf.ArbitraryGridKey = Encoding.ASCII.GetBytes(this.ArbitraryGridKey.Text);
            return this.download_dtmf;
        }

        /// <summary>
        /// DMR DTMF and DMR tone exclude each other. Checking either one unchecks the other, see
        /// ckWelvedorTone_CheckedChanged.
        /// </summary>
        private void checkBox_DTMF_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_DTMF.Checked)
            {
                this.ckWelvedorTone.Checked = false;
            }
        }

        /// <summary>
        /// Shared by textBox_Password and textBox_PCPassword. Only digits and the characters equal
        /// to Keys.Back and Keys.Delete pass; any other key is marked handled and dropped.
        /// </summary>
        private void Password_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && ((e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar != Convert.ToChar(Keys.Delete))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The ratio and delay controls can be changed only while power save is checked, but
        /// pd_DownLoad_Settings writes their values either way.
        /// </summary>
        private void checkBox_PS_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_PS.Checked)
            {
                this.comboBox2.Enabled = true;
                this.numericUpDown1.Enabled = true;
            }
            else
            {
                this.comboBox2.Enabled = false;
                this.numericUpDown1.Enabled = false;
            }
        }

        /// <summary>
        /// The PC password box can be edited only while its switch is checked; Leave_Password and
        /// pd_DownLoad_Settings handle the empty case.
        /// </summary>
        private void checkBox_EnablePW_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_EnablePW.Checked)
            {
                this.textBox_PCPassword.Enabled = true;
            }
            else
            {
                this.textBox_PCPassword.Enabled = false;
            }
        }

        /// <summary>
        /// On leaving the PC password box, an empty password with the switch on is reset to its
        /// default and the switch is turned off. pd_DownLoad_Settings applies the same rule.
        /// </summary>
        private void Leave_Password(object sender, EventArgs e)
        {
            if (this.checkBox_EnablePW.Checked && (this.textBox_PCPassword.Text == string.Empty))
            {
                this.textBox_PCPassword.Text = "123456";
                this.checkBox_EnablePW.Checked = false;
            }
        }

        /// <summary>
        /// Stores the model and resets shared controls to a baseline. The scan and TDMA direct
        /// boxes are hidden but checked, the GPS switch and GPS group are off and the analog groups
        /// are hidden. The identity fields are enabled, and AGC and backlight are checked. The
        /// switch then adjusts per model: models 7 and 8 break out to the final block that disables
        /// the identity, lock and display fields, while all other cases return before it.
        /// </summary>
        public void pd_Update_SelectModel(sbyte model)
        {
            this.RadioModel = model;
            this.checkBox_ALLScan.Checked = true;
            this.checkBox_ALLScan.Enabled = false;
            this.checkBox_ALLScan.Hide();
            this.checkBox_ALLTDMADirectMode.Checked = true;
            this.checkBox_ALLTDMADirectMode.Enabled = false;
            this.checkBox_ALLTDMADirectMode.Hide();
            this.GPS_TxCount.SelectedIndex = 0;
            this.GPS_AutoSend.SelectedIndex = 0;
            // Checking ckAGC here writes 1 to DataDefine.MIC_AGC through ckAGC_CheckedChanged when
            // the box was unchecked before.
            this.ckAGC.Checked = true;
            this.checkBox_GPS.Checked = false;
            this.checkBox_GPS.Enabled = false;
            this.groupBox6.Enabled = false;
            this.gbBaseAnalog.Visible = false;
            this.gbDTMF_Analog.Visible = false;
            this.ckAnalogDTMF.Visible = false;
            this.ckAnalogDTMF.Checked = false;
            this.gbDTMF_Analog.Enabled = false;
            this.ckDecodingDTMF.Checked = false;
            this.textBox1.Enabled = true;
            this.textBox_Password.Enabled = true;
            this.checkBox_PW.Enabled = true;
            this.checkBox_BL.Enabled = true;
            this.checkBox_LED.Enabled = true;
            this.checkBox_KL.Enabled = true;
            this.comboBox1.Enabled = true;
            this.numericUpDown3.Enabled = true;
            this.numericUpDown2.Enabled = true;
            this.checkBox_LED.Checked = true;
            this.ckEncoderLock.Enabled = true;
            // Every case overwrites the alias with a model name, replacing any alias loaded
            // earlier. Stored settings must therefore be uploaded after the model is selected.
            switch (this.RadioModel)
            {
                case 0:
                    this.textBox1.Text = "UDR-100";
                    this.ckAnalogDTMF.Visible = false;
                    this.gbBaseAnalog.Visible = false;
                    this.gbDTMF_Analog.Visible = false;
                    this.ckLoneworkerChangeTime.Visible = false;
                    this.ckEncoderLock.Enabled = false;
                    return;

                case 1:
                    this.textBox1.Text = "UDR-400";
                    this.ckAnalogDTMF.Visible = false;
                    this.gbBaseAnalog.Visible = false;
                    this.gbDTMF_Analog.Visible = false;
                    this.ckLoneworkerChangeTime.Visible = false;
                    this.ckEncoderLock.Enabled = false;
                    return;

                // Models 3 and 4 enable the analog group. gbDTMF_Analog is enabled only if
                // ckAnalogDTMF is checked, and ckAnalogDTMF_CheckedChanged keeps it in step
                // afterwards.
                case 3:
                    this.textBox1.Text = "SE-100";
                    this.gbBaseAnalog.Enabled = true;
                    if (this.ckAnalogDTMF.Checked)
                    {
                        this.gbDTMF_Analog.Enabled = true;
                    }
                    return;

                case 4:
                    if (!DataDefine.PZ40R)
                    {
                        this.textBox1.Text = "SE-400";
                    }
                    else
                    {
                        this.textBox1.Text = "PZ-40R";
                    }
                    this.gbBaseAnalog.Enabled = true;
                    if (this.ckAnalogDTMF.Checked)
                    {
                        this.gbDTMF_Analog.Enabled = true;
                    }
                    return;

                case 5:
                    this.textBox1.Text = "UDR-100E";
                    return;

                case 6:
                    this.textBox1.Text = "UDR-400E";
                    return;

                // Model 2 is the only case that enables the GPS group, so GPS settings can be
                // edited only for that model.
                case 2:
                    this.textBox1.Text = "UDR-400G";
                    this.ckAnalogDTMF.Visible = false;
                    this.gbBaseAnalog.Visible = false;
                    this.gbDTMF_Analog.Visible = false;
                    this.groupBox6.Enabled = true;
                    this.GPS_TxCount.SelectedIndex = 0;
                    this.GPS_AutoSend.SelectedIndex = 0;
                    this.ckLoneworkerChangeTime.Visible = false;
                    this.ckEncoderLock.Enabled = false;
                    return;

                // Models 7 and 8 set their alias and break, so the lock-down block below runs only
                // for them.
                case 7:
                case 8:
                    if (this.RadioModel == 7)
                    {
                        this.textBox1.Text = "UDR-S100";
                        break;
                    }
                    this.textBox1.Text = "UDR-S400";
                    break;

                // Unknown models get the same alias as model 1 and keep GPS off.
                default:
                    this.textBox1.Text = "UDR-400";
                    this.checkBox_GPS.Checked = false;
                    this.checkBox_GPS.Enabled = false;
                    this.groupBox6.Enabled = false;
                    return;
            }
            // Identity, lock and display controls are disabled, and backlight is unchecked. Bit 3
            // of RadioBaseSetOption is therefore written clear on download unless a later upload
            // checks the box, which still works on a disabled control.
            this.textBox1.Enabled = false;
            this.textBox_Password.Enabled = false;
            this.checkBox_PW.Enabled = false;
            this.checkBox_BL.Enabled = false;
            this.checkBox_LED.Enabled = false;
            this.checkBox_KL.Enabled = false;
            this.comboBox1.Enabled = false;
            this.numericUpDown3.Enabled = false;
            this.numericUpDown2.Enabled = false;
            this.checkBox_LED.Checked = false;
            this.ckEncoderLock.Enabled = false;
        }

        /// <summary>
        /// Asks the MDI main instance to send a GPS report. A false return shows the warning
        /// message, and true shows the confirmation.
        /// </summary>
        private void GPSDataReport_Click(object sender, EventArgs e)
        {
            if (!MDIGarbeTia_KR.MainInstance.MDI_SettingsGPSReport())
            {
                MessageBox.Show("시리얼 포트가 연결되지 않았습니다. !!", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show("리포트가 전송 되었습니다 !!", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Parses a hex string two characters at a time, taking only even start positions and
        /// reading each pair in base 16. Example: "1A2B" gives {0x1A, 0x2B}. With an odd length,
        /// the last Substring runs past the end and throws; a non-hex character makes
        /// Convert.ToByte throw.
        /// </summary>
        public byte[] StringToByteArray(string hex)
        {
            return (from x in Enumerable.Range(0, hex.Length)
                where (x % 2) == 0
                select Convert.ToByte(hex.Substring(x, 2), 0x10)).ToArray<byte>();
        }

        private void ArbitraryGrid_Keypressed(object sender, KeyPressEventArgs e)
        {
            // Only hex digits and Backspace are let through, as both grid fields are read as hex.
            if (!Uri.IsHexDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Pads the grid code to 8 hex digits with F, or fills it with F when empty, so
        /// StringToByteArray always gets an even length. Example: "12" becomes "12FFFFFF".
        /// </summary>
        private void ArbitraryGridCode_Leave(object sender, EventArgs e)
        {
            if (this.ArbitraryGridCode.Text == string.Empty)
            {
                this.ArbitraryGridCode.Text = "FFFFFFFF";
            }
            else if (this.ArbitraryGridCode.Text.Length < 8)
            {
                for (int i = this.ArbitraryGridCode.Text.Length; i < 8; i++)
                {
                    TextBox box1 = this.ArbitraryGridCode;
                    box1.Text = box1.Text + "F";
                }
            }
        }

        /// <summary>
        /// Pads the table to 10 digits in the same way: "ABC" becomes "ABCFFFFFFF", which parses to
        /// 5 bytes.
        /// </summary>
        private void ArbitraryGridTable_Leave(object sender, EventArgs e)
        {
            if (this.ArbitraryGridTable.Text == string.Empty)
            {
                this.ArbitraryGridTable.Text = "FFFFFFFFFF";
            }
            else if (this.ArbitraryGridTable.Text.Length < 10)
            {
                for (int i = this.ArbitraryGridTable.Text.Length; i < 10; i++)
                {
                    TextBox box1 = this.ArbitraryGridTable;
                    box1.Text = box1.Text + "F";
                }
            }
        }

        /// <summary>
        /// Pads the key to 16 characters in the same way. The key field has no KeyPress filter, and
        /// pd_DownLoad_DTMF sends it as ASCII text rather than parsing it as hex.
        /// </summary>
        private void ArbitraryGridKey_Leave(object sender, EventArgs e)
        {
            if (this.ArbitraryGridKey.Text == string.Empty)
            {
                this.ArbitraryGridKey.Text = "FFFFFFFFFFFFFFFF";
            }
            else if (this.ArbitraryGridKey.Text.Length < 0x10)
            {
                for (int i = this.ArbitraryGridKey.Text.Length; i < 0x10; i++)
                {
                    TextBox box1 = this.ArbitraryGridKey;
                    box1.Text = box1.Text + "F";
                }
            }
        }

        /// <summary>
        /// The auto-send period can be changed only while auto send is checked, but
        /// pd_DownLoad_Settings_GPS writes its index either way.
        /// </summary>
        private void checkBox_GPSAutoSend_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_GPSAutoSend.Checked)
            {
                this.GPS_AutoSend.Enabled = true;
            }
            else
            {
                this.GPS_AutoSend.Enabled = false;
            }
        }

        // Help
        private void textBox1_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\01_Radio_Alias.htm");
        }

        /// <summary>
        /// Some help handlers run on MouseClick rather than MouseEnter. This handler and
        /// checkBox_AutoIncrement_MouseEnter open the same ID page.
        /// </summary>
        private void SetIdentifier_MouseClick(object sender, MouseEventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\02_RadioID.htm");
        }

        private void checkBox_AutoIncrement_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\02_RadioID.htm");
        }

        private void textBox_Password_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\03_Radio_Lock.htm");
        }

        private void checkBox_BL_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\04_Blackout.htm");
        }

        private void checkBox_VOX_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\05_VOX.htm");
        }

        private void comboBox5_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\06_VOX_Level.htm");
        }

        private void VoxDelayTime_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\07_VOX_Delay.htm");
        }

        private void checkBox_LED_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\08_Backlight.htm");
        }

        private void checkBox_KL_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\09_KeyLock.htm");
        }

        private void checkBox_GPS_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\10_GPS.htm");
        }

        private void checkBox_LW_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\11_Loneworker.htm");
        }

        private void checkBox_DTMF_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\12_DTMF.htm");
        }

        private void DTMF_Code_MouseClick(object sender, MouseEventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\12_DTMF.htm");
        }

        private void comboBox1_MouseEnter(object sender, EventArgs e)
        {
        }

        private void checkBox_PS_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\15_Battery Save Mode.htm");
        }

        private void numericUpDown1_MouseClick(object sender, MouseEventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\16_Battery_Save_Mode_Delay_Time.htm");
        }

        private void numericUpDown3_MouseClick(object sender, MouseEventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\17_LCD_Contrast.htm");
        }

        private void numericUpDown2_MouseClick(object sender, MouseEventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\08_Backlight.htm");
        }

        private void comboBox_MIC1_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\13_MIC_Gain.htm");
        }

        private void ckAGC_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\19_AGC.htm");
        }

        private void nudLonWorkTime_MouseClick(object sender, MouseEventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\11_Loneworker.htm");
        }

        private void ckWelvedorTone_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\20_DMR_Tone.htm");
        }

        /// <summary>
        /// Writes the static DataDefine.MIC_AGC on every change, so other code sees the new value
        /// before any download.
        /// </summary>
        private void ckAGC_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckAGC.Checked)
            {
                DataDefine.MIC_AGC = 1;
            }
            else
            {
                DataDefine.MIC_AGC = 0;
            }
        }

        /// <summary>
        /// Turning lone worker off also clears ckLoneworkerChangeTime, so its bit 0 is not written
        /// while lone worker is disabled. The time box and its two labels are enabled only while
        /// the box is checked.
        /// </summary>
        private void checkBox_LW_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_LW.Checked)
            {
                this.ckLoneworkerChangeTime.Enabled = true;
                this.label32.Enabled = true;
                this.label42.Enabled = true;
                this.nudLonWorkTime.Enabled = true;
            }
            else
            {
                this.ckLoneworkerChangeTime.Checked = false;
                this.ckLoneworkerChangeTime.Enabled = false;
                this.label32.Enabled = false;
                this.label42.Enabled = false;
                this.nudLonWorkTime.Enabled = false;
            }
        }

        /// <summary>
        /// Keeps the ID within 1 to 16776415. The control minimum is 0, so 0 is accepted and then
        /// raised to 1 here. Assigning Value inside ValueChanged fires the event again, and that
        /// second call finds the value in range and ends.
        /// </summary>
        private void SetIdentifier_ValueChanged(object sender, EventArgs e)
        {
            if (this.SetIdentifier.Value <= 0M)
            {
                this.SetIdentifier.Value = 1M;
            }
            if (this.SetIdentifier.Value > 16776415)
            {
                this.SetIdentifier.Value = 16776415;
            }
        }

        private void ckWelvedorTone_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckWelvedorTone.Checked)
            {
                this.checkBox_DTMF.Checked = false;
            }
        }

        /// <summary>
        /// Counts the Encoding.Default bytes of the current text plus the typed key, and rejects
        /// the key when the total would exceed MaxLength (16). Example: 15 bytes plus a two-byte
        /// character gives 17, which is ≥ 17, so the key is dropped. Backspace is never blocked.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = false;
            TextBox tb = sender as TextBox;
            if (tb != null)
            {
                int walidByte = Encoding.Default.GetByteCount(tb.Text);
                int keyByte = Encoding.Default.GetByteCount(e.KeyChar.ToString());
                if ((walidByte + keyByte) >= (tb.MaxLength + 1))
                {
                    e.Handled = true;
                    if (e.KeyChar == '\b')
                    {
                        e.Handled = false;
                    }
                }
            }
        }

        /// <summary>
        /// VOX and Tail exclude each other. Choosing Tail while checkBox_VOX is checked shows the
        /// warning and reselects Lead, which fires this handler again with index 0 and ends there.
        /// </summary>
        private void DTMF_TxLeadOrTail_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.checkBox_VOX.Checked && (this.DTMF_TxLeadOrTail.SelectedIndex == 1))
            {
                MessageBox.Show("VOX 사용시 DTMF Tail기능은 사용 할 수 없습니다!!", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.DTMF_TxLeadOrTail.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Runs on every VOX toggle. When checkBox_DTMF is checked and Tail is selected, it warns
        /// and reselects Lead.
        /// </summary>
        private void checkBox_VOX_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_DTMF.Checked && (this.DTMF_TxLeadOrTail.SelectedIndex == 1))
            {
                MessageBox.Show("VOX 사용시 DTMF Tail기능은 사용 할 수 없습니다!!", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.DTMF_TxLeadOrTail.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// label42 shows the unit for nudLonWorkTime. The number in the box is not converted when
        /// the unit changes.
        /// </summary>
        private void ckLoneworkerChangeTime_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckLoneworkerChangeTime.Checked)
            {
                this.label42.Text = "[초]";
            }
            else
            {
                this.label42.Text = "[분]";
            }
        }

        private void ckLoneworkerChangeTime_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\11_Loneworker.htm");
        }

        private void ckEncoderLock_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\02_General Configuration\01_Setting\21_EncoderLock.htm");
        }

        /// <summary>
        /// ckEncryptionAll, lbEncryptionKey and cbEncryptionKeyAll are hidden in the designer. This
        /// handler only enables the key label and combo while the box is checked.
        /// </summary>
        private void ckEncryptionAll_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckEncryptionAll.Checked)
            {
                this.lbEncryptionKey.Enabled = true;
                this.cbEncryptionKeyAll.Enabled = true;
            }
            else
            {
                this.lbEncryptionKey.Enabled = false;
                this.cbEncryptionKeyAll.Enabled = false;
            }
        }

        /// <summary>
        /// Only models 3 and 4 tie gbDTMF_Analog's enabled state to this box; for other models the
        /// group keeps the state pd_Update_SelectModel set.
        /// </summary>
        private void ckAnalogDTMF_CheckedChanged(object sender, EventArgs e)
        {
            if ((this.RadioModel == 3) || (this.RadioModel == 4))
            {
                if (this.ckAnalogDTMF.Checked)
                {
                    this.gbDTMF_Analog.Enabled = true;
                }
                else
                {
                    this.gbDTMF_Analog.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets Form
        /// release the controls.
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
        /// Creates, lays out and wires all controls. Several ranges set here bound what the upload
        /// methods accept: SetIdentifier 0 to 16776415, nudLonWorkTime 10 to 240, nudScramble 3290
        /// to 3500 in steps of 10, DTMF times in steps of 10 ms, GPS_TxDelay up to 2500, and both
        /// GPS IDs and DTMF_Code up to 9999. Assigning a value outside a range throws. Layout is
        /// suspended during configuration and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(GeneralSettings_KR));
            this.groupBox4 = new GroupBox();
            this.label31 = new Label();
            this.label30 = new Label();
            this.label29 = new Label();
            this.label28 = new Label();
            this.comboBox_MIC2 = new ComboBox();
            this.comboBox_MIC1 = new ComboBox();
            this.label14 = new Label();
            this.label6 = new Label();
            this.VoxDelayTime = new ComboBox();
            this.label5 = new Label();
            this.comboBox5 = new ComboBox();
            this.checkBox_VOX = new CheckBox();
            this.label7 = new Label();
            this.groupBox5 = new GroupBox();
            this.label16 = new Label();
            this.label15 = new Label();
            this.numericUpDown5 = new NumericUpDown();
            this.label12 = new Label();
            this.numericUpDown4 = new NumericUpDown();
            this.label11 = new Label();
            this.label8 = new Label();
            this.comboBox7 = new ComboBox();
            this.comboBox6 = new ComboBox();
            this.groupBox1 = new GroupBox();
            this.checkBox_AutoIncrement = new CheckBox();
            this.checkBox_EnablePW = new CheckBox();
            this.textBox_PCPassword = new TextBox();
            this.label24 = new Label();
            this.SetIdentifier = new NumericUpDown();
            this.textBox_Password = new TextBox();
            this.label13 = new Label();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.gbBaseAnalog = new GroupBox();
            this.label43 = new Label();
            this.nudScramble = new NumericUpDown();
            this.ckScramble = new CheckBox();
            this.ckAnalogDTMF = new CheckBox();
            this.checkBox_ALLTDMADirectMode = new CheckBox();
            this.ckEncoderLock = new CheckBox();
            this.ckLoneworkerChangeTime = new CheckBox();
            this.ckWelvedorTone = new CheckBox();
            this.nudLonWorkTime = new NumericUpDown();
            this.label42 = new Label();
            this.label32 = new Label();
            this.ckAGC = new CheckBox();
            this.checkBox_ALLScan = new CheckBox();
            this.label18 = new Label();
            this.checkBox_GPS = new CheckBox();
            this.label17 = new Label();
            this.numericUpDown3 = new NumericUpDown();
            this.label10 = new Label();
            this.numericUpDown2 = new NumericUpDown();
            this.label9 = new Label();
            this.checkBox_DTMF = new CheckBox();
            this.checkBox_LW = new CheckBox();
            this.numericUpDown1 = new NumericUpDown();
            this.label4 = new Label();
            this.checkBox_LED = new CheckBox();
            this.checkBox_PS = new CheckBox();
            this.checkBox_PW = new CheckBox();
            this.comboBox2 = new ComboBox();
            this.checkBox_KL = new CheckBox();
            this.checkBox_BL = new CheckBox();
            this.comboBox1 = new ComboBox();
            this.label3 = new Label();
            this.statusStrip1 = new StatusStrip();
            this.groupBox3 = new GroupBox();
            this.gbDTMF_Analog = new GroupBox();
            this.ckDecodingDTMF = new CheckBox();
            this.DTMF_Code = new NumericUpDown();
            this.DTMF_TxLeadOrTail = new ComboBox();
            this.label26 = new Label();
            this.DTMF_TxLeadDelayTime = new NumericUpDown();
            this.label27 = new Label();
            this.label25 = new Label();
            this.label22 = new Label();
            this.DTMF_SpaceTime = new NumericUpDown();
            this.label23 = new Label();
            this.label20 = new Label();
            this.DTMF_MarkTime = new NumericUpDown();
            this.label21 = new Label();
            this.label19 = new Label();
            this.groupBox6 = new GroupBox();
            this.cbEncryptionKeyAll = new ComboBox();
            this.lbEncryptionKey = new Label();
            this.GPS_ANI = new CheckBox();
            this.groupBox7 = new GroupBox();
            this.ArbitraryGridKey = new TextBox();
            this.label41 = new Label();
            this.ArbitraryGridTable = new TextBox();
            this.ArbitraryGridCode = new TextBox();
            this.label40 = new Label();
            this.label39 = new Label();
            this.ckEncryptionAll = new CheckBox();
            this.label38 = new Label();
            this.label37 = new Label();
            this.GPS_TxDelay = new NumericUpDown();
            this.GPS_AutoSend = new ComboBox();
            this.label36 = new Label();
            this.label35 = new Label();
            this.GPSDataReport = new Button();
            this.GPS_TxCount = new ComboBox();
            this.label34 = new Label();
            this.label33 = new Label();
            this.GPS_RxID = new NumericUpDown();
            this.GPS_TxID = new NumericUpDown();
            this.checkBox_GPSChecksum = new CheckBox();
            this.checkBox_GPSRelay = new CheckBox();
            this.checkBox_GPSAutoSend = new CheckBox();
            this.groupBox8 = new GroupBox();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.numericUpDown5.BeginInit();
            this.numericUpDown4.BeginInit();
            this.groupBox1.SuspendLayout();
            this.SetIdentifier.BeginInit();
            this.groupBox2.SuspendLayout();
            this.gbBaseAnalog.SuspendLayout();
            this.nudScramble.BeginInit();
            this.nudLonWorkTime.BeginInit();
            this.numericUpDown3.BeginInit();
            this.numericUpDown2.BeginInit();
            this.numericUpDown1.BeginInit();
            this.groupBox3.SuspendLayout();
            this.gbDTMF_Analog.SuspendLayout();
            this.DTMF_Code.BeginInit();
            this.DTMF_TxLeadDelayTime.BeginInit();
            this.DTMF_SpaceTime.BeginInit();
            this.DTMF_MarkTime.BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.GPS_TxDelay.BeginInit();
            this.GPS_RxID.BeginInit();
            this.GPS_TxID.BeginInit();
            this.groupBox8.SuspendLayout();
            base.SuspendLayout();
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.comboBox_MIC2);
            this.groupBox4.Controls.Add(this.comboBox_MIC1);
            this.groupBox4.Font = new Font("굴림", 10f, FontStyle.Bold);
            this.groupBox4.Location = new Point(12, 350);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(340, 99);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "마이크 설정";
            this.label31.AutoSize = true;
            this.label31.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label31.Location = new Point(0xe3, 0x40);
            this.label31.Name = "label31";
            this.label31.Size = new Size(0x39, 12);
            this.label31.TabIndex = 0x20;
            this.label31.Text = "(기본 : 0)";
            this.label31.TextAlign = ContentAlignment.TopRight;
            this.label30.AutoSize = true;
            this.label30.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label30.Location = new Point(0xe3, 0x22);
            this.label30.Name = "label30";
            this.label30.Size = new Size(0x39, 12);
            this.label30.TabIndex = 0x1f;
            this.label30.Text = "(기본 : 0)";
            this.label30.TextAlign = ContentAlignment.TopRight;
            this.label29.AutoSize = true;
            this.label29.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label29.Location = new Point(10, 0x40);
            this.label29.Name = "label29";
            this.label29.Size = new Size(0x4b, 12);
            this.label29.TabIndex = 30;
            this.label29.Text = "마이크2 게인";
            this.label29.TextAlign = ContentAlignment.TopRight;
            this.label28.AutoSize = true;
            this.label28.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label28.Location = new Point(10, 0x22);
            this.label28.Name = "label28";
            this.label28.Size = new Size(0x4b, 12);
            this.label28.TabIndex = 0x1d;
            this.label28.Text = "마이크1 게인";
            this.label28.TextAlign = ContentAlignment.TopRight;
            this.comboBox_MIC2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_MIC2.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.comboBox_MIC2.FormattingEnabled = true;
            this.comboBox_MIC2.Items.AddRange(new object[] { "N/A", "-27 dBm", "-24 dBm", "-21 dBm", "-18 dBm", "-15 dBm", "-12 dBm", "-9 dBm", "-6 dBm", "-3 dBm", "0 dBm", "3 dBm", "6 dBm", "9 dBm", "12 dBm", "15 dBm" });
            this.comboBox_MIC2.Location = new Point(0x79, 60);
            this.comboBox_MIC2.Name = "comboBox_MIC2";
            this.comboBox_MIC2.Size = new Size(0x59, 20);
            this.comboBox_MIC2.TabIndex = 20;
            this.comboBox_MIC2.MouseEnter += new EventHandler(this.comboBox_MIC1_MouseEnter);
            this.comboBox_MIC1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_MIC1.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.comboBox_MIC1.FormattingEnabled = true;
            this.comboBox_MIC1.Items.AddRange(new object[] { "-12 dBm", "-6 dBm", "0 dBm" });
            this.comboBox_MIC1.Location = new Point(0x79, 0x1f);
            this.comboBox_MIC1.Name = "comboBox_MIC1";
            this.comboBox_MIC1.Size = new Size(0x59, 20);
            this.comboBox_MIC1.TabIndex = 0x12;
            this.comboBox_MIC1.MouseEnter += new EventHandler(this.comboBox_MIC1_MouseEnter);
            this.label14.AutoSize = true;
            this.label14.Font = new Font("굴림", 9f);
            this.label14.Location = new Point(0xed, 0x42);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x1d, 12);
            this.label14.TabIndex = 0x1c;
            this.label14.Text = "[초]";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label6.Location = new Point(0x19, 0x3e);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x52, 12);
            this.label6.TabIndex = 0x1b;
            this.label6.Text = "VOX 지연시간";
            this.label6.TextAlign = ContentAlignment.TopRight;
            this.VoxDelayTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.VoxDelayTime.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.VoxDelayTime.FormattingEnabled = true;
            this.VoxDelayTime.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.VoxDelayTime.Location = new Point(0x7f, 0x3b);
            this.VoxDelayTime.Name = "VoxDelayTime";
            this.VoxDelayTime.Size = new Size(110, 20);
            this.VoxDelayTime.TabIndex = 0x1a;
            this.VoxDelayTime.MouseEnter += new EventHandler(this.VoxDelayTime_MouseEnter);
            this.label5.AutoSize = true;
            this.label5.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label5.Location = new Point(0x33, 0x21);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x3a, 12);
            this.label5.TabIndex = 0x19;
            this.label5.Text = "VOX 레벨";
            this.label5.TextAlign = ContentAlignment.TopRight;
            this.comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox5.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" });
            this.comboBox5.Location = new Point(0x7f, 0x1d);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new Size(110, 20);
            this.comboBox5.TabIndex = 0x18;
            this.comboBox5.MouseEnter += new EventHandler(this.comboBox5_MouseEnter);
            this.checkBox_VOX.AutoSize = true;
            this.checkBox_VOX.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.checkBox_VOX.Location = new Point(12, 0x5b);
            this.checkBox_VOX.Name = "checkBox_VOX";
            this.checkBox_VOX.Size = new Size(0x31, 0x10);
            this.checkBox_VOX.TabIndex = 0x15;
            this.checkBox_VOX.Text = "VOX";
            this.checkBox_VOX.UseVisualStyleBackColor = true;
            this.checkBox_VOX.CheckedChanged += new EventHandler(this.checkBox_VOX_CheckedChanged);
            this.checkBox_VOX.MouseEnter += new EventHandler(this.checkBox_VOX_MouseEnter);
            this.label7.AutoSize = true;
            this.label7.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label7.Location = new Point(8, 0x21);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x45, 12);
            this.label7.TabIndex = 0x1b;
            this.label7.Text = "스켈치 레벨";
            this.label7.TextAlign = ContentAlignment.TopRight;
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.numericUpDown5);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.numericUpDown4);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.comboBox7);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.comboBox6);
            this.groupBox5.Font = new Font("굴림", 10f, FontStyle.Bold);
            this.groupBox5.Location = new Point(14, 0x1c7);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(0x2b0, 0x66);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "스켈치";
            this.label16.AutoSize = true;
            this.label16.Font = new Font("굴림", 9f);
            this.label16.Location = new Point(0x1e7, 0x3e);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x1d, 12);
            this.label16.TabIndex = 0x23;
            this.label16.Text = "[초]";
            this.label16.Visible = false;
            this.label15.AutoSize = true;
            this.label15.Font = new Font("굴림", 9f);
            this.label15.Location = new Point(0x1e7, 0x23);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x1d, 12);
            this.label15.TabIndex = 0x22;
            this.label15.Text = "[초]";
            this.label15.Visible = false;
            this.numericUpDown5.Enabled = false;
            this.numericUpDown5.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.numericUpDown5.Location = new Point(390, 0x36);
            this.numericUpDown5.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown5.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new Size(0x5d, 0x15);
            this.numericUpDown5.TabIndex = 0x21;
            this.numericUpDown5.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown5.Visible = false;
            this.label12.AutoSize = true;
            this.label12.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label12.Location = new Point(300, 0x39);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x39, 12);
            this.label12.TabIndex = 0x20;
            this.label12.Text = "스캔 속도";
            this.label12.TextAlign = ContentAlignment.TopRight;
            this.label12.Visible = false;
            this.numericUpDown4.Enabled = false;
            this.numericUpDown4.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.numericUpDown4.Location = new Point(390, 0x1b);
            this.numericUpDown4.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new Size(0x5d, 0x15);
            this.numericUpDown4.TabIndex = 0x1f;
            this.numericUpDown4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown4.Visible = false;
            this.label11.AutoSize = true;
            this.label11.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label11.Location = new Point(0x114, 30);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x51, 12);
            this.label11.TabIndex = 30;
            this.label11.Text = "스캔 지연시간";
            this.label11.TextAlign = ContentAlignment.TopRight;
            this.label11.Visible = false;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label8.Location = new Point(8, 60);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x4a, 12);
            this.label8.TabIndex = 0x1d;
            this.label8.Text = "ENSQL 레벨";
            this.label8.TextAlign = ContentAlignment.TopRight;
            this.comboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox7.Enabled = false;
            this.comboBox7.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" });
            this.comboBox7.Location = new Point(0x77, 0x38);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new Size(0x59, 20);
            this.comboBox7.TabIndex = 0x1c;
            this.comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox6.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] { "조임", "보통", "풀림" });
            this.comboBox6.Location = new Point(0x77, 0x1d);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new Size(0x59, 20);
            this.comboBox6.TabIndex = 0x1a;
            this.groupBox1.Controls.Add(this.checkBox_AutoIncrement);
            this.groupBox1.Controls.Add(this.checkBox_EnablePW);
            this.groupBox1.Controls.Add(this.textBox_PCPassword);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.SetIdentifier);
            this.groupBox1.Controls.Add(this.textBox_Password);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new Font("굴림", 10f, FontStyle.Bold);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(690, 0x63);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "단말 정보";
            this.checkBox_AutoIncrement.AutoSize = true;
            this.checkBox_AutoIncrement.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.checkBox_AutoIncrement.Location = new Point(0x1d8, 0x1f);
            this.checkBox_AutoIncrement.Name = "checkBox_AutoIncrement";
            this.checkBox_AutoIncrement.Size = new Size(0x4c, 0x10);
            this.checkBox_AutoIncrement.TabIndex = 0x25;
            this.checkBox_AutoIncrement.Text = "자동 증가";
            this.checkBox_AutoIncrement.UseVisualStyleBackColor = true;
            this.checkBox_AutoIncrement.MouseEnter += new EventHandler(this.checkBox_AutoIncrement_MouseEnter);
            this.checkBox_EnablePW.AutoSize = true;
            this.checkBox_EnablePW.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.checkBox_EnablePW.Location = new Point(0x1d8, 0x40);
            this.checkBox_EnablePW.Name = "checkBox_EnablePW";
            this.checkBox_EnablePW.Size = new Size(0x85, 0x10);
            this.checkBox_EnablePW.TabIndex = 0x24;
            this.checkBox_EnablePW.Text = "PC 비밀번호 활성화";
            this.checkBox_EnablePW.UseVisualStyleBackColor = true;
            this.checkBox_EnablePW.CheckedChanged += new EventHandler(this.checkBox_EnablePW_CheckedChanged);
            this.checkBox_EnablePW.MouseEnter += new EventHandler(this.textBox_Password_MouseEnter);
            this.textBox_PCPassword.Enabled = false;
            this.textBox_PCPassword.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.textBox_PCPassword.ImeMode = ImeMode.Disable;
            this.textBox_PCPassword.Location = new Point(0x153, 0x3c);
            this.textBox_PCPassword.MaxLength = 6;
            this.textBox_PCPassword.Name = "textBox_PCPassword";
            this.textBox_PCPassword.Size = new Size(0x6a, 0x15);
            this.textBox_PCPassword.TabIndex = 0x23;
            this.textBox_PCPassword.Text = "123456";
            this.textBox_PCPassword.KeyPress += new KeyPressEventHandler(this.Password_KeyPress);
            this.textBox_PCPassword.Leave += new EventHandler(this.Leave_Password);
            this.textBox_PCPassword.MouseEnter += new EventHandler(this.textBox_Password_MouseEnter);
            this.label24.AutoSize = true;
            this.label24.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label24.Location = new Point(0xe9, 0x40);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0x4a, 12);
            this.label24.TabIndex = 0x22;
            this.label24.Text = "PC 비밀번호";
            this.label24.TextAlign = ContentAlignment.TopRight;
            this.SetIdentifier.Font = new Font("굴림", 9f);
            this.SetIdentifier.Location = new Point(337, 30);
            this.SetIdentifier.Maximum = new decimal(new int[] { 16776415, 0, 0, 0 });
            this.SetIdentifier.Name = "SetIdentifier";
            this.SetIdentifier.Size = new Size(108, 0x15);
            this.SetIdentifier.TabIndex = 6;
            this.SetIdentifier.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.SetIdentifier.ValueChanged += new EventHandler(this.SetIdentifier_ValueChanged);
            this.SetIdentifier.MouseClick += new MouseEventHandler(this.SetIdentifier_MouseClick);
            this.textBox_Password.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.textBox_Password.ImeMode = ImeMode.Disable;
            this.textBox_Password.Location = new Point(0x61, 60);
            this.textBox_Password.MaxLength = 10;
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.Size = new Size(0x69, 0x15);
            this.textBox_Password.TabIndex = 5;
            this.textBox_Password.Text = "1234";
            this.textBox_Password.KeyPress += new KeyPressEventHandler(this.Password_KeyPress);
            this.textBox_Password.MouseEnter += new EventHandler(this.textBox_Password_MouseEnter);
            this.label13.AutoSize = true;
            this.label13.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label13.Location = new Point(0x1a, 0x40);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x35, 12);
            this.label13.TabIndex = 4;
            this.label13.Text = "비밀번호";
            this.label13.TextAlign = ContentAlignment.TopRight;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label2.Location = new Point(0x10a, 0x21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "아이디";
            this.label2.TextAlign = ContentAlignment.TopRight;
            this.textBox1.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.textBox1.ImeMode = ImeMode.NoControl;
            this.textBox1.Location = new Point(0x61, 0x1d);
            this.textBox1.MaxLength = 0x10;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(0x69, 0x15);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "UDR-400";
            this.textBox1.KeyPress += new KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox1.MouseEnter += new EventHandler(this.textBox1_MouseEnter);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label1.Location = new Point(10, 0x21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x45, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "단말기 별칭";
            this.label1.TextAlign = ContentAlignment.TopRight;
            this.groupBox2.Controls.Add(this.gbBaseAnalog);
            this.groupBox2.Controls.Add(this.ckAnalogDTMF);
            this.groupBox2.Controls.Add(this.checkBox_ALLTDMADirectMode);
            this.groupBox2.Controls.Add(this.ckEncoderLock);
            this.groupBox2.Controls.Add(this.ckLoneworkerChangeTime);
            this.groupBox2.Controls.Add(this.ckWelvedorTone);
            this.groupBox2.Controls.Add(this.nudLonWorkTime);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.ckAGC);
            this.groupBox2.Controls.Add(this.checkBox_ALLScan);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.checkBox_GPS);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.numericUpDown3);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.numericUpDown2);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.checkBox_DTMF);
            this.groupBox2.Controls.Add(this.checkBox_LW);
            this.groupBox2.Controls.Add(this.numericUpDown1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.checkBox_LED);
            this.groupBox2.Controls.Add(this.checkBox_PS);
            this.groupBox2.Controls.Add(this.checkBox_PW);
            this.groupBox2.Controls.Add(this.comboBox2);
            this.groupBox2.Controls.Add(this.checkBox_KL);
            this.groupBox2.Controls.Add(this.checkBox_BL);
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Controls.Add(this.checkBox_VOX);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Font = new Font("굴림", 10f, FontStyle.Bold);
            this.groupBox2.Location = new Point(12, 0x76);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(690, 0xe2);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "기본 설정";
            this.gbBaseAnalog.Controls.Add(this.label43);
            this.gbBaseAnalog.Controls.Add(this.nudScramble);
            this.gbBaseAnalog.Controls.Add(this.ckScramble);
            this.gbBaseAnalog.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.gbBaseAnalog.Location = new Point(0x20e, 0x11);
            this.gbBaseAnalog.Name = "gbBaseAnalog";
            this.gbBaseAnalog.Size = new Size(0x9e, 0xae);
            this.gbBaseAnalog.TabIndex = 0x30;
            this.gbBaseAnalog.TabStop = false;
            this.gbBaseAnalog.Text = "아날로그";
            this.gbBaseAnalog.Visible = false;
            this.label43.AutoSize = true;
            this.label43.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label43.Location = new Point(11, 0x17);
            this.label43.Name = "label43";
            this.label43.Size = new Size(0x5d, 12);
            this.label43.TabIndex = 0x29;
            this.label43.Text = "스크램블 주파수";
            this.label43.TextAlign = ContentAlignment.TopRight;
            this.nudScramble.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.nudScramble.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudScramble.Location = new Point(0x40, 0x2f);
            this.nudScramble.Maximum = new decimal(new int[] { 3500, 0, 0, 0 });
            this.nudScramble.Minimum = new decimal(new int[] { 3290, 0, 0, 0 });
            this.nudScramble.Name = "nudScramble";
            this.nudScramble.Size = new Size(0x4b, 0x15);
            this.nudScramble.TabIndex = 0x24;
            this.nudScramble.Value = new decimal(new int[] { 3300, 0, 0, 0 });
            this.ckScramble.AutoSize = true;
            this.ckScramble.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.ckScramble.Location = new Point(12, 0x87);
            this.ckScramble.Name = "ckScramble";
            this.ckScramble.Size = new Size(100, 0x10);
            this.ckScramble.TabIndex = 0x22;
            this.ckScramble.Text = "All Scrambler";
            this.ckScramble.UseVisualStyleBackColor = true;
            this.ckScramble.Visible = false;
            this.ckAnalogDTMF.AutoSize = true;
            this.ckAnalogDTMF.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.ckAnalogDTMF.Location = new Point(0x87, 0x98);
            this.ckAnalogDTMF.Name = "ckAnalogDTMF";
            this.ckAnalogDTMF.Size = new Size(0x65, 0x10);
            this.ckAnalogDTMF.TabIndex = 0x2f;
            this.ckAnalogDTMF.Text = "Analog DTMF";
            this.ckAnalogDTMF.UseVisualStyleBackColor = true;
            this.ckAnalogDTMF.CheckedChanged += new EventHandler(this.ckAnalogDTMF_CheckedChanged);
            this.checkBox_ALLTDMADirectMode.AutoSize = true;
            this.checkBox_ALLTDMADirectMode.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.checkBox_ALLTDMADirectMode.Location = new Point(0x178, 0xcc);
            this.checkBox_ALLTDMADirectMode.Name = "checkBox_ALLTDMADirectMode";
            this.checkBox_ALLTDMADirectMode.Size = new Size(0x8b, 0x10);
            this.checkBox_ALLTDMADirectMode.TabIndex = 0x20;
            this.checkBox_ALLTDMADirectMode.Text = "전체 TDMA 다이렉트";
            this.checkBox_ALLTDMADirectMode.UseVisualStyleBackColor = true;
            this.checkBox_ALLTDMADirectMode.Visible = false;
            this.ckEncoderLock.AutoSize = true;
            this.ckEncoderLock.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.ckEncoderLock.Location = new Point(0x10d, 0xad);
            this.ckEncoderLock.Name = "ckEncoderLock";
            this.ckEncoderLock.Size = new Size(0x58, 0x10);
            this.ckEncoderLock.TabIndex = 0x2e;
            this.ckEncoderLock.Text = "엔코더 잠금";
            this.ckEncoderLock.UseVisualStyleBackColor = true;
            this.ckEncoderLock.MouseEnter += new EventHandler(this.ckEncoderLock_MouseEnter);
            this.ckLoneworkerChangeTime.AutoSize = true;
            this.ckLoneworkerChangeTime.Enabled = false;
            this.ckLoneworkerChangeTime.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.ckLoneworkerChangeTime.Location = new Point(0x20, 0xad);
            this.ckLoneworkerChangeTime.Name = "ckLoneworkerChangeTime";
            this.ckLoneworkerChangeTime.Size = new Size(0x74, 0x10);
            this.ckLoneworkerChangeTime.TabIndex = 0x2d;
            this.ckLoneworkerChangeTime.Text = "시간을 초로 변환";
            this.ckLoneworkerChangeTime.UseVisualStyleBackColor = true;
            this.ckLoneworkerChangeTime.Visible = false;
            this.ckLoneworkerChangeTime.CheckedChanged += new EventHandler(this.ckLoneworkerChangeTime_CheckedChanged);
            this.ckLoneworkerChangeTime.MouseEnter += new EventHandler(this.ckLoneworkerChangeTime_MouseEnter);
            this.ckWelvedorTone.AutoSize = true;
            this.ckWelvedorTone.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.ckWelvedorTone.Location = new Point(0x87, 0x79);
            this.ckWelvedorTone.Name = "ckWelvedorTone";
            this.ckWelvedorTone.Size = new Size(0x54, 0x10);
            this.ckWelvedorTone.TabIndex = 0x2c;
            this.ckWelvedorTone.Text = "DMR Tone";
            this.ckWelvedorTone.UseVisualStyleBackColor = true;
            this.ckWelvedorTone.CheckedChanged += new EventHandler(this.ckWelvedorTone_CheckedChanged);
            this.ckWelvedorTone.MouseEnter += new EventHandler(this.ckWelvedorTone_MouseEnter);
            this.nudLonWorkTime.Enabled = false;
            this.nudLonWorkTime.Font = new Font("굴림", 8.830189f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.nudLonWorkTime.Location = new Point(0x7d, 0xc4);
            this.nudLonWorkTime.Maximum = new decimal(new int[] { 240, 0, 0, 0 });
            this.nudLonWorkTime.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudLonWorkTime.Name = "nudLonWorkTime";
            this.nudLonWorkTime.Size = new Size(0x35, 0x15);
            this.nudLonWorkTime.TabIndex = 0x2b;
            this.nudLonWorkTime.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudLonWorkTime.MouseClick += new MouseEventHandler(this.nudLonWorkTime_MouseClick);
            this.label42.AutoSize = true;
            this.label42.Enabled = false;
            this.label42.Font = new Font("굴림", 8.830189f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label42.Location = new Point(180, 0xcc);
            this.label42.Name = "label42";
            this.label42.Size = new Size(0x1d, 12);
            this.label42.TabIndex = 0x2a;
            this.label42.Text = "[분]";
            this.label32.AutoSize = true;
            this.label32.Enabled = false;
            this.label32.Font = new Font("굴림", 8.830189f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label32.Location = new Point(0x1c, 200);
            this.label32.Name = "label32";
            this.label32.Size = new Size(0x5d, 12);
            this.label32.TabIndex = 0x29;
            this.label32.Text = "론워커 설정시간";
            this.ckAGC.AutoSize = true;
            this.ckAGC.Checked = true;
            this.ckAGC.CheckState = CheckState.Checked;
            this.ckAGC.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.ckAGC.Location = new Point(0x87, 0x3d);
            this.ckAGC.Name = "ckAGC";
            this.ckAGC.Size = new Size(50, 0x10);
            this.ckAGC.TabIndex = 0x21;
            this.ckAGC.Text = "AGC";
            this.ckAGC.UseVisualStyleBackColor = true;
            this.ckAGC.CheckedChanged += new EventHandler(this.ckAGC_CheckedChanged);
            this.ckAGC.MouseEnter += new EventHandler(this.ckAGC_MouseEnter);
            this.checkBox_ALLScan.AutoSize = true;
            this.checkBox_ALLScan.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.checkBox_ALLScan.Location = new Point(0x178, 0xcc);
            this.checkBox_ALLScan.Name = "checkBox_ALLScan";
            this.checkBox_ALLScan.Size = new Size(0x4c, 0x10);
            this.checkBox_ALLScan.TabIndex = 0x1f;
            this.checkBox_ALLScan.Text = "전체 스캔";
            this.checkBox_ALLScan.UseVisualStyleBackColor = true;
            this.checkBox_ALLScan.Visible = false;
            this.label18.AutoSize = true;
            this.label18.Font = new Font("굴림", 9f);
            this.label18.Location = new Point(0x1e7, 0x9a);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x1d, 12);
            this.label18.TabIndex = 30;
            this.label18.Text = "[초]";
            this.checkBox_GPS.AutoSize = true;
            this.checkBox_GPS.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.checkBox_GPS.Location = new Point(0x178, 0xcb);
            this.checkBox_GPS.Name = "checkBox_GPS";
            this.checkBox_GPS.Size = new Size(0x31, 0x10);
            this.checkBox_GPS.TabIndex = 0x11;
            this.checkBox_GPS.Text = "GPS";
            this.checkBox_GPS.UseVisualStyleBackColor = true;
            this.checkBox_GPS.Visible = false;
            this.checkBox_GPS.MouseEnter += new EventHandler(this.checkBox_GPS_MouseEnter);
            this.label17.AutoSize = true;
            this.label17.Font = new Font("굴림", 9f);
            this.label17.Location = new Point(0x1e7, 0x5e);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x1d, 12);
            this.label17.TabIndex = 0x1d;
            this.label17.Text = "[초]";
            this.numericUpDown3.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.numericUpDown3.Location = new Point(0x183, 0x74);
            this.numericUpDown3.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDown3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new Size(0x62, 0x15);
            this.numericUpDown3.TabIndex = 0x1c;
            this.numericUpDown3.Value = new decimal(new int[] { 13, 0, 0, 0 });
            this.numericUpDown3.MouseClick += new MouseEventHandler(this.numericUpDown3_MouseClick);
            this.label10.AutoSize = true;
            this.label10.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label10.Location = new Point(0x10d, 0x79);
            this.label10.Name = "label10";
            this.label10.Size = new Size(80, 12);
            this.label10.TabIndex = 0x1b;
            this.label10.Text = "LCD Contrast";
            this.label10.TextAlign = ContentAlignment.TopRight;
            this.numericUpDown2.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.numericUpDown2.Location = new Point(0x183, 0x92);
            this.numericUpDown2.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new Size(0x62, 0x15);
            this.numericUpDown2.TabIndex = 0x1a;
            this.numericUpDown2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown2.MouseClick += new MouseEventHandler(this.numericUpDown2_MouseClick);
            this.label9.AutoSize = true;
            this.label9.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label9.Location = new Point(0x10d, 0x97);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x69, 12);
            this.label9.TabIndex = 0x19;
            this.label9.Text = "백라이트 지연시간";
            this.label9.TextAlign = ContentAlignment.TopRight;
            this.checkBox_DTMF.AutoSize = true;
            this.checkBox_DTMF.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.checkBox_DTMF.Location = new Point(0x87, 90);
            this.checkBox_DTMF.Name = "checkBox_DTMF";
            this.checkBox_DTMF.Size = new Size(0x59, 0x10);
            this.checkBox_DTMF.TabIndex = 0x18;
            this.checkBox_DTMF.Text = "DMR DTMF";
            this.checkBox_DTMF.UseVisualStyleBackColor = true;
            this.checkBox_DTMF.CheckedChanged += new EventHandler(this.checkBox_DTMF_CheckedChanged);
            this.checkBox_DTMF.MouseEnter += new EventHandler(this.checkBox_DTMF_MouseEnter);
            this.checkBox_LW.AutoSize = true;
            this.checkBox_LW.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.checkBox_LW.Location = new Point(12, 0x97);
            this.checkBox_LW.Name = "checkBox_LW";
            this.checkBox_LW.Size = new Size(60, 0x10);
            this.checkBox_LW.TabIndex = 0x17;
            this.checkBox_LW.Text = "론워커";
            this.checkBox_LW.UseVisualStyleBackColor = true;
            this.checkBox_LW.CheckedChanged += new EventHandler(this.checkBox_LW_CheckedChanged);
            this.checkBox_LW.MouseEnter += new EventHandler(this.checkBox_LW_MouseEnter);
            this.numericUpDown1.Enabled = false;
            this.numericUpDown1.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.numericUpDown1.Location = new Point(0x183, 0x56);
            this.numericUpDown1.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(0x62, 0x15);
            this.numericUpDown1.TabIndex = 14;
            this.numericUpDown1.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDown1.MouseClick += new MouseEventHandler(this.numericUpDown1_MouseClick);
            this.label4.AutoSize = true;
            this.label4.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label4.Location = new Point(0x10d, 0x5b);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x6d, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "전원 절약모드 주기";
            this.label4.TextAlign = ContentAlignment.TopRight;
            this.checkBox_LED.AutoSize = true;
            this.checkBox_LED.Checked = true;
            this.checkBox_LED.CheckState = CheckState.Checked;
            this.checkBox_LED.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.checkBox_LED.Location = new Point(12, 0x79);
            this.checkBox_LED.Name = "checkBox_LED";
            this.checkBox_LED.Size = new Size(0x48, 0x10);
            this.checkBox_LED.TabIndex = 0x16;
            this.checkBox_LED.Text = "백라이트";
            this.checkBox_LED.UseVisualStyleBackColor = true;
            this.checkBox_LED.MouseEnter += new EventHandler(this.checkBox_LED_MouseEnter);
            this.checkBox_PS.AutoSize = true;
            this.checkBox_PS.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.checkBox_PS.Location = new Point(0x10d, 60);
            this.checkBox_PS.Name = "checkBox_PS";
            this.checkBox_PS.Size = new Size(100, 0x10);
            this.checkBox_PS.TabIndex = 0x12;
            this.checkBox_PS.Text = "전원 절약모드";
            this.checkBox_PS.UseVisualStyleBackColor = true;
            this.checkBox_PS.CheckedChanged += new EventHandler(this.checkBox_PS_CheckedChanged);
            this.checkBox_PS.MouseEnter += new EventHandler(this.checkBox_PS_MouseEnter);
            this.checkBox_PW.AutoSize = true;
            this.checkBox_PW.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.checkBox_PW.Location = new Point(12, 0x1f);
            this.checkBox_PW.Name = "checkBox_PW";
            this.checkBox_PW.Size = new Size(0x48, 0x10);
            this.checkBox_PW.TabIndex = 0x12;
            this.checkBox_PW.Text = "비밀번호";
            this.checkBox_PW.UseVisualStyleBackColor = true;
            this.checkBox_PW.MouseEnter += new EventHandler(this.textBox_Password_MouseEnter);
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.Enabled = false;
            this.comboBox2.Font = new Font("굴림", 9f);
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] { "1:1", "1:2", "1:4", "1:8" });
            this.comboBox2.Location = new Point(0x183, 0x39);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(0x62, 20);
            this.comboBox2.TabIndex = 11;
            this.comboBox2.MouseEnter += new EventHandler(this.checkBox_PS_MouseEnter);
            this.checkBox_KL.AutoSize = true;
            this.checkBox_KL.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.checkBox_KL.Location = new Point(0x87, 0x1f);
            this.checkBox_KL.Name = "checkBox_KL";
            this.checkBox_KL.Size = new Size(0x40, 0x10);
            this.checkBox_KL.TabIndex = 0x10;
            this.checkBox_KL.Text = "키 잠금";
            this.checkBox_KL.UseVisualStyleBackColor = true;
            this.checkBox_KL.MouseEnter += new EventHandler(this.checkBox_KL_MouseEnter);
            this.checkBox_BL.AutoSize = true;
            this.checkBox_BL.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.checkBox_BL.Location = new Point(12, 0x3d);
            this.checkBox_BL.Name = "checkBox_BL";
            this.checkBox_BL.Size = new Size(0x48, 0x10);
            this.checkBox_BL.TabIndex = 15;
            this.checkBox_BL.Text = "블랙아웃";
            this.checkBox_BL.UseVisualStyleBackColor = true;
            this.checkBox_BL.MouseEnter += new EventHandler(this.checkBox_BL_MouseEnter);
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] { "한국어", "영어" });
            this.comboBox1.Location = new Point(0x183, 0x1c);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(0x62, 20);
            this.comboBox1.TabIndex = 4;
            this.comboBox1.MouseEnter += new EventHandler(this.comboBox1_MouseEnter);
            this.label3.AutoSize = true;
            this.label3.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label3.Location = new Point(0x10d, 0x20);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x35, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "언어설정";
            this.label3.TextAlign = ContentAlignment.TopRight;
            this.statusStrip1.ImageScalingSize = new Size(20, 20);
            this.statusStrip1.Location = new Point(0, 0x2d9);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(0x3e4, 0x16);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            this.groupBox3.Controls.Add(this.gbDTMF_Analog);
            this.groupBox3.Controls.Add(this.DTMF_Code);
            this.groupBox3.Controls.Add(this.DTMF_TxLeadOrTail);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.DTMF_TxLeadDelayTime);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.DTMF_SpaceTime);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.DTMF_MarkTime);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Font = new Font("굴림", 10f, FontStyle.Bold);
            this.groupBox3.Location = new Point(14, 0x233);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x2b0, 0x9a);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "DTMF";
            this.gbDTMF_Analog.Controls.Add(this.ckDecodingDTMF);
            this.gbDTMF_Analog.Enabled = false;
            this.gbDTMF_Analog.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.gbDTMF_Analog.Location = new Point(50, 0x3e);
            this.gbDTMF_Analog.Name = "gbDTMF_Analog";
            this.gbDTMF_Analog.Size = new Size(0x94, 0x3b);
            this.gbDTMF_Analog.TabIndex = 50;
            this.gbDTMF_Analog.TabStop = false;
            this.gbDTMF_Analog.Text = "아날로그";
            this.gbDTMF_Analog.Visible = false;
            this.ckDecodingDTMF.AutoSize = true;
            this.ckDecodingDTMF.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.ckDecodingDTMF.Location = new Point(0x11, 0x1a);
            this.ckDecodingDTMF.Name = "ckDecodingDTMF";
            this.ckDecodingDTMF.RightToLeft = RightToLeft.Yes;
            this.ckDecodingDTMF.Size = new Size(0x73, 0x10);
            this.ckDecodingDTMF.TabIndex = 50;
            this.ckDecodingDTMF.Text = "DTMF Decoding";
            this.ckDecodingDTMF.TextAlign = ContentAlignment.MiddleCenter;
            this.ckDecodingDTMF.UseVisualStyleBackColor = true;
            this.DTMF_Code.Font = new Font("굴림", 9f);
            this.DTMF_Code.Location = new Point(0x58, 30);
            this.DTMF_Code.Maximum = new decimal(new int[] { 0x270f, 0, 0, 0 });
            this.DTMF_Code.Name = "DTMF_Code";
            this.DTMF_Code.Size = new Size(100, 0x15);
            this.DTMF_Code.TabIndex = 0x30;
            this.DTMF_Code.Value = new decimal(new int[] { 0x4d2, 0, 0, 0 });
            this.DTMF_Code.MouseClick += new MouseEventHandler(this.DTMF_Code_MouseClick);
            this.DTMF_TxLeadOrTail.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DTMF_TxLeadOrTail.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.DTMF_TxLeadOrTail.FormattingEnabled = true;
            this.DTMF_TxLeadOrTail.Items.AddRange(new object[] { "Lead", "Tail" });
            this.DTMF_TxLeadOrTail.Location = new Point(0x174, 0x53);
            this.DTMF_TxLeadOrTail.Name = "DTMF_TxLeadOrTail";
            this.DTMF_TxLeadOrTail.Size = new Size(0x5d, 20);
            this.DTMF_TxLeadOrTail.TabIndex = 0x2f;
            this.DTMF_TxLeadOrTail.SelectedIndexChanged += new EventHandler(this.DTMF_TxLeadOrTail_SelectedIndexChanged);
            this.DTMF_TxLeadOrTail.MouseEnter += new EventHandler(this.checkBox_DTMF_MouseEnter);
            this.label26.AutoSize = true;
            this.label26.Font = new Font("굴림", 9f);
            this.label26.Location = new Point(0x1f6, 0x74);
            this.label26.Name = "label26";
            this.label26.Size = new Size(0x35, 12);
            this.label26.TabIndex = 0x2e;
            this.label26.Text = "[밀리초]";
            this.DTMF_TxLeadDelayTime.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.DTMF_TxLeadDelayTime.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.DTMF_TxLeadDelayTime.Location = new Point(0x174, 0x6d);
            this.DTMF_TxLeadDelayTime.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.DTMF_TxLeadDelayTime.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.DTMF_TxLeadDelayTime.Name = "DTMF_TxLeadDelayTime";
            this.DTMF_TxLeadDelayTime.Size = new Size(0x5d, 0x15);
            this.DTMF_TxLeadDelayTime.TabIndex = 0x2d;
            this.DTMF_TxLeadDelayTime.Value = new decimal(new int[] { 200, 0, 0, 0 });
            this.DTMF_TxLeadDelayTime.MouseClick += new MouseEventHandler(this.DTMF_Code_MouseClick);
            this.label27.AutoSize = true;
            this.label27.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label27.Location = new Point(0xec, 0x73);
            this.label27.Name = "label27";
            this.label27.Size = new Size(0x79, 12);
            this.label27.TabIndex = 0x2c;
            this.label27.Text = "Tx Lead Delay Time";
            this.label27.TextAlign = ContentAlignment.TopRight;
            this.label25.AutoSize = true;
            this.label25.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label25.Location = new Point(0x109, 0x58);
            this.label25.Name = "label25";
            this.label25.Size = new Size(0x5c, 12);
            this.label25.TabIndex = 0x29;
            this.label25.Text = "Tx Lead or Tail";
            this.label25.TextAlign = ContentAlignment.TopRight;
            this.label22.AutoSize = true;
            this.label22.Font = new Font("굴림", 9f);
            this.label22.Location = new Point(0x1f6, 0x3e);
            this.label22.Name = "label22";
            this.label22.Size = new Size(0x35, 12);
            this.label22.TabIndex = 40;
            this.label22.Text = "[밀리초]";
            this.DTMF_SpaceTime.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.DTMF_SpaceTime.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.DTMF_SpaceTime.Location = new Point(0x174, 0x39);
            this.DTMF_SpaceTime.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.DTMF_SpaceTime.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.DTMF_SpaceTime.Name = "DTMF_SpaceTime";
            this.DTMF_SpaceTime.Size = new Size(0x5d, 0x15);
            this.DTMF_SpaceTime.TabIndex = 0x27;
            this.DTMF_SpaceTime.Value = new decimal(new int[] { 40, 0, 0, 0 });
            this.DTMF_SpaceTime.MouseClick += new MouseEventHandler(this.DTMF_Code_MouseClick);
            this.label23.AutoSize = true;
            this.label23.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label23.Location = new Point(0x11b, 0x3e);
            this.label23.Name = "label23";
            this.label23.Size = new Size(0x4a, 12);
            this.label23.TabIndex = 0x26;
            this.label23.Text = "Space Time";
            this.label23.TextAlign = ContentAlignment.TopRight;
            this.label20.AutoSize = true;
            this.label20.Font = new Font("굴림", 9f);
            this.label20.Location = new Point(0x1f6, 0x23);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x35, 12);
            this.label20.TabIndex = 0x25;
            this.label20.Text = "[밀리초]";
            this.DTMF_MarkTime.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.DTMF_MarkTime.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.DTMF_MarkTime.Location = new Point(0x174, 30);
            this.DTMF_MarkTime.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.DTMF_MarkTime.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.DTMF_MarkTime.Name = "DTMF_MarkTime";
            this.DTMF_MarkTime.Size = new Size(0x5d, 0x15);
            this.DTMF_MarkTime.TabIndex = 0x24;
            this.DTMF_MarkTime.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.DTMF_MarkTime.MouseClick += new MouseEventHandler(this.DTMF_Code_MouseClick);
            this.label21.AutoSize = true;
            this.label21.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label21.Location = new Point(0x123, 0x23);
            this.label21.Name = "label21";
            this.label21.Size = new Size(0x42, 12);
            this.label21.TabIndex = 0x23;
            this.label21.Text = "Mark Time";
            this.label21.TextAlign = ContentAlignment.TopRight;
            this.label19.AutoSize = true;
            this.label19.Font = new Font("굴림", 9f);
            this.label19.Location = new Point(0x30, 0x22);
            this.label19.Name = "label19";
            this.label19.Size = new Size(0x1d, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "코드";
            this.groupBox6.Controls.Add(this.cbEncryptionKeyAll);
            this.groupBox6.Controls.Add(this.lbEncryptionKey);
            this.groupBox6.Controls.Add(this.GPS_ANI);
            this.groupBox6.Controls.Add(this.groupBox7);
            this.groupBox6.Controls.Add(this.ckEncryptionAll);
            this.groupBox6.Controls.Add(this.label38);
            this.groupBox6.Controls.Add(this.label37);
            this.groupBox6.Controls.Add(this.GPS_TxDelay);
            this.groupBox6.Controls.Add(this.GPS_AutoSend);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.GPSDataReport);
            this.groupBox6.Controls.Add(this.GPS_TxCount);
            this.groupBox6.Controls.Add(this.label34);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.GPS_RxID);
            this.groupBox6.Controls.Add(this.GPS_TxID);
            this.groupBox6.Controls.Add(this.checkBox_GPSChecksum);
            this.groupBox6.Controls.Add(this.checkBox_GPSRelay);
            this.groupBox6.Controls.Add(this.checkBox_GPSAutoSend);
            this.groupBox6.Font = new Font("굴림", 10f, FontStyle.Bold);
            this.groupBox6.Location = new Point(0x2c4, 12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(0x10b, 0x221);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "GPS";
            this.cbEncryptionKeyAll.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEncryptionKeyAll.Enabled = false;
            this.cbEncryptionKeyAll.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.cbEncryptionKeyAll.FormattingEnabled = true;
            this.cbEncryptionKeyAll.Items.AddRange(new object[] { "1", "2", "3" });
            this.cbEncryptionKeyAll.Location = new Point(0x74, 0x132);
            this.cbEncryptionKeyAll.Name = "cbEncryptionKeyAll";
            this.cbEncryptionKeyAll.Size = new Size(0x6a, 20);
            this.cbEncryptionKeyAll.TabIndex = 0x39;
            this.cbEncryptionKeyAll.Visible = false;
            this.lbEncryptionKey.AutoSize = true;
            this.lbEncryptionKey.Enabled = false;
            this.lbEncryptionKey.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.lbEncryptionKey.Location = new Point(42, 310);
            this.lbEncryptionKey.Name = "lbEncryptionKey";
            this.lbEncryptionKey.Size = new Size(0x41, 12);
            this.lbEncryptionKey.TabIndex = 0x38;
            this.lbEncryptionKey.Text = "KCMVP 키";
            this.lbEncryptionKey.TextAlign = ContentAlignment.TopRight;
            this.lbEncryptionKey.Visible = false;
            this.GPS_ANI.AutoSize = true;
            this.GPS_ANI.CheckAlign = ContentAlignment.MiddleRight;
            this.GPS_ANI.Font = new Font("굴림", 9f);
            this.GPS_ANI.Location = new Point(60, 0x1d);
            this.GPS_ANI.Name = "GPS_ANI";
            this.GPS_ANI.Size = new Size(0x48, 0x10);
            this.GPS_ANI.TabIndex = 0x36;
            this.GPS_ANI.Text = "ANI 송출";
            this.GPS_ANI.UseVisualStyleBackColor = true;
            this.groupBox7.Controls.Add(this.ArbitraryGridKey);
            this.groupBox7.Controls.Add(this.label41);
            this.groupBox7.Controls.Add(this.ArbitraryGridTable);
            this.groupBox7.Controls.Add(this.ArbitraryGridCode);
            this.groupBox7.Controls.Add(this.label40);
            this.groupBox7.Controls.Add(this.label39);
            this.groupBox7.Font = new Font("굴림", 9f);
            this.groupBox7.Location = new Point(10, 340);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(0xfb, 0x91);
            this.groupBox7.TabIndex = 0x35;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "가좌표 설정";
            this.ArbitraryGridKey.Font = new Font("굴림", 9f);
            this.ArbitraryGridKey.Location = new Point(0x69, 0x5e);
            this.ArbitraryGridKey.MaxLength = 0x10;
            this.ArbitraryGridKey.Name = "ArbitraryGridKey";
            this.ArbitraryGridKey.Size = new Size(0x86, 0x15);
            this.ArbitraryGridKey.TabIndex = 0x38;
            this.ArbitraryGridKey.Text = "FFFFFFFFFFFFFFFF";
            this.ArbitraryGridKey.Leave += new EventHandler(this.ArbitraryGridKey_Leave);
            this.label41.AutoSize = true;
            this.label41.Font = new Font("굴림", 9f);
            this.label41.Location = new Point(0x1c, 0x63);
            this.label41.Name = "label41";
            this.label41.Size = new Size(0x45, 12);
            this.label41.TabIndex = 0x36;
            this.label41.Text = "암호화 코드";
            this.ArbitraryGridTable.Font = new Font("굴림", 9f);
            this.ArbitraryGridTable.Location = new Point(0x69, 0x3d);
            this.ArbitraryGridTable.MaxLength = 10;
            this.ArbitraryGridTable.Name = "ArbitraryGridTable";
            this.ArbitraryGridTable.Size = new Size(0x86, 0x15);
            this.ArbitraryGridTable.TabIndex = 0x37;
            this.ArbitraryGridTable.Text = "FFFFFFFFFF";
            this.ArbitraryGridTable.KeyPress += new KeyPressEventHandler(this.ArbitraryGrid_Keypressed);
            this.ArbitraryGridTable.Leave += new EventHandler(this.ArbitraryGridTable_Leave);
            this.ArbitraryGridCode.Font = new Font("굴림", 9f);
            this.ArbitraryGridCode.Location = new Point(0x6a, 0x1d);
            this.ArbitraryGridCode.MaxLength = 8;
            this.ArbitraryGridCode.Name = "ArbitraryGridCode";
            this.ArbitraryGridCode.Size = new Size(0x85, 0x15);
            this.ArbitraryGridCode.TabIndex = 0x33;
            this.ArbitraryGridCode.Text = "FFFFFFFF";
            this.ArbitraryGridCode.KeyPress += new KeyPressEventHandler(this.ArbitraryGrid_Keypressed);
            this.ArbitraryGridCode.Leave += new EventHandler(this.ArbitraryGridCode_Leave);
            this.label40.AutoSize = true;
            this.label40.Font = new Font("굴림", 9f);
            this.label40.Location = new Point(0x10, 0x42);
            this.label40.Name = "label40";
            this.label40.Size = new Size(0x51, 12);
            this.label40.TabIndex = 0x35;
            this.label40.Text = "가좌표 테이블";
            this.label39.AutoSize = true;
            this.label39.Font = new Font("굴림", 9f);
            this.label39.Location = new Point(0x1c, 0x22);
            this.label39.Name = "label39";
            this.label39.Size = new Size(0x45, 12);
            this.label39.TabIndex = 0x34;
            this.label39.Text = "가좌표 코드";
            this.ckEncryptionAll.AutoSize = true;
            this.ckEncryptionAll.CheckAlign = ContentAlignment.MiddleRight;
            this.ckEncryptionAll.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.ckEncryptionAll.Location = new Point(0x27, 0x121);
            this.ckEncryptionAll.Name = "ckEncryptionAll";
            this.ckEncryptionAll.Size = new Size(0x44, 0x10);
            this.ckEncryptionAll.TabIndex = 0x37;
            this.ckEncryptionAll.Text = "KCMVP";
            this.ckEncryptionAll.UseVisualStyleBackColor = true;
            this.ckEncryptionAll.Visible = false;
            this.ckEncryptionAll.CheckedChanged += new EventHandler(this.ckEncryptionAll_CheckedChanged);
            this.label38.AutoSize = true;
            this.label38.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label38.Location = new Point(0xe4, 0x9e);
            this.label38.Name = "label38";
            this.label38.Size = new Size(0x26, 12);
            this.label38.TabIndex = 0x33;
            this.label38.Text = "[min]";
            this.label38.TextAlign = ContentAlignment.TopRight;
            this.label37.AutoSize = true;
            this.label37.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label37.Location = new Point(0xe4, 0x63);
            this.label37.Name = "label37";
            this.label37.Size = new Size(0x23, 12);
            this.label37.TabIndex = 50;
            this.label37.Text = "[ms]";
            this.label37.TextAlign = ContentAlignment.TopRight;
            this.GPS_TxDelay.Font = new Font("굴림", 9f);
            this.GPS_TxDelay.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.GPS_TxDelay.Location = new Point(0x74, 90);
            this.GPS_TxDelay.Maximum = new decimal(new int[] { 0x9c4, 0, 0, 0 });
            this.GPS_TxDelay.Name = "GPS_TxDelay";
            this.GPS_TxDelay.Size = new Size(0x70, 0x15);
            this.GPS_TxDelay.TabIndex = 0x31;
            this.GPS_AutoSend.DropDownStyle = ComboBoxStyle.DropDownList;
            this.GPS_AutoSend.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.GPS_AutoSend.FormattingEnabled = true;
            this.GPS_AutoSend.Items.AddRange(new object[] { "3", "5", "10", "15", "20", "25", "30" });
            this.GPS_AutoSend.Location = new Point(0x74, 0x95);
            this.GPS_AutoSend.Name = "GPS_AutoSend";
            this.GPS_AutoSend.Size = new Size(0x70, 20);
            this.GPS_AutoSend.TabIndex = 0x2f;
            this.label36.AutoSize = true;
            this.label36.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label36.Location = new Point(50, 0x7b);
            this.label36.Name = "label36";
            this.label36.Size = new Size(0x39, 12);
            this.label36.TabIndex = 0x2e;
            this.label36.Text = "전송 횟수";
            this.label36.TextAlign = ContentAlignment.TopRight;
            this.label35.AutoSize = true;
            this.label35.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label35.Location = new Point(0x1a, 94);
            this.label35.Name = "label35";
            this.label35.Size = new Size(0x51, 12);
            this.label35.TabIndex = 0x2d;
            this.label35.Text = "전송 지연시간";
            this.label35.TextAlign = ContentAlignment.TopRight;
            this.GPSDataReport.Font = new Font("굴림", 9f);
            this.GPSDataReport.Location = new Point(0x1a, 0x1f4);
            this.GPSDataReport.Name = "GPSDataReport";
            this.GPSDataReport.Size = new Size(0xcc, 0x17);
            this.GPSDataReport.TabIndex = 0x2c;
            this.GPSDataReport.Text = "GPS 데이터 리포트";
            this.GPSDataReport.UseVisualStyleBackColor = true;
            this.GPSDataReport.Click += new EventHandler(this.GPSDataReport_Click);
            this.GPS_TxCount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.GPS_TxCount.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.GPS_TxCount.FormattingEnabled = true;
            this.GPS_TxCount.Items.AddRange(new object[] { "1", "2", "3" });
            this.GPS_TxCount.Location = new Point(0x74, 0x77);
            this.GPS_TxCount.Name = "GPS_TxCount";
            this.GPS_TxCount.Size = new Size(0x70, 20);
            this.GPS_TxCount.TabIndex = 0x2b;
            this.label34.AutoSize = true;
            this.label34.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label34.Location = new Point(0x17, 0x42);
            this.label34.Name = "label34";
            this.label34.Size = new Size(0x54, 12);
            this.label34.TabIndex = 0x2a;
            this.label34.Text = "관제 아이디 ID";
            this.label34.TextAlign = ContentAlignment.TopRight;
            this.label33.AutoSize = true;
            this.label33.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label33.Location = new Point(38, 0xfc);
            this.label33.Name = "label33";
            this.label33.Size = new Size(0x45, 12);
            this.label33.TabIndex = 0x29;
            this.label33.Text = "송신 아이디";
            this.label33.TextAlign = ContentAlignment.TopRight;
            this.GPS_RxID.Font = new Font("굴림", 9f);
            this.GPS_RxID.Location = new Point(0x74, 0x3e);
            this.GPS_RxID.Maximum = new decimal(new int[] { 0x270f, 0, 0, 0 });
            this.GPS_RxID.Name = "GPS_RxID";
            this.GPS_RxID.Size = new Size(0x70, 0x15);
            this.GPS_RxID.TabIndex = 0x27;
            this.GPS_RxID.Value = new decimal(new int[] { 0x4d2, 0, 0, 0 });
            this.GPS_TxID.Font = new Font("굴림", 9f);
            this.GPS_TxID.Location = new Point(0x74, 0xf8);
            this.GPS_TxID.Maximum = new decimal(new int[] { 0x270f, 0, 0, 0 });
            this.GPS_TxID.Name = "GPS_TxID";
            this.GPS_TxID.Size = new Size(0x70, 0x15);
            this.GPS_TxID.TabIndex = 0x26;
            this.GPS_TxID.Value = new decimal(new int[] { 0x4d2, 0, 0, 0 });
            this.checkBox_GPSChecksum.AutoSize = true;
            this.checkBox_GPSChecksum.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBox_GPSChecksum.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.checkBox_GPSChecksum.Location = new Point(0x2f, 0xdb);
            this.checkBox_GPSChecksum.Name = "checkBox_GPSChecksum";
            this.checkBox_GPSChecksum.Size = new Size(60, 0x10);
            this.checkBox_GPSChecksum.TabIndex = 0x25;
            this.checkBox_GPSChecksum.Text = "체크섬";
            this.checkBox_GPSChecksum.UseVisualStyleBackColor = true;
            this.checkBox_GPSRelay.AutoSize = true;
            this.checkBox_GPSRelay.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBox_GPSRelay.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.checkBox_GPSRelay.Location = new Point(0x2f, 0xba);
            this.checkBox_GPSRelay.Name = "checkBox_GPSRelay";
            this.checkBox_GPSRelay.Size = new Size(60, 0x10);
            this.checkBox_GPSRelay.TabIndex = 0x24;
            this.checkBox_GPSRelay.Text = "릴레이";
            this.checkBox_GPSRelay.UseVisualStyleBackColor = true;
            this.checkBox_GPSAutoSend.AutoSize = true;
            this.checkBox_GPSAutoSend.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBox_GPSAutoSend.Checked = true;
            this.checkBox_GPSAutoSend.CheckState = CheckState.Checked;
            this.checkBox_GPSAutoSend.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.checkBox_GPSAutoSend.Location = new Point(0x1f, 0x99);
            this.checkBox_GPSAutoSend.Name = "checkBox_GPSAutoSend";
            this.checkBox_GPSAutoSend.Size = new Size(0x4c, 0x10);
            this.checkBox_GPSAutoSend.TabIndex = 0x23;
            this.checkBox_GPSAutoSend.Text = "자동 전송";
            this.checkBox_GPSAutoSend.UseVisualStyleBackColor = true;
            this.checkBox_GPSAutoSend.CheckedChanged += new EventHandler(this.checkBox_GPSAutoSend_CheckedChanged);
            this.groupBox8.Controls.Add(this.comboBox5);
            this.groupBox8.Controls.Add(this.label5);
            this.groupBox8.Controls.Add(this.VoxDelayTime);
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Font = new Font("굴림", 10f, FontStyle.Bold);
            this.groupBox8.Location = new Point(0x16a, 0x160);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(340, 0x63);
            this.groupBox8.TabIndex = 0x21;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "VOX";
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            base.ClientSize = new Size(0x3e4, 0x2ef);
            base.Controls.Add(this.groupBox4);
            base.Controls.Add(this.groupBox8);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.groupBox6);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.statusStrip1);
            base.Controls.Add(this.groupBox5);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "GeneralSettings_KR";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "일반 설정";
            base.FormClosing += new FormClosingEventHandler(this.Gen_Setting_FormClosing);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.numericUpDown5.EndInit();
            this.numericUpDown4.EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.SetIdentifier.EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbBaseAnalog.ResumeLayout(false);
            this.gbBaseAnalog.PerformLayout();
            this.nudScramble.EndInit();
            this.nudLonWorkTime.EndInit();
            this.numericUpDown3.EndInit();
            this.numericUpDown2.EndInit();
            this.numericUpDown1.EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gbDTMF_Analog.ResumeLayout(false);
            this.gbDTMF_Analog.PerformLayout();
            this.DTMF_Code.EndInit();
            this.DTMF_TxLeadDelayTime.EndInit();
            this.DTMF_SpaceTime.EndInit();
            this.DTMF_MarkTime.EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.GPS_TxDelay.EndInit();
            this.GPS_RxID.EndInit();
            this.GPS_TxID.EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
