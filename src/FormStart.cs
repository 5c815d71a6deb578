/*
 * Runs the model chooser. The constructor relabels the four visible buttons and sets the preview
 * image, and hovering over one of them swaps pictureBox2 to that model's picture. Clicking a model
 * button writes the choice into static DataDefine fields, then closes the form. Escape on a
 * focused button, or the EXIT button, instead sets DataDefine.ESC and closes, so code reading
 * DataDefine afterwards can tell a cancel from a pick.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace GarbeTia
{
	public partial class FormStart : Form
	{
		public FormStart()
		{
			// InitializeComponent creates the controls, so it must run before the text and image
			// overrides below, which replace the designer's defaults.
			this.InitializeComponent();
			this.SetMaker();
			this.label1.Text = "MDP-5000 Customer Program System";
			this.pictureBox1.Visible = false;
			this.pictureBox2.Image = global::GarbeTia.Properties.Resources.MDP_5424;
			this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.btUDR400E.Text = "MDP-5424";
			this.btUDR100E.Text = "MDP-5124";
			this.btS400.Text = "MDP-5416";
			this.btS100.Text = "MDP-5116";
			this.label3.Text = "Version : " + DataDefine.strVersion;
			Version version = Assembly.GetExecutingAssembly().GetName().Version;
		}

		private void SetMaker()
		{
		}

		/// <summary>
		/// With KeyPreview on, this sees keys before the focused button does; Return and Escape
		/// only reset _count to MAX_COUNT and do not close the form themselves.
		/// </summary>
		private void FormStart_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this._count = this.MAX_COUNT;
			}
			if (e.KeyCode == Keys.Escape)
			{
				this._count = this.MAX_COUNT;
			}
		}

		/// <summary>
		/// Attached to the KeyDown of every button, so Escape cancels the chooser whichever button
		/// has focus.
		/// </summary>
		private void btED400_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				DataDefine.ESC = true;
				base.Close();
			}
		}

		private void btUDR100_Click(object sender, EventArgs e)
		{
			DataDefine.RadioModel = 0;
			base.Close();
		}

		private void btUDR400_Click(object sender, EventArgs e)
		{
			DataDefine.RadioModel = 1;
			base.Close();
		}

		private void btUDR400G_Click(object sender, EventArgs e)
		{
			DataDefine.RadioModel = 2;
			base.Close();
		}

		private void btSE100_Click(object sender, EventArgs e)
		{
			DataDefine.RadioModel = 3;
			base.Close();
		}

		private void btSE400_Click(object sender, EventArgs e)
		{
			DataDefine.RadioModel = 4;
			base.Close();
		}

		/// <summary>
		/// The E buttons also set Language to English, while the handlers above leave Language as
		/// it was.
		/// </summary>
		private void btUDR100E_Click(object sender, EventArgs e)
		{
			DataDefine.RadioModel = 5;
			DataDefine.Language = "English";
			base.Close();
		}

		private void btUDR400E_Click(object sender, EventArgs e)
		{
			DataDefine.RadioModel = 6;
			DataDefine.Language = "English";
			base.Close();
		}

		/// <summary>
		/// Unlike the E buttons, the S buttons also set MaxZoneChannle to 16 and ZoneMaxCount to 3
		/// along with their model code.
		/// </summary>
		private void btS100_Click(object sender, EventArgs e)
		{
			DataDefine.RadioModel = 7;
			DataDefine.MaxZoneChannle = 16;
			DataDefine.ZoneMaxCount = 3;
			DataDefine.Language = "English";
			base.Close();
		}

		private void btS400_Click(object sender, EventArgs e)
		{
			DataDefine.RadioModel = 8;
			DataDefine.MaxZoneChannle = 16;
			DataDefine.ZoneMaxCount = 3;
			DataDefine.Language = "English";
			base.Close();
		}

		private void btExit_Click(object sender, EventArgs e)
		{
			DataDefine.ESC = true;
			base.Close();
		}

		/// <summary>
		/// Refresh repaints at once so the preview follows the pointer; this is the same image the
		/// constructor shows by default.
		/// </summary>
		private void btUDR400E_MouseEnter(object sender, EventArgs e)
		{
			this.pictureBox2.Image = global::GarbeTia.Properties.Resources.MDP_5424;
			this.pictureBox2.Refresh();
		}

		private void btUDR100E_MouseEnter(object sender, EventArgs e)
		{
			this.pictureBox2.Image = global::GarbeTia.Properties.Resources.MDP_5124;
			this.pictureBox2.Refresh();
		}

		private void btS400_MouseEnter(object sender, EventArgs e)
		{
			this.pictureBox2.Image = global::GarbeTia.Properties.Resources.MDP_5416;
			this.pictureBox2.Refresh();
		}

		private void btS100_MouseEnter(object sender, EventArgs e)
		{
			this.pictureBox2.Image = global::GarbeTia.Properties.Resources.MDP_5116;
			this.pictureBox2.Refresh();
		}

		private readonly int MAX_COUNT = 300;

		private int _count;
	}
}
