// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// The strip along one edge of the form that holds the docked toolbars of that edge; it is as high
	/// (or wide) as the toolbars it shows, and empty areas take no room.
	/// </summary>
	public class UltraToolbarsDockArea : Panel
	{
		private DockedPosition m_DockedPosition = DockedPosition.Top;
		private UltraToolbarsManager m_ToolbarsManager;
		private readonly List<ToolStrip> m_Strips = new List<ToolStrip>();
		private readonly List<ToolStrip> m_HiddenStrips = new List<ToolStrip>();

		public DockedPosition DockedPosition
		{
			get { return m_DockedPosition; }
			set
			{
				m_DockedPosition = value;
				switch( value ) {
					case DockedPosition.Top: Dock = DockStyle.Top; break;
					case DockedPosition.Bottom: Dock = DockStyle.Bottom; break;
					case DockedPosition.Left: Dock = DockStyle.Left; break;
					case DockedPosition.Right: Dock = DockStyle.Right; break;
				}
			}
		}

		public UltraToolbarsManager ToolbarsManager
		{
			get { return m_ToolbarsManager; }
			set
			{
				if( m_ToolbarsManager != null ) {
					m_ToolbarsManager.UnregisterDockArea(this);
				}
				m_ToolbarsManager = value;
				if( m_ToolbarsManager != null ) {
					m_ToolbarsManager.RegisterDockArea(this);
				}
			}
		}

		/// <summary>Shows the strips, the first one nearest to the form edge.</summary>
		internal void SetStrips(IList<ToolStrip> strips)
		{
			SuspendLayout();
			foreach( ToolStrip strip in m_Strips ) {
				Controls.Remove(strip);
				strip.SizeChanged -= new EventHandler(OnStripSizeChanged);
			}
			m_Strips.Clear();
			m_Strips.AddRange(strips);
			// Docked controls are laid out from the last one added, so the strips are added in reverse.
			for( int i = m_Strips.Count - 1; i >= 0; i-- ) {
				ToolStrip strip = m_Strips[i];
				if( m_DockedPosition == DockedPosition.Left || m_DockedPosition == DockedPosition.Right ) {
					strip.Dock = DockStyle.Left;
					strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
				}
				else {
					strip.Dock = DockStyle.Top;
				}
				strip.SizeChanged += new EventHandler(OnStripSizeChanged);
				Controls.Add(strip);
			}
			ResumeLayout(true);
			UpdateExtent();
		}

		/// <summary>Shows or hides one strip (an MDI child's menu bar while it is merged).</summary>
		internal void SetStripShown(ToolStrip strip, bool shown)
		{
			strip.Visible = shown;
			if( shown ) {
				m_HiddenStrips.Remove(strip);
			}
			else if( !m_HiddenStrips.Contains(strip) ) {
				m_HiddenStrips.Add(strip);
			}
			UpdateExtent();
		}

		private void OnStripSizeChanged(object sender, EventArgs e)
		{
			UpdateExtent();
		}

		/// <summary>Makes the area as high (or wide) as its shown strips.</summary>
		internal void UpdateExtent()
		{
			int extent = 0;
			bool vertical = m_DockedPosition == DockedPosition.Left || m_DockedPosition == DockedPosition.Right;
			foreach( ToolStrip strip in m_Strips ) {
				if( !m_HiddenStrips.Contains(strip) ) {
					extent += vertical ? strip.Width : strip.Height;
				}
			}
			if( vertical ) {
				Width = extent;
			}
			else {
				Height = extent;
			}
		}
	}
}
