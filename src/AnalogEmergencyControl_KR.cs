/*
 * A WinForms control that edits one analog emergency-call entry. Its check box enables the mode,
 * revert channel and four timing fields, and writes the on/off state into the shared
 * DataDefine.EmgFlag array. That array is compared with a backup, so an open Channels_NewKr form
 * is told only when a flag really changes. The revert-channel list looks up the chosen alias in
 * the channel records from AnalogEmergency_KR and rejects digital channels. Hover and click
 * handlers raise DataSendEvent with a help-page path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.ComponentModel.Design;

namespace GarbeTia
{   
    public class AnalogEmergencyControl_KR : UserControl
    {        
        /// <summary>
        /// Invoked with no null check, so a handler must be attached before the mouse reaches any
        /// control that raises it.
        /// </summary>
        public DataGetEventHandler2 DataSendEvent;

        /// <summary>
        /// Reloaded from AnalogEmergency_KR on every revert-channel change, so it reflects the
        /// channel table at selection time.
        /// </summary>
        List<stChannelData> Channel_List;
   
        
        public AnalogEmergencyControl_KR()
        {
            // Double buffering with all painting done in WM_PAINT reduces flicker when the control
            // repaints.
            SetStyle(ControlStyles.DoubleBuffer,true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
                         
            InitializeComponent();          

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                EmergencyMode.Enabled = true;
                RevertChannel.Enabled = true;
                VoiceCycles.Enabled = true;
                HotMicDuration.Enabled = true;
                TxIntervalDuration.Enabled = true;
                RepeateIntervalTime.Enabled = true;
                // DataDefine.EmgNum picks which slot of the shared flag array this control's entry
                // owns.
                DataDefine.EmgFlag[DataDefine.EmgNum] = 1;                
            }
            else
            {
                EmergencyMode.Enabled = false;
                RevertChannel.Enabled = false;
                VoiceCycles.Enabled = false;
                HotMicDuration.Enabled = false;
                TxIntervalDuration.Enabled = false;
                RepeateIntervalTime.Enabled = false;
                DataDefine.EmgFlag[DataDefine.EmgNum] = 0;                
            }
            // Element-by-element comparison: for example, flags {1,0,0,…} against backup {0,0,0,…}
            // give false, and the form is notified.
            DataDefine.EmgMatch = Enumerable.SequenceEqual(DataDefine.EmgFlag, DataDefine.EmgBackup);
            if (DataDefine.EmgMatch == false)
            {
                Channels_NewKr frm = Application.OpenForms["Channels_NewKr"] as Channels_NewKr;
                if (frm != null)
                {
                    frm.EmgFlagChange();
                }
                // Copying the eight flags into the backup makes the next toggle compare against
                // the state just reported, so one change triggers one notification.
                for (int i = 0; i < 8; i++)
                    DataDefine.EmgBackup[i] = DataDefine.EmgFlag[i];
            }
        }

        private void RevertChannel_Changed(object sender, EventArgs e)
        {
            ComboBox cbo = new ComboBox();
            cbo = (ComboBox)sender;
            string tAliasName = string.Empty;
            

            Channel_List = AnalogEmergency_KR.aEmergencyInstance.get_Channel_Info();
            int Sel_Index = cbo.SelectedIndex;

            // Item 0 is the fixed "selected channel" entry, so it needs no channel lookup.
            if (Sel_Index != 0)
            {
                for (int i = 0; i < Channel_List.Count; i++)
                {
                    // Each alias is ten bytes, each cast to a char. Split('\0')[0] cuts the text
                    // at the first null, so bytes "CH1" followed by zeros compare as "CH1".
                    for (int j = 0; j < 10; j++)
                    {
                        tAliasName += ((char)Channel_List[i].ChannelAlias[j]).ToString();
                    }

                    if (tAliasName.Split('\0')[0] == cbo.SelectedItem.ToString())
                    {
                        // Bit 0x40 of AreaOtherOptions marks a digital channel. Resetting
                        // SelectedIndex to 0 raises this handler again, which then does nothing
                        // because the index is 0.
                        if ((Channel_List[i].AreaOtherOptions & 0x40) == 0x40)
                        {
                            MessageBox.Show("디지털 채널은 선택할 수 없습니다 !!", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cbo.SelectedIndex = 0;
                            return;
                        }
                        else
                            break;
                    }
                    // Clears the accumulated alias before the next record; otherwise aliases would
                    // concatenate.
                    tAliasName = string.Empty;
                }
            }            
        }

        private void checkBox1_MouseEnter(object sender, EventArgs e)
        {
            this.DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\06_Emergency\\02_AnalogChannel\\02_EmergencyEnable.htm");
        }

        private void EmergencyAlias_MouseEnter(object sender, EventArgs e)
        {
            this.DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\06_Emergency\\02_AnalogChannel\\03_EmergencyAlias.htm");
        }

        private void EmergencyMode_MouseEnter(object sender, EventArgs e)
        {
            this.DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\06_Emergency\\02_AnalogChannel\\04_EmergencyMode.htm");
        }

        private void RevertChannel_MouseEnter(object sender, EventArgs e)
        {
            this.DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\06_Emergency\\02_AnalogChannel\\05_EmergencyChannel.htm");
        }

        /// <summary>
        /// The numeric fields send their help page on mouse click, while the other controls send it
        /// on mouse enter.
        /// </summary>
        private void VoiceCycles_MouseClick(object sender, MouseEventArgs e)
        {
            this.DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\06_Emergency\\02_AnalogChannel\\06_EmergencyCycle.htm");
        }

        private void HotMicDuration_MouseClick(object sender, MouseEventArgs e)
        {
            this.DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\06_Emergency\\02_AnalogChannel\\07_EmergencyMicTime.htm");
        }

        private void TxIntervalDuration_MouseClick(object sender, MouseEventArgs e)
        {
            this.DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\06_Emergency\\02_AnalogChannel\\08_EmergencyTxTime.htm");
        }

        private void RepeateIntervalTime_MouseClick(object sender, MouseEventArgs e)
        {
            this.DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\06_Emergency\\02_AnalogChannel\\09_EmergencyReCycleTime.htm");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every setting except the read-only alias starts disabled until checkBox1 is checked.
        /// Ranges are: VoiceCycles 0–30, TxIntervalDuration 1–200, RepeateIntervalTime 10–200. The
        /// alias box allows at most 10 characters, the same as the alias byte length.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.RepeateIntervalTime = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TxIntervalDuration = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.HotMicDuration = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.VoiceCycles = new System.Windows.Forms.NumericUpDown();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.RevertChannel = new System.Windows.Forms.ComboBox();
            this.EmergencyMode = new System.Windows.Forms.ComboBox();
            this.label_RevertCH = new System.Windows.Forms.Label();
            this.label_Mode = new System.Windows.Forms.Label();
            this.EmergencyAlias = new System.Windows.Forms.TextBox();
            this.label_Alias = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RepeateIntervalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxIntervalDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotMicDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoiceCycles)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.RepeateIntervalTime);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.TxIntervalDuration);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.HotMicDuration);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.VoiceCycles);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.RevertChannel);
            this.groupBox1.Controls.Add(this.EmergencyMode);
            this.groupBox1.Controls.Add(this.label_RevertCH);
            this.groupBox1.Controls.Add(this.label_Mode);
            this.groupBox1.Controls.Add(this.EmergencyAlias);
            this.groupBox1.Controls.Add(this.label_Alias);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(464, 477);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "아날로그 긴급통화 설정";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 9F);
            this.label3.Location = new System.Drawing.Point(68, 339);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 93;
            this.label3.Text = "반복 주기 시간 [초]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // RepeateIntervalTime
            // 
            this.RepeateIntervalTime.BackColor = System.Drawing.SystemColors.Window;
            this.RepeateIntervalTime.Enabled = false;
            this.RepeateIntervalTime.Font = new System.Drawing.Font("굴림", 9F);
            this.RepeateIntervalTime.Location = new System.Drawing.Point(218, 335);
            this.RepeateIntervalTime.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.RepeateIntervalTime.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.RepeateIntervalTime.Name = "RepeateIntervalTime";
            this.RepeateIntervalTime.Size = new System.Drawing.Size(123, 21);
            this.RepeateIntervalTime.TabIndex = 92;
            this.RepeateIntervalTime.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.RepeateIntervalTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RepeateIntervalTime_MouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Location = new System.Drawing.Point(347, 268);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 91;
            this.label2.Text = "(0: 사용안함)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Location = new System.Drawing.Point(347, 230);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 90;
            this.label1.Text = "(0: 무한)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("굴림", 9F);
            this.label4.Location = new System.Drawing.Point(40, 301);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 12);
            this.label4.TabIndex = 89;
            this.label4.Text = "송신 주기 지속 시간 [초]";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxIntervalDuration
            // 
            this.TxIntervalDuration.BackColor = System.Drawing.SystemColors.Window;
            this.TxIntervalDuration.Enabled = false;
            this.TxIntervalDuration.Font = new System.Drawing.Font("굴림", 9F);
            this.TxIntervalDuration.Location = new System.Drawing.Point(218, 297);
            this.TxIntervalDuration.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.TxIntervalDuration.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.TxIntervalDuration.Name = "TxIntervalDuration";
            this.TxIntervalDuration.Size = new System.Drawing.Size(123, 21);
            this.TxIntervalDuration.TabIndex = 88;
            this.TxIntervalDuration.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.TxIntervalDuration.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TxIntervalDuration_MouseClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("굴림", 9F);
            this.label5.Location = new System.Drawing.Point(40, 264);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 12);
            this.label5.TabIndex = 87;
            this.label5.Text = "핫 마이크 지속 시간 [초]";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // HotMicDuration
            // 
            this.HotMicDuration.BackColor = System.Drawing.SystemColors.Window;
            this.HotMicDuration.Enabled = false;
            this.HotMicDuration.Font = new System.Drawing.Font("굴림", 9F);
            this.HotMicDuration.Location = new System.Drawing.Point(218, 259);
            this.HotMicDuration.Name = "HotMicDuration";
            this.HotMicDuration.Size = new System.Drawing.Size(123, 21);
            this.HotMicDuration.TabIndex = 86;
            this.HotMicDuration.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.HotMicDuration.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HotMicDuration_MouseClick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("굴림", 9F);
            this.label6.Location = new System.Drawing.Point(124, 226);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 12);
            this.label6.TabIndex = 85;
            this.label6.Text = "음성 주기";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // VoiceCycles
            // 
            this.VoiceCycles.BackColor = System.Drawing.SystemColors.Window;
            this.VoiceCycles.Enabled = false;
            this.VoiceCycles.Font = new System.Drawing.Font("굴림", 9F);
            this.VoiceCycles.Location = new System.Drawing.Point(218, 221);
            this.VoiceCycles.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.VoiceCycles.Name = "VoiceCycles";
            this.VoiceCycles.Size = new System.Drawing.Size(123, 21);
            this.VoiceCycles.TabIndex = 84;
            this.VoiceCycles.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.VoiceCycles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.VoiceCycles_MouseClick);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox1.Location = new System.Drawing.Point(65, 71);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(116, 16);
            this.checkBox1.TabIndex = 79;
            this.checkBox1.Text = "긴급 통화 활성화";
            this.checkBox1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox1.MouseEnter += new System.EventHandler(this.checkBox1_MouseEnter);
            // 
            // RevertChannel
            // 
            this.RevertChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RevertChannel.Enabled = false;
            this.RevertChannel.Font = new System.Drawing.Font("굴림", 9F);
            this.RevertChannel.FormattingEnabled = true;
            this.RevertChannel.Items.AddRange(new object[] {
            "선택 채널"});
            this.RevertChannel.Location = new System.Drawing.Point(218, 184);
            this.RevertChannel.Name = "RevertChannel";
            this.RevertChannel.Size = new System.Drawing.Size(123, 20);
            this.RevertChannel.TabIndex = 74;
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
            "Call Only"});
            this.EmergencyMode.Location = new System.Drawing.Point(218, 147);
            this.EmergencyMode.Name = "EmergencyMode";
            this.EmergencyMode.Size = new System.Drawing.Size(123, 20);
            this.EmergencyMode.TabIndex = 73;
            this.EmergencyMode.MouseEnter += new System.EventHandler(this.EmergencyMode_MouseEnter);
            // 
            // label_RevertCH
            // 
            this.label_RevertCH.AutoSize = true;
            this.label_RevertCH.Font = new System.Drawing.Font("굴림", 9F);
            this.label_RevertCH.Location = new System.Drawing.Point(124, 189);
            this.label_RevertCH.Name = "label_RevertCH";
            this.label_RevertCH.Size = new System.Drawing.Size(57, 12);
            this.label_RevertCH.TabIndex = 69;
            this.label_RevertCH.Text = "회귀 채널";
            this.label_RevertCH.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Mode
            // 
            this.label_Mode.AutoSize = true;
            this.label_Mode.Font = new System.Drawing.Font("굴림", 9F);
            this.label_Mode.Location = new System.Drawing.Point(96, 152);
            this.label_Mode.Name = "label_Mode";
            this.label_Mode.Size = new System.Drawing.Size(85, 12);
            this.label_Mode.TabIndex = 67;
            this.label_Mode.Text = "긴급 통화 모드";
            this.label_Mode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // EmergencyAlias
            // 
            this.EmergencyAlias.Font = new System.Drawing.Font("굴림", 9F);
            this.EmergencyAlias.Location = new System.Drawing.Point(218, 109);
            this.EmergencyAlias.MaxLength = 10;
            this.EmergencyAlias.Name = "EmergencyAlias";
            this.EmergencyAlias.ReadOnly = true;
            this.EmergencyAlias.Size = new System.Drawing.Size(123, 21);
            this.EmergencyAlias.TabIndex = 65;
            this.EmergencyAlias.MouseEnter += new System.EventHandler(this.EmergencyAlias_MouseEnter);
            // 
            // label_Alias
            // 
            this.label_Alias.AutoSize = true;
            this.label_Alias.Font = new System.Drawing.Font("굴림", 9F);
            this.label_Alias.Location = new System.Drawing.Point(68, 113);
            this.label_Alias.Name = "label_Alias";
            this.label_Alias.Size = new System.Drawing.Size(113, 12);
            this.label_Alias.TabIndex = 64;
            this.label_Alias.Text = "긴급 통화 목록 이름";
            // 
            // AnalogEmergencyControl_KR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "AnalogEmergencyControl_KR";
            this.Size = new System.Drawing.Size(464, 477);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RepeateIntervalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxIntervalDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotMicDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoiceCycles)).EndInit();
            this.ResumeLayout(false);

        }

        private IContainer components;

        private GroupBox groupBox1;

        /// <summary>
        /// Public, so code outside the control can read and set these values directly.
        /// </summary>
        public System.Windows.Forms.ComboBox RevertChannel;

        public System.Windows.Forms.ComboBox EmergencyMode;

        private Label label_RevertCH;
        private Label label_Mode;
        public TextBox EmergencyAlias;
        private Label label_Alias;
        private Label label3;
        public NumericUpDown RepeateIntervalTime;
        private Label label2;
        private Label label1;
        private Label label4;
        public NumericUpDown TxIntervalDuration;
        private Label label5;
        public NumericUpDown HotMicDuration;
        private Label label6;
        public NumericUpDown VoiceCycles;
        public CheckBox checkBox1;
    }
}
