/*
 * Hosts the analog emergency settings editor. Ticking the checkbox enables the editors and writes
 * 1 into the shared DataDefine.EmgFlag slot at EmgNum; unticking disables them and writes 0. When
 * the flags then differ from DataDefine.EmgBackup, the open Channels_New form, if there is one, is
 * told, and the backup is brought up to date. A revert channel choice is checked against the
 * channel list from AnalogEmergency.aEmergencyInstance. Hovering over or clicking the editors
 * sends a help page path through DataSendEvent.
 */
namespace GarbeTia
{
    using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

    public class AnalogEmergencyControl : UserControl
    {
        /// <summary>
        /// Gets the full path of a help page. The handlers call it with no null check, so it must
        /// be set before the mouse reaches the control, or a NullReferenceException is thrown.
        /// </summary>
        public DataGetEventHandler2 DataSendEvent;

        private List<stChannelData> Channel_List;
        IContainer components;
        private GroupBox groupBox1;
        public ComboBox RevertChannel;
        public ComboBox EmergencyMode;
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
        public AnalogEmergencyControl()
        {
            // Together these three styles make the control paint through an off-screen buffer,
            // which reduces flicker.
            this.SetStyle(ControlStyles.DoubleBuffer,true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.InitializeComponent();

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
            // SequenceEqual compares the arrays element by element. Ticking and then unticking the
            // same slot restores a match, so the second change notifies nothing.
            DataDefine.EmgMatch = DataDefine.EmgFlag.SequenceEqual(DataDefine.EmgBackup);
            if (!DataDefine.EmgMatch)
            {
                Channels_New ch = Application.OpenForms["Channels_New"] as Channels_New;
                if (ch != null)
                {
                    ch.EmgFlagChange();
                   
                }
                // Only the first 8 slots are copied, so both arrays need at least 8 entries.
                for (int i = 0; i < 8; i++)
                {
                    DataDefine.EmgBackup[i] = DataDefine.EmgFlag[i];
                }
            }
        }

        private void RevertChannel_Changed(Object sender, EventArgs e)
        {
            ComboBox comboBox =new ComboBox();
            comboBox = (ComboBox)sender;
            string str = string.Empty;
            // The channel list is fetched again on every change, so the check uses the current
            // channel data.
            this.Channel_List = AnalogEmergency.aEmergencyInstance.get_Channel_Info();
            int index = comboBox.SelectedIndex;
            // Index 0 is the "Selected" item and is never checked. This also stops the reset below
            // from warning twice when it raises this handler again.
            if (index != 0)
            {
                for (int i = 0; i < this.Channel_List.Count; i++)
                {
                    // Builds the alias from 10 bytes. Splitting on '\0' keeps only the text before
                    // the padding: for example, bytes "CH1\0\0\0\0\0\0\0" give "CH1".
                    for (int j = 0; j < 10; j++)
                    {
                        str = str + ((char)this.Channel_List[i].ChannelAlias[j]);
                    }
                    if (str.Split(new char[1])[0] == comboBox.SelectedItem.ToString())
                    {
                        // Bit 0x40 clear means the channel is accepted and the search ends. Bit
                        // set means a warning is shown and the selection goes back to index 0.
                        if ((this.Channel_List[i].AreaOtherOptions & 0x40) != 0x40)
                        {
                            break;
                        }
                        MessageBox.Show("Can't select digital channel !!", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        comboBox.SelectedIndex = 0;
                        return;
                    }
                    str = string.Empty;
                }
            }
        }

        

        private void checkBox1_MouseEnter(object sender, EventArgs e)
        {
            // Every help path is built under the application's startup folder.
            DataSendEvent(System.Windows.Forms.Application.StartupPath + "\\Help\\en\\HTML\\06_Emergency\\02_AnalogChannel\\02_EmergencyEnable.htm");
        }

        private void EmergencyAlias_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(System.Windows.Forms.Application.StartupPath + "\\Help\\en\\HTML\\06_Emergency\\02_AnalogChannel\\03_EmergencyAlias.htm");
        }

        private void EmergencyMode_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(System.Windows.Forms.Application.StartupPath + "\\Help\\en\\HTML\\06_Emergency\\02_AnalogChannel\\04_EmergencyMode.htm");
        }

