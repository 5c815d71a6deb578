/*
 * A dialog where the caller picks either a normal mode with a channel count of 1 to 1024, or a
 * simple mode with an order (normal, reverse, random) and a random color-code flag. The choice
 * controls are public so the caller can read them after the dialog closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarbeTia {
    public class RangeAddCopy_KR : Form {
        public RangeAddCopy_KR() {
            InitializeComponent();
            numericUpDown1.Focus();
        }

        /// <summary>
        /// Both button1 and numericUpDown1 use this handler, so Enter in the count box also
        /// confirms with OK. Escape closes without setting OK.
        /// </summary>
        private void button1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Return) {
                base.DialogResult = DialogResult.OK;
                Close();
            }
            if (e.KeyCode == Keys.Escape) {
                Close();
            }
        }

        /// <summary>
        /// rbtSimple shares this handler. The initial state (rbtNormal checked, groupBox1 disabled)
        /// already matches this rule.
        /// </summary>
        private void rbtNormal_CheckedChanged(object sender, EventArgs e) {
            if (rbtNormal.Checked) {
                groupBox1.Enabled = false;
                groupBox2.Enabled = true;
            } else {
                groupBox1.Enabled = true;
                groupBox2.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            var componentResourceManager  = new ComponentResourceManager(typeof(RangeAddCopy_KR));
            label1                        = new Label();
            button1                       = new Button();
            numericUpDown1                = new NumericUpDown();
            rbtNormal                     = new RadioButton();
            rbtSimple                     = new RadioButton();
            rbNormal                      = new RadioButton();
            rbReverse                     = new RadioButton();
            groupBox1                     = new GroupBox();
            rbRandom                      = new RadioButton();
            groupBox2                     = new GroupBox();
            ckColorCodeRandom             = new CheckBox();
            numericUpDown1.BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            label1.AutoSize     = true;
            label1.Location     = new Point(9, 17);
            label1.Name         = "label1";
            label1.Size         = new Size(65, 12);
            label1.TabIndex     = 3;
            label1.Text         = "채널 개수 :";
            button1.DialogResult= DialogResult.OK;
            button1.Location    = new Point(201, 190);
            button1.Name        = "button1";
            button1.Size        = new Size(49, 22);
            button1.TabIndex    = 2;
            button1.Text        = "확인";
            button1.UseVisualStyleBackColor = true;
            button1.KeyDown    += button1_KeyDown;
            numericUpDown1.Location = new Point(86, 13);
            numericUpDown1.Maximum  = new decimal(new[] {
                1024,
                0,
                0,
                0
            });
            numericUpDown1.Minimum = new decimal(new[] {
                1,
                0,
                0,
                0
            });
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new Size(105, 21);
            numericUpDown1.TabIndex = 1;
            numericUpDown1.Value = new decimal(new[] {
                1,
                0,
                0,
                0
            });
            numericUpDown1.KeyDown += button1_KeyDown;
            rbtNormal.AutoSize = true;
            rbtNormal.Checked = true;
            rbtNormal.Location = new Point(50, 27);
            rbtNormal.Name = "rbtNormal";
            rbtNormal.Size = new Size(47, 16);
            rbtNormal.TabIndex = 4;
            rbtNormal.TabStop = true;
            rbtNormal.Text = "일반";
            rbtNormal.UseVisualStyleBackColor = true;
            rbtNormal.CheckedChanged += rbtNormal_CheckedChanged;
            rbtSimple.AutoSize = true;
            rbtSimple.Location = new Point(50, 100);
            rbtSimple.Name = "rbtSimple";
            rbtSimple.Size = new Size(47, 16);
            rbtSimple.TabIndex = 5;
            rbtSimple.Text = "간이";
            rbtSimple.UseVisualStyleBackColor = true;
            rbtSimple.CheckedChanged += rbtNormal_CheckedChanged;
            rbNormal.AutoSize = true;
            rbNormal.Checked = true;
            rbNormal.Location = new Point(20, 15);
            rbNormal.Name = "rbNormal";
            rbNormal.Size = new Size(47, 16);
            rbNormal.TabIndex = 6;
            rbNormal.TabStop = true;
            rbNormal.Text = "순차";
            rbNormal.UseVisualStyleBackColor = true;
            rbReverse.AutoSize = true;
            rbReverse.Location = new Point(77, 15);
            rbReverse.Name = "rbReverse";
            rbReverse.Size = new Size(47, 16);
            rbReverse.TabIndex = 7;
            rbReverse.Text = "역순";
            rbReverse.UseVisualStyleBackColor = true;
            groupBox1.Controls.Add(ckColorCodeRandom);
            groupBox1.Controls.Add(rbRandom);
            groupBox1.Controls.Add(rbReverse);
            groupBox1.Controls.Add(rbNormal);
            groupBox1.Enabled = false;
            groupBox1.Location = new Point(50, 122);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(200, 62);
            groupBox1.TabIndex = 8;
            groupBox1.TabStop  = false;
            rbRandom.AutoSize = true;
            rbRandom.Location = new Point(134, 15);
            rbRandom.Name = "rbRandom";
            rbRandom.Size = new Size(47, 16);
            rbRandom.TabIndex = 8;
            rbRandom.Text = "랜덤";
            rbRandom.UseVisualStyleBackColor = true;
            groupBox2.Controls.Add(label1);
            groupBox2.Controls.Add(numericUpDown1);
            groupBox2.Location = new Point(50, 49);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(200, 40);
            groupBox2.TabIndex = 9;
            groupBox2.TabStop = false;
            ckColorCodeRandom.AutoSize = true;
            ckColorCodeRandom.Location = new Point(20, 40);
            ckColorCodeRandom.Name = "ckColorCodeRandom";
            ckColorCodeRandom.Size = new Size(100, 16);
            ckColorCodeRandom.TabIndex = 9;
            ckColorCodeRandom.Text = "컬러코드 랜덤";
            ckColorCodeRandom.UseVisualStyleBackColor = true;
            AutoScaleDimensions                       = new SizeF(7f, 12f);
            AutoScaleMode                             = AutoScaleMode.Font;
            AutoSizeMode                              = AutoSizeMode.GrowAndShrink;
            ClientSize                                = new Size(295, 238);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(rbtSimple);
            Controls.Add(rbtNormal);
            Controls.Add(button1);
            Icon          = (Icon)componentResourceManager.GetObject("$this.Icon");
            Name          = "RangeAddCopy_KR";
            StartPosition = FormStartPosition.CenterParent;
            Text          = "복사 추가 +";
            numericUpDown1.EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;

        private Label label1;

        private Button button1;

        public NumericUpDown numericUpDown1;

        public RadioButton rbtNormal;

        public RadioButton rbtSimple;

        private GroupBox groupBox1;

        private GroupBox groupBox2;

        public RadioButton rbNormal;

        public RadioButton rbReverse;

        public RadioButton rbRandom;

        public CheckBox ckColorCodeRandom;
    }
}
