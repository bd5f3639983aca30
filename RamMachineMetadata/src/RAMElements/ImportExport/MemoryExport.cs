/*
 * A dialog for a range of memory addresses: every text change parses both boxes again and enables
 * OK only for a valid range. The address properties also parse the text on each read instead of
 * keeping a copy. The constructor calls UpdateOKButton once, so the defaults 0 and 9 open with OK
 * enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RamMachine.Structures.Math;

namespace RamMachine.Metadata.RAMElements.ImportExport
{
	/// <summary>
	/// Asks for a range of memory addresses, first to last. OK is enabled only for a valid range:
	/// two addresses (numbers from 0 up), the first not above the last.
	/// </summary>
	public class MemoryExport : Form
	{
		#region Controls

		private Label lblFirstAddress;
		private Label lblLastAddress;
		private TextBox txtFirstAddress;
		private TextBox txtLastAddress;
		private Button btnOK;
		private Button btnCancel;

		#endregion

		public MemoryExport()
		{
			InitializeComponent();
			UpdateOKButton();
		}

		private void InitializeComponent()
		{
			this.lblFirstAddress = new Label();
			this.lblLastAddress = new Label();
			this.txtFirstAddress = new TextBox();
			this.txtLastAddress = new TextBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();

			this.lblFirstAddress.Location = new Point(12, 15);
			this.lblFirstAddress.Size = new Size(90, 20);
			this.lblFirstAddress.Text = "First address:";

			this.txtFirstAddress.Location = new Point(108, 12);
			this.txtFirstAddress.Size = new Size(150, 20);
			this.txtFirstAddress.Text = "0";
			this.txtFirstAddress.TextChanged += new EventHandler(this.txtAddress_TextChanged);

			this.lblLastAddress.Location = new Point(12, 43);
			this.lblLastAddress.Size = new Size(90, 20);
			this.lblLastAddress.Text = "Last address:";

			this.txtLastAddress.Location = new Point(108, 40);
			this.txtLastAddress.Size = new Size(150, 20);
			this.txtLastAddress.Text = "9";
			this.txtLastAddress.TextChanged += new EventHandler(this.txtAddress_TextChanged);

			this.btnOK.Location = new Point(102, 75);
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnOK.DialogResult = DialogResult.OK;

			this.btnCancel.Location = new Point(183, 75);
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.Text = "Cancel";
			this.btnCancel.DialogResult = DialogResult.Cancel;

			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(270, 110);
			this.Controls.Add(this.lblFirstAddress);
			this.Controls.Add(this.txtFirstAddress);
			this.Controls.Add(this.lblLastAddress);
			this.Controls.Add(this.txtLastAddress);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Memory range";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#region Properties

		/// <summary>
		/// The first address of the range; null while the range is not valid.
		/// </summary>
		public Integer FirstAddress
		{
			get
			{
				// Reads the box at call time, so callers must read it before the form is disposed.
				return IsRangeValid ? ParseAddress(txtFirstAddress.Text) : null;
			}
		}

		/// <summary>
		/// The last address of the range; null while the range is not valid.
		/// </summary>
		public Integer LastAddress
		{
			get
			{
				return IsRangeValid ? ParseAddress(txtLastAddress.Text) : null;
			}
		}

		private bool IsRangeValid
		{
			get
			{
				Integer first = ParseAddress(txtFirstAddress.Text);
				Integer last = ParseAddress(txtLastAddress.Text);
				// Each side is parsed on its own first, so "-1" or "x" never reaches the
				// comparison; "5" and "3" give false.
				return first != null && last != null && first <= last;
			}
		}

		#endregion

		private static Integer ParseAddress(string text)
		{
			Integer address = Integer.GetParsedInteger(text);
			// A negative number is turned into null just like text that is not a number.
			return (address != null && address >= 0) ? address : null;
		}

		private void UpdateOKButton()
		{
			btnOK.Enabled = IsRangeValid;
		}

		private void txtAddress_TextChanged(object sender, EventArgs e)
		{
			UpdateOKButton();
		}
	}
}
