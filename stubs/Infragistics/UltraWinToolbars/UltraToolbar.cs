// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// A toolbar: shown as a ToolStrip, or as a MenuStrip when it is the main menu bar. Floating and
	/// hidden toolbars are not shown.
	/// </summary>
	public class UltraToolbar
	{
		private readonly string m_Key;
		private readonly ToolsCollection m_Tools;
		private readonly ToolbarSettings m_Settings = new ToolbarSettings();
		private DockedPosition m_DockedPosition = DockedPosition.Top;
		private bool m_IsMainMenuBar;
		private bool m_Visible = true;
		private int m_DockedColumn;
		private int m_DockedRow;
		private Point m_FloatingLocation;
		private Size m_FloatingSize;
		private bool m_ShowInToolbarList = true;
		private string m_Text;
		internal UltraToolbarsManager m_Manager;

		public UltraToolbar(string key)
		{
			m_Key = key;
			m_Tools = new ToolsCollection(this);
		}

		internal string Key
		{
			get { return m_Key; }
		}

		/// <summary>The tools placed on this toolbar (instances of the manager's root tools).</summary>
		public ToolsCollection Tools
		{
			get { return m_Tools; }
		}

		public DockedPosition DockedPosition
		{
			get { return m_DockedPosition; }
			set { m_DockedPosition = value; }
		}

		public bool IsMainMenuBar
		{
			get { return m_IsMainMenuBar; }
			set { m_IsMainMenuBar = value; }
		}

		public bool Visible
		{
			get { return m_Visible; }
			set { m_Visible = value; }
		}

		/// <summary>Order within the row of docked toolbars.</summary>
		public int DockedColumn
		{
			get { return m_DockedColumn; }
			set { m_DockedColumn = value; }
		}

		/// <summary>Row of docked toolbars, counted from the form edge.</summary>
		public int DockedRow
		{
			get { return m_DockedRow; }
			set { m_DockedRow = value; }
		}

		public Point FloatingLocation
		{
			get { return m_FloatingLocation; }
			set { m_FloatingLocation = value; }
		}

		public Size FloatingSize
		{
			get { return m_FloatingSize; }
			set { m_FloatingSize = value; }
		}

		public ToolbarSettings Settings
		{
			get { return m_Settings; }
		}

		public bool ShowInToolbarList
		{
			get { return m_ShowInToolbarList; }
			set { m_ShowInToolbarList = value; }
		}

		public string Text
		{
			get { return m_Text; }
			set { m_Text = value; }
		}

		internal UltraToolbarsManager Manager
		{
			get { return m_Manager; }
		}
	}

	/// <summary>Look of one toolbar.</summary>
	public class ToolbarSettings
	{
		private GrabHandleStyle m_GrabHandleStyle = GrabHandleStyle.Default;

		public GrabHandleStyle GrabHandleStyle
		{
			get { return m_GrabHandleStyle; }
			set { m_GrabHandleStyle = value; }
		}
	}

	/// <summary>The toolbars of a manager, with lookup by key.</summary>
	public class UltraToolbarsCollection
	{
		private readonly List<UltraToolbar> m_List = new List<UltraToolbar>();
		private readonly UltraToolbarsManager m_Manager;

		internal UltraToolbarsCollection(UltraToolbarsManager manager)
		{
			m_Manager = manager;
		}

		/// <summary>The toolbar with the key; throws when there is none.</summary>
		public UltraToolbar this[string key]
		{
			get
			{
				foreach( UltraToolbar toolbar in m_List ) {
					if( toolbar.Key == key ) {
						return toolbar;
					}
				}
				throw new KeyNotFoundException("There is no toolbar with the key '" + key + "'.");
			}
		}

		public void AddRange(UltraToolbar[] toolbars)
		{
			foreach( UltraToolbar toolbar in toolbars ) {
				toolbar.m_Manager = m_Manager;
				m_List.Add(toolbar);
			}
		}

		internal IList<UltraToolbar> List
		{
			get { return m_List; }
		}
	}
}
