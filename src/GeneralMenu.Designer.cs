namespace GarbeTia
{
    partial class GeneralMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralMenu));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckSFR = new System.Windows.Forms.CheckBox();
            this.ckMicGain = new System.Windows.Forms.CheckBox();
            this.ckDTMF_D = new System.Windows.Forms.CheckBox();
            this.ckEarMic = new System.Windows.Forms.CheckBox();
            this.checkBox_Record = new System.Windows.Forms.CheckBox();
            this.checkBox_RadioSettings = new System.Windows.Forms.CheckBox();
            this.checkBox_SQLevel = new System.Windows.Forms.CheckBox();
            this.checkBox_Blackout = new System.Windows.Forms.CheckBox();
            this.checkBox_Interrupt = new System.Windows.Forms.CheckBox();
            this.checkBox_VOX = new System.Windows.Forms.CheckBox();
            this.checkBox_TOT = new System.Windows.Forms.CheckBox();
            this.checkBox_Encryption = new System.Windows.Forms.CheckBox();
            this.checkBox_PSC = new System.Windows.Forms.CheckBox();
            this.checkBox_Scan = new System.Windows.Forms.CheckBox();
            this.checkBox_LoneWorker = new System.Windows.Forms.CheckBox();
            this.checkBox_GPS = new System.Windows.Forms.CheckBox();
            this.checkBox_CallLog = new System.Windows.Forms.CheckBox();
            this.checkBox_Contact = new System.Windows.Forms.CheckBox();
            this.checkBox_KeyLock = new System.Windows.Forms.CheckBox();
            this.checkBox_Message = new System.Windows.Forms.CheckBox();
            this.checkBox_LED = new System.Windows.Forms.CheckBox();
            this.checkBox_Tone = new System.Windows.Forms.CheckBox();
            this.checkBox_Backlight = new System.Windows.Forms.CheckBox();
            this.checkBox_Time = new System.Windows.Forms.CheckBox();
            this.checkBox_Zone = new System.Windows.Forms.CheckBox();
            this.checkBox_Language = new System.Windows.Forms.CheckBox();
            this.checkBox_PowerLevel = new System.Windows.Forms.CheckBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckSFR);
            this.groupBox1.Controls.Add(this.ckMicGain);
            this.groupBox1.Controls.Add(this.ckDTMF_D);
            this.groupBox1.Controls.Add(this.ckEarMic);
            this.groupBox1.Controls.Add(this.checkBox_Record);
            this.groupBox1.Controls.Add(this.checkBox_RadioSettings);
            this.groupBox1.Controls.Add(this.checkBox_SQLevel);
            this.groupBox1.Controls.Add(this.checkBox_Blackout);
            this.groupBox1.Controls.Add(this.checkBox_Interrupt);
            this.groupBox1.Controls.Add(this.checkBox_VOX);
            this.groupBox1.Controls.Add(this.checkBox_TOT);
            this.groupBox1.Controls.Add(this.checkBox_Encryption);
            this.groupBox1.Controls.Add(this.checkBox_PSC);
            this.groupBox1.Controls.Add(this.checkBox_Scan);
            this.groupBox1.Controls.Add(this.checkBox_LoneWorker);
            this.groupBox1.Controls.Add(this.checkBox_GPS);
            this.groupBox1.Controls.Add(this.checkBox_CallLog);
            this.groupBox1.Controls.Add(this.checkBox_Contact);
            this.groupBox1.Controls.Add(this.checkBox_KeyLock);
            this.groupBox1.Controls.Add(this.checkBox_Message);
            this.groupBox1.Controls.Add(this.checkBox_LED);
            this.groupBox1.Controls.Add(this.checkBox_Tone);
            this.groupBox1.Controls.Add(this.checkBox_Backlight);
            this.groupBox1.Controls.Add(this.checkBox_Time);
            this.groupBox1.Controls.Add(this.checkBox_Zone);
            this.groupBox1.Controls.Add(this.checkBox_Language);
            this.groupBox1.Controls.Add(this.checkBox_PowerLevel);
            this.groupBox1.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(535, 551);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Menu Set";
            // 
            // ckSFR
            // 
            this.ckSFR.AutoSize = true;
            this.ckSFR.Checked = true;
            this.ckSFR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckSFR.Font = new System.Drawing.Font("굴림", 9F);
            this.ckSFR.Location = new System.Drawing.Point(285, 473);
            this.ckSFR.Name = "ckSFR";
            this.ckSFR.Size = new System.Drawing.Size(91, 16);
            this.ckSFR.TabIndex = 26;
            this.ckSFR.Text = "SFR-Setting";
            this.ckSFR.UseVisualStyleBackColor = true;
            // 
            // ckMicGain
            // 
            this.ckMicGain.AutoSize = true;
            this.ckMicGain.Checked = true;
            this.ckMicGain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckMicGain.Font = new System.Drawing.Font("굴림", 9F);
            this.ckMicGain.Location = new System.Drawing.Point(285, 450);
            this.ckMicGain.Name = "ckMicGain";
            this.ckMicGain.Size = new System.Drawing.Size(75, 16);
            this.ckMicGain.TabIndex = 25;
            this.ckMicGain.Text = "Mic Gain";
            this.ckMicGain.UseVisualStyleBackColor = true;
            // 
            // ckDTMF_D
            // 
            this.ckDTMF_D.AutoSize = true;
            this.ckDTMF_D.Checked = true;
            this.ckDTMF_D.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckDTMF_D.Font = new System.Drawing.Font("굴림", 9F);
            this.ckDTMF_D.Location = new System.Drawing.Point(285, 427);
            this.ckDTMF_D.Name = "ckDTMF_D";
            this.ckDTMF_D.Size = new System.Drawing.Size(115, 16);
            this.ckDTMF_D.TabIndex = 24;
            this.ckDTMF_D.Text = "DTMF && D Tone";
            this.ckDTMF_D.UseVisualStyleBackColor = true;
            // 
            // ckEarMic
            // 
            this.ckEarMic.AutoSize = true;
            this.ckEarMic.Checked = true;
            this.ckEarMic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckEarMic.Font = new System.Drawing.Font("굴림", 9F);
            this.ckEarMic.Location = new System.Drawing.Point(285, 404);
            this.ckEarMic.Name = "ckEarMic";
            this.ckEarMic.Size = new System.Drawing.Size(75, 16);
            this.ckEarMic.TabIndex = 23;
            this.ckEarMic.Text = "EAR MIC";
            this.ckEarMic.UseVisualStyleBackColor = true;
            // 
            // checkBox_Record
            // 
            this.checkBox_Record.AutoSize = true;
            this.checkBox_Record.Enabled = false;
            this.checkBox_Record.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_Record.Location = new System.Drawing.Point(63, 174);
            this.checkBox_Record.Name = "checkBox_Record";
            this.checkBox_Record.Size = new System.Drawing.Size(64, 16);
            this.checkBox_Record.TabIndex = 22;
            this.checkBox_Record.Text = "Record";
            this.checkBox_Record.UseVisualStyleBackColor = true;
            this.checkBox_Record.Visible = false;
            // 
            // checkBox_RadioSettings
            // 
            this.checkBox_RadioSettings.AutoSize = true;
            this.checkBox_RadioSettings.Checked = true;
            this.checkBox_RadioSettings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_RadioSettings.Enabled = false;
            this.checkBox_RadioSettings.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_RadioSettings.Location = new System.Drawing.Point(265, 22);
            this.checkBox_RadioSettings.Name = "checkBox_RadioSettings";
            this.checkBox_RadioSettings.Size = new System.Drawing.Size(105, 16);
            this.checkBox_RadioSettings.TabIndex = 21;
            this.checkBox_RadioSettings.Text = "Radio Settings";
            this.checkBox_RadioSettings.UseVisualStyleBackColor = true;
            // 
            // checkBox_SQLevel
            // 
            this.checkBox_SQLevel.AutoSize = true;
            this.checkBox_SQLevel.Checked = true;
            this.checkBox_SQLevel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_SQLevel.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_SQLevel.Location = new System.Drawing.Point(285, 266);
            this.checkBox_SQLevel.Name = "checkBox_SQLevel";
            this.checkBox_SQLevel.Size = new System.Drawing.Size(75, 16);
            this.checkBox_SQLevel.TabIndex = 20;
            this.checkBox_SQLevel.Text = "SQ Level";
            this.checkBox_SQLevel.UseVisualStyleBackColor = true;
            // 
            // checkBox_Blackout
            // 
            this.checkBox_Blackout.AutoSize = true;
            this.checkBox_Blackout.Checked = true;
            this.checkBox_Blackout.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Blackout.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_Blackout.Location = new System.Drawing.Point(285, 381);
            this.checkBox_Blackout.Name = "checkBox_Blackout";
            this.checkBox_Blackout.Size = new System.Drawing.Size(72, 16);
            this.checkBox_Blackout.TabIndex = 19;
            this.checkBox_Blackout.Text = "Blackout";
            this.checkBox_Blackout.UseVisualStyleBackColor = true;
            // 
            // checkBox_Interrupt
            // 
            this.checkBox_Interrupt.AutoSize = true;
            this.checkBox_Interrupt.Checked = true;
            this.checkBox_Interrupt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Interrupt.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_Interrupt.Location = new System.Drawing.Point(285, 358);
            this.checkBox_Interrupt.Name = "checkBox_Interrupt";
            this.checkBox_Interrupt.Size = new System.Drawing.Size(88, 16);
            this.checkBox_Interrupt.TabIndex = 18;
            this.checkBox_Interrupt.Text = "Tx Interrupt";
            this.checkBox_Interrupt.UseVisualStyleBackColor = true;
            // 
            // checkBox_VOX
            // 
            this.checkBox_VOX.AutoSize = true;
            this.checkBox_VOX.Checked = true;
            this.checkBox_VOX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_VOX.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_VOX.Location = new System.Drawing.Point(285, 220);
            this.checkBox_VOX.Name = "checkBox_VOX";
            this.checkBox_VOX.Size = new System.Drawing.Size(49, 16);
            this.checkBox_VOX.TabIndex = 17;
            this.checkBox_VOX.Text = "VOX";
            this.checkBox_VOX.UseVisualStyleBackColor = true;
            // 
            // checkBox_TOT
            // 
            this.checkBox_TOT.AutoSize = true;
            this.checkBox_TOT.Checked = true;
            this.checkBox_TOT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_TOT.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_TOT.Location = new System.Drawing.Point(285, 335);
            this.checkBox_TOT.Name = "checkBox_TOT";
            this.checkBox_TOT.Size = new System.Drawing.Size(111, 16);
            this.checkBox_TOT.TabIndex = 16;
            this.checkBox_TOT.Text = "Time-Out Time";
            this.checkBox_TOT.UseVisualStyleBackColor = true;
            // 
            // checkBox_Encryption
            // 
            this.checkBox_Encryption.AutoSize = true;
            this.checkBox_Encryption.Checked = true;
            this.checkBox_Encryption.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Encryption.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_Encryption.Location = new System.Drawing.Point(285, 312);
            this.checkBox_Encryption.Name = "checkBox_Encryption";
            this.checkBox_Encryption.Size = new System.Drawing.Size(84, 16);
            this.checkBox_Encryption.TabIndex = 15;
            this.checkBox_Encryption.Text = "Encryption";
            this.checkBox_Encryption.UseVisualStyleBackColor = true;
            // 
            // checkBox_PSC
            // 
            this.checkBox_PSC.AutoSize = true;
            this.checkBox_PSC.Checked = true;
            this.checkBox_PSC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PSC.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_PSC.Location = new System.Drawing.Point(285, 289);
            this.checkBox_PSC.Name = "checkBox_PSC";
            this.checkBox_PSC.Size = new System.Drawing.Size(136, 16);
            this.checkBox_PSC.TabIndex = 14;
            this.checkBox_PSC.Text = "Power Save Control";
            this.checkBox_PSC.UseVisualStyleBackColor = true;
            // 
            // checkBox_Scan
            // 
            this.checkBox_Scan.AutoSize = true;
            this.checkBox_Scan.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_Scan.Location = new System.Drawing.Point(63, 197);
            this.checkBox_Scan.Name = "checkBox_Scan";
            this.checkBox_Scan.Size = new System.Drawing.Size(53, 16);
            this.checkBox_Scan.TabIndex = 13;
            this.checkBox_Scan.Text = "Scan";
            this.checkBox_Scan.UseVisualStyleBackColor = true;
            this.checkBox_Scan.Visible = false;
            // 
            // checkBox_LoneWorker
            // 
            this.checkBox_LoneWorker.AutoSize = true;
            this.checkBox_LoneWorker.Checked = true;
            this.checkBox_LoneWorker.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_LoneWorker.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_LoneWorker.Location = new System.Drawing.Point(285, 243);
            this.checkBox_LoneWorker.Name = "checkBox_LoneWorker";
            this.checkBox_LoneWorker.Size = new System.Drawing.Size(94, 16);
            this.checkBox_LoneWorker.TabIndex = 12;
            this.checkBox_LoneWorker.Text = "Lone Worker";
            this.checkBox_LoneWorker.UseVisualStyleBackColor = true;
            // 
            // checkBox_GPS
            // 
            this.checkBox_GPS.AutoSize = true;
            this.checkBox_GPS.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_GPS.Location = new System.Drawing.Point(63, 151);
            this.checkBox_GPS.Name = "checkBox_GPS";
            this.checkBox_GPS.Size = new System.Drawing.Size(49, 16);
            this.checkBox_GPS.TabIndex = 11;
            this.checkBox_GPS.Text = "GPS";
            this.checkBox_GPS.UseVisualStyleBackColor = true;
            this.checkBox_GPS.Visible = false;
            // 
            // checkBox_CallLog
            // 
            this.checkBox_CallLog.AutoSize = true;
            this.checkBox_CallLog.Checked = true;
            this.checkBox_CallLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_CallLog.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_CallLog.Location = new System.Drawing.Point(63, 105);
            this.checkBox_CallLog.Name = "checkBox_CallLog";
            this.checkBox_CallLog.Size = new System.Drawing.Size(71, 16);
            this.checkBox_CallLog.TabIndex = 10;
            this.checkBox_CallLog.Text = "Call Log";
            this.checkBox_CallLog.UseVisualStyleBackColor = true;
            // 
            // checkBox_Contact
            // 
            this.checkBox_Contact.AutoSize = true;
            this.checkBox_Contact.Checked = true;
            this.checkBox_Contact.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Contact.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_Contact.Location = new System.Drawing.Point(63, 59);
            this.checkBox_Contact.Name = "checkBox_Contact";
            this.checkBox_Contact.Size = new System.Drawing.Size(67, 16);
            this.checkBox_Contact.TabIndex = 9;
            this.checkBox_Contact.Text = "Contact";
            this.checkBox_Contact.UseVisualStyleBackColor = true;
            // 
            // checkBox_KeyLock
            // 
            this.checkBox_KeyLock.AutoSize = true;
            this.checkBox_KeyLock.Checked = true;
            this.checkBox_KeyLock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_KeyLock.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_KeyLock.Location = new System.Drawing.Point(285, 197);
            this.checkBox_KeyLock.Name = "checkBox_KeyLock";
            this.checkBox_KeyLock.Size = new System.Drawing.Size(98, 16);
            this.checkBox_KeyLock.TabIndex = 8;
            this.checkBox_KeyLock.Text = "Keypad Lock";
            this.checkBox_KeyLock.UseVisualStyleBackColor = true;
            // 
            // checkBox_Message
            // 
            this.checkBox_Message.AutoSize = true;
            this.checkBox_Message.Checked = true;
            this.checkBox_Message.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Message.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_Message.Location = new System.Drawing.Point(63, 82);
            this.checkBox_Message.Name = "checkBox_Message";
            this.checkBox_Message.Size = new System.Drawing.Size(77, 16);
            this.checkBox_Message.TabIndex = 7;
            this.checkBox_Message.Text = "Message";
            this.checkBox_Message.UseVisualStyleBackColor = true;
            // 
            // checkBox_LED
            // 
            this.checkBox_LED.AutoSize = true;
            this.checkBox_LED.Checked = true;
            this.checkBox_LED.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_LED.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_LED.Location = new System.Drawing.Point(285, 151);
            this.checkBox_LED.Name = "checkBox_LED";
            this.checkBox_LED.Size = new System.Drawing.Size(47, 16);
            this.checkBox_LED.TabIndex = 6;
            this.checkBox_LED.Text = "LED";
            this.checkBox_LED.UseVisualStyleBackColor = true;
            // 
            // checkBox_Tone
            // 
            this.checkBox_Tone.AutoSize = true;
            this.checkBox_Tone.Checked = true;
            this.checkBox_Tone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Tone.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_Tone.Location = new System.Drawing.Point(285, 174);
            this.checkBox_Tone.Name = "checkBox_Tone";
            this.checkBox_Tone.Size = new System.Drawing.Size(53, 16);
            this.checkBox_Tone.TabIndex = 5;
            this.checkBox_Tone.Text = "Tone";
            this.checkBox_Tone.UseVisualStyleBackColor = true;
            // 
            // checkBox_Backlight
            // 
            this.checkBox_Backlight.AutoSize = true;
            this.checkBox_Backlight.Checked = true;
            this.checkBox_Backlight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Backlight.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_Backlight.Location = new System.Drawing.Point(285, 128);
            this.checkBox_Backlight.Name = "checkBox_Backlight";
            this.checkBox_Backlight.Size = new System.Drawing.Size(75, 16);
            this.checkBox_Backlight.TabIndex = 4;
            this.checkBox_Backlight.Text = "Backlight";
            this.checkBox_Backlight.UseVisualStyleBackColor = true;
            // 
            // checkBox_Time
            // 
            this.checkBox_Time.AutoSize = true;
            this.checkBox_Time.Checked = true;
            this.checkBox_Time.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Time.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_Time.Location = new System.Drawing.Point(285, 105);
            this.checkBox_Time.Name = "checkBox_Time";
            this.checkBox_Time.Size = new System.Drawing.Size(75, 16);
            this.checkBox_Time.TabIndex = 3;
            this.checkBox_Time.Text = "Time Set";
            this.checkBox_Time.UseVisualStyleBackColor = true;
            // 
            // checkBox_Zone
            // 
            this.checkBox_Zone.AutoSize = true;
            this.checkBox_Zone.Checked = true;
            this.checkBox_Zone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Zone.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_Zone.Location = new System.Drawing.Point(63, 128);
            this.checkBox_Zone.Name = "checkBox_Zone";
            this.checkBox_Zone.Size = new System.Drawing.Size(53, 16);
            this.checkBox_Zone.TabIndex = 2;
            this.checkBox_Zone.Text = "Zone";
            this.checkBox_Zone.UseVisualStyleBackColor = true;
            // 
            // checkBox_Language
            // 
            this.checkBox_Language.AutoSize = true;
            this.checkBox_Language.Checked = true;
            this.checkBox_Language.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Language.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_Language.Location = new System.Drawing.Point(285, 82);
            this.checkBox_Language.Name = "checkBox_Language";
            this.checkBox_Language.Size = new System.Drawing.Size(80, 16);
            this.checkBox_Language.TabIndex = 1;
            this.checkBox_Language.Text = "Language";
            this.checkBox_Language.UseVisualStyleBackColor = true;
            // 
            // checkBox_PowerLevel
            // 
            this.checkBox_PowerLevel.AutoSize = true;
            this.checkBox_PowerLevel.Checked = true;
            this.checkBox_PowerLevel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PowerLevel.Font = new System.Drawing.Font("굴림", 9F);
            this.checkBox_PowerLevel.Location = new System.Drawing.Point(285, 59);
            this.checkBox_PowerLevel.Name = "checkBox_PowerLevel";
            this.checkBox_PowerLevel.Size = new System.Drawing.Size(94, 16);
            this.checkBox_PowerLevel.TabIndex = 0;
            this.checkBox_PowerLevel.Text = "Power Level";
            this.checkBox_PowerLevel.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Location = new System.Drawing.Point(0, 578);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(559, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // GeneralMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(559, 600);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GeneralMenu";
            this.Text = "Menu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Gen_Menu_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox_SQLevel;
        private System.Windows.Forms.CheckBox checkBox_Blackout;
        private System.Windows.Forms.CheckBox checkBox_Interrupt;
        private System.Windows.Forms.CheckBox checkBox_VOX;
        private System.Windows.Forms.CheckBox checkBox_TOT;
        private System.Windows.Forms.CheckBox checkBox_Encryption;
        private System.Windows.Forms.CheckBox checkBox_PSC;
        private System.Windows.Forms.CheckBox checkBox_Scan;
        private System.Windows.Forms.CheckBox checkBox_LoneWorker;
        private System.Windows.Forms.CheckBox checkBox_GPS;
        private System.Windows.Forms.CheckBox checkBox_CallLog;
        private System.Windows.Forms.CheckBox checkBox_Contact;
        private System.Windows.Forms.CheckBox checkBox_KeyLock;
        private System.Windows.Forms.CheckBox checkBox_Message;
        private System.Windows.Forms.CheckBox checkBox_LED;
        private System.Windows.Forms.CheckBox checkBox_Tone;
        private System.Windows.Forms.CheckBox checkBox_Backlight;
        private System.Windows.Forms.CheckBox checkBox_Time;
        private System.Windows.Forms.CheckBox checkBox_Zone;
        private System.Windows.Forms.CheckBox checkBox_Language;
        private System.Windows.Forms.CheckBox checkBox_PowerLevel;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.CheckBox checkBox_RadioSettings;
        private System.Windows.Forms.CheckBox checkBox_Record;
        private System.Windows.Forms.CheckBox ckSFR;
        private System.Windows.Forms.CheckBox ckMicGain;
        private System.Windows.Forms.CheckBox ckDTMF_D;
        private System.Windows.Forms.CheckBox ckEarMic;
    }
}
