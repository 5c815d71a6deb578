using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarbeTia;

namespace GarbeTia
{
	public partial class FormStart : Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormStart));
			this.panel1 = new Panel();
			this.label3 = new Label();
			this.label2 = new Label();
			this.label1 = new Label();
			this.btExit = new Button();
			this.pictureBox2 = new PictureBox();
			this.btUDR400E = new Button();
            this.btS100 = new Button();
            this.btUDR100 = new Button();
			this.btUDR400G = new Button();
			this.btUDR400 = new Button();
			this.btS400 = new Button();
            this.btUDR100E = new Button();
			this.btSE400 = new Button();
			this.btSE100 = new Button();
			this.pictureBox1 = new PictureBox();
			this.panel1.SuspendLayout();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			base.SuspendLayout();		
			this.panel1.BackColor = Color.White;
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btExit);
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Controls.Add(this.btUDR400E);
			this.panel1.Controls.Add(this.btS100);
			this.panel1.Controls.Add(this.btUDR100);
			this.panel1.Controls.Add(this.btUDR400G);
			this.panel1.Controls.Add(this.btUDR400);
			this.panel1.Controls.Add(this.btS400);
			this.panel1.Controls.Add(this.btUDR100E);
			this.panel1.Controls.Add(this.btSE400);
			this.panel1.Controls.Add(this.btSE100);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Font = new Font("Arial", 9f);
			this.panel1.Location = new Point(12, 11);
			this.panel1.Margin = new Padding(3, 4, 3, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(770, 367);
			this.panel1.TabIndex = 4;
			this.label3.BackColor = Color.White;
			this.label3.Font = new Font("맑은 고딕", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 129);
			this.label3.ForeColor = SystemColors.Highlight;
			this.label3.Location = new Point(267, 273);
			this.label3.Name = "label3";
			this.label3.Size = new Size(298, 33);
			this.label3.TabIndex = 30;
			this.label3.Text = "Version : V1.0.0.9";
			this.label3.TextAlign = ContentAlignment.MiddleLeft;
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label2.ForeColor = Color.Red;
			this.label2.Location = new Point(269,72);
			this.label2.Name = "label2";
			this.label2.Size = new Size(272, 24);
			this.label2.TabIndex = 29;
			this.label2.Text = "DMR Portable Transceiver";
			this.label1.Font = new Font("맑은 고딕", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 129);
			this.label1.ForeColor = SystemColors.Highlight;
			this.label1.Location = new Point(149, 18);
			this.label1.Name = "label1";
			this.label1.Size = new Size(617, 34);
			this.label1.TabIndex = 28;
			this.label1.Text = "UDR Customer Program System";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			this.btExit.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btExit.Location = new Point(595, 309);
			this.btExit.Margin = new Padding(3, 4, 3, 4);
			this.btExit.Name = "btExit";
			this.btExit.Size = new Size(139, 34);
			this.btExit.TabIndex = 27;
			this.btExit.Text = "EXIT";
			this.btExit.UseVisualStyleBackColor = true;
			this.btExit.Click += new EventHandler(this.btExit_Click);
			this.btExit.KeyDown += new KeyEventHandler(this.btED400_KeyDown);
			this.pictureBox2.BackColor = Color.White;
			this.pictureBox2.BackgroundImageLayout = ImageLayout.Center;
			this.pictureBox2.Image = global::GarbeTia.Properties.Resources.UDR_E;
			this.pictureBox2.ImeMode = ImeMode.NoControl;
			this.pictureBox2.Location = new Point(22, 56);
			this.pictureBox2.Margin = new Padding(3, 4, 3, 4);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(145, 287);
			this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 26;
			this.pictureBox2.TabStop = false;
			this.btUDR400E.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btUDR400E.Location = new Point(272, 134);
			this.btUDR400E.Margin = new Padding(3, 4, 3, 4);
			this.btUDR400E.Name = "btUDR400E";
			this.btUDR400E.Size = new Size(125, 41);
			this.btUDR400E.TabIndex = 18;
			this.btUDR400E.Text = "UDR-400E";
			this.btUDR400E.UseVisualStyleBackColor = true;
			this.btUDR400E.Click += new EventHandler(this.btUDR400E_Click);
			this.btUDR400E.KeyDown += new KeyEventHandler(this.btED400_KeyDown);
			this.btUDR400E.MouseEnter += new EventHandler(this.btUDR400E_MouseEnter);
            this.btS100.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btS100.Location = new Point(448, 183);
            this.btS100.Margin = new Padding(3, 4, 3, 4);
            this.btS100.Name = "btS100";
            this.btS100.Size = new Size(125, 41);
            this.btS100.TabIndex = 24;
            this.btS100.Text = "UDR-S100";
            this.btS100.UseVisualStyleBackColor = true;
            this.btS100.Click += new EventHandler(this.btS100_Click);
            this.btS100.KeyDown += new KeyEventHandler(this.btED400_KeyDown);
            this.btS100.MouseEnter += new EventHandler(this.btS100_MouseEnter);
            this.btUDR100.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btUDR100.Location = new Point(539, 256);
            this.btUDR100.Margin = new Padding(3, 4, 3, 4);
            this.btUDR100.Name = "btUDR100";
            this.btUDR100.Size = new Size(117, 35);
            this.btUDR100.TabIndex = 9;
            this.btUDR100.Text = "UDR-100";
            this.btUDR100.UseVisualStyleBackColor = true;
            this.btUDR100.Visible = false;
            this.btUDR100.KeyDown += new KeyEventHandler(this.btED400_KeyDown);
            this.btUDR400G.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btUDR400G.Location = new Point(539, 256);
            this.btUDR400G.Margin = new Padding(3, 4, 3, 4);
            this.btUDR400G.Name = "btUDR400G";
            this.btUDR400G.Size = new Size(117, 35);
            this.btUDR400G.TabIndex = 9;
            this.btUDR400G.Text = "UDR-400G";
            this.btUDR400G.UseVisualStyleBackColor = true;
            this.btUDR400G.Visible = false;
            this.btUDR400G.KeyDown += new KeyEventHandler(this.btED400_KeyDown);
            this.btUDR400.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btUDR400.Location = new Point(539, 256);
            this.btUDR400.Margin = new Padding(3, 4, 3, 4);
            this.btUDR400.Name = "btUDR400";
            this.btUDR400.Size = new Size(117, 35);
            this.btUDR400.TabIndex = 9;
            this.btUDR400.Text = "UDR-400";
            this.btUDR400.UseVisualStyleBackColor = true;
            this.btUDR400.Visible = false;
            this.btUDR400.KeyDown += new KeyEventHandler(this.btED400_KeyDown);
            this.btS400.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btS400.Location = new Point(448, 134);
            this.btS400.Margin = new Padding(3, 4, 3, 4);
            this.btS400.Name = "btS400";
            this.btS400.Size = new Size(125, 41);
            this.btS400.TabIndex = 16;
            this.btS400.Text = "UDR-S400";
            this.btS400.UseVisualStyleBackColor = true;
            this.btS400.Click += new EventHandler(this.btS400_Click);
            this.btS400.KeyDown += new KeyEventHandler(this.btED400_KeyDown);
            this.btS400.MouseEnter += new EventHandler(this.btS400_MouseEnter);
            this.btUDR100E.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btUDR100E.Location = new Point(272, 183);
            this.btUDR100E.Margin = new Padding(3, 4, 3, 4);
            this.btUDR100E.Name = "btUDR100E";
            this.btUDR100E.Size = new Size(125, 41);
            this.btUDR100E.TabIndex = 17;
            this.btUDR100E.Text = "UDR-100E";
            this.btUDR100E.UseVisualStyleBackColor = true;
            this.btUDR100E.Click += new EventHandler(this.btUDR100E_Click);
            this.btUDR100E.KeyDown += new KeyEventHandler(this.btED400_KeyDown);
            this.btUDR100E.MouseEnter += new EventHandler(this.btUDR100E_MouseEnter);
            this.btSE400.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btSE400.Location = new Point(539, 256);
			this.btSE400.Margin = new Padding(3, 4, 3, 4);
			this.btSE400.Name = "btSE400";
			this.btSE400.Size = new Size(117, 35);
			this.btSE400.TabIndex = 23;
			this.btSE400.Text = "SE-400";
			this.btSE400.UseVisualStyleBackColor = true;
			this.btSE400.Visible = false;
			this.btSE400.KeyDown += new KeyEventHandler(this.btED400_KeyDown);
			this.btSE100.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btSE100.Location = new Point(539, 256);
			this.btSE100.Margin = new Padding(3, 4, 3, 4);
			this.btSE100.Name = "btSE100";
			this.btSE100.Size = new Size(117, 35);
			this.btSE100.TabIndex = 22;
			this.btSE100.Text = "SE-100";
			this.btSE100.UseVisualStyleBackColor = true;
			this.btSE100.Visible = false;
			this.btSE100.KeyDown += new KeyEventHandler(this.btED400_KeyDown);
			this.pictureBox1.BackColor = Color.White;
			this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
			this.pictureBox1.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
			this.pictureBox1.ImeMode = ImeMode.NoControl;
			this.pictureBox1.Location = new Point(220, 261);
			this.pictureBox1.Margin = new Padding(3, 4, 3, 4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(313, 45);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 26;
			this.pictureBox1.TabStop = false;
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.LimeGreen;
			base.ClientSize = new Size(794, 389);
			base.ControlBox = false;
			base.Controls.Add(this.panel1);
			this.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.None;
			this.KeyPreview = true;
			base.Margin = new Padding(3, 4, 3, 4);
			base.Name = "FormStart";
			this.Padding = new Padding(12, 11, 12, 11);
			base.SizeGripStyle = SizeGripStyle.Hide;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Programming Manager";
			base.KeyDown += this.FormStart_KeyDown;
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((ISupportInitialize)this.pictureBox2).EndInit();
			((ISupportInitialize)this.pictureBox1).EndInit();
			base.ResumeLayout(false);
		}

		private IContainer components;

		private Panel panel1;

		private Label label2;

		private Label label1;

		private Button btExit;

		private PictureBox pictureBox1;

		private PictureBox pictureBox2;

		private Button btUDR400E;

        private Button btUDR100;

        private Button btUDR400G;

		private Button btS100;

		private Button btUDR400;

        private Button btS400;
        private Button btUDR100E;

        private Button btSE400;

		private Button btSE100;

		private Label label3;

	}
}