        private void RevertChannel_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(System.Windows.Forms.Application.StartupPath + "\\Help\\en\\HTML\\06_Emergency\\02_AnalogChannel\\05_EmergencyChannel.htm");
        }

        /// <summary>
        /// The numeric boxes show help on MouseClick, not MouseEnter.
        /// </summary>
        private void VoiceCycles_MouseClick(object sender, MouseEventArgs e)
        {
            DataSendEvent(System.Windows.Forms.Application.StartupPath + "\\Help\\en\\HTML\\06_Emergency\\02_AnalogChannel\\06_EmergencyCycle.htm");
        }

        private void HotMicDuration_MouseClick(object sender, MouseEventArgs e)
        {
            DataSendEvent(System.Windows.Forms.Application.StartupPath + "\\Help\\en\\HTML\\06_Emergency\\02_AnalogChannel\\07_EmergencyMicTime.htm");
        }

        private void TxIntervalDuration_MouseClick(object sender, MouseEventArgs e)
        {
            DataSendEvent(System.Windows.Forms.Application.StartupPath + "\\Help\\en\\HTML\\06_Emergency\\02_AnalogChannel\\08_EmergencyTxTime.htm");
        }

        private void RepeateIntervalTime_MouseClick(object sender, MouseEventArgs e)
        {
            DataSendEvent(System.Windows.Forms.Application.StartupPath + "\\Help\\en\\HTML\\06_Emergency\\02_AnalogChannel\\09_EmergencyReCycleTime.htm");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every editor starts disabled, which matches the unchecked box; since Checked starts
        /// false, CheckedChanged does not fire here. The ranges are: RepeateIntervalTime 10–200,
        /// TxIntervalDuration 1–200, VoiceCycles 0–30 (its note says 0 is infinite), and
        /// HotMicDuration with the NumericUpDown default of 0–100 (its note says 0 is no use).
        /// EmergencyAlias.MaxLength of 10 matches the 10-byte channel aliases.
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
            this.groupBox1.Font = new System.Drawing.Font("굴림", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(466, 477);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Analog Emergency Setting";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 9F);
            this.label3.Location = new System.Drawing.Point(53, 340);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 12);
            this.label3.TabIndex = 93;
            this.label3.Text = "Repeat Interval Time [s]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // RepeateIntervalTime
            // 
            this.RepeateIntervalTime.BackColor = System.Drawing.SystemColors.Window;
            this.RepeateIntervalTime.Enabled = false;
            this.RepeateIntervalTime.Font = new System.Drawing.Font("굴림", 9F);
            this.RepeateIntervalTime.Location = new System.Drawing.Point(223, 335);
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
            this.RepeateIntervalTime.Size = new System.Drawing.Size(119, 21);
            this.RepeateIntervalTime.TabIndex = 92;
            this.RepeateIntervalTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.RepeateIntervalTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RepeateIntervalTime_MouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Location = new System.Drawing.Point(348, 268);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 91;
            this.label2.Text = "(0: No Use)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Location = new System.Drawing.Point(348, 230);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 90;
            this.label1.Text = "(0: Infinite)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("굴림", 9F);
            this.label4.Location = new System.Drawing.Point(60, 302);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 12);
            this.label4.TabIndex = 89;
            this.label4.Text = "Tx Interval Duration [s]";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxIntervalDuration
            // 
            this.TxIntervalDuration.BackColor = System.Drawing.SystemColors.Window;
            this.TxIntervalDuration.Enabled = false;
            this.TxIntervalDuration.Font = new System.Drawing.Font("굴림", 9F);
            this.TxIntervalDuration.Location = new System.Drawing.Point(223, 297);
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
            this.TxIntervalDuration.Size = new System.Drawing.Size(119, 21);
            this.TxIntervalDuration.TabIndex = 88;
            this.TxIntervalDuration.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TxIntervalDuration.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TxIntervalDuration_MouseClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("굴림", 9F);
            this.label5.Location = new System.Drawing.Point(76, 264);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 12);
            this.label5.TabIndex = 87;
            this.label5.Text = "Hot Mic Duration [s]";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // HotMicDuration
            // 
            this.HotMicDuration.BackColor = System.Drawing.SystemColors.Window;
            this.HotMicDuration.Enabled = false;
            this.HotMicDuration.Font = new System.Drawing.Font("굴림", 9F);
            this.HotMicDuration.Location = new System.Drawing.Point(223, 259);
            this.HotMicDuration.Name = "HotMicDuration";
            this.HotMicDuration.Size = new System.Drawing.Size(119, 21);
            this.HotMicDuration.TabIndex = 86;
            this.HotMicDuration.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.HotMicDuration.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HotMicDuration_MouseClick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("굴림", 9F);
            this.label6.Location = new System.Drawing.Point(116, 226);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 12);
            this.label6.TabIndex = 85;
            this.label6.Text = "Voice Cycles";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // VoiceCycles
            // 
            this.VoiceCycles.BackColor = System.Drawing.SystemColors.Window;
            this.VoiceCycles.Enabled = false;
            this.VoiceCycles.Font = new System.Drawing.Font("굴림", 9F);
            this.VoiceCycles.Location = new System.Drawing.Point(223, 221);
            this.VoiceCycles.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.VoiceCycles.Name = "VoiceCycles";
            this.VoiceCycles.Size = new System.Drawing.Size(119, 21);
            this.VoiceCycles.TabIndex = 84;
            this.VoiceCycles.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VoiceCycles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.VoiceCycles_MouseClick);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox1.Location = new System.Drawing.Point(50, 72);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(147, 16);
            this.checkBox1.TabIndex = 79;
            this.checkBox1.Text = "Emergency Activation";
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
            "Selected"});
            this.RevertChannel.Location = new System.Drawing.Point(223, 184);
            this.RevertChannel.Name = "RevertChannel";
            this.RevertChannel.Size = new System.Drawing.Size(119, 20);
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
            this.EmergencyMode.Location = new System.Drawing.Point(223, 147);
            this.EmergencyMode.Name = "EmergencyMode";
            this.EmergencyMode.Size = new System.Drawing.Size(119, 20);
            this.EmergencyMode.TabIndex = 73;
            this.EmergencyMode.MouseEnter += new System.EventHandler(this.EmergencyMode_MouseEnter);
            // 
            // label_RevertCH
            // 
            this.label_RevertCH.AutoSize = true;
            this.label_RevertCH.Font = new System.Drawing.Font("굴림", 9F);
            this.label_RevertCH.Location = new System.Drawing.Point(106, 189);
            this.label_RevertCH.Name = "label_RevertCH";
            this.label_RevertCH.Size = new System.Drawing.Size(91, 12);
            this.label_RevertCH.TabIndex = 69;
            this.label_RevertCH.Text = "Revert Channel";
            this.label_RevertCH.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Mode
            // 
            this.label_Mode.AutoSize = true;
            this.label_Mode.Font = new System.Drawing.Font("굴림", 9F);
            this.label_Mode.Location = new System.Drawing.Point(91, 152);
            this.label_Mode.Name = "label_Mode";
            this.label_Mode.Size = new System.Drawing.Size(106, 12);
            this.label_Mode.TabIndex = 67;
            this.label_Mode.Text = "Emergency Mode";
            this.label_Mode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // EmergencyAlias
            // 
            this.EmergencyAlias.Enabled = false;
            this.EmergencyAlias.Font = new System.Drawing.Font("굴림", 9F);
            this.EmergencyAlias.Location = new System.Drawing.Point(223, 109);
            this.EmergencyAlias.MaxLength = 10;
            this.EmergencyAlias.Name = "EmergencyAlias";
            this.EmergencyAlias.Size = new System.Drawing.Size(119, 21);
            this.EmergencyAlias.TabIndex = 65;
            this.EmergencyAlias.MouseEnter += new System.EventHandler(this.EmergencyAlias_MouseEnter);
            // 
            // label_Alias
            // 
            this.label_Alias.AutoSize = true;
            this.label_Alias.Font = new System.Drawing.Font("굴림", 9F);
            this.label_Alias.Location = new System.Drawing.Point(48, 114);
            this.label_Alias.Name = "label_Alias";
            this.label_Alias.Size = new System.Drawing.Size(149, 12);
            this.label_Alias.TabIndex = 64;
            this.label_Alias.Text = "Emergency System Alias";
            // 
            // AnalogEmergencyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "AnalogEmergencyControl";
            this.Size = new System.Drawing.Size(466, 477);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RepeateIntervalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxIntervalDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotMicDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoiceCycles)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
