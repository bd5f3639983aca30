/*
 * A dialog for entering a memory address, prefilled with the current first address. Every edit
 * revalidates the text, tinting the box pink and disabling Go when it is invalid. Go closes the
 * dialog with OK, and the caller then reads MemoryAddress.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using RamMachine.Structures.Math;

namespace RamMachine.Controls.Helpers
{
	/// <summary>
	/// Summary description for GoToAddress.
	/// </summary>
	public class GoToAddress : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraButton btnGo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMemoryAddress;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public GoToAddress(
			RamMachine.Structures.Math.Integer currentFirstAddress)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			this.txtMemoryAddress.Text = currentFirstAddress.ToString();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GoToAddress));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.txtMemoryAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.btnGo = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.txtMemoryAddress)).BeginInit();
			this.SuspendLayout();
			// 
			// txtMemoryAddress
			// 
			this.txtMemoryAddress.AccessibleDescription = resources.GetString("txtMemoryAddress.AccessibleDescription");
			this.txtMemoryAddress.AccessibleName = resources.GetString("txtMemoryAddress.AccessibleName");
			this.txtMemoryAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtMemoryAddress.Anchor")));
			appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance1.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
			appearance1.FontData.Name = resources.GetString("resource.Name");
			appearance1.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance1.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
			appearance1.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
			appearance1.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance1.TextTrimming = Infragistics.Win.TextTrimming.Word;
			this.txtMemoryAddress.Appearance = appearance1;
			this.txtMemoryAddress.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtMemoryAddress.BackgroundImage")));
			this.txtMemoryAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtMemoryAddress.Dock")));
			this.txtMemoryAddress.Enabled = ((bool)(resources.GetObject("txtMemoryAddress.Enabled")));
			this.txtMemoryAddress.Font = ((System.Drawing.Font)(resources.GetObject("txtMemoryAddress.Font")));
			this.txtMemoryAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtMemoryAddress.ImeMode")));
			this.txtMemoryAddress.Location = ((System.Drawing.Point)(resources.GetObject("txtMemoryAddress.Location")));
			this.txtMemoryAddress.Name = "txtMemoryAddress";
			this.txtMemoryAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtMemoryAddress.RightToLeft")));
			this.txtMemoryAddress.Size = ((System.Drawing.Size)(resources.GetObject("txtMemoryAddress.Size")));
			this.txtMemoryAddress.TabIndex = ((int)(resources.GetObject("txtMemoryAddress.TabIndex")));
			this.txtMemoryAddress.Text = resources.GetString("txtMemoryAddress.Text");
			this.txtMemoryAddress.Visible = ((bool)(resources.GetObject("txtMemoryAddress.Visible")));
			this.txtMemoryAddress.ValueChanged += new System.EventHandler(this.ultraTextEditor1_ValueChanged);
			// 
			// btnGo
			// 
			this.btnGo.AccessibleDescription = resources.GetString("btnGo.AccessibleDescription");
			this.btnGo.AccessibleName = resources.GetString("btnGo.AccessibleName");
			this.btnGo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnGo.Anchor")));
			this.btnGo.AutoSize = ((bool)(resources.GetObject("btnGo.AutoSize")));
			this.btnGo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGo.BackgroundImage")));
			this.btnGo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnGo.Dock")));
			this.btnGo.Enabled = ((bool)(resources.GetObject("btnGo.Enabled")));
			this.btnGo.Font = ((System.Drawing.Font)(resources.GetObject("btnGo.Font")));
			this.btnGo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnGo.ImeMode")));
			this.btnGo.Location = ((System.Drawing.Point)(resources.GetObject("btnGo.Location")));
			this.btnGo.Name = "btnGo";
			this.btnGo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnGo.RightToLeft")));
			this.btnGo.Size = ((System.Drawing.Size)(resources.GetObject("btnGo.Size")));
			this.btnGo.TabIndex = ((int)(resources.GetObject("btnGo.TabIndex")));
			this.btnGo.Text = resources.GetString("btnGo.Text");
			this.btnGo.Visible = ((bool)(resources.GetObject("btnGo.Visible")));
			this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
			// 
			// GoToAddress
			// 
			this.AcceptButton = this.btnGo;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.btnGo);
			this.Controls.Add(this.txtMemoryAddress);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "GoToAddress";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			((System.ComponentModel.ISupportInitialize)(this.txtMemoryAddress)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Only non-empty text made entirely of Char.IsDigit characters passes, so "12" is valid
		/// while "", "-3" and "1 2" are not.
		/// </summary>
		private bool AddressIsValid
		{
			get
			{
				if (this.txtMemoryAddress.Text.Length == 0)
				{
					return false;
				}
				for (int i = 0; i < this.txtMemoryAddress.Text.Length; i++)
				{
					if (!Char.IsDigit(this.txtMemoryAddress.Text[i])) 
					{
						return false;
					}
				}
				return true;
			}
		}

		private void ultraTextEditor1_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.AddressIsValid)
			{
				// Resetting restores the default background and undoes the pink tint left by an
				// earlier invalid entry.
				this.txtMemoryAddress.Appearance.ResetBackColor();
				this.btnGo.Enabled = true;
			}
			else
			{
				this.txtMemoryAddress.Appearance.BackColor = System.Drawing.Color.LightPink;
				this.btnGo.Enabled = false;
			}
		}

		private void btnGo_Click(object sender, System.EventArgs e)
		{
			// A caller using ShowDialog sees OK here before it reads MemoryAddress.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		public RamMachine.Structures.Math.Integer MemoryAddress
		{
			get
			{
				// The check is repeated so that the Integer constructor receives only digit
				// strings; callers must handle the null result.
				if (this.AddressIsValid)
				{
					return new RamMachine.Structures.Math.Integer(this.txtMemoryAddress.Text);
				}
				return null;
			}
		}
	}
}
