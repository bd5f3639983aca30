using System;
using System.Drawing;
using System.Windows.Forms;

namespace RamMachine.Forms
{
	/// <summary>
	/// Start-up picture, shown without a frame in the middle of the screen while the main window
	/// is built. Nobody keeps it: it closes itself after a moment.
	/// </summary>
	public class Splash : Form
	{
		/// <summary>
		/// How long the picture stays, in milliseconds.
		/// </summary>
		private const int m_ShowTime = 2500;

		private PictureBox pictureBox1;
		private Timer closeTimer;
		private System.ComponentModel.IContainer components;

		public Splash()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pictureBox1 = new PictureBox();
			this.closeTimer = new Timer(this.components);
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = DockStyle.Fill;
			this.pictureBox1.Image = Image.FromStream(typeof(Splash).Assembly.GetManifestResourceStream("RamMachine.Forms.Splash.png"));
			this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			// 
			// closeTimer
			// 
			this.closeTimer.Interval = m_ShowTime;
			this.closeTimer.Tick += new EventHandler(this.closeTimer_Tick);
			this.closeTimer.Enabled = true;
			// 
			// Splash
			// 
			this.ClientSize = this.pictureBox1.Image.Size;
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "Splash";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.ResumeLayout(false);
		}

		private void closeTimer_Tick(object sender, EventArgs e)
		{
			closeTimer.Enabled = false;
			Close();
		}
	}
}
