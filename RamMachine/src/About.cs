/*
 * Shows a fixed information dialog with a picture, labels and three clickable links, all of whose
 * layout and text are loaded from the form's resources in InitializeComponent. Each link click
 * hands that link's visible text to the shell, with "mailto:" prefixed for the mail link. The
 * close button, Enter, Escape or a click on the form background closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

namespace RamMachine
{
	public class About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.LinkLabel linkMail;
		private System.Windows.Forms.LinkLabel linkWWW;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private System.Windows.Forms.LinkLabel linkWWWUniversity;
		private Infragistics.Win.Misc.UltraButton btnClose;

		private System.ComponentModel.Container components = null;

		public About()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(About));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.linkMail = new System.Windows.Forms.LinkLabel();
			this.linkWWW = new System.Windows.Forms.LinkLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.linkWWWUniversity = new System.Windows.Forms.LinkLabel();
			this.btnClose = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.AccessibleDescription = resources.GetString("pictureBox1.AccessibleDescription");
			this.pictureBox1.AccessibleName = resources.GetString("pictureBox1.AccessibleName");
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox1.Anchor")));
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox1.Dock")));
			this.pictureBox1.Enabled = ((bool)(resources.GetObject("pictureBox1.Enabled")));
			this.pictureBox1.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox1.Font")));
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox1.ImeMode")));
			this.pictureBox1.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox1.Location")));
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox1.RightToLeft")));
			this.pictureBox1.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox1.Size")));
			this.pictureBox1.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox1.SizeMode")));
			this.pictureBox1.TabIndex = ((int)(resources.GetObject("pictureBox1.TabIndex")));
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Text = resources.GetString("pictureBox1.Text");
			this.pictureBox1.Visible = ((bool)(resources.GetObject("pictureBox1.Visible")));
			// 
			// linkMail
			// 
			this.linkMail.AccessibleDescription = resources.GetString("linkMail.AccessibleDescription");
			this.linkMail.AccessibleName = resources.GetString("linkMail.AccessibleName");
			this.linkMail.ActiveLinkColor = System.Drawing.Color.Blue;
			this.linkMail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("linkMail.Anchor")));
			this.linkMail.AutoSize = ((bool)(resources.GetObject("linkMail.AutoSize")));
			this.linkMail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("linkMail.Dock")));
			this.linkMail.Enabled = ((bool)(resources.GetObject("linkMail.Enabled")));
			this.linkMail.Font = ((System.Drawing.Font)(resources.GetObject("linkMail.Font")));
			this.linkMail.Image = ((System.Drawing.Image)(resources.GetObject("linkMail.Image")));
			this.linkMail.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("linkMail.ImageAlign")));
			this.linkMail.ImageIndex = ((int)(resources.GetObject("linkMail.ImageIndex")));
			this.linkMail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("linkMail.ImeMode")));
			this.linkMail.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("linkMail.LinkArea")));
			this.linkMail.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkMail.Location = ((System.Drawing.Point)(resources.GetObject("linkMail.Location")));
			this.linkMail.Name = "linkMail";
			this.linkMail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("linkMail.RightToLeft")));
			this.linkMail.Size = ((System.Drawing.Size)(resources.GetObject("linkMail.Size")));
			this.linkMail.TabIndex = ((int)(resources.GetObject("linkMail.TabIndex")));
			this.linkMail.TabStop = true;
			this.linkMail.Text = resources.GetString("linkMail.Text");
			this.linkMail.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("linkMail.TextAlign")));
			this.linkMail.Visible = ((bool)(resources.GetObject("linkMail.Visible")));
			this.linkMail.VisitedLinkColor = System.Drawing.Color.Blue;
			this.linkMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkMail_LinkClicked);
			// 
			// linkWWW
			// 
			this.linkWWW.AccessibleDescription = resources.GetString("linkWWW.AccessibleDescription");
			this.linkWWW.AccessibleName = resources.GetString("linkWWW.AccessibleName");
			this.linkWWW.ActiveLinkColor = System.Drawing.Color.Blue;
			this.linkWWW.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("linkWWW.Anchor")));
			this.linkWWW.AutoSize = ((bool)(resources.GetObject("linkWWW.AutoSize")));
			this.linkWWW.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("linkWWW.Dock")));
			this.linkWWW.Enabled = ((bool)(resources.GetObject("linkWWW.Enabled")));
			this.linkWWW.Font = ((System.Drawing.Font)(resources.GetObject("linkWWW.Font")));
			this.linkWWW.Image = ((System.Drawing.Image)(resources.GetObject("linkWWW.Image")));
			this.linkWWW.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("linkWWW.ImageAlign")));
			this.linkWWW.ImageIndex = ((int)(resources.GetObject("linkWWW.ImageIndex")));
			this.linkWWW.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("linkWWW.ImeMode")));
			this.linkWWW.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("linkWWW.LinkArea")));
			this.linkWWW.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkWWW.Location = ((System.Drawing.Point)(resources.GetObject("linkWWW.Location")));
			this.linkWWW.Name = "linkWWW";
			this.linkWWW.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("linkWWW.RightToLeft")));
			this.linkWWW.Size = ((System.Drawing.Size)(resources.GetObject("linkWWW.Size")));
			this.linkWWW.TabIndex = ((int)(resources.GetObject("linkWWW.TabIndex")));
			this.linkWWW.TabStop = true;
			this.linkWWW.Text = resources.GetString("linkWWW.Text");
			this.linkWWW.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("linkWWW.TextAlign")));
			this.linkWWW.Visible = ((bool)(resources.GetObject("linkWWW.Visible")));
			this.linkWWW.VisitedLinkColor = System.Drawing.Color.Blue;
			this.linkWWW.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkWWW_LinkClicked);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.AccessibleDescription = resources.GetString("ultraLabel3.AccessibleDescription");
			this.ultraLabel3.AccessibleName = resources.GetString("ultraLabel3.AccessibleName");
			this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel3.Anchor")));
			appearance1.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel3.Appearance = appearance1;
			this.ultraLabel3.AutoSize = ((bool)(resources.GetObject("ultraLabel3.AutoSize")));
			this.ultraLabel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel3.BackgroundImage")));
			this.ultraLabel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel3.Dock")));
			this.ultraLabel3.Enabled = ((bool)(resources.GetObject("ultraLabel3.Enabled")));
			this.ultraLabel3.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel3.Font")));
			this.ultraLabel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel3.ImeMode")));
			this.ultraLabel3.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel3.Location")));
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel3.RightToLeft")));
			this.ultraLabel3.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel3.Size")));
			this.ultraLabel3.TabIndex = ((int)(resources.GetObject("ultraLabel3.TabIndex")));
			this.ultraLabel3.Text = resources.GetString("ultraLabel3.Text");
			this.ultraLabel3.Visible = ((bool)(resources.GetObject("ultraLabel3.Visible")));
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.AccessibleDescription = resources.GetString("ultraLabel2.AccessibleDescription");
			this.ultraLabel2.AccessibleName = resources.GetString("ultraLabel2.AccessibleName");
			this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel2.Anchor")));
			appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance2.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
			appearance2.FontData.Name = resources.GetString("resource.Name");
			appearance2.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance2.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
			appearance2.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
			appearance2.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance2;
			this.ultraLabel2.AutoSize = ((bool)(resources.GetObject("ultraLabel2.AutoSize")));
			this.ultraLabel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel2.BackgroundImage")));
			this.ultraLabel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel2.Dock")));
			this.ultraLabel2.Enabled = ((bool)(resources.GetObject("ultraLabel2.Enabled")));
			this.ultraLabel2.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel2.Font")));
			this.ultraLabel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel2.ImeMode")));
			this.ultraLabel2.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel2.Location")));
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel2.RightToLeft")));
			this.ultraLabel2.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel2.Size")));
			this.ultraLabel2.TabIndex = ((int)(resources.GetObject("ultraLabel2.TabIndex")));
			this.ultraLabel2.Text = resources.GetString("ultraLabel2.Text");
			this.ultraLabel2.Visible = ((bool)(resources.GetObject("ultraLabel2.Visible")));
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AccessibleDescription = resources.GetString("ultraLabel1.AccessibleDescription");
			this.ultraLabel1.AccessibleName = resources.GetString("ultraLabel1.AccessibleName");
			this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel1.Anchor")));
			appearance3.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
			appearance3.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString1");
			appearance3.FontData.Name = resources.GetString("resource.Name1");
			appearance3.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
			appearance3.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString1");
			appearance3.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
			appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance3;
			this.ultraLabel1.AutoSize = ((bool)(resources.GetObject("ultraLabel1.AutoSize")));
			this.ultraLabel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel1.BackgroundImage")));
			this.ultraLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel1.Dock")));
			this.ultraLabel1.Enabled = ((bool)(resources.GetObject("ultraLabel1.Enabled")));
			this.ultraLabel1.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel1.Font")));
			this.ultraLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel1.ImeMode")));
			this.ultraLabel1.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel1.Location")));
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel1.RightToLeft")));
			this.ultraLabel1.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel1.Size")));
			this.ultraLabel1.TabIndex = ((int)(resources.GetObject("ultraLabel1.TabIndex")));
			this.ultraLabel1.Text = resources.GetString("ultraLabel1.Text");
			this.ultraLabel1.Visible = ((bool)(resources.GetObject("ultraLabel1.Visible")));
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.AccessibleDescription = resources.GetString("ultraLabel4.AccessibleDescription");
			this.ultraLabel4.AccessibleName = resources.GetString("ultraLabel4.AccessibleName");
			this.ultraLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel4.Anchor")));
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel4.Appearance = appearance4;
			this.ultraLabel4.AutoSize = ((bool)(resources.GetObject("ultraLabel4.AutoSize")));
			this.ultraLabel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel4.BackgroundImage")));
			this.ultraLabel4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel4.Dock")));
			this.ultraLabel4.Enabled = ((bool)(resources.GetObject("ultraLabel4.Enabled")));
			this.ultraLabel4.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel4.Font")));
			this.ultraLabel4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel4.ImeMode")));
			this.ultraLabel4.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel4.Location")));
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel4.RightToLeft")));
			this.ultraLabel4.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel4.Size")));
			this.ultraLabel4.TabIndex = ((int)(resources.GetObject("ultraLabel4.TabIndex")));
			this.ultraLabel4.Text = resources.GetString("ultraLabel4.Text");
			this.ultraLabel4.Visible = ((bool)(resources.GetObject("ultraLabel4.Visible")));
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.AccessibleDescription = resources.GetString("ultraLabel5.AccessibleDescription");
			this.ultraLabel5.AccessibleName = resources.GetString("ultraLabel5.AccessibleName");
			this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel5.Anchor")));
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			appearance5.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel5.Appearance = appearance5;
			this.ultraLabel5.AutoSize = ((bool)(resources.GetObject("ultraLabel5.AutoSize")));
			this.ultraLabel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel5.BackgroundImage")));
			this.ultraLabel5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel5.Dock")));
			this.ultraLabel5.Enabled = ((bool)(resources.GetObject("ultraLabel5.Enabled")));
			this.ultraLabel5.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel5.Font")));
			this.ultraLabel5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel5.ImeMode")));
			this.ultraLabel5.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel5.Location")));
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel5.RightToLeft")));
			this.ultraLabel5.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel5.Size")));
			this.ultraLabel5.TabIndex = ((int)(resources.GetObject("ultraLabel5.TabIndex")));
			this.ultraLabel5.Text = resources.GetString("ultraLabel5.Text");
			this.ultraLabel5.Visible = ((bool)(resources.GetObject("ultraLabel5.Visible")));
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.AccessibleDescription = resources.GetString("ultraLabel6.AccessibleDescription");
			this.ultraLabel6.AccessibleName = resources.GetString("ultraLabel6.AccessibleName");
			this.ultraLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel6.Anchor")));
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			appearance6.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel6.Appearance = appearance6;
			this.ultraLabel6.AutoSize = ((bool)(resources.GetObject("ultraLabel6.AutoSize")));
			this.ultraLabel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel6.BackgroundImage")));
			this.ultraLabel6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel6.Dock")));
			this.ultraLabel6.Enabled = ((bool)(resources.GetObject("ultraLabel6.Enabled")));
			this.ultraLabel6.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel6.Font")));
			this.ultraLabel6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel6.ImeMode")));
			this.ultraLabel6.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel6.Location")));
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel6.RightToLeft")));
			this.ultraLabel6.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel6.Size")));
			this.ultraLabel6.TabIndex = ((int)(resources.GetObject("ultraLabel6.TabIndex")));
			this.ultraLabel6.Text = resources.GetString("ultraLabel6.Text");
			this.ultraLabel6.Visible = ((bool)(resources.GetObject("ultraLabel6.Visible")));
			// 
			// linkWWWUniversity
			// 
			this.linkWWWUniversity.AccessibleDescription = resources.GetString("linkWWWUniversity.AccessibleDescription");
			this.linkWWWUniversity.AccessibleName = resources.GetString("linkWWWUniversity.AccessibleName");
			this.linkWWWUniversity.ActiveLinkColor = System.Drawing.Color.Blue;
			this.linkWWWUniversity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("linkWWWUniversity.Anchor")));
			this.linkWWWUniversity.AutoSize = ((bool)(resources.GetObject("linkWWWUniversity.AutoSize")));
			this.linkWWWUniversity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("linkWWWUniversity.Dock")));
			this.linkWWWUniversity.Enabled = ((bool)(resources.GetObject("linkWWWUniversity.Enabled")));
			this.linkWWWUniversity.Font = ((System.Drawing.Font)(resources.GetObject("linkWWWUniversity.Font")));
			this.linkWWWUniversity.Image = ((System.Drawing.Image)(resources.GetObject("linkWWWUniversity.Image")));
			this.linkWWWUniversity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("linkWWWUniversity.ImageAlign")));
			this.linkWWWUniversity.ImageIndex = ((int)(resources.GetObject("linkWWWUniversity.ImageIndex")));
			this.linkWWWUniversity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("linkWWWUniversity.ImeMode")));
			this.linkWWWUniversity.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("linkWWWUniversity.LinkArea")));
			this.linkWWWUniversity.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkWWWUniversity.Location = ((System.Drawing.Point)(resources.GetObject("linkWWWUniversity.Location")));
			this.linkWWWUniversity.Name = "linkWWWUniversity";
			this.linkWWWUniversity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("linkWWWUniversity.RightToLeft")));
			this.linkWWWUniversity.Size = ((System.Drawing.Size)(resources.GetObject("linkWWWUniversity.Size")));
			this.linkWWWUniversity.TabIndex = ((int)(resources.GetObject("linkWWWUniversity.TabIndex")));
			this.linkWWWUniversity.TabStop = true;
			this.linkWWWUniversity.Text = resources.GetString("linkWWWUniversity.Text");
			this.linkWWWUniversity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("linkWWWUniversity.TextAlign")));
			this.linkWWWUniversity.Visible = ((bool)(resources.GetObject("linkWWWUniversity.Visible")));
			this.linkWWWUniversity.VisitedLinkColor = System.Drawing.Color.Blue;
			this.linkWWWUniversity.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkWWWUniversity_LinkClicked);
			// 
			// btnClose
			// 
			this.btnClose.AccessibleDescription = resources.GetString("btnClose.AccessibleDescription");
			this.btnClose.AccessibleName = resources.GetString("btnClose.AccessibleName");
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnClose.Anchor")));
			this.btnClose.AutoSize = ((bool)(resources.GetObject("btnClose.AutoSize")));
			this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnClose.Dock")));
			this.btnClose.Enabled = ((bool)(resources.GetObject("btnClose.Enabled")));
			this.btnClose.Font = ((System.Drawing.Font)(resources.GetObject("btnClose.Font")));
			this.btnClose.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnClose.ImeMode")));
			this.btnClose.Location = ((System.Drawing.Point)(resources.GetObject("btnClose.Location")));
			this.btnClose.Name = "btnClose";
			this.btnClose.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnClose.RightToLeft")));
			this.btnClose.Size = ((System.Drawing.Size)(resources.GetObject("btnClose.Size")));
			this.btnClose.TabIndex = ((int)(resources.GetObject("btnClose.TabIndex")));
			this.btnClose.Text = resources.GetString("btnClose.Text");
			this.btnClose.Visible = ((bool)(resources.GetObject("btnClose.Visible")));
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// About
			// 
			this.AcceptButton = this.btnClose;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.btnClose;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.ultraLabel6);
			this.Controls.Add(this.linkWWWUniversity);
			this.Controls.Add(this.ultraLabel5);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.linkWWW);
			this.Controls.Add(this.linkMail);
			this.Controls.Add(this.pictureBox1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "About";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Click += new System.EventHandler(this.btnClose_Click);
			this.ResumeLayout(false);

		}

		#endregion
		/**
		 * 	Método del LinkLabel mail
		 * 	que permite el paso a la aplicacion	
		 * */
		private void linkMail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The displayed text is used as the address, so editing it in the resources also
			// changes where the mail goes.
			System.Diagnostics.Process.Start("mailto:"+linkMail.Text);
		}
		/**
		 * 	Método del LinkLabel www
		 * 	que permite el paso a la aplicacion	
		 * */
		private void linkWWW_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The shell opens the text exactly as shown, so it must be a complete URL.
			System.Diagnostics.Process.Start(linkWWW.Text);		
		}

		private void linkWWWUniversity_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linkWWWUniversity.Text);		
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// btnClose is also the form's AcceptButton and CancelButton, and the form's own Click
			// event is wired here, so all of these routes close the dialog.
			this.Close();		
		}

	}
}
