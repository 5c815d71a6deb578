/*
 * Provides the digital emergency-call settings panel: one checkbox turns the setting fields on or
 * off and records the choice in shared flags, and the revert-channel list is checked against the
 * channel table before a choice is kept. The checkbox handler writes its flag into
 * DataDefine.EmgFlagD at slot DataDefine.EmgNumD and compares the whole array with
 * DataDefine.EmgBackupD. When they differ, it tells the open Channels_NewKr form and then copies
 * the flags into the backup. The other handlers send a help page path to DataSendEvent when the
 * pointer enters or clicks a field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GarbeTia
{
    public class DigitalEmergencyControl_KR : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Receives the full path of a help page. Every help handler below invokes it directly.
        /// </summary>
        public DataGetEventHandler2 DataSendEvent = null;
        /// <summary>
        /// Reloaded from DigitalEmergency_KR.dEmergencyInstance on every revert-channel change, so
        /// it reflects the channel table at that moment.
        /// </summary>
        private List<stChannelData> Channel_List = null; 

        /// <summary>
        /// The buffering and paint styles are set before InitializeComponent builds the child
        /// controls.
        /// </summary>
        public DigitalEmergencyControl_KR()
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.InitializeComponent();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // EmergencyAlias and checkBox1 are not toggled here; the other seven fields follow the
            // checkbox.
            if (checkBox1.Checked)
            {
                EmergencyMode.Enabled = true;
                RevertChannel.Enabled = true;
                VoiceCycles.Enabled = true;
                HotMicDuration.Enabled = true;
                TxIntervalDuration.Enabled = true;
                EmergencyInterrupt.Enabled = true;
                RepeateIntervalTime.Enabled = true;

                DataDefine.EmgFlagD[DataDefine.EmgNumD] = 1;
            }
            else
            {
                EmergencyMode.Enabled = false;
                RevertChannel.Enabled = false;
                VoiceCycles.Enabled = false;
                HotMicDuration.Enabled = false;
                TxIntervalDuration.Enabled = false;
                EmergencyInterrupt.Enabled = false;
                RepeateIntervalTime.Enabled = false;

                DataDefine.EmgFlagD[DataDefine.EmgNumD] = 0;
            }
            
            // Compares the two arrays element by element; they match only when every flag equals
            // its backup.
            DataDefine.EmgMatchD = Enumerable.SequenceEqual(DataDefine.EmgFlagD, DataDefine.EmgBackupD);

            if (DataDefine.EmgMatchD == false)
            {
                // This is null when no open form has that name or when that form is another type,
                // and then only the backup is updated.
                Channels_NewKr dcForm = Application.OpenForms["Channels_NewKr"] as Channels_NewKr;

                if (dcForm != null)
                    dcForm.EmgFlagChangeD();

                // Only the first 8 entries are copied. Example: if both arrays hold all zeros,
                // checking the box sets the current slot to 1, so the arrays differ, the form is
                // notified, and the backup becomes 1 there. Unchecking later differs again and
                // notifies once more.
                for (int i = 0; i < 8; i++)
                    DataDefine.EmgBackupD[i] = DataDefine.EmgFlagD[i];

            }
        }
        
        private void RevertChannel_Changed(object sender, EventArgs e)
        {
            ComboBox revert_cb = new ComboBox();
            revert_cb = (ComboBox)sender;
            
            byte Analog = 0;
            string AliasResult = string.Empty;

            Channel_List = DigitalEmergency_KR.dEmergencyInstance.get_Channel_Info();

            int revert_sel_index = revert_cb.SelectedIndex;

            // Index 0 is the designer's "Selected" item, which is accepted without any check.
            if (revert_sel_index != 0)
            {

                for (int i = 0; i < Channel_List.Count; i++)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        // Each alias is 10 bytes, and each byte is cast straight to a char.
                        AliasResult += ((char)(Channel_List[i].ChannelAlias[j])).ToString();
                    }

                    // Cuts the alias at the first NUL, so the bytes 'C','H','1',0,… compare as
                    // "CH1".
                    if (AliasResult.Split('\0')[0] == revert_cb.SelectedItem.ToString())
                    {
                        // A channel is accepted only if bit 0x40 of AreaOtherOptions is set.
                        // Otherwise a warning is shown and the selection returns to index 0.
                        Analog = (byte)(Channel_List[i].AreaOtherOptions & 0x40);

                        if (Analog != 0x40)
                        {
                            MessageBox.Show("아날로그 채널은 선택할 수 없습니다.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            revert_cb.SelectedIndex = 0;

                            return;
                        }

                        // The low 7 bits hold a 1-based contact number, and 0 means no contact.
                        // For example, 0x83 gives 3 and reads ContactTX_Type[2]. A contact type of
                        // 5 is refused.
                        Analog = (byte)(Channel_List[i].LinkManager & 0x7F);

                        if ((Analog != 0) && (DataDefine.ContactTX_Type[Analog - 1] == 5))
                        {
                            MessageBox.Show("긴급통화 기능에서는 개별콜을 사용할 수 없습니다.", "Emergency", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            RevertChannel.SelectedIndex = 0;

                            return;
                        }

                        // The first channel whose alias matches decides the result, and later
                        // channels are not checked.
                        break;
                    }

                    AliasResult = string.Empty;
                }
            }
        }

        private void checkBox1_MouseEnter(object sender, EventArgs e)
        {
            string path = Application.StartupPath + @"\Help\ko\HTML\06_Emergency\01_DigitalChannel\02_EmergencyEnable.htm";

            DataSendEvent("" + path);
        }

        private void EmergencyAlias_MouseEnter(object sender, EventArgs e)
        {
            string path = Application.StartupPath + @"\Help\ko\HTML\06_Emergency\01_DigitalChannel\03_EmergencyAlias.htm";

            DataSendEvent("" + path);
        }

        private void EmergencyMode_MouseEnter(object sender, EventArgs e)
        {
            string path = Application.StartupPath + @"\Help\ko\HTML\06_Emergency\01_DigitalChannel\04_EmergencyMode.htm";

            DataSendEvent("" + path);
        }

        private void RevertChannel_MouseEnter(object sender, EventArgs e)
        {
            string path = Application.StartupPath + @"\Help\ko\HTML\06_Emergency\01_DigitalChannel\05_EmergencyChannel.htm";

            DataSendEvent("" + path);
        }

        /// <summary>
        /// The numeric fields send their help path on MouseClick rather than MouseEnter.
        /// </summary>
        private void VoiceCycles_MouseClick(object sender, MouseEventArgs e)
        {
            string path = Application.StartupPath + @"\Help\ko\HTML\06_Emergency\01_DigitalChannel\06_EmergencyCycle.htm";

            DataSendEvent("" + path);
        }

        private void HotMicDuration_MouseClick(object sender, MouseEventArgs e)
        {
            string path = Application.StartupPath + @"\Help\ko\HTML\06_Emergency\01_DigitalChannel\07_EmergencyMicTime.htm";

            DataSendEvent("" + path);
        }

        private void TxIntervalDuration_MouseClick(object sender, MouseEventArgs e)
        {
            string path = Application.StartupPath + @"\Help\ko\HTML\06_Emergency\01_DigitalChannel\08_EmergencyTxTime.htm";

            DataSendEvent("" + path);
        }

        private void RepeateIntervalTime_MouseClick(object sender, MouseEventArgs e)
        {
            string path = Application.StartupPath + @"\Help\ko\HTML\06_Emergency\01_DigitalChannel\09_EmergencyReCycleTime.htm";

            DataSendEvent("" + path);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_Alias;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_VoiceCycles;
        private System.Windows.Forms.Label label_RevertCH;
        private System.Windows.Forms.Label label_Mode;
        private System.Windows.Forms.Label label_TxIntervalDuration;
        private System.Windows.Forms.Label label_HotMicDuration;
        public System.Windows.Forms.CheckBox EmergencyInterrupt;
        public NumericUpDown RepeateIntervalTime;
        public NumericUpDown TxIntervalDuration;
        public NumericUpDown HotMicDuration;
        public ComboBox RevertChannel;
        public ComboBox EmergencyMode;
        public NumericUpDown VoiceCycles;
        public TextBox EmergencyAlias;
        public System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Releases the components container before the base control disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing); 
        }
        /// <summary>
        /// The numeric fields, combos and interrupt box start disabled until checkBox1 is checked.
        /// The value ranges are: repeat interval 10–200, Tx interval 1–200, voice cycles 0–30, and
        /// hot-mic keeps the NumericUpDown default of 0–100. EmergencyAlias is read-only and
        /// limited to 10 characters, the same length as the channel alias bytes.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Alias = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.RepeateIntervalTime = new System.Windows.Forms.NumericUpDown();
            this.TxIntervalDuration = new System.Windows.Forms.NumericUpDown();
            this.HotMicDuration = new System.Windows.Forms.NumericUpDown();
            this.RevertChannel = new System.Windows.Forms.ComboBox();
            this.EmergencyMode = new System.Windows.Forms.ComboBox();
            this.VoiceCycles = new System.Windows.Forms.NumericUpDown();
            this.EmergencyAlias = new System.Windows.Forms.TextBox();
            this.EmergencyInterrupt = new System.Windows.Forms.CheckBox();
            this.label_TxIntervalDuration = new System.Windows.Forms.Label();
            this.label_HotMicDuration = new System.Windows.Forms.Label();
            this.label_VoiceCycles = new System.Windows.Forms.Label();
            this.label_RevertCH = new System.Windows.Forms.Label();
            this.label_Mode = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RepeateIntervalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxIntervalDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotMicDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoiceCycles)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Alias
            // 
            this.label_Alias.AutoSize = true;
            this.label_Alias.Font = new System.Drawing.Font("굴림", 9F);
            this.label_Alias.Location = new System.Drawing.Point(66, 105);
            this.label_Alias.Name = "label_Alias";
            this.label_Alias.Size = new System.Drawing.Size(113, 12);
            this.label_Alias.TabIndex = 0;
            this.label_Alias.Text = "긴급 통화 목록 이름";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.RepeateIntervalTime);
            this.groupBox1.Controls.Add(this.TxIntervalDuration);
            this.groupBox1.Controls.Add(this.HotMicDuration);
            this.groupBox1.Controls.Add(this.RevertChannel);
            this.groupBox1.Controls.Add(this.EmergencyMode);
            this.groupBox1.Controls.Add(this.VoiceCycles);
            this.groupBox1.Controls.Add(this.EmergencyAlias);
            this.groupBox1.Controls.Add(this.EmergencyInterrupt);
            this.groupBox1.Controls.Add(this.label_TxIntervalDuration);
            this.groupBox1.Controls.Add(this.label_HotMicDuration);
            this.groupBox1.Controls.Add(this.label_VoiceCycles);
            this.groupBox1.Controls.Add(this.label_RevertCH);
            this.groupBox1.Controls.Add(this.label_Mode);
            this.groupBox1.Controls.Add(this.label_Alias);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(457, 477);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "디지털 긴급통화 설정";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Location = new System.Drawing.Point(342, 260);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 125;
            this.label2.Text = "(0: 사용안함)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 9F);
            this.label3.Location = new System.Drawing.Point(66, 331);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 124;
            this.label3.Text = "반복 주기 시간 [초]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Location = new System.Drawing.Point(346, 222);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 122;
            this.label1.Text = "(0: 무한)";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox1.Location = new System.Drawing.Point(63, 64);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(116, 16);
            this.checkBox1.TabIndex = 121;
            this.checkBox1.Text = "긴급 통화 활성화";
            this.checkBox1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox1.MouseEnter += new System.EventHandler(this.checkBox1_MouseEnter);
            // 
            // RepeateIntervalTime
            // 
            this.RepeateIntervalTime.BackColor = System.Drawing.SystemColors.Window;
            this.RepeateIntervalTime.Enabled = false;
            this.RepeateIntervalTime.Font = new System.Drawing.Font("굴림", 9F);
            this.RepeateIntervalTime.Location = new System.Drawing.Point(216, 327);
            this.RepeateIntervalTime.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.RepeateIntervalTime.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.RepeateIntervalTime.Name = "RepeateIntervalTime";
            this.RepeateIntervalTime.Size = new System.Drawing.Size(124, 21);
            this.RepeateIntervalTime.TabIndex = 120;
            this.RepeateIntervalTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.RepeateIntervalTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RepeateIntervalTime_MouseClick);
            // 
            // TxIntervalDuration
            // 
            this.TxIntervalDuration.BackColor = System.Drawing.SystemColors.Window;
            this.TxIntervalDuration.Enabled = false;
            this.TxIntervalDuration.Font = new System.Drawing.Font("굴림", 9F);
            this.TxIntervalDuration.Location = new System.Drawing.Point(216, 289);
            this.TxIntervalDuration.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.TxIntervalDuration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TxIntervalDuration.Name = "TxIntervalDuration";
            this.TxIntervalDuration.Size = new System.Drawing.Size(124, 21);
            this.TxIntervalDuration.TabIndex = 117;
            this.TxIntervalDuration.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TxIntervalDuration.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TxIntervalDuration_MouseClick);
            // 
            // HotMicDuration
            // 
            this.HotMicDuration.BackColor = System.Drawing.SystemColors.Window;
            this.HotMicDuration.Enabled = false;
            this.HotMicDuration.Font = new System.Drawing.Font("굴림", 9F);
            this.HotMicDuration.Location = new System.Drawing.Point(216, 251);
            this.HotMicDuration.Name = "HotMicDuration";
            this.HotMicDuration.Size = new System.Drawing.Size(120, 21);
            this.HotMicDuration.TabIndex = 116;
            this.HotMicDuration.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.HotMicDuration.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HotMicDuration_MouseClick);
            // 
            // RevertChannel
            // 
            this.RevertChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RevertChannel.Enabled = false;
            this.RevertChannel.Font = new System.Drawing.Font("굴림", 9F);
            this.RevertChannel.FormattingEnabled = true;
            this.RevertChannel.Items.AddRange(new object[] {
            "Selected"});
            this.RevertChannel.Location = new System.Drawing.Point(216, 176);
            this.RevertChannel.Name = "RevertChannel";
            this.RevertChannel.Size = new System.Drawing.Size(124, 20);
            this.RevertChannel.TabIndex = 115;
            this.RevertChannel.SelectedIndexChanged += new System.EventHandler(this.RevertChannel_Changed);
            this.RevertChannel.MouseEnter += new System.EventHandler(this.RevertChannel_MouseEnter);
            // 
            // EmergencyMode
            // 
            this.EmergencyMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EmergencyMode.Enabled = false;
            this.EmergencyMode.Font = new System.Drawing.Font("굴림", 9F);
            this.EmergencyMode.FormattingEnabled = true;
            this.EmergencyMode.Items.AddRange(new object[] {
            "Call Only",
            "Alarm",
            "Alarm w/Call"});
            this.EmergencyMode.Location = new System.Drawing.Point(216, 139);
            this.EmergencyMode.Name = "EmergencyMode";
            this.EmergencyMode.Size = new System.Drawing.Size(124, 20);
            this.EmergencyMode.TabIndex = 114;
            this.EmergencyMode.MouseEnter += new System.EventHandler(this.EmergencyMode_MouseEnter);
            // 
            // VoiceCycles
            // 
            this.VoiceCycles.BackColor = System.Drawing.SystemColors.Window;
            this.VoiceCycles.Enabled = false;
            this.VoiceCycles.Font = new System.Drawing.Font("굴림", 9F);
            this.VoiceCycles.Location = new System.Drawing.Point(216, 213);
            this.VoiceCycles.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.VoiceCycles.Name = "VoiceCycles";
            this.VoiceCycles.Size = new System.Drawing.Size(124, 21);
            this.VoiceCycles.TabIndex = 113;
            this.VoiceCycles.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VoiceCycles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.VoiceCycles_MouseClick);
            // 
            // EmergencyAlias
            // 
            this.EmergencyAlias.Font = new System.Drawing.Font("굴림", 9F);
            this.EmergencyAlias.Location = new System.Drawing.Point(216, 101);
            this.EmergencyAlias.MaxLength = 10;
            this.EmergencyAlias.Name = "EmergencyAlias";
            this.EmergencyAlias.ReadOnly = true;
            this.EmergencyAlias.Size = new System.Drawing.Size(124, 21);
            this.EmergencyAlias.TabIndex = 112;
            this.EmergencyAlias.MouseEnter += new System.EventHandler(this.EmergencyAlias_MouseEnter);
            // 
            // EmergencyInterrupt
            // 
            this.EmergencyInterrupt.AutoSize = true;
            this.EmergencyInterrupt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EmergencyInterrupt.Font = new System.Drawing.Font("굴림", 9F);
            this.EmergencyInterrupt.Location = new System.Drawing.Point(55, 367);
            this.EmergencyInterrupt.Name = "EmergencyInterrupt";
            this.EmergencyInterrupt.Size = new System.Drawing.Size(124, 16);
            this.EmergencyInterrupt.TabIndex = 63;
            this.EmergencyInterrupt.Text = "긴급통화 가로채기";
            this.EmergencyInterrupt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EmergencyInterrupt.UseVisualStyleBackColor = true;
            // 
            // label_TxIntervalDuration
            // 
            this.label_TxIntervalDuration.AutoSize = true;
            this.label_TxIntervalDuration.Font = new System.Drawing.Font("굴림", 9F);
            this.label_TxIntervalDuration.Location = new System.Drawing.Point(42, 293);
            this.label_TxIntervalDuration.Name = "label_TxIntervalDuration";
            this.label_TxIntervalDuration.Size = new System.Drawing.Size(137, 12);
            this.label_TxIntervalDuration.TabIndex = 62;
            this.label_TxIntervalDuration.Text = "송신주기 지속 시간 [초]";
            this.label_TxIntervalDuration.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_HotMicDuration
            // 
            this.label_HotMicDuration.AutoSize = true;
            this.label_HotMicDuration.Font = new System.Drawing.Font("굴림", 9F);
            this.label_HotMicDuration.Location = new System.Drawing.Point(38, 256);
            this.label_HotMicDuration.Name = "label_HotMicDuration";
            this.label_HotMicDuration.Size = new System.Drawing.Size(141, 12);
            this.label_HotMicDuration.TabIndex = 60;
            this.label_HotMicDuration.Text = "핫 마이크 지속 시간 [초]";
            this.label_HotMicDuration.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_VoiceCycles
            // 
            this.label_VoiceCycles.AutoSize = true;
            this.label_VoiceCycles.Font = new System.Drawing.Font("굴림", 9F);
            this.label_VoiceCycles.Location = new System.Drawing.Point(122, 218);
            this.label_VoiceCycles.Name = "label_VoiceCycles";
            this.label_VoiceCycles.Size = new System.Drawing.Size(57, 12);
            this.label_VoiceCycles.TabIndex = 56;
            this.label_VoiceCycles.Text = "음성 주기";
            this.label_VoiceCycles.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_RevertCH
            // 
            this.label_RevertCH.AutoSize = true;
            this.label_RevertCH.Font = new System.Drawing.Font("굴림", 9F);
            this.label_RevertCH.Location = new System.Drawing.Point(122, 180);
            this.label_RevertCH.Name = "label_RevertCH";
            this.label_RevertCH.Size = new System.Drawing.Size(57, 12);
            this.label_RevertCH.TabIndex = 53;
            this.label_RevertCH.Text = "회귀 채널";
            this.label_RevertCH.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Mode
            // 
            this.label_Mode.AutoSize = true;
            this.label_Mode.Font = new System.Drawing.Font("굴림", 9F);
            this.label_Mode.Location = new System.Drawing.Point(94, 143);
            this.label_Mode.Name = "label_Mode";
            this.label_Mode.Size = new System.Drawing.Size(85, 12);
            this.label_Mode.TabIndex = 50;
            this.label_Mode.Text = "긴급 통화 모드";
            this.label_Mode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DigitalEmergencyControl_KR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "DigitalEmergencyControl_KR";
            this.Size = new System.Drawing.Size(457, 477);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RepeateIntervalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxIntervalDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotMicDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoiceCycles)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
