/*
 * Edits one stDMRService record through a form: two drop-down lists give CallHoldTime and
 * MonitorTime, and five checkboxes map to the top five bits of RxDecode. pd_UpLoad_DMRService
 * copies a record into the controls, and pd_DownLoad_DMRService builds a fresh record from them.
 * When the form closes, that record is passed to the main MDI instance. A model number of 7 or
 * more disables the monitor list and every checkbox. Hovering over a control raises DataSendEvent
 * with the path of a help page under the startup folder.
 */
using System;
using System.Windows.Forms;

namespace GarbeTia
{
	public class Basic_KR : Form
	{
		/// <summary>
		/// Holds the last record built by pd_DownLoad_DMRService; each call overwrites it.
		/// </summary>
		private stDMRService download;

		/// <summary>
		/// Invoked with a help page path whenever the mouse enters a control.
		/// </summary>
		public DataGetEventHandler DataSendEvent;

		private sbyte RadioModel;

		private System.ComponentModel.IContainer components = null;

		private Label label1;

		private ComboBox comboBox1;

		private ComboBox comboBox2;

		private Label label2;

		private CheckBox checkBox_RemoteMonitor;

		private CheckBox checkBox_RadioEnable;

		private CheckBox checkBox_RadioDisable;

		private CheckBox checkBox_StatusCheck;

		private CheckBox checkBox_CallClew;

		private GroupBox groupBox1;

		private Label label4;

		private Label label3;

		/// <summary>
		/// InitializeComponent must run first, because the controls touched below are created
		/// there.
		/// </summary>
		public Basic_KR(sbyte model)
		{
			InitializeComponent();
			this.RadioModel = model;
			// Disabling a control does not clear its value, so pd_DownLoad_DMRService still reads
			// the monitor time and bit flags for these models.
			if (this.RadioModel >= 7)
			{
				comboBox2.Enabled = false;
				checkBox_RemoteMonitor.Enabled = false;
				checkBox_RadioEnable.Enabled = false;
				checkBox_RadioDisable.Enabled = false;
				checkBox_StatusCheck.Enabled = false;
				checkBox_CallClew.Enabled = false;
			}
			else
			{
				comboBox2.Enabled = true;
				checkBox_RemoteMonitor.Enabled = true;
				checkBox_RadioEnable.Enabled = true;
				checkBox_RadioDisable.Enabled = true;
				checkBox_StatusCheck.Enabled = true;
				checkBox_CallClew.Enabled = true;
			}
			comboBox1.SelectedIndex = 0;
			comboBox2.SelectedIndex = 0;
		}

		/// <summary>
		/// Builds the record from the current controls and hands it to the main window as the form
		/// closes.
		/// </summary>
		private void Dmr_Basic_FormClosing(object sender, FormClosingEventArgs e)
		{
			MDIGarbeTia_KR.MainInstance.MDI_ChildFormEvent(this.pd_DownLoad_DMRService(), null, 16);
		}

