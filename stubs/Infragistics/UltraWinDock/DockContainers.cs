// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// The window of one pane: holds the pane's control below a caption bar that shows the pane's
	/// text and a button that closes the pane.
	/// </summary>
	public class DockableWindow : Panel
	{
		private UltraDockManager m_Owner;
		private DockableControlPane m_Pane;
		private Panel m_Caption;
		private Label m_CaptionLabel;

		public UltraDockManager Owner
		{
			get { return m_Owner; }
			set { m_Owner = value; }
		}

		/// <summary>Adds the caption bar for the pane; closeClick runs when its close button is clicked.</summary>
		internal void ShowCaption(DockableControlPane pane, EventHandler closeClick)
		{
			m_Pane = pane;
			if( m_Caption == null ) {
				m_Caption = new Panel();
				m_Caption.Dock = DockStyle.Top;
				m_Caption.Height = Font.Height + 6;
				m_Caption.BackColor = SystemColors.ActiveCaption;
				m_Caption.ForeColor = SystemColors.ActiveCaptionText;

				Label close = new Label();
				close.Text = "x";
				close.TextAlign = ContentAlignment.MiddleCenter;
				close.Dock = DockStyle.Right;
				close.Width = m_Caption.Height;
				close.BackColor = SystemColors.Control;
				close.ForeColor = SystemColors.ControlText;
				close.Cursor = Cursors.Hand;
				close.Tag = pane;
				close.Click += closeClick;

				m_CaptionLabel = new Label();
				m_CaptionLabel.Dock = DockStyle.Fill;
				m_CaptionLabel.TextAlign = ContentAlignment.MiddleLeft;

				m_Caption.Controls.Add(m_CaptionLabel);
				m_Caption.Controls.Add(close);
				// Added last, so it is docked before the pane's control fills the rest.
				Controls.Add(m_Caption);
			}
			UpdateCaption();
		}

		internal void UpdateCaption()
		{
			if( m_CaptionLabel != null && m_Pane != null ) {
				m_CaptionLabel.Text = m_Pane.Text ?? m_Pane.TextTab ?? string.Empty;
			}
		}
	}

	/// <summary>A container of the dock manager's panes; setting its Owner registers it with the manager.</summary>
	public abstract class DockContainerBase : Panel
	{
		private UltraDockManager m_Owner;

		public UltraDockManager Owner
		{
			get { return m_Owner; }
			set
			{
				m_Owner = value;
				if( m_Owner != null ) {
					m_Owner.RegisterContainer(this);
				}
			}
		}
	}

	/// <summary>The container docked to an edge of the host that holds the windows of docked panes.</summary>
	public class WindowDockingArea : DockContainerBase
	{
	}

	/// <summary>The container of the windows of unpinned panes (shown docked by the stand-in).</summary>
	public class AutoHideControl : DockContainerBase
	{
	}

	/// <summary>The strip of tabs of unpinned panes along an edge; hidden, since unpinned panes are shown docked.</summary>
	public class UnpinnedTabArea : DockContainerBase
	{
	}
}
