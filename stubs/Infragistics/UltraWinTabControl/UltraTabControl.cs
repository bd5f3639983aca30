// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	/// <summary>
	/// A tab control whose tabs come from Tabs: each UltraTab shows its page with its text, tool tip
	/// and image. The shared-controls page, which the designer also adds, is not shown as a tab.
	/// </summary>
	public class UltraTabControl : TabControl, ISupportInitialize
	{
		private readonly UltraTabsCollection m_Tabs;
		private UltraTabSharedControlsPage m_SharedControlsPage;
		private ImageList m_Images;

		public UltraTabControl()
		{
			m_Tabs = new UltraTabsCollection(this);
			ShowToolTips = true;
		}

		public UltraTabsCollection Tabs
		{
			get { return m_Tabs; }
		}

		public UltraTabSharedControlsPage SharedControlsPage
		{
			get { return m_SharedControlsPage; }
			set
			{
				m_SharedControlsPage = value;
				UpdatePages();
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			UpdatePages();
		}

		/// <summary>Shows exactly the pages of the tabs, in the tabs' order.</summary>
		internal void UpdatePages()
		{
			if( m_Tabs.List.Count == 0 ) {
				return;
			}
			SuspendLayout();
			TabPages.Clear();
			foreach( UltraTab tab in m_Tabs.List ) {
				if( tab.TabPage == null ) {
					continue;
				}
				tab.TabPage.Text = tab.Text;
				tab.TabPage.ToolTipText = tab.ToolTipText;
				Image image = tab.Appearance == null ? null : tab.Appearance.ResolveImage(m_Images);
				if( image != null ) {
					if( m_Images == null ) {
						m_Images = new ImageList();
						m_Images.ColorDepth = ColorDepth.Depth32Bit;
						ImageList = m_Images;
					}
					string key = tab.GetHashCode().ToString();
					if( !m_Images.Images.ContainsKey(key) ) {
						m_Images.Images.Add(key, image);
					}
					tab.TabPage.ImageKey = key;
				}
				TabPages.Add(tab.TabPage);
			}
			ResumeLayout(true);
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing && m_Images != null ) {
				m_Images.Dispose();
				m_Images = null;
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>One tab: its page, text, tool tip and appearance (whose Image is the tab's icon).</summary>
	public class UltraTab
	{
		private UltraTabPageControl m_TabPage;
		private string m_Text;
		private string m_ToolTipText;
		private Appearance m_Appearance;
		internal UltraTabControl m_Owner;

		public UltraTabPageControl TabPage
		{
			get { return m_TabPage; }
			set
			{
				m_TabPage = value;
				OnChanged();
			}
		}

		public string Text
		{
			get { return m_Text; }
			set
			{
				m_Text = value;
				OnChanged();
			}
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

		public Appearance Appearance
		{
			get { return m_Appearance; }
			set
			{
				m_Appearance = value;
				OnChanged();
			}
		}

		private void OnChanged()
		{
			if( m_Owner != null ) {
				m_Owner.UpdatePages();
			}
		}
	}

	/// <summary>The tabs of an UltraTabControl.</summary>
	public class UltraTabsCollection
	{
		private readonly UltraTabControl m_Owner;
		private readonly List<UltraTab> m_List = new List<UltraTab>();

		internal UltraTabsCollection(UltraTabControl owner)
		{
			m_Owner = owner;
		}

		public void AddRange(UltraTab[] tabs)
		{
			foreach( UltraTab tab in tabs ) {
				tab.m_Owner = m_Owner;
				m_List.Add(tab);
			}
			m_Owner.UpdatePages();
		}

		internal IList<UltraTab> List
		{
			get { return m_List; }
		}
	}

	/// <summary>The page of one tab.</summary>
	public class UltraTabPageControl : TabPage
	{
	}

	/// <summary>The page of controls shared by all tabs (not shown as a tab).</summary>
	public class UltraTabSharedControlsPage : TabPage
	{
	}
}
