namespace GarbeTia
{
    partial class GeneralButton_KR
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralButton_KR));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.QuickText_Msg = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.P2_Analog_Short = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.P1_Analog_Short = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.P1_Analog_Long = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.P2_Analog_Long = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.P3_Analog_Short = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.P3_Analog_Long = new System.Windows.Forms.ComboBox();
            this.P9_Analog_Long = new System.Windows.Forms.ComboBox();
            this.P4_Analog_Short = new System.Windows.Forms.ComboBox();
            this.P9_Analog_Short = new System.Windows.Forms.ComboBox();
            this.P4_Analog_Long = new System.Windows.Forms.ComboBox();
            this.P8_Analog_Long = new System.Windows.Forms.ComboBox();
            this.P5_Analog_Short = new System.Windows.Forms.ComboBox();
            this.P8_Analog_Short = new System.Windows.Forms.ComboBox();
            this.P5_Analog_Long = new System.Windows.Forms.ComboBox();
            this.P7_Analog_Long = new System.Windows.Forms.ComboBox();
            this.P6_Analog_Short = new System.Windows.Forms.ComboBox();
            this.P7_Analog_Short = new System.Windows.Forms.ComboBox();
            this.P6_Analog_Long = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.P2_Digital_Short = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.P1_Digital_Short = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.P1_Digital_Long = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.P2_Digital_Long = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.P3_Digital_Short = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.P3_Digital_Long = new System.Windows.Forms.ComboBox();
            this.P9_Digital_Long = new System.Windows.Forms.ComboBox();
            this.P4_Digital_Short = new System.Windows.Forms.ComboBox();
            this.P9_Digital_Short = new System.Windows.Forms.ComboBox();
            this.P4_Digital_Long = new System.Windows.Forms.ComboBox();
            this.P8_Digital_Long = new System.Windows.Forms.ComboBox();
            this.P5_Digital_Short = new System.Windows.Forms.ComboBox();
            this.P8_Digital_Short = new System.Windows.Forms.ComboBox();
            this.P5_Digital_Long = new System.Windows.Forms.ComboBox();
            this.P7_Digital_Long = new System.Windows.Forms.ComboBox();
            this.P6_Digital_Short = new System.Windows.Forms.ComboBox();
            this.P7_Digital_Short = new System.Windows.Forms.ComboBox();
            this.P6_Digital_Long = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LongKeyTimer = new System.Windows.Forms.ComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.QuickText_Msg);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.LongKeyTimer);
            this.groupBox1.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(801, 498);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "키 할당 설정";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label25.Location = new System.Drawing.Point(226, 49);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 35;
            this.label25.Text = "[초]";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label24.Location = new System.Drawing.Point(418, 44);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(57, 12);
            this.label24.TabIndex = 34;
            this.label24.Text = "퀵 메시지";
            // 
            // QuickText_Msg
            // 
            this.QuickText_Msg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QuickText_Msg.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.QuickText_Msg.FormattingEnabled = true;
            this.QuickText_Msg.Items.AddRange(new object[] {
            "미 설정"});
            this.QuickText_Msg.Location = new System.Drawing.Point(493, 41);
            this.QuickText_Msg.Name = "QuickText_Msg";
            this.QuickText_Msg.Size = new System.Drawing.Size(208, 20);
            this.QuickText_Msg.TabIndex = 33;
            this.QuickText_Msg.SelectedIndexChanged += new System.EventHandler(this.QuickText_Changed);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.P2_Analog_Short);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.P1_Analog_Short);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.P1_Analog_Long);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.P2_Analog_Long);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.P3_Analog_Short);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.P3_Analog_Long);
            this.groupBox3.Controls.Add(this.P9_Analog_Long);
            this.groupBox3.Controls.Add(this.P4_Analog_Short);
            this.groupBox3.Controls.Add(this.P9_Analog_Short);
            this.groupBox3.Controls.Add(this.P4_Analog_Long);
            this.groupBox3.Controls.Add(this.P8_Analog_Long);
            this.groupBox3.Controls.Add(this.P5_Analog_Short);
            this.groupBox3.Controls.Add(this.P8_Analog_Short);
            this.groupBox3.Controls.Add(this.P5_Analog_Long);
            this.groupBox3.Controls.Add(this.P7_Analog_Long);
            this.groupBox3.Controls.Add(this.P6_Analog_Short);
            this.groupBox3.Controls.Add(this.P7_Analog_Short);
            this.groupBox3.Controls.Add(this.P6_Analog_Long);
            this.groupBox3.Location = new System.Drawing.Point(420, 83);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(355, 384);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "아날로그 모드";
            // 
            // P2_Analog_Short
            // 
            this.P2_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_Analog_Short.Enabled = false;
            this.P2_Analog_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P2_Analog_Short.FormattingEnabled = true;
            this.P2_Analog_Short.Location = new System.Drawing.Point(72, 88);
            this.P2_Analog_Short.Name = "P2_Analog_Short";
            this.P2_Analog_Short.Size = new System.Drawing.Size(117, 20);
            this.P2_Analog_Short.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label13.Location = new System.Drawing.Point(40, 302);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 12);
            this.label13.TabIndex = 30;
            this.label13.Text = "P2 :";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label14.Location = new System.Drawing.Point(91, 28);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 12);
            this.label14.TabIndex = 2;
            this.label14.Text = "짧게 누름";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label15.Location = new System.Drawing.Point(18, 267);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 12);
            this.label15.TabIndex = 29;
            this.label15.Text = "DOWN :";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label16.Location = new System.Drawing.Point(231, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 12);
            this.label16.TabIndex = 3;
            this.label16.Text = "길게 누름";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label17.Location = new System.Drawing.Point(40, 232);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(27, 12);
            this.label17.TabIndex = 28;
            this.label17.Text = "P1 :";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label18.Location = new System.Drawing.Point(18, 57);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 12);
            this.label18.TabIndex = 4;
            this.label18.Text = "MENU :";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label19.Location = new System.Drawing.Point(27, 197);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 12);
            this.label19.TabIndex = 27;
            this.label19.Text = "SIDE :";
            // 
            // P1_Analog_Short
            // 
            this.P1_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_Analog_Short.Enabled = false;
            this.P1_Analog_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P1_Analog_Short.FormattingEnabled = true;
            this.P1_Analog_Short.Location = new System.Drawing.Point(72, 53);
            this.P1_Analog_Short.Name = "P1_Analog_Short";
            this.P1_Analog_Short.Size = new System.Drawing.Size(117, 20);
            this.P1_Analog_Short.TabIndex = 5;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label20.Location = new System.Drawing.Point(27, 162);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(40, 12);
            this.label20.TabIndex = 26;
            this.label20.Text = "EMR :";
            // 
            // P1_Analog_Long
            // 
            this.P1_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_Analog_Long.Enabled = false;
            this.P1_Analog_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P1_Analog_Long.FormattingEnabled = true;
            this.P1_Analog_Long.Location = new System.Drawing.Point(217, 53);
            this.P1_Analog_Long.Name = "P1_Analog_Long";
            this.P1_Analog_Long.Size = new System.Drawing.Size(119, 20);
            this.P1_Analog_Long.TabIndex = 6;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label21.Location = new System.Drawing.Point(24, 337);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(43, 12);
            this.label21.TabIndex = 25;
            this.label21.Text = "None :";
            this.label21.Visible = false;
            // 
            // P2_Analog_Long
            // 
            this.P2_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_Analog_Long.Enabled = false;
            this.P2_Analog_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P2_Analog_Long.FormattingEnabled = true;
            this.P2_Analog_Long.Location = new System.Drawing.Point(217, 88);
            this.P2_Analog_Long.Name = "P2_Analog_Long";
            this.P2_Analog_Long.Size = new System.Drawing.Size(119, 20);
            this.P2_Analog_Long.TabIndex = 8;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label22.Location = new System.Drawing.Point(29, 127);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(38, 12);
            this.label22.TabIndex = 24;
            this.label22.Text = "ESC :";
            // 
            // P3_Analog_Short
            // 
            this.P3_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P3_Analog_Short.Enabled = false;
            this.P3_Analog_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P3_Analog_Short.FormattingEnabled = true;
            this.P3_Analog_Short.Location = new System.Drawing.Point(72, 123);
            this.P3_Analog_Short.Name = "P3_Analog_Short";
            this.P3_Analog_Short.Size = new System.Drawing.Size(117, 20);
            this.P3_Analog_Short.TabIndex = 9;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label23.Location = new System.Drawing.Point(38, 92);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 23;
            this.label23.Text = "UP :";
            // 
            // P3_Analog_Long
            // 
            this.P3_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P3_Analog_Long.Enabled = false;
            this.P3_Analog_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P3_Analog_Long.FormattingEnabled = true;
            this.P3_Analog_Long.Location = new System.Drawing.Point(217, 123);
            this.P3_Analog_Long.Name = "P3_Analog_Long";
            this.P3_Analog_Long.Size = new System.Drawing.Size(119, 20);
            this.P3_Analog_Long.TabIndex = 10;
            // 
            // P9_Analog_Long
            // 
            this.P9_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P9_Analog_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P9_Analog_Long.FormattingEnabled = true;
            this.P9_Analog_Long.Location = new System.Drawing.Point(217, 298);
            this.P9_Analog_Long.Name = "P9_Analog_Long";
            this.P9_Analog_Long.Size = new System.Drawing.Size(119, 20);
            this.P9_Analog_Long.TabIndex = 22;
            // 
            // P4_Analog_Short
            // 
            this.P4_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P4_Analog_Short.Enabled = false;
            this.P4_Analog_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P4_Analog_Short.FormattingEnabled = true;
            this.P4_Analog_Short.Location = new System.Drawing.Point(72, 333);
            this.P4_Analog_Short.Name = "P4_Analog_Short";
            this.P4_Analog_Short.Size = new System.Drawing.Size(117, 20);
            this.P4_Analog_Short.TabIndex = 11;
            this.P4_Analog_Short.Visible = false;
            // 
            // P9_Analog_Short
            // 
            this.P9_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P9_Analog_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P9_Analog_Short.FormattingEnabled = true;
            this.P9_Analog_Short.Location = new System.Drawing.Point(72, 298);
            this.P9_Analog_Short.Name = "P9_Analog_Short";
            this.P9_Analog_Short.Size = new System.Drawing.Size(117, 20);
            this.P9_Analog_Short.TabIndex = 21;
            // 
            // P4_Analog_Long
            // 
            this.P4_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P4_Analog_Long.Enabled = false;
            this.P4_Analog_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P4_Analog_Long.FormattingEnabled = true;
            this.P4_Analog_Long.Location = new System.Drawing.Point(218, 333);
            this.P4_Analog_Long.Name = "P4_Analog_Long";
            this.P4_Analog_Long.Size = new System.Drawing.Size(119, 20);
            this.P4_Analog_Long.TabIndex = 12;
            this.P4_Analog_Long.Visible = false;
            // 
            // P8_Analog_Long
            // 
            this.P8_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P8_Analog_Long.Enabled = false;
            this.P8_Analog_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P8_Analog_Long.FormattingEnabled = true;
            this.P8_Analog_Long.Location = new System.Drawing.Point(217, 263);
            this.P8_Analog_Long.Name = "P8_Analog_Long";
            this.P8_Analog_Long.Size = new System.Drawing.Size(119, 20);
            this.P8_Analog_Long.TabIndex = 20;
            // 
            // P5_Analog_Short
            // 
            this.P5_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_Analog_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P5_Analog_Short.FormattingEnabled = true;
            this.P5_Analog_Short.Location = new System.Drawing.Point(72, 158);
            this.P5_Analog_Short.Name = "P5_Analog_Short";
            this.P5_Analog_Short.Size = new System.Drawing.Size(117, 20);
            this.P5_Analog_Short.TabIndex = 13;
            // 
            // P8_Analog_Short
            // 
            this.P8_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P8_Analog_Short.Enabled = false;
            this.P8_Analog_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P8_Analog_Short.FormattingEnabled = true;
            this.P8_Analog_Short.Location = new System.Drawing.Point(72, 263);
            this.P8_Analog_Short.Name = "P8_Analog_Short";
            this.P8_Analog_Short.Size = new System.Drawing.Size(117, 20);
            this.P8_Analog_Short.TabIndex = 19;
            // 
            // P5_Analog_Long
            // 
            this.P5_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_Analog_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P5_Analog_Long.FormattingEnabled = true;
            this.P5_Analog_Long.Location = new System.Drawing.Point(217, 158);
            this.P5_Analog_Long.Name = "P5_Analog_Long";
            this.P5_Analog_Long.Size = new System.Drawing.Size(119, 20);
            this.P5_Analog_Long.TabIndex = 14;
            // 
            // P7_Analog_Long
            // 
            this.P7_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P7_Analog_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P7_Analog_Long.FormattingEnabled = true;
            this.P7_Analog_Long.Location = new System.Drawing.Point(217, 228);
            this.P7_Analog_Long.Name = "P7_Analog_Long";
            this.P7_Analog_Long.Size = new System.Drawing.Size(119, 20);
            this.P7_Analog_Long.TabIndex = 18;
            // 
            // P6_Analog_Short
            // 
            this.P6_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P6_Analog_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P6_Analog_Short.FormattingEnabled = true;
            this.P6_Analog_Short.Location = new System.Drawing.Point(72, 193);
            this.P6_Analog_Short.Name = "P6_Analog_Short";
            this.P6_Analog_Short.Size = new System.Drawing.Size(117, 20);
            this.P6_Analog_Short.TabIndex = 15;
            // 
            // P7_Analog_Short
            // 
            this.P7_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P7_Analog_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P7_Analog_Short.FormattingEnabled = true;
            this.P7_Analog_Short.Location = new System.Drawing.Point(72, 228);
            this.P7_Analog_Short.Name = "P7_Analog_Short";
            this.P7_Analog_Short.Size = new System.Drawing.Size(117, 20);
            this.P7_Analog_Short.TabIndex = 17;
            // 
            // P6_Analog_Long
            // 
            this.P6_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P6_Analog_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P6_Analog_Long.FormattingEnabled = true;
            this.P6_Analog_Long.Location = new System.Drawing.Point(217, 193);
            this.P6_Analog_Long.Name = "P6_Analog_Long";
            this.P6_Analog_Long.Size = new System.Drawing.Size(119, 20);
            this.P6_Analog_Long.TabIndex = 16;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.P2_Digital_Short);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.P1_Digital_Short);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.P1_Digital_Long);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.P2_Digital_Long);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.P3_Digital_Short);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.P3_Digital_Long);
            this.groupBox2.Controls.Add(this.P9_Digital_Long);
            this.groupBox2.Controls.Add(this.P4_Digital_Short);
            this.groupBox2.Controls.Add(this.P9_Digital_Short);
            this.groupBox2.Controls.Add(this.P4_Digital_Long);
            this.groupBox2.Controls.Add(this.P8_Digital_Long);
            this.groupBox2.Controls.Add(this.P5_Digital_Short);
            this.groupBox2.Controls.Add(this.P8_Digital_Short);
            this.groupBox2.Controls.Add(this.P5_Digital_Long);
            this.groupBox2.Controls.Add(this.P7_Digital_Long);
            this.groupBox2.Controls.Add(this.P6_Digital_Short);
            this.groupBox2.Controls.Add(this.P7_Digital_Short);
            this.groupBox2.Controls.Add(this.P6_Digital_Long);
            this.groupBox2.Location = new System.Drawing.Point(21, 83);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(355, 384);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "디지털 모드";
            // 
            // P2_Digital_Short
            // 
            this.P2_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_Digital_Short.Enabled = false;
            this.P2_Digital_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P2_Digital_Short.FormattingEnabled = true;
            this.P2_Digital_Short.Location = new System.Drawing.Point(70, 88);
            this.P2_Digital_Short.Name = "P2_Digital_Short";
            this.P2_Digital_Short.Size = new System.Drawing.Size(124, 20);
            this.P2_Digital_Short.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label12.Location = new System.Drawing.Point(30, 307);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(27, 12);
            this.label12.TabIndex = 30;
            this.label12.Text = "P2 :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(103, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "짧게 누름";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label11.Location = new System.Drawing.Point(8, 272);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 12);
            this.label11.TabIndex = 29;
            this.label11.Text = "DOWN :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(240, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "길게 누름";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label10.Location = new System.Drawing.Point(30, 237);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 12);
            this.label10.TabIndex = 28;
            this.label10.Text = "P1 :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(8, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "MENU :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.Location = new System.Drawing.Point(17, 201);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 12);
            this.label9.TabIndex = 27;
            this.label9.Text = "SIDE :";
            // 
            // P1_Digital_Short
            // 
            this.P1_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_Digital_Short.Enabled = false;
            this.P1_Digital_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P1_Digital_Short.FormattingEnabled = true;
            this.P1_Digital_Short.Location = new System.Drawing.Point(70, 53);
            this.P1_Digital_Short.Name = "P1_Digital_Short";
            this.P1_Digital_Short.Size = new System.Drawing.Size(124, 20);
            this.P1_Digital_Short.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(17, 163);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 12);
            this.label8.TabIndex = 26;
            this.label8.Text = "EMR :";
            // 
            // P1_Digital_Long
            // 
            this.P1_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_Digital_Long.Enabled = false;
            this.P1_Digital_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P1_Digital_Long.FormattingEnabled = true;
            this.P1_Digital_Long.Location = new System.Drawing.Point(218, 53);
            this.P1_Digital_Long.Name = "P1_Digital_Long";
            this.P1_Digital_Long.Size = new System.Drawing.Size(118, 20);
            this.P1_Digital_Long.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(14, 339);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 12);
            this.label7.TabIndex = 25;
            this.label7.Text = "None :";
            this.label7.Visible = false;
            // 
            // P2_Digital_Long
            // 
            this.P2_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_Digital_Long.Enabled = false;
            this.P2_Digital_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P2_Digital_Long.FormattingEnabled = true;
            this.P2_Digital_Long.Location = new System.Drawing.Point(218, 88);
            this.P2_Digital_Long.Name = "P2_Digital_Long";
            this.P2_Digital_Long.Size = new System.Drawing.Size(118, 20);
            this.P2_Digital_Long.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(19, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 12);
            this.label6.TabIndex = 24;
            this.label6.Text = "ESC :";
            // 
            // P3_Digital_Short
            // 
            this.P3_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P3_Digital_Short.Enabled = false;
            this.P3_Digital_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P3_Digital_Short.FormattingEnabled = true;
            this.P3_Digital_Short.Location = new System.Drawing.Point(70, 123);
            this.P3_Digital_Short.Name = "P3_Digital_Short";
            this.P3_Digital_Short.Size = new System.Drawing.Size(124, 20);
            this.P3_Digital_Short.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(28, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 23;
            this.label5.Text = "UP :";
            // 
            // P3_Digital_Long
            // 
            this.P3_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P3_Digital_Long.Enabled = false;
            this.P3_Digital_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P3_Digital_Long.FormattingEnabled = true;
            this.P3_Digital_Long.Location = new System.Drawing.Point(218, 123);
            this.P3_Digital_Long.Name = "P3_Digital_Long";
            this.P3_Digital_Long.Size = new System.Drawing.Size(118, 20);
            this.P3_Digital_Long.TabIndex = 10;
            // 
            // P9_Digital_Long
            // 
            this.P9_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P9_Digital_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P9_Digital_Long.FormattingEnabled = true;
            this.P9_Digital_Long.Location = new System.Drawing.Point(218, 298);
            this.P9_Digital_Long.Name = "P9_Digital_Long";
            this.P9_Digital_Long.Size = new System.Drawing.Size(118, 20);
            this.P9_Digital_Long.TabIndex = 22;
            // 
            // P4_Digital_Short
            // 
            this.P4_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P4_Digital_Short.Enabled = false;
            this.P4_Digital_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P4_Digital_Short.FormattingEnabled = true;
            this.P4_Digital_Short.Location = new System.Drawing.Point(70, 333);
            this.P4_Digital_Short.Name = "P4_Digital_Short";
            this.P4_Digital_Short.Size = new System.Drawing.Size(124, 20);
            this.P4_Digital_Short.TabIndex = 11;
            this.P4_Digital_Short.Visible = false;
            // 
            // P9_Digital_Short
            // 
            this.P9_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P9_Digital_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P9_Digital_Short.FormattingEnabled = true;
            this.P9_Digital_Short.Location = new System.Drawing.Point(70, 298);
            this.P9_Digital_Short.Name = "P9_Digital_Short";
            this.P9_Digital_Short.Size = new System.Drawing.Size(124, 20);
            this.P9_Digital_Short.TabIndex = 21;
            // 
            // P4_Digital_Long
            // 
            this.P4_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P4_Digital_Long.Enabled = false;
            this.P4_Digital_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P4_Digital_Long.FormattingEnabled = true;
            this.P4_Digital_Long.Location = new System.Drawing.Point(218, 333);
            this.P4_Digital_Long.Name = "P4_Digital_Long";
            this.P4_Digital_Long.Size = new System.Drawing.Size(118, 20);
            this.P4_Digital_Long.TabIndex = 12;
            this.P4_Digital_Long.Visible = false;
            // 
            // P8_Digital_Long
            // 
            this.P8_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P8_Digital_Long.Enabled = false;
            this.P8_Digital_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P8_Digital_Long.FormattingEnabled = true;
            this.P8_Digital_Long.Location = new System.Drawing.Point(218, 263);
            this.P8_Digital_Long.Name = "P8_Digital_Long";
            this.P8_Digital_Long.Size = new System.Drawing.Size(118, 20);
            this.P8_Digital_Long.TabIndex = 20;
            // 
            // P5_Digital_Short
            // 
            this.P5_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_Digital_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P5_Digital_Short.FormattingEnabled = true;
            this.P5_Digital_Short.Location = new System.Drawing.Point(70, 158);
            this.P5_Digital_Short.Name = "P5_Digital_Short";
            this.P5_Digital_Short.Size = new System.Drawing.Size(124, 20);
            this.P5_Digital_Short.TabIndex = 13;
            // 
            // P8_Digital_Short
            // 
            this.P8_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P8_Digital_Short.Enabled = false;
            this.P8_Digital_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P8_Digital_Short.FormattingEnabled = true;
            this.P8_Digital_Short.Location = new System.Drawing.Point(70, 263);
            this.P8_Digital_Short.Name = "P8_Digital_Short";
            this.P8_Digital_Short.Size = new System.Drawing.Size(124, 20);
            this.P8_Digital_Short.TabIndex = 19;
            // 
            // P5_Digital_Long
            // 
            this.P5_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_Digital_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P5_Digital_Long.FormattingEnabled = true;
            this.P5_Digital_Long.Location = new System.Drawing.Point(218, 158);
            this.P5_Digital_Long.Name = "P5_Digital_Long";
            this.P5_Digital_Long.Size = new System.Drawing.Size(118, 20);
            this.P5_Digital_Long.TabIndex = 14;
            // 
            // P7_Digital_Long
            // 
            this.P7_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P7_Digital_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P7_Digital_Long.FormattingEnabled = true;
            this.P7_Digital_Long.Location = new System.Drawing.Point(218, 228);
            this.P7_Digital_Long.Name = "P7_Digital_Long";
            this.P7_Digital_Long.Size = new System.Drawing.Size(118, 20);
            this.P7_Digital_Long.TabIndex = 18;
            // 
            // P6_Digital_Short
            // 
            this.P6_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P6_Digital_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P6_Digital_Short.FormattingEnabled = true;
            this.P6_Digital_Short.Location = new System.Drawing.Point(70, 194);
            this.P6_Digital_Short.Name = "P6_Digital_Short";
            this.P6_Digital_Short.Size = new System.Drawing.Size(124, 20);
            this.P6_Digital_Short.TabIndex = 15;
            // 
            // P7_Digital_Short
            // 
            this.P7_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P7_Digital_Short.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P7_Digital_Short.FormattingEnabled = true;
            this.P7_Digital_Short.Location = new System.Drawing.Point(70, 228);
            this.P7_Digital_Short.Name = "P7_Digital_Short";
            this.P7_Digital_Short.Size = new System.Drawing.Size(124, 20);
            this.P7_Digital_Short.TabIndex = 17;
            // 
            // P6_Digital_Long
            // 
            this.P6_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P6_Digital_Long.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.P6_Digital_Long.FormattingEnabled = true;
            this.P6_Digital_Long.Location = new System.Drawing.Point(218, 193);
            this.P6_Digital_Long.Name = "P6_Digital_Long";
            this.P6_Digital_Long.Size = new System.Drawing.Size(118, 20);
            this.P6_Digital_Long.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(19, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "롱 키 감지 시간";
            // 
            // LongKeyTimer
            // 
            this.LongKeyTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LongKeyTimer.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LongKeyTimer.FormattingEnabled = true;
            this.LongKeyTimer.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.LongKeyTimer.Location = new System.Drawing.Point(123, 41);
            this.LongKeyTimer.Name = "LongKeyTimer";
            this.LongKeyTimer.Size = new System.Drawing.Size(97, 20);
            this.LongKeyTimer.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Location = new System.Drawing.Point(0, 543);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1121, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GarbeTia.Properties.Resources.UDR_S;
            this.pictureBox1.Location = new System.Drawing.Point(819, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(264, 498);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // GeneralButton_KR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1121, 565);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GeneralButton_KR";
            this.Text = "버튼 설정";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Gen_Button_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox P8_Digital_Long;
        private System.Windows.Forms.ComboBox P8_Digital_Short;
        private System.Windows.Forms.ComboBox P6_Digital_Long;
        private System.Windows.Forms.ComboBox P6_Digital_Short;
        private System.Windows.Forms.ComboBox P5_Digital_Long;
        private System.Windows.Forms.ComboBox P5_Digital_Short;
        private System.Windows.Forms.ComboBox P4_Digital_Long;
        private System.Windows.Forms.ComboBox P4_Digital_Short;
        private System.Windows.Forms.ComboBox P3_Digital_Long;
        private System.Windows.Forms.ComboBox P3_Digital_Short;
        private System.Windows.Forms.ComboBox P2_Digital_Long;
        private System.Windows.Forms.ComboBox P2_Digital_Short;
        private System.Windows.Forms.ComboBox P1_Digital_Long;
        private System.Windows.Forms.ComboBox P1_Digital_Short;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox LongKeyTimer;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox P2_Analog_Short;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox P1_Analog_Short;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox P1_Analog_Long;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox P2_Analog_Long;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox P3_Analog_Short;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox P3_Analog_Long;
        private System.Windows.Forms.ComboBox P4_Analog_Short;
        private System.Windows.Forms.ComboBox P4_Analog_Long;
        private System.Windows.Forms.ComboBox P8_Analog_Long;
        private System.Windows.Forms.ComboBox P5_Analog_Short;
        private System.Windows.Forms.ComboBox P8_Analog_Short;
        private System.Windows.Forms.ComboBox P5_Analog_Long;
        private System.Windows.Forms.ComboBox P6_Analog_Short;
        private System.Windows.Forms.ComboBox P6_Analog_Long;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox QuickText_Msg;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox P9_Digital_Long;
        private System.Windows.Forms.ComboBox P9_Digital_Short;
        private System.Windows.Forms.ComboBox P7_Digital_Long;
        private System.Windows.Forms.ComboBox P7_Digital_Short;
        private System.Windows.Forms.ComboBox P9_Analog_Long;
        private System.Windows.Forms.ComboBox P9_Analog_Short;
        private System.Windows.Forms.ComboBox P7_Analog_Long;
        private System.Windows.Forms.ComboBox P7_Analog_Short;
    }
}
