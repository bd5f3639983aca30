// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
	/// <summary>A status bar whose panels are status labels.</summary>
	public class UltraStatusBar : StatusStrip
	{
		private readonly StatusPanelsCollection m_Panels;
		private readonly Dictionary<Control, string> m_StatusBarTexts = new Dictionary<Control, string>();

		public UltraStatusBar()
		{
			m_Panels = new StatusPanelsCollection(this);
		}

		public StatusPanelsCollection Panels
		{
			get { return m_Panels; }
		}

		/// <summary>Keeps the status text that belongs to a control.</summary>
		public void SetStatusBarText(Control control, string text)
		{
			m_StatusBarTexts[control] = text;
		}
	}

	/// <summary>A panel of the status bar; Spring sizing makes it take the free width.</summary>
	public class UltraStatusPanel : ToolStripStatusLabel
	{
		private Appearance m_Appearance;
		private PanelSizingMode m_SizingMode = PanelSizingMode.Default;

		public UltraStatusPanel()
		{
			TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		}

		public Appearance Appearance
		{
			get
			{
				if( m_Appearance == null ) {
					m_Appearance = new Appearance();
				}
				return m_Appearance;
			}
			set
			{
				m_Appearance = value;
				if( m_Appearance != null && !m_Appearance.BorderColor.IsEmpty ) {
					BorderSides = ToolStripStatusLabelBorderSides.All;
					BorderStyle = Border3DStyle.Flat;
				}
			}
		}

		public PanelSizingMode SizingMode
		{
			get { return m_SizingMode; }
			set
			{
				m_SizingMode = value;
				Spring = value == PanelSizingMode.Spring;
			}
		}
	}

	/// <summary>The panels of a status bar.</summary>
	public class StatusPanelsCollection
	{
		private readonly UltraStatusBar m_Owner;

		internal StatusPanelsCollection(UltraStatusBar owner)
		{
			m_Owner = owner;
		}

		public void AddRange(UltraStatusPanel[] panels)
		{
			m_Owner.Items.AddRange(panels);
		}
	}

	/// <summary>How a status panel is sized.</summary>
	public enum PanelSizingMode
	{
		Default = 0,
		Spring = 1
	}
}
