// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// A tool. The manager's Tools hold one root tool per key; toolbars and popup menus hold further
	/// instances with the same key. Every instance reads and writes the SharedProps of its root, so
	/// Enabled, Checked, caption and image act on all copies; InstanceProps belong to one instance.
	/// </summary>
	public abstract class ToolBase
	{
		private readonly string m_Key;
		private readonly SharedProps m_SharedProps;
		private readonly InstanceProps m_InstanceProps = new InstanceProps();
		internal ToolsCollection m_Owner;

		protected ToolBase(string key)
		{
			m_Key = key;
			m_SharedProps = new SharedProps(this);
		}

		public string Key
		{
			get { return m_Key; }
		}

		/// <summary>Properties shared by every instance with this key (those of the root tool).</summary>
		public SharedProps SharedProps
		{
			get { return Root.m_SharedProps; }
		}

		/// <summary>Properties of this instance only.</summary>
		public InstanceProps InstanceProps
		{
			get { return m_InstanceProps; }
		}

		/// <summary>The manager this tool belongs to, through its toolbar or menu; null while detached.</summary>
		internal UltraToolbarsManager Manager
		{
			get { return m_Owner == null ? null : m_Owner.Manager; }
		}

		/// <summary>The root tool with this key in the manager's Tools, or this tool while there is none.</summary>
		internal ToolBase Root
		{
			get
			{
				UltraToolbarsManager manager = Manager;
				if( manager != null ) {
					ToolBase root = manager.Tools.Find(m_Key);
					if( root != null ) {
						return root;
					}
				}
				return this;
			}
		}

		/// <summary>Tells the manager that a shared value changed, so every copy on screen follows.</summary>
		internal void OnSharedPropsChanged()
		{
			UltraToolbarsManager manager = Manager;
			if( manager != null ) {
				manager.RefreshTool(m_Key);
			}
		}
	}

	/// <summary>A plain command: a menu item or a toolbar button.</summary>
	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key)
		{
		}
	}

	/// <summary>A button that toggles Checked on each click (shared by all copies), then raises ToolClick.</summary>
	public class StateButtonTool : ToolBase
	{
		private readonly string m_OptionSetKey;
		private StateButtonMenuDisplayStyle m_MenuDisplayStyle = StateButtonMenuDisplayStyle.Default;

		public StateButtonTool(string key, string optionSetKey) : base(key)
		{
			m_OptionSetKey = optionSetKey;
		}

		public bool Checked
		{
			get { return SharedProps.Checked; }
			set { SharedProps.Checked = value; }
		}

		public StateButtonMenuDisplayStyle MenuDisplayStyle
		{
			get { return m_MenuDisplayStyle; }
			set { m_MenuDisplayStyle = value; }
		}
	}

	/// <summary>
	/// A menu. An instance without tools of its own (e.g. the one placed on the menu bar) shows and
	/// returns the tools of the root popup menu with the same key.
	/// </summary>
	public class PopupMenuTool : ToolBase
	{
		private readonly ToolsCollection m_Tools;

		public PopupMenuTool(string key) : base(key)
		{
			m_Tools = new ToolsCollection(this);
		}

		public ToolsCollection Tools
		{
			get
			{
				if( m_Tools.Count == 0 ) {
					PopupMenuTool root = Root as PopupMenuTool;
					if( root != null && root != this ) {
						return root.m_Tools;
					}
				}
				return m_Tools;
			}
		}
	}

	/// <summary>Values shared by every instance of a tool.</summary>
	public class SharedProps
	{
		private readonly ToolBase m_Tool;
		private string m_Caption;
		private string m_Category;
		private string m_CustomizerCaption;
		private string m_CustomizerDescription;
		private string m_ToolTipText;
		private bool m_Enabled = true;
		private bool m_Checked;
		private Shortcut m_Shortcut = Shortcut.None;
		private int m_MergeOrder;
		private MenuMergeType m_MergeType = MenuMergeType.Default;
		private readonly AppearancesHolder m_AppearancesSmall;

		internal SharedProps(ToolBase tool)
		{
			m_Tool = tool;
			m_AppearancesSmall = new AppearancesHolder(this);
		}

		public string Caption
		{
			get { return m_Caption; }
			set
			{
				m_Caption = value;
				OnChanged();
			}
		}

		public string Category
		{
			get { return m_Category; }
			set { m_Category = value; }
		}

		public string CustomizerCaption
		{
			get { return m_CustomizerCaption; }
			set { m_CustomizerCaption = value; }
		}

		public string CustomizerDescription
		{
			get { return m_CustomizerDescription; }
			set { m_CustomizerDescription = value; }
		}

		public string ToolTipText
		{
			get { return m_ToolTipText; }
			set
			{
				m_ToolTipText = value;
				OnChanged();
			}
		}

		/// <summary>Enables or disables every copy of the tool, and its shortcut.</summary>
		public bool Enabled
		{
			get { return m_Enabled; }
			set
			{
				if( m_Enabled != value ) {
					m_Enabled = value;
					OnChanged();
				}
			}
		}

		/// <summary>Key combination that clicks the tool while its form is active.</summary>
		public Shortcut Shortcut
		{
			get { return m_Shortcut; }
			set
			{
				m_Shortcut = value;
				OnChanged();
			}
		}

		/// <summary>Position among the tools of the other menu when an MDI child's menu bar is merged.</summary>
		public int MergeOrder
		{
			get { return m_MergeOrder; }
			set { m_MergeOrder = value; }
		}

		public MenuMergeType MergeType
		{
			get { return m_MergeType; }
			set { m_MergeType = value; }
		}

		/// <summary>Holds the appearance whose Image is the tool's icon.</summary>
		public AppearancesHolder AppearancesSmall
		{
			get { return m_AppearancesSmall; }
		}

		/// <summary>Checked state of a state button, shared by its copies.</summary>
		internal bool Checked
		{
			get { return m_Checked; }
			set
			{
				if( m_Checked != value ) {
					m_Checked = value;
					OnChanged();
				}
			}
		}

		internal void OnChanged()
		{
			m_Tool.OnSharedPropsChanged();
		}
	}

	/// <summary>Values of one instance of a tool.</summary>
	public class InstanceProps
	{
		private string m_Caption;
		private bool m_IsFirstInGroup;

		/// <summary>Caption of this instance; null uses the shared caption.</summary>
		public string Caption
		{
			get { return m_Caption; }
			set { m_Caption = value; }
		}

		/// <summary>A separator is drawn before this instance.</summary>
		public bool IsFirstInGroup
		{
			get { return m_IsFirstInGroup; }
			set { m_IsFirstInGroup = value; }
		}
	}

	/// <summary>Holds an Appearance for a tool (its Image is the tool's icon).</summary>
	public class AppearancesHolder
	{
		private readonly SharedProps m_Owner;
		private Appearance m_Appearance;
		private readonly EventHandler m_ChangedHandler;

		internal AppearancesHolder(SharedProps owner)
		{
			m_Owner = owner;
			m_ChangedHandler = new EventHandler(OnAppearanceChanged);
		}

		public Appearance Appearance
		{
			get
			{
				if( m_Appearance == null ) {
					Appearance = new Appearance();
				}
				return m_Appearance;
			}
			set
			{
				if( m_Appearance != null ) {
					m_Appearance.Changed -= m_ChangedHandler;
				}
				m_Appearance = value;
				if( m_Appearance != null ) {
					m_Appearance.Changed += m_ChangedHandler;
				}
				m_Owner.OnChanged();
			}
		}

		/// <summary>The icon, or null.</summary>
		internal System.Drawing.Image Image
		{
			get { return m_Appearance == null ? null : m_Appearance.ResolveImage(null); }
		}

		private void OnAppearanceChanged(object sender, EventArgs e)
		{
			m_Owner.OnChanged();
		}
	}

	/// <summary>
	/// Ordered tools with lookup by key: the manager's root tools, a toolbar's tools or a popup
	/// menu's tools.
	/// </summary>
	public class ToolsCollection
	{
		private readonly List<ToolBase> m_List = new List<ToolBase>();
		private readonly UltraToolbarsManager m_Manager;
		private readonly UltraToolbar m_Toolbar;
		private readonly PopupMenuTool m_Popup;

		internal ToolsCollection(UltraToolbarsManager manager)
		{
			m_Manager = manager;
		}

		internal ToolsCollection(UltraToolbar toolbar)
		{
			m_Toolbar = toolbar;
		}

		internal ToolsCollection(PopupMenuTool popup)
		{
			m_Popup = popup;
		}

		/// <summary>The manager the collection belongs to, directly or through its toolbar or menu.</summary>
		internal UltraToolbarsManager Manager
		{
			get
			{
				if( m_Manager != null ) {
					return m_Manager;
				}
				if( m_Toolbar != null ) {
					return m_Toolbar.Manager;
				}
				return m_Popup == null ? null : m_Popup.Manager;
			}
		}

		internal int Count
		{
			get { return m_List.Count; }
		}

		/// <summary>The tools in their order.</summary>
		internal IList<ToolBase> List
		{
			get { return m_List; }
		}

		/// <summary>The tool with the key; throws when there is none.</summary>
		public ToolBase this[string key]
		{
			get
			{
				ToolBase tool = Find(key);
				if( tool == null ) {
					throw new KeyNotFoundException("There is no tool with the key '" + key + "'.");
				}
				return tool;
			}
		}

		public void AddRange(ToolBase[] tools)
		{
			foreach( ToolBase tool in tools ) {
				tool.m_Owner = this;
				m_List.Add(tool);
			}
		}

		internal ToolBase Find(string key)
		{
			foreach( ToolBase tool in m_List ) {
				if( tool.Key == key ) {
					return tool;
				}
			}
			return null;
		}
	}

	/// <summary>Arguments of ToolClick: the tool that was clicked.</summary>
	public class ToolClickEventArgs : EventArgs
	{
		private readonly ToolBase m_Tool;

		public ToolClickEventArgs(ToolBase tool)
		{
			m_Tool = tool;
		}

		public ToolBase Tool
		{
			get { return m_Tool; }
		}
	}

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
}
