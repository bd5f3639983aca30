/*
 * Lists compile errors in a two-column detail view (line number, message) and raises GuidClicked
 * with an error's GUID when its row is double-clicked. Callers clear the list with ClearItems,
 * then fill it with AddItems or, when there are no errors, with AddOKMessage.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using RamMachine.Metadata.RAMElements.Errors;
using RamMachine.Resources;

namespace RamMachine.Controls.Errors
{
	public class ErrorView : UserControl
	{
		private ListView listView1;
		private ColumnHeader lineNumber;
		private ColumnHeader errorMessage;

		private Container components = null;

		public delegate void GuidClickedDelegate(object sender, string guid);

		public event GuidClickedDelegate GuidClicked;

		public ErrorView()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if(components != null)
					components.Dispose();

			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ErrorView));
			this.listView1 = new System.Windows.Forms.ListView();
			this.lineNumber = new System.Windows.Forms.ColumnHeader();
			this.errorMessage = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.AccessibleDescription = resources.GetString("listView1.AccessibleDescription");
			this.listView1.AccessibleName = resources.GetString("listView1.AccessibleName");
			this.listView1.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listView1.Alignment")));
			this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listView1.Anchor")));
			this.listView1.BackColor = System.Drawing.SystemColors.Window;
			this.listView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listView1.BackgroundImage")));
			this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.lineNumber,
																						this.errorMessage});
			this.listView1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listView1.Dock")));
			this.listView1.Enabled = ((bool)(resources.GetObject("listView1.Enabled")));
			this.listView1.Font = ((System.Drawing.Font)(resources.GetObject("listView1.Font")));
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listView1.ImeMode")));
			this.listView1.LabelWrap = ((bool)(resources.GetObject("listView1.LabelWrap")));
			this.listView1.Location = ((System.Drawing.Point)(resources.GetObject("listView1.Location")));
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listView1.RightToLeft")));
			this.listView1.Size = ((System.Drawing.Size)(resources.GetObject("listView1.Size")));
			this.listView1.TabIndex = ((int)(resources.GetObject("listView1.TabIndex")));
			this.listView1.Text = resources.GetString("listView1.Text");
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.Visible = ((bool)(resources.GetObject("listView1.Visible")));
			this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
			// 
			// lineNumber
			// 
			this.lineNumber.Text = resources.GetString("lineNumber.Text");
			this.lineNumber.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("lineNumber.TextAlign")));
			this.lineNumber.Width = ((int)(resources.GetObject("lineNumber.Width")));
			// 
			// errorMessage
			// 
			this.errorMessage.Text = resources.GetString("errorMessage.Text");
			this.errorMessage.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("errorMessage.TextAlign")));
			this.errorMessage.Width = ((int)(resources.GetObject("errorMessage.Width")));
			// 
			// ErrorView
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.listView1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ErrorView";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}

		private void listView1_DoubleClick(object sender, EventArgs e)
		{
			// Control.MousePosition is in screen coordinates, but GetItemAt needs the list's
			// client coordinates, so the point is converted first.
			Point mousePos = listView1.PointToClient(Control.MousePosition);

			// If clicked in empty place
			ListViewItem item = listView1.GetItemAt(mousePos.X, mousePos.Y);
			if (item == null) return;

			string GUID = item.Tag as string;
			// The OK row is recognised by the empty-string tag that AddOKMessage gives it.
			if (Object.Equals(GUID, string.Empty))
			{
				// this is the "OK" message. Nothing to do.
				return;
			}
				
			// Fire event
			if (GuidClicked != null)
			{
				GuidClicked(this, GUID);
			}
		}

		public void ClearItems()
		{
			listView1.Items.Clear();
		}

		public void AddOKMessage()
		{
			ListViewItem newListViewItem = new ListViewItem(new string[]{"", StringManager.Instance[StringName.NoErrorsFound]});
			newListViewItem.Tag = string.Empty;
			listView1.Items.Add(newListViewItem);
		}

		public void AddItems(ArrayList errors)
		{
			foreach (CompileError compilerError in errors)
			{
				// Stored line numbers are zero-based and shown one-based, so LineNumber 0 appears
				// as "1".
				ListViewItem newListViewItem = new ListViewItem(new string[]{(compilerError.LineNumber + 1).ToString(), compilerError.ErrorMessage});
				newListViewItem.Tag = compilerError.GUID;
				listView1.Items.Add(newListViewItem);
			}
		}
	}
}
