// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
	/// <summary>
	/// Shows the MDI children of MdiParent as tabbed documents: each child, when first activated, gets a
	/// tab (InitializeTab) in a tab strip above the MDI area and fills that area without a frame;
	/// activating a child or clicking its tab selects it (TabSelected); a closed child loses its tab
	/// (TabClosed). The strip's close button closes the active child.
	/// </summary>
	public class UltraTabbedMdiManager : Component, ISupportInitialize
	{
		private Form m_MdiParent;
		private readonly List<MdiTab> m_Tabs = new List<MdiTab>();
		private MdiTab m_ActiveTab;
		private Panel m_Strip;
		private TabControl m_TabControl;
		private ImageList m_Icons;
		private MdiClient m_MdiClient;
		private readonly List<Form> m_Closing = new List<Form>();
		private bool m_Initializing;
		private bool m_Attached;
		private bool m_Selecting;

		/// <summary>Raised once for each new MDI child, when its tab is created.</summary>
		public event MdiTabEventHandler InitializeTab;

		/// <summary>Raised when another tab (MDI child) becomes the active one.</summary>
		public event MdiTabEventHandler TabSelected;

		/// <summary>Raised after an MDI child has closed and its tab was removed.</summary>
		public event MdiTabEventHandler TabClosed;

		public UltraTabbedMdiManager(IContainer container)
		{
			if( container != null ) {
				container.Add(this);
			}
		}

		/// <summary>The MDI container whose children are shown as tabs.</summary>
		public Form MdiParent
		{
			get { return m_MdiParent; }
			set
			{
				m_MdiParent = value;
				if( !m_Initializing ) {
					Attach();
				}
			}
		}

		/// <summary>The tab of the active MDI child, or null when there is none.</summary>
		public MdiTab ActiveTab
		{
			get { return m_ActiveTab; }
		}

		public void BeginInit()
		{
			m_Initializing = true;
		}

		public void EndInit()
		{
			m_Initializing = false;
			Attach();
		}

		private void Attach()
		{
			if( m_Attached || m_MdiParent == null ) {
				return;
			}
			m_Attached = true;

			m_Icons = new ImageList();
			m_Icons.ColorDepth = ColorDepth.Depth32Bit;
			m_Icons.ImageSize = new Size(16, 16);

			m_TabControl = new TabControl();
			m_TabControl.Dock = DockStyle.Fill;
			m_TabControl.ImageList = m_Icons;
			m_TabControl.SelectedIndexChanged += new EventHandler(OnSelectedIndexChanged);

			Button close = new Button();
			close.Text = "x";
			close.FlatStyle = FlatStyle.Flat;
			close.FlatAppearance.BorderSize = 0;
			close.Dock = DockStyle.Right;
			close.Width = 22;
			close.TabStop = false;
			close.Click += new EventHandler(OnCloseClick);

			m_Strip = new Panel();
			m_Strip.Dock = DockStyle.Top;
			m_Strip.Height = m_TabControl.Font.Height + 10;
			m_Strip.Visible = false;
			m_Strip.Controls.Add(m_TabControl);
			m_Strip.Controls.Add(close);

			m_MdiParent.Controls.Add(m_Strip);
			// First in z-order, so it is docked after the other edges (menus, toolbars, panes) and spans
			// only the MDI area.
			m_MdiParent.Controls.SetChildIndex(m_Strip, 0);
			m_MdiParent.MdiChildActivate += new EventHandler(OnMdiChildActivate);
			foreach( Control control in m_MdiParent.Controls ) {
				if( control is MdiClient ) {
					m_MdiClient = (MdiClient)control;
					m_MdiClient.Resize += new EventHandler(OnMdiClientResize);
				}
			}
		}

		/// <summary>Makes the child fill the MDI area.</summary>
		private void FitChild(Form child)
		{
			if( m_MdiClient != null ) {
				child.Bounds = new Rectangle(Point.Empty, m_MdiClient.ClientSize);
			}
		}

		private void OnMdiClientResize(object sender, EventArgs e)
		{
			foreach( MdiTab tab in m_Tabs ) {
				FitChild(tab.Form);
			}
		}

		private MdiTab FindTab(Form form)
		{
			foreach( MdiTab tab in m_Tabs ) {
				if( tab.Form == form ) {
					return tab;
				}
			}
			return null;
		}

		private void OnMdiChildActivate(object sender, EventArgs e)
		{
			SelectActiveChild();
		}

		/// <summary>Gives the active MDI child its tab (the first time) and makes that tab the active one.</summary>
		private void SelectActiveChild()
		{
			SelectChild(m_MdiParent.ActiveMdiChild);
		}

		private void SelectChild(Form child)
		{
			if( child == null || child.IsDisposed || m_Closing.Contains(child) ) {
				return;
			}
			MdiTab tab = FindTab(child);
			if( tab == null ) {
				tab = new MdiTab(this, child);
				m_Tabs.Add(tab);
				child.FormClosed += new FormClosedEventHandler(OnChildFormClosed);
				child.TextChanged += new EventHandler(OnChildTextChanged);

				TabPage page = new TabPage(child.Text);
				page.Tag = tab;
				tab.Page = page;
				OnInitializeTab(new MdiTabEventArgs(tab));
				UpdateTabIcon(tab);
				m_Selecting = true;
				m_TabControl.TabPages.Add(page);
				m_Selecting = false;
				m_Strip.Visible = true;

				// A tabbed document fills the MDI area without a frame of its own.
				child.FormBorderStyle = FormBorderStyle.None;
				child.WindowState = FormWindowState.Normal;
				FitChild(child);
				if( m_TabControl.TabCount > 0 ) {
					m_Strip.Height = m_TabControl.GetTabRect(0).Bottom + 2;
				}
			}
			if( tab != m_ActiveTab ) {
				m_ActiveTab = tab;
				m_Selecting = true;
				m_TabControl.SelectedTab = tab.Page;
				m_Selecting = false;
				OnTabSelected(new MdiTabEventArgs(tab));
			}
		}

		private void OnSelectedIndexChanged(object sender, EventArgs e)
		{
			if( m_Selecting || m_TabControl.SelectedTab == null ) {
				return;
			}
			MdiTab tab = (MdiTab)m_TabControl.SelectedTab.Tag;
			if( tab != m_ActiveTab ) {
				tab.Form.Activate();
			}
		}

		private void OnCloseClick(object sender, EventArgs e)
		{
			if( m_ActiveTab != null ) {
				m_ActiveTab.Form.Close();
			}
		}

		private void OnChildTextChanged(object sender, EventArgs e)
		{
			MdiTab tab = FindTab((Form)sender);
			if( tab != null ) {
				tab.Page.Text = tab.Form.Text;
			}
		}

		private void OnChildFormClosed(object sender, FormClosedEventArgs e)
		{
			Form child = (Form)sender;
			MdiTab tab = FindTab(child);
			if( tab == null ) {
				return;
			}
			child.FormClosed -= new FormClosedEventHandler(OnChildFormClosed);
			child.TextChanged -= new EventHandler(OnChildTextChanged);
			m_Tabs.Remove(tab);
			m_Selecting = true;
			m_TabControl.TabPages.Remove(tab.Page);
			m_Selecting = false;
			tab.Page.Dispose();
			m_Strip.Visible = m_Tabs.Count > 0;
			if( m_ActiveTab == tab ) {
				m_ActiveTab = null;
			}
			OnTabClosed(new MdiTabEventArgs(tab));

			// The child that becomes active in its place gets the selection.
			if( m_ActiveTab == null && m_Tabs.Count > 0 ) {
				m_Closing.Add(child);
				Form next = m_MdiParent.ActiveMdiChild;
				if( next == null || next == child || next.IsDisposed || FindTab(next) == null ) {
					next = m_Tabs[m_Tabs.Count - 1].Form;
					next.Activate();
				}
				SelectChild(next);
				m_Closing.Remove(child);
			}
		}

		/// <summary>Shows the form's icon on the tab when the tab's settings ask for it.</summary>
		internal void UpdateTabIcon(MdiTab tab)
		{
			if( tab.Page == null ) {
				return;
			}
			if( tab.Settings.DisplayFormIcon == DefaultableBoolean.True && tab.Form.Icon != null ) {
				string key = tab.GetHashCode().ToString();
				if( !m_Icons.Images.ContainsKey(key) ) {
					m_Icons.Images.Add(key, tab.Form.Icon.ToBitmap());
				}
				tab.Page.ImageKey = key;
			}
			else {
				tab.Page.ImageKey = null;
			}
		}

		protected virtual void OnInitializeTab(MdiTabEventArgs e)
		{
			MdiTabEventHandler handler = InitializeTab;
			if( handler != null ) {
				handler(this, e);
			}
		}

		protected virtual void OnTabSelected(MdiTabEventArgs e)
		{
			MdiTabEventHandler handler = TabSelected;
			if( handler != null ) {
				handler(this, e);
			}
		}

		protected virtual void OnTabClosed(MdiTabEventArgs e)
		{
			MdiTabEventHandler handler = TabClosed;
			if( handler != null ) {
				handler(this, e);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing && m_Icons != null ) {
				m_Icons.Dispose();
				m_Icons = null;
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>The tab of one MDI child.</summary>
	public class MdiTab
	{
		private readonly UltraTabbedMdiManager m_Manager;
		private readonly Form m_Form;
		private readonly MdiTabSettings m_Settings;
		private string m_Key;
		internal TabPage Page;

		internal MdiTab(UltraTabbedMdiManager manager, Form form)
		{
			m_Manager = manager;
			m_Form = form;
			m_Settings = new MdiTabSettings(this);
		}

		/// <summary>The MDI child shown by this tab.</summary>
		public Form Form
		{
			get { return m_Form; }
		}

		public string Key
		{
			get { return m_Key; }
			set { m_Key = value; }
		}

		public MdiTabSettings Settings
		{
			get { return m_Settings; }
		}

		internal void OnSettingsChanged()
		{
			m_Manager.UpdateTabIcon(this);
		}
	}

	/// <summary>Settings of one tab.</summary>
	public class MdiTabSettings
	{
		private readonly MdiTab m_Tab;
		private DefaultableBoolean m_DisplayFormIcon = DefaultableBoolean.Default;

		internal MdiTabSettings(MdiTab tab)
		{
			m_Tab = tab;
		}

		/// <summary>True shows the form's icon on the tab.</summary>
		public DefaultableBoolean DisplayFormIcon
		{
			get { return m_DisplayFormIcon; }
			set
			{
				m_DisplayFormIcon = value;
				m_Tab.OnSettingsChanged();
			}
		}
	}

	/// <summary>Arguments of the tab events: the tab concerned.</summary>
	public class MdiTabEventArgs : EventArgs
	{
		private readonly MdiTab m_Tab;

		public MdiTabEventArgs(MdiTab tab)
		{
			m_Tab = tab;
		}

		public MdiTab Tab
		{
			get { return m_Tab; }
		}
	}

	public delegate void MdiTabEventHandler(object sender, MdiTabEventArgs e);
}