		/// <summary>
		/// Maps record values to list positions and checkbox states. If CallHoldTime is above 10,
		/// setting index 9 or more throws. The catch then resets both lists to index 0 and leaves
		/// the checkboxes as they were.
		/// </summary>
		public void pd_UpLoad_DMRService(stDMRService upload)
		{
			try
			{
				// Example: CallHoldTime 5 gives index 4, shown as "5". A value of 0 or 1 gives
				// index 0.
				if (upload.CallHoldTime <= 1)
				{
					comboBox1.SelectedIndex = 0;
				}
				else
				{
					comboBox1.SelectedIndex = upload.CallHoldTime - 1;
				}
				if (upload.MonitorTime < 10)
				{
					comboBox2.SelectedIndex = 0;
				}
				else
				{
					// Example: MonitorTime 35 gives 35/10-1 = 2, shown as "30". A value of 110
					// gives 10, which is out of range and falls back to index 0.
					int num = upload.MonitorTime / 10 - 1;
					if (num > 9)
					{
						comboBox2.SelectedIndex = 0;
					}
					else
					{
						comboBox2.SelectedIndex = num;
					}
				}
				// Bits 0x80, 0x40, 0x20, 0x10 and 0x08 drive the five checkboxes in turn. The low
				// three bits are ignored.
				if ((upload.RxDecode & 128) == 128)
				{
					checkBox_RemoteMonitor.Checked = true;
				}
				else
				{
					checkBox_RemoteMonitor.Checked = false;
				}
				if ((upload.RxDecode & 64) == 64)
				{
					checkBox_RadioDisable.Checked = true;
				}
				else
				{
					checkBox_RadioDisable.Checked = false;
				}
				if ((upload.RxDecode & 32) == 32)
				{
					checkBox_StatusCheck.Checked = true;
				}
				else
				{
					checkBox_StatusCheck.Checked = false;
				}
				if ((upload.RxDecode & 16) == 16)
				{
					checkBox_RadioEnable.Checked = true;
				}
				else
				{
					checkBox_RadioEnable.Checked = false;
				}
				if ((upload.RxDecode & 8) == 8)
				{
					checkBox_CallClew.Checked = true;
				}
				else
				{
					checkBox_CallClew.Checked = false;
				}
			}
			catch
			{
				comboBox1.SelectedIndex = 0;
				comboBox2.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Starts from a zeroed record, so RxDecode's low three bits and any fields not set here
		/// come back as zero. Example: list indexes 2 and 4 give CallHoldTime 3 and MonitorTime 50.
		/// </summary>
		public stDMRService pd_DownLoad_DMRService()
		{
			download = default(stDMRService);
			download.CallHoldTime = (byte)(comboBox1.SelectedIndex + 1);
			download.MonitorTime = (byte)((comboBox2.SelectedIndex + 1) * 10);
			if (checkBox_RemoteMonitor.Checked)
			{
				download.RxDecode = (byte)(download.RxDecode | 0x80);
			}
			if (checkBox_RadioDisable.Checked)
			{
				download.RxDecode = (byte)(download.RxDecode | 0x40);
			}
			if (checkBox_StatusCheck.Checked)
			{
				download.RxDecode = (byte)(download.RxDecode | 0x20);
			}
			if (checkBox_RadioEnable.Checked)
			{
				download.RxDecode = (byte)(download.RxDecode | 0x10);
			}
			if (checkBox_CallClew.Checked)
			{
				download.RxDecode = (byte)(download.RxDecode | 8);
			}
			return download;
		}

		private void CallHangTime_Changed(object sender, EventArgs e)
		{
			new ComboBox();
			((ComboBox)sender).SelectedIndex.ToString();
		}

		/// <summary>
		/// Applies the same enable rule as the constructor but keeps the current selections.
		/// </summary>
		public void pd_Update_SelectModel(sbyte model)
		{
			RadioModel = model;
			if (RadioModel >= 7)
			{
				comboBox2.Enabled = false;
				checkBox_RemoteMonitor.Enabled = false;
				checkBox_RadioEnable.Enabled = false;
				checkBox_RadioDisable.Enabled = false;
				checkBox_StatusCheck.Enabled = false;
				checkBox_CallClew.Enabled = false;
			}
			else
			{
				comboBox2.Enabled = true;
				checkBox_RemoteMonitor.Enabled = true;
				checkBox_RadioEnable.Enabled = true;
				checkBox_RadioDisable.Enabled = true;
				checkBox_StatusCheck.Enabled = true;
				checkBox_CallClew.Enabled = true;
			}
		}

		private void comboBox1_MouseEnter(object sender, EventArgs e)
		{
			this.DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\09_DMR Service\\01_Basic\\01_HangTime.htm");
		}

		private void comboBox2_MouseEnter(object sender, EventArgs e)
		{
			this.DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\09_DMR Service\\01_Basic\\02_RemoteTime.htm");
		}

		private void checkBox_RemoteMonitor_MouseEnter(object sender, EventArgs e)
		{
			this.DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\09_DMR Service\\01_Basic\\03_RemoteEnable.htm");
		}

		private void checkBox_RadioEnable_MouseEnter(object sender, EventArgs e)
		{
			this.DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\09_DMR Service\\01_Basic\\04_RadioEnable.htm");
		}

		private void checkBox_RadioDisable_MouseEnter(object sender, EventArgs e)
		{
			this.DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\09_DMR Service\\01_Basic\\05_RadioDisable.htm");
		}

		private void checkBox_StatusCheck_MouseEnter(object sender, EventArgs e)
		{
			this.DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\09_DMR Service\\01_Basic\\06_RadioCheck.htm");
		}

		private void checkBox_CallClew_MouseEnter(object sender, EventArgs e)
		{
			this.DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\09_DMR Service\\01_Basic\\07_CallAlert.htm");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. All five checkboxes start checked, and the two lists hold 1–10 and
		/// 10–100 in steps of 10, which the index arithmetic above relies on.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarbeTia.Basic_KR));
			this.label1 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBox_RemoteMonitor = new System.Windows.Forms.CheckBox();
			this.checkBox_RadioEnable = new System.Windows.Forms.CheckBox();
			this.checkBox_RadioDisable = new System.Windows.Forms.CheckBox();
			this.checkBox_StatusCheck = new System.Windows.Forms.CheckBox();
			this.checkBox_CallClew = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("굴림", 9f);
			this.label1.Location = new System.Drawing.Point(141, 53);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(113, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "통화 대기 유휴 시간";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Font = new System.Drawing.Font("굴림", 9f);
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[10]
			{
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"10"
			});
			this.comboBox1.Location = new System.Drawing.Point(294, 48);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(118, 20);
			this.comboBox1.TabIndex = 1;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(CallHangTime_Changed);
			this.comboBox1.MouseEnter += new System.EventHandler(comboBox1_MouseEnter);
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.Font = new System.Drawing.Font("굴림", 9f);
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Items.AddRange(new object[10]
			{
				"10",
				"20",
				"30",
				"40",
				"50",
				"60",
				"70",
				"80",
				"90",
				"100"
			});
			this.comboBox2.Location = new System.Drawing.Point(294, 83);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(118, 20);
			this.comboBox2.TabIndex = 3;
			this.comboBox2.MouseEnter += new System.EventHandler(comboBox2_MouseEnter);
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("굴림", 9f);
			this.label2.Location = new System.Drawing.Point(157, 87);
			this.label2.Name = "label2";
			this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label2.Size = new System.Drawing.Size(97, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "원격 모니터 시간";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBox_RemoteMonitor.AutoSize = true;
			this.checkBox_RemoteMonitor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBox_RemoteMonitor.Checked = true;
			this.checkBox_RemoteMonitor.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_RemoteMonitor.Font = new System.Drawing.Font("굴림", 9f);
			this.checkBox_RemoteMonitor.Location = new System.Drawing.Point(126, 120);
			this.checkBox_RemoteMonitor.Name = "checkBox_RemoteMonitor";
			this.checkBox_RemoteMonitor.Size = new System.Drawing.Size(128, 16);
			this.checkBox_RemoteMonitor.TabIndex = 4;
			this.checkBox_RemoteMonitor.Text = "원격 모니터 복호화";
			this.checkBox_RemoteMonitor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBox_RemoteMonitor.UseVisualStyleBackColor = true;
			this.checkBox_RemoteMonitor.MouseEnter += new System.EventHandler(checkBox_RemoteMonitor_MouseEnter);
			this.checkBox_RadioEnable.AutoSize = true;
			this.checkBox_RadioEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBox_RadioEnable.Checked = true;
			this.checkBox_RadioEnable.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_RadioEnable.Font = new System.Drawing.Font("굴림", 9f);
			this.checkBox_RadioEnable.Location = new System.Drawing.Point(126, 150);
			this.checkBox_RadioEnable.Name = "checkBox_RadioEnable";
			this.checkBox_RadioEnable.Size = new System.Drawing.Size(128, 16);
			this.checkBox_RadioEnable.TabIndex = 5;
			this.checkBox_RadioEnable.Text = "단말 활성화 복호화";
			this.checkBox_RadioEnable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBox_RadioEnable.UseVisualStyleBackColor = true;
			this.checkBox_RadioEnable.MouseEnter += new System.EventHandler(checkBox_RadioEnable_MouseEnter);
			this.checkBox_RadioDisable.AutoSize = true;
			this.checkBox_RadioDisable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBox_RadioDisable.Checked = true;
			this.checkBox_RadioDisable.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_RadioDisable.Font = new System.Drawing.Font("굴림", 9f);
			this.checkBox_RadioDisable.Location = new System.Drawing.Point(114, 182);
			this.checkBox_RadioDisable.Name = "checkBox_RadioDisable";
			this.checkBox_RadioDisable.Size = new System.Drawing.Size(140, 16);
			this.checkBox_RadioDisable.TabIndex = 6;
			this.checkBox_RadioDisable.Text = "단말 비활성화 복호화";
			this.checkBox_RadioDisable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBox_RadioDisable.UseVisualStyleBackColor = true;
			this.checkBox_RadioDisable.MouseEnter += new System.EventHandler(checkBox_RadioDisable_MouseEnter);
			this.checkBox_StatusCheck.AutoSize = true;
			this.checkBox_StatusCheck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBox_StatusCheck.Checked = true;
			this.checkBox_StatusCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_StatusCheck.Font = new System.Drawing.Font("굴림", 9f);
			this.checkBox_StatusCheck.Location = new System.Drawing.Point(138, 213);
			this.checkBox_StatusCheck.Name = "checkBox_StatusCheck";
			this.checkBox_StatusCheck.Size = new System.Drawing.Size(116, 16);
			this.checkBox_StatusCheck.TabIndex = 7;
			this.checkBox_StatusCheck.Text = "상태 체크 복호화";
			this.checkBox_StatusCheck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBox_StatusCheck.UseVisualStyleBackColor = true;
			this.checkBox_StatusCheck.MouseEnter += new System.EventHandler(checkBox_StatusCheck_MouseEnter);
			this.checkBox_CallClew.AutoSize = true;
			this.checkBox_CallClew.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBox_CallClew.Checked = true;
			this.checkBox_CallClew.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_CallClew.Font = new System.Drawing.Font("굴림", 9f);
			this.checkBox_CallClew.Location = new System.Drawing.Point(138, 244);
			this.checkBox_CallClew.Name = "checkBox_CallClew";
			this.checkBox_CallClew.Size = new System.Drawing.Size(116, 16);
			this.checkBox_CallClew.TabIndex = 8;
			this.checkBox_CallClew.Text = "통화 알림 복호화";
			this.checkBox_CallClew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBox_CallClew.UseVisualStyleBackColor = true;
			this.checkBox_CallClew.MouseEnter += new System.EventHandler(checkBox_CallClew_MouseEnter);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.checkBox_CallClew);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.checkBox_StatusCheck);
			this.groupBox1.Controls.Add(this.comboBox1);
			this.groupBox1.Controls.Add(this.checkBox_RadioDisable);
			this.groupBox1.Controls.Add(this.checkBox_RadioEnable);
			this.groupBox1.Controls.Add(this.comboBox2);
			this.groupBox1.Controls.Add(this.checkBox_RemoteMonitor);
			this.groupBox1.Font = new System.Drawing.Font("굴림", 10f, System.Drawing.FontStyle.Bold);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(582, 304);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "DMR 기본 설정";
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("굴림", 9f);
			this.label4.Location = new System.Drawing.Point(418, 92);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 12);
			this.label4.TabIndex = 10;
			this.label4.Text = "[초]";
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("굴림", 9f);
			this.label3.Location = new System.Drawing.Point(418, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 12);
			this.label3.TabIndex = 9;
			this.label3.Text = "[초]";
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			base.ClientSize = new System.Drawing.Size(606, 334);
			base.Controls.Add(this.groupBox1);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Name = "Basic_KR";
			this.Text = "기본 설정";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Dmr_Basic_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
