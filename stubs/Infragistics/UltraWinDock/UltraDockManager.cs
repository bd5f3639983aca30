// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// Docks the panes of its dock areas along the edges of the host control. The designer already puts
	/// each pane's control into a DockableWindow inside a WindowDockingArea (or AutoHideControl); when
	/// initialisation ends the manager docks that container to the area's edge with the area's size,
	/// gives the window a caption bar with a close button, and shows or hides it as the pane's Closed
	/// changes. Unpinned panes are shown docked like pinned ones, so the unpinned tab areas stay hidden.
	/// Closing a pane with its button sets Closed and raises AfterPaneButtonClick.
	/// </summary>
	public class UltraDockManager : Component, ISupportInitialize
	{
		private readonly DockAreasCollection m_DockAreas = new DockAreasCollection();
		private readonly ControlPanesCollection m_ControlPanes;
		private readonly List<Control> m_OwnedContainers = new List<Control>();
		private Control m_HostControl;
		private Color m_DragWindowColor = Color.Empty;
		private int m_SplitterBarWidth = 3;
		private bool m_Initializing;
		private bool m_Arranged;

		/// <summary>Raised after the user clicked a pane's caption button (closing the pane).</summary>
		public event PaneButtonEventHandler AfterPaneButtonClick;

		public UltraDockManager(IContainer container)
		{
			m_ControlPanes = new ControlPanesCollection(m_DockAreas);
			if( container != null ) {
				container.Add(this);
			}
		}

		public DockAreasCollection DockAreas
		{
			get { return m_DockAreas; }
		}

		/// <summary>The panes that hold a control, looked up by that control.</summary>
		public ControlPanesCollection ControlPanes
		{
			get { return m_ControlPanes; }
		}

		/// <summary>The form along whose edges the panes are docked.</summary>
		public Control HostControl
		{
			get { return m_HostControl; }
			set
			{
				m_HostControl = value;
				if( !m_Initializing ) {
					Arrange();
				}
			}
		}

		public Color DragWindowColor
		{
			get { return m_DragWindowColor; }
			set { m_DragWindowColor = value; }
		}

		public int SplitterBarWidth
		{
			get { return m_SplitterBarWidth; }
			set { m_SplitterBarWidth = value; }
		}

		public void BeginInit()
		{
			m_Initializing = true;
		}

		public void EndInit()
		{
			m_Initializing = false;
			Arrange();
		}

		/// <summary>Notes a docking area, auto-hide container or unpinned tab area of this manager.</summary>
		internal void RegisterContainer(Control container)
		{
			if( !m_OwnedContainers.Contains(container) ) {
				m_OwnedContainers.Add(container);
			}
		}

		/// <summary>Docks every pane's container to its area's edge and applies Closed.</summary>
		private void Arrange()
		{
			if( m_HostControl == null || m_Arranged ) {
				return;
			}
			m_Arranged = true;
			foreach( DockAreaPane area in m_DockAreas.List ) {
				foreach( DockablePaneBase pane in area.Panes.List ) {
					DockableControlPane controlPane = pane as DockableControlPane;
					if( controlPane != null ) {
						ArrangePane(area, controlPane);
					}
				}
			}
			// Unpinned tab areas, and containers that hold no pane, take no room.
			foreach( Control container in m_OwnedContainers ) {
				if( !IsPaneContainer(container) ) {
					container.Visible = false;
				}
			}
		}

		private bool IsPaneContainer(Control container)
		{
			foreach( DockAreaPane area in m_DockAreas.List ) {
				foreach( DockablePaneBase pane in area.Panes.List ) {
					DockableControlPane controlPane = pane as DockableControlPane;
					if( controlPane != null && controlPane.Container == container ) {
						return true;
					}
				}
			}
			return false;
		}

		private void ArrangePane(DockAreaPane area, DockableControlPane pane)
		{
			Control control = pane.Control;
			if( control == null ) {
				return;
			}
			DockableWindow window = control.Parent as DockableWindow;
			Control outer = control;
			if( window != null ) {
				outer = window;
				if( window.Parent is WindowDockingArea || window.Parent is AutoHideControl ) {
					outer = window.Parent;
				}
				window.Dock = DockStyle.Fill;
				control.Dock = DockStyle.Fill;
				window.ShowCaption(pane, new EventHandler(OnPaneCloseClick));
			}
			switch( area.DockedLocation ) {
				case DockedLocation.DockedLeft:
				case DockedLocation.DockedRight:
					outer.Dock = area.DockedLocation == DockedLocation.DockedLeft ? DockStyle.Left : DockStyle.Right;
					if( area.Size.Width > 0 ) {
						outer.Width = area.Size.Width;
					}
					break;
				default:
					outer.Dock = area.DockedLocation == DockedLocation.DockedTop ? DockStyle.Top : DockStyle.Bottom;
					if( area.Size.Height > 0 ) {
						outer.Height = area.Size.Height;
					}
					break;
			}
			pane.Attach(this, window, outer);
		}

		/// <summary>Shows the pane's window, and its container while any of its panes is open.</summary>
		internal void UpdateVisibility(DockableControlPane pane)
		{
			if( pane.Window != null ) {
				pane.Window.Visible = !pane.Closed;
			}
			if( pane.Container != null && pane.Container != pane.Window ) {
				bool anyOpen = false;
				foreach( DockAreaPane area in m_DockAreas.List ) {
					foreach( DockablePaneBase other in area.Panes.List ) {
						DockableControlPane otherPane = other as DockableControlPane;
						if( otherPane != null && otherPane.Container == pane.Container && !otherPane.Closed ) {
							anyOpen = true;
						}
					}
				}
				pane.Container.Visible = anyOpen;
			}
			else if( pane.Container != null ) {
				pane.Container.Visible = !pane.Closed;
			}
		}

		private void OnPaneCloseClick(object sender, EventArgs e)
		{
			DockableControlPane pane = (DockableControlPane)((Control)sender).Tag;
			pane.Closed = true;
			OnAfterPaneButtonClick(new PaneButtonEventArgs(pane));
		}

		protected virtual void OnAfterPaneButtonClick(PaneButtonEventArgs e)
		{
			PaneButtonEventHandler handler = AfterPaneButtonClick;
			if( handler != null ) {
				handler(this, e);
			}
		}
	}

	/// <summary>Edge of the host control a dock area is docked to.</summary>
	public enum DockedLocation
	{
		DockedLeft = 0,
		DockedRight = 1,
		DockedTop = 2,
		DockedBottom = 3
	}

	/// <summary>The dock areas of a manager.</summary>
	public class DockAreasCollection
	{
		private readonly List<DockAreaPane> m_List = new List<DockAreaPane>();

		public void AddRange(DockAreaPane[] areas)
		{
			m_List.AddRange(areas);
		}

		internal IList<DockAreaPane> List
		{
			get { return m_List; }
		}
	}

	/// <summary>The panes of a dock area.</summary>
	public class DockablePanesCollection
	{
		private readonly List<DockablePaneBase> m_List = new List<DockablePaneBase>();

		public void AddRange(DockablePaneBase[] panes)
		{
			m_List.AddRange(panes);
		}

		internal IList<DockablePaneBase> List
		{
			get { return m_List; }
		}
	}

	/// <summary>Lookup of the pane that holds a control.</summary>
	public class ControlPanesCollection
	{
		private readonly DockAreasCollection m_DockAreas;

		internal ControlPanesCollection(DockAreasCollection dockAreas)
		{
			m_DockAreas = dockAreas;
		}

		/// <summary>The pane holding the control, or null.</summary>
		public DockableControlPane this[Control control]
		{
			get
			{
				foreach( DockAreaPane area in m_DockAreas.List ) {
					foreach( DockablePaneBase pane in area.Panes.List ) {
						DockableControlPane controlPane = pane as DockableControlPane;
						if( controlPane != null && controlPane.Control == control ) {
							return controlPane;
						}
					}
				}
				return null;
			}
		}
	}

	/// <summary>A pane: a dock area, or a pane holding one control.</summary>
	public abstract class DockablePaneBase
	{
		private bool m_Closed;
		private bool m_Pinned = true;
		private Size m_Size;
		private string m_Text;
		private string m_TextTab;
		private string m_ToolTipCaption;
		private string m_ToolTipTab;

		/// <summary>A closed pane is hidden; opening it shows it again.</summary>
		public bool Closed
		{
			get { return m_Closed; }
			set
			{
				m_Closed = value;
				OnClosedChanged();
			}
		}

		/// <summary>Pinned (docked) or unpinned (auto-hidden); the stand-in shows both docked.</summary>
		public bool Pinned
		{
			get { return m_Pinned; }
			set { m_Pinned = value; }
		}

		public Size Size
		{
			get { return m_Size; }
			set { m_Size = value; }
		}

		/// <summary>Caption of the pane.</summary>
		public string Text
		{
			get { return m_Text; }
			set
			{
				m_Text = value;
				OnTextChanged();
			}
		}

		public string TextTab
		{
			get { return m_TextTab; }
			set { m_TextTab = value; }
		}

		public string ToolTipCaption
		{
			get { return m_ToolTipCaption; }
			set { m_ToolTipCaption = value; }
		}

		public string ToolTipTab
		{
			get { return m_ToolTipTab; }
			set { m_ToolTipTab = value; }
		}

		internal virtual void OnClosedChanged()
		{
		}

		internal virtual void OnTextChanged()
		{
		}
	}

	/// <summary>A dock area: the panes docked together along one edge.</summary>
	public class DockAreaPane : DockablePaneBase
	{
		private readonly DockedLocation m_DockedLocation;
		private readonly DockablePanesCollection m_Panes = new DockablePanesCollection();

		public DockAreaPane(DockedLocation dockedLocation, Guid id)
		{
			m_DockedLocation = dockedLocation;
		}

		public DockablePanesCollection Panes
		{
			get { return m_Panes; }
		}

		internal DockedLocation DockedLocation
		{
			get { return m_DockedLocation; }
		}
	}

	/// <summary>A pane that holds one control.</summary>
	public class DockableControlPane : DockablePaneBase
	{
		private Control m_Control;
		private Size m_FlyoutSize;
		private Rectangle m_OriginalControlBounds;
		private UltraDockManager m_Manager;
		private DockableWindow m_Window;
		private Control m_Container;

		public DockableControlPane(Guid id, Guid parentId, int index, Guid floatingParentId, int floatingIndex)
		{
		}

		/// <summary>The control shown in the pane.</summary>
		public Control Control
		{
			get { return m_Control; }
			set { m_Control = value; }
		}

		public Size FlyoutSize
		{
			get { return m_FlyoutSize; }
			set { m_FlyoutSize = value; }
		}

		public Rectangle OriginalControlBounds
		{
			get { return m_OriginalControlBounds; }
			set { m_OriginalControlBounds = value; }
		}

		internal DockableWindow Window
		{
			get { return m_Window; }
		}

		internal Control Container
		{
			get { return m_Container; }
		}

		internal void Attach(UltraDockManager manager, DockableWindow window, Control container)
		{
			m_Manager = manager;
			m_Window = window;
			m_Container = container;
			manager.UpdateVisibility(this);
		}

		internal override void OnClosedChanged()
		{
			if( m_Manager != null ) {
				m_Manager.UpdateVisibility(this);
			}
		}

		internal override void OnTextChanged()
		{
			if( m_Window != null ) {
				m_Window.UpdateCaption();
			}
		}
	}

	/// <summary>Arguments of AfterPaneButtonClick: the pane whose button was clicked.</summary>
	public class PaneButtonEventArgs : EventArgs
	{
		private readonly DockablePaneBase m_Pane;

		public PaneButtonEventArgs(DockablePaneBase pane)
		{
			m_Pane = pane;
		}

		public DockablePaneBase Pane
		{
			get { return m_Pane; }
		}
	}

	public delegate void PaneButtonEventHandler(object sender, PaneButtonEventArgs e);
}
