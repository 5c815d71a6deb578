namespace GarbeTia
{
    partial class RadioInformation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadioInformation));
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
            this.checkBox_Roaming = new System.Windows.Forms.CheckBox();
            this.checkBox_Repeater = new System.Windows.Forms.CheckBox();
            this.checkBox_AES = new System.Windows.Forms.CheckBox();
            this.checkBox_TxInterrupt = new System.Windows.Forms.CheckBox();
            this.checkBox_Analog = new System.Windows.Forms.CheckBox();
            this.checkBox_CompressedIP = new System.Windows.Forms.CheckBox();
            this.checkBox_LEA = new System.Windows.Forms.CheckBox();
            this.checkBox_ARIA = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(112, 344);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Serial Number :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(111, 398);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Model Number :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(126, 425);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "Model Code :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(51, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(155, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "Frequency Range [MHz] :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(97, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "Software Version :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label5.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(169, 371);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "Date :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label6.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(216, 341);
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
            this.textBox2.Location = new System.Drawing.Point(217, 395);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(184, 21);
            this.textBox2.TabIndex = 7;
            this.textBox2.Text = "000000";
            // 
            // textBox3
            // 
            this.textBox3.Enabled = false;
            this.textBox3.Location = new System.Drawing.Point(217, 422);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(184, 21);
            this.textBox3.TabIndex = 8;
            this.textBox3.Text = "00000000";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(216, 55);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(184, 21);
            this.textBox4.TabIndex = 9;
            this.textBox4.Text = "400-470";
            this.textBox4.MouseEnter += new System.EventHandler(this.textBox4_MouseEnter);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(216, 82);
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
            this.textBox6.Enabled = false;
            this.textBox6.Location = new System.Drawing.Point(217, 368);
            this.textBox6.Name = "textBox6";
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
            // checkBox_Roaming
            // 
            this.checkBox_Roaming.AutoSize = true;
            this.checkBox_Roaming.Enabled = false;
            this.checkBox_Roaming.Location = new System.Drawing.Point(216, 305);
            this.checkBox_Roaming.Name = "checkBox_Roaming";
            this.checkBox_Roaming.Size = new System.Drawing.Size(74, 16);
            this.checkBox_Roaming.TabIndex = 13;
            this.checkBox_Roaming.Text = "Roaming";
            this.checkBox_Roaming.UseVisualStyleBackColor = true;
            this.checkBox_Roaming.Visible = false;
            // 
            // checkBox_Repeater
            // 
            this.checkBox_Repeater.AutoSize = true;
            this.checkBox_Repeater.Enabled = false;
            this.checkBox_Repeater.Location = new System.Drawing.Point(216, 153);
            this.checkBox_Repeater.Name = "checkBox_Repeater";
            this.checkBox_Repeater.Size = new System.Drawing.Size(47, 16);
            this.checkBox_Repeater.TabIndex = 14;
            this.checkBox_Repeater.Text = "SFR";
            this.checkBox_Repeater.UseVisualStyleBackColor = true;
            // 
            // checkBox_AES
            // 
            this.checkBox_AES.AutoSize = true;
            this.checkBox_AES.Enabled = false;
            this.checkBox_AES.Location = new System.Drawing.Point(216, 109);
            this.checkBox_AES.Name = "checkBox_AES";
            this.checkBox_AES.Size = new System.Drawing.Size(112, 16);
            this.checkBox_AES.TabIndex = 15;
            this.checkBox_AES.Text = "AES Encryption";
            this.checkBox_AES.UseVisualStyleBackColor = true;
            // 
            // checkBox_TxInterrupt
            // 
            this.checkBox_TxInterrupt.AutoSize = true;
            this.checkBox_TxInterrupt.Enabled = false;
            this.checkBox_TxInterrupt.Location = new System.Drawing.Point(216, 131);
            this.checkBox_TxInterrupt.Name = "checkBox_TxInterrupt";
            this.checkBox_TxInterrupt.Size = new System.Drawing.Size(88, 16);
            this.checkBox_TxInterrupt.TabIndex = 16;
            this.checkBox_TxInterrupt.Text = "Tx Interrupt";
            this.checkBox_TxInterrupt.UseVisualStyleBackColor = true;
            // 
            // checkBox_Analog
            // 
            this.checkBox_Analog.AutoSize = true;
            this.checkBox_Analog.Enabled = false;
            this.checkBox_Analog.Location = new System.Drawing.Point(216, 239);
            this.checkBox_Analog.Name = "checkBox_Analog";
            this.checkBox_Analog.Size = new System.Drawing.Size(121, 16);
            this.checkBox_Analog.TabIndex = 17;
            this.checkBox_Analog.Text = "Analog Channels";
            this.checkBox_Analog.UseVisualStyleBackColor = true;
            this.checkBox_Analog.Visible = false;
            // 
            // checkBox_CompressedIP
            // 
            this.checkBox_CompressedIP.AutoSize = true;
            this.checkBox_CompressedIP.Enabled = false;
            this.checkBox_CompressedIP.Location = new System.Drawing.Point(216, 175);
            this.checkBox_CompressedIP.Name = "checkBox_CompressedIP";
            this.checkBox_CompressedIP.Size = new System.Drawing.Size(112, 16);
            this.checkBox_CompressedIP.TabIndex = 18;
            this.checkBox_CompressedIP.Text = "Compressed IP";
            this.checkBox_CompressedIP.UseVisualStyleBackColor = true;
            // 
            // checkBox_LEA
            // 
            this.checkBox_LEA.AutoSize = true;
            this.checkBox_LEA.Enabled = false;
            this.checkBox_LEA.Location = new System.Drawing.Point(216, 283);
            this.checkBox_LEA.Name = "checkBox_LEA";
            this.checkBox_LEA.Size = new System.Drawing.Size(111, 16);
            this.checkBox_LEA.TabIndex = 27;
            this.checkBox_LEA.Text = "LEA Encryption";
            this.checkBox_LEA.UseVisualStyleBackColor = true;
            this.checkBox_LEA.Visible = false;
            // 
            // checkBox_ARIA
            // 
            this.checkBox_ARIA.AutoSize = true;
            this.checkBox_ARIA.Enabled = false;
            this.checkBox_ARIA.Location = new System.Drawing.Point(216, 261);
            this.checkBox_ARIA.Name = "checkBox_ARIA";
            this.checkBox_ARIA.Size = new System.Drawing.Size(115, 16);
            this.checkBox_ARIA.TabIndex = 26;
            this.checkBox_ARIA.Text = "ARIA Encryption";
            this.checkBox_ARIA.UseVisualStyleBackColor = true;
            this.checkBox_ARIA.Visible = false;
            // 
            // RadioInformation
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
            this.Name = "RadioInformation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Radio Information";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadioInfomation_Closing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.CheckBox checkBox_Roaming;
        private System.Windows.Forms.CheckBox checkBox_Repeater;
        private System.Windows.Forms.CheckBox checkBox_AES;
        private System.Windows.Forms.CheckBox checkBox_TxInterrupt;
        private System.Windows.Forms.CheckBox checkBox_Analog;
        private System.Windows.Forms.CheckBox checkBox_CompressedIP;
        private System.Windows.Forms.CheckBox checkBox_LEA;
        private System.Windows.Forms.CheckBox checkBox_ARIA;
    }
}
