// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// Builds real menus and toolbars from its toolbars and root tools when initialisation ends: the
	/// main menu bar becomes a MenuStrip, every other docked, visible toolbar a ToolStrip, both placed in
	/// the manager's dock areas; SetContextMenuUltra gives a control a ContextMenuStrip made from a popup
	/// menu. Each click on a copy of a tool, and each press of its shortcut while its form is active,
	/// raises ToolClick (a state button toggles Checked first). While an MDI child with its own manager
	/// is the active child of this manager's form, the child's main menu bar is merged into this one:
	/// popup menus with the same key share one menu, the other tools are added, and MergeOrder sorts
	/// the merged tools.
	/// </summary>
	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		#region Item binding
		/// <summary>What a generated menu item or button stands for: a tool instance of a manager.</summary>
		private class ItemBinding
		{
			public readonly ToolBase Tool;
			public readonly UltraToolbarsManager Manager;

			public ItemBinding(ToolBase tool, UltraToolbarsManager manager)
			{
				Tool = tool;
				Manager = manager;
			}
		}

		/// <summary>A tool instance to show, with the manager it belongs to and same-key menus merged into it.</summary>
		private class MenuEntry
		{
			public readonly ToolBase Tool;
			public readonly UltraToolbarsManager Manager;
			public readonly List<MenuEntry> Merged = new List<MenuEntry>();

			public MenuEntry(ToolBase tool, UltraToolbarsManager manager)
			{
				Tool = tool;
				Manager = manager;
			}

			public int MergeOrder
			{
				get { return Tool.SharedProps.MergeOrder; }
			}
		}

		/// <summary>Turns key presses into tool clicks before the focused control sees them.</summary>
		private class ShortcutFilter : IMessageFilter
		{
			private const int WM_KEYDOWN = 0x0100;
			private const int WM_SYSKEYDOWN = 0x0104;

			public bool PreFilterMessage(ref Message m)
			{
				if( m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN ) {
					return false;
				}
				Keys keyData = ((Keys)(int)(long)m.WParam & Keys.KeyCode) | Control.ModifierKeys;
				return ProcessShortcut(m.HWnd, keyData);
			}
		}
		#endregion

		private static readonly List<UltraToolbarsManager> s_Managers = new List<UltraToolbarsManager>();
		private static ShortcutFilter s_ShortcutFilter;

		private readonly ToolsCollection m_Tools;
		private readonly UltraToolbarsCollection m_Toolbars;
		private readonly List<UltraToolbarsDockArea> m_DockAreas = new List<UltraToolbarsDockArea>();
		private readonly List<KeyValuePair<Control, string>> m_ContextMenuKeys = new List<KeyValuePair<Control, string>>();
		private readonly List<ContextMenuStrip> m_ContextMenus = new List<ContextMenuStrip>();
		private readonly List<ToolStripItem> m_Items = new List<ToolStripItem>();
		private readonly List<ToolStrip> m_Strips = new List<ToolStrip>();
		private Control m_DockWithinContainer;
		private UltraToolbar m_MainMenuBar;
		private MenuStrip m_MainMenu;
		private UltraToolbarsDockArea m_MainMenuArea;
		private UltraToolbarsManager m_MergedChild;
		private UltraToolbarsManager m_MergedInto;
		private bool m_Initializing;
		private bool m_Built;
		private bool m_Disposed;
		private int m_DesignerFlags;
		private RuntimeCustomizationOptions m_RuntimeCustomizationOptions = RuntimeCustomizationOptions.Default;
		private int m_ShowFullMenusDelay;
		private bool m_ShowQuickCustomizeButton = true;
		private ToolbarStyle m_Style = ToolbarStyle.Default;

		/// <summary>Raised for each click on a tool (menu item, toolbar button, context menu item, shortcut).</summary>
		public event ToolClickEventHandler ToolClick;

		public UltraToolbarsManager(IContainer container)
		{
			m_Tools = new ToolsCollection(this);
			m_Toolbars = new UltraToolbarsCollection(this);
			if( container != null ) {
				container.Add(this);
			}
		}

		#region Properties
		/// <summary>The root tools, one per key, holding the shared properties.</summary>
		public ToolsCollection Tools
		{
			get { return m_Tools; }
		}

		public UltraToolbarsCollection Toolbars
		{
			get { return m_Toolbars; }
		}

		/// <summary>The form (or control) that shows the menus and toolbars.</summary>
		public Control DockWithinContainer
		{
			get { return m_DockWithinContainer; }
			set
			{
				m_DockWithinContainer = value;
				if( !m_Initializing && !m_Built ) {
					Build();
				}
			}
		}

		public int DesignerFlags
		{
			get { return m_DesignerFlags; }
			set { m_DesignerFlags = value; }
		}

		public RuntimeCustomizationOptions RuntimeCustomizationOptions
		{
			get { return m_RuntimeCustomizationOptions; }
			set { m_RuntimeCustomizationOptions = value; }
		}

		public int ShowFullMenusDelay
		{
			get { return m_ShowFullMenusDelay; }
			set { m_ShowFullMenusDelay = value; }
		}

		public bool ShowQuickCustomizeButton
		{
			get { return m_ShowQuickCustomizeButton; }
			set { m_ShowQuickCustomizeButton = value; }
		}

		public ToolbarStyle Style
		{
			get { return m_Style; }
			set { m_Style = value; }
		}
		#endregion

		#region Initialisation
		public void BeginInit()
		{
			m_Initializing = true;
		}

		public void EndInit()
		{
			m_Initializing = false;
			Build();
		}

		/// <summary>Gives the control a context menu made from the popup menu tool with the key.</summary>
		public void SetContextMenuUltra(Control control, string popupMenuKey)
		{
			m_ContextMenuKeys.Add(new KeyValuePair<Control, string>(control, popupMenuKey));
			if( m_Built ) {
				AttachContextMenu(control, popupMenuKey);
			}
		}

		internal void RegisterDockArea(UltraToolbarsDockArea area)
		{
			if( !m_DockAreas.Contains(area) ) {
				m_DockAreas.Add(area);
			}
		}

		internal void UnregisterDockArea(UltraToolbarsDockArea area)
		{
			m_DockAreas.Remove(area);
		}

		/// <summary>Creates the strips and context menus and starts listening to the form.</summary>
		private void Build()
		{
			if( m_Built || m_Disposed || m_DockWithinContainer == null ) {
				return;
			}
			m_Built = true;

			List<UltraToolbar> toolbars = new List<UltraToolbar>();
			foreach( UltraToolbar toolbar in m_Toolbars.List ) {
				if( toolbar.Visible && toolbar.DockedPosition != DockedPosition.Floating ) {
					toolbars.Add(toolbar);
				}
			}
			// Stable order: by row from the edge, then by column.
			toolbars.Sort(delegate(UltraToolbar a, UltraToolbar b)
			{
				int result = a.DockedRow.CompareTo(b.DockedRow);
				if( result == 0 ) {
					result = a.DockedColumn.CompareTo(b.DockedColumn);
				}
				if( result == 0 ) {
					result = m_Toolbars.List.IndexOf(a).CompareTo(m_Toolbars.List.IndexOf(b));
				}
				return result;
			});

			Dictionary<UltraToolbarsDockArea, List<ToolStrip>> stripsByArea = new Dictionary<UltraToolbarsDockArea, List<ToolStrip>>();
			foreach( UltraToolbarsDockArea area in m_DockAreas ) {
				stripsByArea[area] = new List<ToolStrip>();
			}
			foreach( UltraToolbar toolbar in toolbars ) {
				ToolStrip strip;
				if( toolbar.IsMainMenuBar && m_MainMenu == null ) {
					m_MainMenu = new MenuStrip();
					m_MainMenuBar = toolbar;
					strip = m_MainMenu;
				}
				else {
					strip = new ToolStrip();
					strip.ImageScalingSize = new Size(16, 16);
				}
				strip.Text = toolbar.Text;
				strip.Tag = toolbar;
				if( toolbar.Settings.GrabHandleStyle == GrabHandleStyle.None || strip is MenuStrip ) {
					strip.GripStyle = ToolStripGripStyle.Hidden;
				}
				FillItems(strip.Items, OwnEntries(toolbar.Tools), strip is MenuStrip, true);
				m_Strips.Add(strip);

				UltraToolbarsDockArea area = GetDockArea(toolbar.DockedPosition);
				if( !stripsByArea.ContainsKey(area) ) {
					stripsByArea[area] = new List<ToolStrip>();
				}
				stripsByArea[area].Add(strip);
				if( strip == m_MainMenu ) {
					m_MainMenuArea = area;
				}
			}
			foreach( KeyValuePair<UltraToolbarsDockArea, List<ToolStrip>> pair in stripsByArea ) {
				pair.Key.SetStrips(pair.Value);
			}

			foreach( KeyValuePair<Control, string> pair in m_ContextMenuKeys ) {
				AttachContextMenu(pair.Key, pair.Value);
			}

			Form form = m_DockWithinContainer as Form;
			if( form != null ) {
				form.MdiChildActivate += new EventHandler(OnMdiChildActivate);
				form.ParentChanged += new EventHandler(OnContainerParentChanged);
				form.FormClosed += new FormClosedEventHandler(OnContainerFormClosed);
			}

			lock( s_Managers ) {
				s_Managers.Add(this);
				if( s_ShortcutFilter == null ) {
					s_ShortcutFilter = new ShortcutFilter();
					Application.AddMessageFilter(s_ShortcutFilter);
				}
			}
			UpdateOwnMenuShown();
		}

		/// <summary>The registered dock area of the edge, or a new one added to the container.</summary>
		private UltraToolbarsDockArea GetDockArea(DockedPosition position)
		{
			foreach( UltraToolbarsDockArea area in m_DockAreas ) {
				if( area.DockedPosition == position ) {
					return area;
				}
			}
			UltraToolbarsDockArea newArea = new UltraToolbarsDockArea();
			newArea.DockedPosition = position;
			newArea.ToolbarsManager = this;
			m_DockWithinContainer.Controls.Add(newArea);
			return newArea;
		}

		private void AttachContextMenu(Control control, string popupMenuKey)
		{
			PopupMenuTool popup = m_Tools.Find(popupMenuKey) as PopupMenuTool;
			if( popup == null ) {
				return;
			}
			ContextMenuStrip menu = new ContextMenuStrip();
			FillItems(menu.Items, OwnEntries(popup.Tools), true, false);
			m_ContextMenus.Add(menu);
			control.ContextMenuStrip = menu;
		}
		#endregion

		#region Building items
		/// <summary>Entries for the tools of one collection of this manager.</summary>
		private List<MenuEntry> OwnEntries(ToolsCollection tools)
		{
			List<MenuEntry> entries = new List<MenuEntry>();
			foreach( ToolBase tool in tools.List ) {
				entries.Add(new MenuEntry(tool, this));
			}
			return entries;
		}

		/// <summary>The entries shown inside a popup menu entry, including those of menus merged into it.</summary>
		private static List<MenuEntry> ChildEntries(MenuEntry entry)
		{
			List<MenuEntry> entries = entry.Manager.OwnEntries(((PopupMenuTool)entry.Tool).Tools);
			foreach( MenuEntry merged in entry.Merged ) {
				entries = Merge(entries, ChildEntries(merged));
			}
			// A menu never contains itself.
			entries.RemoveAll(delegate(MenuEntry child) { return child.Tool is PopupMenuTool && child.Tool.Key == entry.Tool.Key; });
			return entries;
		}

		/// <summary>
		/// The entries of a menu with those of another manager's menu merged in: a popup menu whose key
		/// is already there shares that menu, other entries are added; then all are sorted by MergeOrder.
		/// </summary>
		private static List<MenuEntry> Merge(List<MenuEntry> target, List<MenuEntry> source)
		{
			List<MenuEntry> result = new List<MenuEntry>(target);
			foreach( MenuEntry entry in source ) {
				MenuEntry match = null;
				if( entry.Tool is PopupMenuTool ) {
					foreach( MenuEntry existing in result ) {
						if( existing.Tool is PopupMenuTool && existing.Tool.Key == entry.Tool.Key ) {
							match = existing;
							break;
						}
					}
				}
				if( match != null ) {
					match.Merged.Add(entry);
				}
				else {
					result.Add(entry);
				}
			}
			// A stable sort, so entries with the same MergeOrder keep their order.
			List<MenuEntry> sorted = new List<MenuEntry>(result.Count);
			foreach( MenuEntry entry in result ) {
				int index = sorted.Count;
				while( index > 0 && sorted[index - 1].MergeOrder > entry.MergeOrder ) {
					index--;
				}
				sorted.Insert(index, entry);
			}
			return sorted;
		}

		/// <summary>Adds one item per entry, with separators before groups and between managers.</summary>
		private static void FillItems(ToolStripItemCollection items, List<MenuEntry> entries, bool inMenu, bool topLevel)
		{
			UltraToolbarsManager previousManager = null;
			foreach( MenuEntry entry in entries ) {
				bool newGroup = entry.Tool.InstanceProps.IsFirstInGroup || (previousManager != null && previousManager != entry.Manager);
				if( newGroup && items.Count > 0 && !(inMenu && topLevel) ) {
					items.Add(new ToolStripSeparator());
				}
				items.Add(CreateItem(entry, inMenu, topLevel));
				previousManager = entry.Manager;
			}
		}

		private static ToolStripItem CreateItem(MenuEntry entry, bool inMenu, bool topLevel)
		{
			UltraToolbarsManager manager = entry.Manager;
			ToolStripItem item;
			PopupMenuTool popup = entry.Tool as PopupMenuTool;
			if( popup != null ) {
				ToolStripDropDownItem dropDownItem;
				if( inMenu ) {
					dropDownItem = new ToolStripMenuItem();
				}
				else {
					dropDownItem = new ToolStripDropDownButton();
				}
				FillItems(dropDownItem.DropDownItems, ChildEntries(entry), true, false);
				item = dropDownItem;
			}
			else if( inMenu ) {
				item = new ToolStripMenuItem();
				item.Click += new EventHandler(manager.OnItemClick);
			}
			else {
				item = new ToolStripButton();
				item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
				item.Click += new EventHandler(manager.OnItemClick);
			}
			item.Tag = new ItemBinding(entry.Tool, manager);
			if( inMenu && topLevel ) {
				item.DisplayStyle = ToolStripItemDisplayStyle.Text;
			}
			manager.m_Items.Add(item);
			UpdateItem(item);
			return item;
		}

		/// <summary>Shows the current shared and instance values of the tool on the item.</summary>
		private static void UpdateItem(ToolStripItem item)
		{
			ItemBinding binding = (ItemBinding)item.Tag;
			ToolBase tool = binding.Tool;
			SharedProps shared = tool.SharedProps;
			string caption = tool.InstanceProps.Caption;
			if( caption == null ) {
				caption = shared.Caption;
			}
			item.Text = caption ?? tool.Key;
			item.Enabled = shared.Enabled;
			item.Image = shared.AppearancesSmall.Image;
			item.ToolTipText = shared.ToolTipText;

			ToolStripMenuItem menuItem = item as ToolStripMenuItem;
			if( menuItem != null && !(tool is PopupMenuTool) ) {
				menuItem.ShortcutKeyDisplayString = shared.Shortcut == Shortcut.None ? null : ShortcutText(shared.Shortcut);
				menuItem.ShowShortcutKeys = true;
			}
			if( tool is StateButtonTool ) {
				if( menuItem != null ) {
					menuItem.Checked = shared.Checked;
				}
				ToolStripButton button = item as ToolStripButton;
				if( button != null ) {
					button.Checked = shared.Checked;
				}
			}
		}

		private static string ShortcutText(Shortcut shortcut)
		{
			return new KeysConverter().ConvertToString((Keys)shortcut);
		}

		/// <summary>Updates every item of this manager that shows a tool with the key.</summary>
		internal void RefreshTool(string key)
		{
			foreach( ToolStripItem item in m_Items.ToArray() ) {
				ItemBinding binding = (ItemBinding)item.Tag;
				if( binding.Tool.Key == key && !item.IsDisposed ) {
					UpdateItem(item);
				}
			}
		}

		/// <summary>Forgets the items of a strip that is being rebuilt, in whichever manager they are bound.</summary>
		private static void ReleaseItems(ToolStripItemCollection items)
		{
			foreach( ToolStripItem item in items ) {
				ItemBinding binding = item.Tag as ItemBinding;
				if( binding != null ) {
					binding.Manager.m_Items.Remove(item);
				}
				ToolStripDropDownItem dropDownItem = item as ToolStripDropDownItem;
				if( dropDownItem != null ) {
					ReleaseItems(dropDownItem.DropDownItems);
				}
			}
		}
		#endregion

		#region Clicks and shortcuts
		private void OnItemClick(object sender, EventArgs e)
		{
			ToolStripItem item = (ToolStripItem)sender;
			ClickTool(((ItemBinding)item.Tag).Tool);
		}

		/// <summary>A click on a copy of the tool: a state button toggles Checked, then ToolClick is raised.</summary>
		private void ClickTool(ToolBase tool)
		{
			if( !tool.SharedProps.Enabled ) {
				return;
			}
			StateButtonTool stateButton = tool as StateButtonTool;
			if( stateButton != null ) {
				stateButton.Checked = !stateButton.Checked;
			}
			OnToolClick(new ToolClickEventArgs(tool));
		}

		protected virtual void OnToolClick(ToolClickEventArgs e)
		{
			ToolClickEventHandler handler = ToolClick;
			if( handler != null ) {
				handler(this, e);
			}
		}

		/// <summary>
		/// A key pressed in a form: the managers of that form, then of its MDI parent, get the chance to
		/// click an enabled tool with that shortcut.
		/// </summary>
		private static bool ProcessShortcut(IntPtr handle, Keys keyData)
		{
			Control target = Control.FromChildHandle(handle);
			if( target == null ) {
				return false;
			}
			Form form = target.FindForm();
			while( form != null ) {
				UltraToolbarsManager[] managers;
				lock( s_Managers ) {
					managers = s_Managers.ToArray();
				}
				foreach( UltraToolbarsManager manager in managers ) {
					if( manager.m_DockWithinContainer == form && manager.HandleShortcut(keyData) ) {
						return true;
					}
				}
				form = form.MdiParent;
			}
			return false;
		}

		private bool HandleShortcut(Keys keyData)
		{
			if( m_Disposed ) {
				return false;
			}
			foreach( ToolBase tool in m_Tools.List ) {
				SharedProps shared = tool.SharedProps;
				if( shared.Shortcut != Shortcut.None && (Keys)shared.Shortcut == keyData ) {
					if( !shared.Enabled ) {
						return false;
					}
					ClickTool(tool);
					return true;
				}
			}
			return false;
		}
		#endregion

		#region MDI menu merging
		private static UltraToolbarsManager FindManager(Control container)
		{
			lock( s_Managers ) {
				foreach( UltraToolbarsManager manager in s_Managers ) {
					if( manager.m_DockWithinContainer == container && !manager.m_Disposed ) {
						return manager;
					}
				}
			}
			return null;
		}

		private void OnMdiChildActivate(object sender, EventArgs e)
		{
			RebuildMainMenu();
		}

		/// <summary>Rebuilds this manager's menu bar with the active MDI child's menu bar merged in.</summary>
		private void RebuildMainMenu()
		{
			if( m_MainMenu == null || m_Disposed ) {
				return;
			}
			Form form = m_DockWithinContainer as Form;
			UltraToolbarsManager child = null;
			if( form != null && form.IsMdiContainer ) {
				Form activeChild = form.ActiveMdiChild;
				if( activeChild != null && !activeChild.IsDisposed ) {
					child = FindManager(activeChild);
				}
			}
			if( child != null && child.m_MainMenuBar == null ) {
				child = null;
			}

			List<MenuEntry> entries = OwnEntries(m_MainMenuBar.Tools);
			if( child != null ) {
				entries = Merge(entries, child.OwnEntries(child.m_MainMenuBar.Tools));
			}

			m_MainMenu.SuspendLayout();
			ReleaseItems(m_MainMenu.Items);
			ToolStripItem[] oldItems = new ToolStripItem[m_MainMenu.Items.Count];
			m_MainMenu.Items.CopyTo(oldItems, 0);
			m_MainMenu.Items.Clear();
			foreach( ToolStripItem item in oldItems ) {
				item.Dispose();
			}
			FillItems(m_MainMenu.Items, entries, true, true);
			m_MainMenu.ResumeLayout(true);

			if( m_MergedChild != null && m_MergedChild != child ) {
				m_MergedChild.m_MergedInto = null;
			}
			m_MergedChild = child;
			if( child != null ) {
				child.m_MergedInto = this;
				child.UpdateOwnMenuShown();
			}
		}

		/// <summary>An MDI child whose parent has a menu bar hides its own: its tools show in the parent's.</summary>
		private void UpdateOwnMenuShown()
		{
			if( m_MainMenu == null || m_MainMenuArea == null ) {
				return;
			}
			Form form = m_DockWithinContainer as Form;
			bool merged = false;
			if( form != null && form.MdiParent != null ) {
				UltraToolbarsManager parent = FindManager(form.MdiParent);
				merged = parent != null && parent.m_MainMenu != null;
			}
			m_MainMenuArea.SetStripShown(m_MainMenu, !merged);
		}

		private void OnContainerParentChanged(object sender, EventArgs e)
		{
			UpdateOwnMenuShown();
		}

		private void OnContainerFormClosed(object sender, FormClosedEventArgs e)
		{
			UltraToolbarsManager parent = m_MergedInto;
			m_Disposed = true;
			if( parent != null ) {
				parent.RebuildMainMenu();
			}
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if( disposing && !m_Disposed ) {
				UltraToolbarsManager parent = m_MergedInto;
				m_Disposed = true;
				if( parent != null ) {
					parent.RebuildMainMenu();
				}
			}
			if( disposing ) {
				lock( s_Managers ) {
					s_Managers.Remove(this);
					if( s_Managers.Count == 0 && s_ShortcutFilter != null ) {
						Application.RemoveMessageFilter(s_ShortcutFilter);
						s_ShortcutFilter = null;
					}
				}
				foreach( ContextMenuStrip menu in m_ContextMenus ) {
					menu.Dispose();
				}
				m_ContextMenus.Clear();
				m_Items.Clear();
			}
			base.Dispose(disposing);
		}
	}
}
