using System.ComponentModel;
using System.Windows.Forms;
namespace GarbeTia
{
    partial class DigitalEmergencyControl
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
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
            this.label_Alias.Location = new System.Drawing.Point(39, 105);
            this.label_Alias.Name = "label_Alias";
            this.label_Alias.Size = new System.Drawing.Size(149, 12);
            this.label_Alias.TabIndex = 0;
            this.label_Alias.Text = "Emergency System Alias";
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
            this.groupBox1.Size = new System.Drawing.Size(471, 477);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Digital Emergency Setting";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Location = new System.Drawing.Point(361, 260);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 125;
            this.label2.Text = "(0: No Use)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 9F);
            this.label3.Location = new System.Drawing.Point(44, 331);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 12);
            this.label3.TabIndex = 124;
            this.label3.Text = "Repeat Interval Time [s]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Location = new System.Drawing.Point(362, 222);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 122;
            this.label1.Text = "(0: Infinite)";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox1.Location = new System.Drawing.Point(41, 64);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(147, 16);
            this.checkBox1.TabIndex = 121;
            this.checkBox1.Text = "Emergency Activation";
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
            this.RepeateIntervalTime.Location = new System.Drawing.Point(227, 327);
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
            this.RepeateIntervalTime.Size = new System.Drawing.Size(129, 21);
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
            this.TxIntervalDuration.Location = new System.Drawing.Point(227, 289);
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
            this.TxIntervalDuration.Size = new System.Drawing.Size(129, 21);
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
            this.HotMicDuration.Location = new System.Drawing.Point(227, 251);
            this.HotMicDuration.Name = "HotMicDuration";
            this.HotMicDuration.Size = new System.Drawing.Size(129, 21);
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
            this.RevertChannel.Location = new System.Drawing.Point(227, 176);
            this.RevertChannel.Name = "RevertChannel";
            this.RevertChannel.Size = new System.Drawing.Size(129, 20);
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
            this.EmergencyMode.Location = new System.Drawing.Point(227, 139);
            this.EmergencyMode.Name = "EmergencyMode";
            this.EmergencyMode.Size = new System.Drawing.Size(129, 20);
            this.EmergencyMode.TabIndex = 114;
            this.EmergencyMode.MouseEnter += new System.EventHandler(this.EmergencyMode_MouseEnter);
            // 
            // VoiceCycles
            // 
            this.VoiceCycles.BackColor = System.Drawing.SystemColors.Window;
            this.VoiceCycles.Enabled = false;
            this.VoiceCycles.Font = new System.Drawing.Font("굴림", 9F);
            this.VoiceCycles.Location = new System.Drawing.Point(227, 213);
            this.VoiceCycles.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.VoiceCycles.Name = "VoiceCycles";
            this.VoiceCycles.Size = new System.Drawing.Size(129, 21);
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
            this.EmergencyAlias.Enabled = false;
            this.EmergencyAlias.Font = new System.Drawing.Font("굴림", 9F);
            this.EmergencyAlias.Location = new System.Drawing.Point(227, 101);
            this.EmergencyAlias.MaxLength = 10;
            this.EmergencyAlias.Name = "EmergencyAlias";
            this.EmergencyAlias.Size = new System.Drawing.Size(129, 21);
            this.EmergencyAlias.TabIndex = 112;
            this.EmergencyAlias.MouseEnter += new System.EventHandler(this.EmergencyAlias_MouseEnter);
            // 
            // EmergencyInterrupt
            // 
            this.EmergencyInterrupt.AutoSize = true;
            this.EmergencyInterrupt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EmergencyInterrupt.Font = new System.Drawing.Font("굴림", 9F);
            this.EmergencyInterrupt.Location = new System.Drawing.Point(50, 368);
            this.EmergencyInterrupt.Name = "EmergencyInterrupt";
            this.EmergencyInterrupt.Size = new System.Drawing.Size(138, 16);
            this.EmergencyInterrupt.TabIndex = 63;
            this.EmergencyInterrupt.Text = "Emergency Interrupt";
            this.EmergencyInterrupt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EmergencyInterrupt.UseVisualStyleBackColor = true;
            // 
            // label_TxIntervalDuration
            // 
            this.label_TxIntervalDuration.AutoSize = true;
            this.label_TxIntervalDuration.Font = new System.Drawing.Font("굴림", 9F);
            this.label_TxIntervalDuration.Location = new System.Drawing.Point(51, 293);
            this.label_TxIntervalDuration.Name = "label_TxIntervalDuration";
            this.label_TxIntervalDuration.Size = new System.Drawing.Size(137, 12);
            this.label_TxIntervalDuration.TabIndex = 62;
            this.label_TxIntervalDuration.Text = "Tx Interval Duration [s]";
            this.label_TxIntervalDuration.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_HotMicDuration
            // 
            this.label_HotMicDuration.AutoSize = true;
            this.label_HotMicDuration.Font = new System.Drawing.Font("굴림", 9F);
            this.label_HotMicDuration.Location = new System.Drawing.Point(67, 256);
            this.label_HotMicDuration.Name = "label_HotMicDuration";
            this.label_HotMicDuration.Size = new System.Drawing.Size(121, 12);
            this.label_HotMicDuration.TabIndex = 60;
            this.label_HotMicDuration.Text = "Hot Mic Duration [s]";
            this.label_HotMicDuration.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_VoiceCycles
            // 
            this.label_VoiceCycles.AutoSize = true;
            this.label_VoiceCycles.Font = new System.Drawing.Font("굴림", 9F);
            this.label_VoiceCycles.Location = new System.Drawing.Point(107, 218);
            this.label_VoiceCycles.Name = "label_VoiceCycles";
            this.label_VoiceCycles.Size = new System.Drawing.Size(81, 12);
            this.label_VoiceCycles.TabIndex = 56;
            this.label_VoiceCycles.Text = "Voice Cycles";
            this.label_VoiceCycles.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_RevertCH
            // 
            this.label_RevertCH.AutoSize = true;
            this.label_RevertCH.Font = new System.Drawing.Font("굴림", 9F);
            this.label_RevertCH.Location = new System.Drawing.Point(97, 180);
            this.label_RevertCH.Name = "label_RevertCH";
            this.label_RevertCH.Size = new System.Drawing.Size(91, 12);
            this.label_RevertCH.TabIndex = 53;
            this.label_RevertCH.Text = "Revert Channel";
            this.label_RevertCH.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Mode
            // 
            this.label_Mode.AutoSize = true;
            this.label_Mode.Font = new System.Drawing.Font("굴림", 9F);
            this.label_Mode.Location = new System.Drawing.Point(82, 142);
            this.label_Mode.Name = "label_Mode";
            this.label_Mode.Size = new System.Drawing.Size(106, 12);
            this.label_Mode.TabIndex = 50;
            this.label_Mode.Text = "Emergency Mode";
            this.label_Mode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DigitalEmergencyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "DigitalEmergencyControl";
            this.Size = new System.Drawing.Size(471, 477);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RepeateIntervalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxIntervalDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotMicDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoiceCycles)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Label label_Alias;
        private GroupBox groupBox1;
        private Label label_TxIntervalDuration;
        private Label label_HotMicDuration;
        private Label label_VoiceCycles;
        private Label label_RevertCH;
        private Label label_Mode;
        public CheckBox EmergencyInterrupt;
        public NumericUpDown RepeateIntervalTime;
        public NumericUpDown TxIntervalDuration;
        public NumericUpDown HotMicDuration;
        public ComboBox RevertChannel;
        public ComboBox EmergencyMode;
        public NumericUpDown VoiceCycles;
        public TextBox EmergencyAlias;
        public CheckBox checkBox1;
        private Label label1;
        private Label label3;
        private Label label2;
    }
}
