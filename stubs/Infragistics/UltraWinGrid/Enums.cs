// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Whether the cells of a column can be activated and edited.</summary>
	public enum Activation
	{
		/// <summary>Can be activated and edited.</summary>
		AllowEdit = 0,
		/// <summary>Can be activated (focused, selected, copied) but not edited.</summary>
		ActivateOnly = 1,
		/// <summary>Can be neither activated by the keyboard nor edited.</summary>
		NoEdit = 2
	}

	public enum AllowColMoving
	{
		Default = 0,
		NotAllowed = 1
	}

	public enum AllowColSwapping
	{
		Default = 0,
		NotAllowed = 1
	}

	/// <summary>How a column's cells edit; DropDown is free text with a drop-down of its ValueList.</summary>
	public enum ColumnStyle
	{
		Default = 0,
		DropDown = 1
	}

	public enum FixedHeaderIndicator
	{
		Default = 0,
		Button = 1
	}

	public enum RowSizing
	{
		Default = 0,
		Fixed = 1
	}

	public enum Scrollbars
	{
		Default = 0,
		Vertical = 1
	}

	public enum SelectType
	{
		Default = 0,
		None = 1,
		Single = 2
	}

	public enum SupportDataErrorInfo
	{
		Default = 0,
		None = 1
	}

	public enum UltraComboStyle
	{
		DropDown = 0,
		DropDownList = 1
	}

	public enum ViewStyle
	{
		SingleBand = 0
	}

	/// <summary>Actions the grid performs through PerformAction (and the keyboard).</summary>
	public enum UltraGridAction
	{
		EnterEditMode,
		ExitEditMode,
		CancelCurrentEditOperation,
		NextCell,
		PrevCell,
		DeleteRows
	}

	/// <summary>State flags of the grid, tested with &amp;.</summary>
	[Flags]
	public enum UltraGridState
	{
		/// <summary>There is an active row.</summary>
		Row = 1,
		/// <summary>There is an active cell.</summary>
		Cell = 2,
		/// <summary>The active cell is being edited.</summary>
		InEdit = 4
	}

	public class BeforeRowsDeletedEventArgs : EventArgs
	{
		private bool m_DisplayPromptMsg;
		private bool m_Cancel;

		public BeforeRowsDeletedEventArgs(bool displayPromptMsg)
		{
			m_DisplayPromptMsg = displayPromptMsg;
		}

		/// <summary>Whether to ask the user before deleting.</summary>
		public bool DisplayPromptMsg
		{
			get { return m_DisplayPromptMsg; }
			set { m_DisplayPromptMsg = value; }
		}

		public bool Cancel
		{
			get { return m_Cancel; }
			set { m_Cancel = value; }
		}
	}

	public class BeforeUltraGridPerformActionEventArgs : EventArgs
	{
		private readonly UltraGridAction m_Action;

		public BeforeUltraGridPerformActionEventArgs(UltraGridAction action)
		{
			m_Action = action;
		}

		public UltraGridAction UltraGridAction
		{
			get { return m_Action; }
		}
	}

	public class CellEventArgs : EventArgs
	{
		private readonly UltraGridCell m_Cell;

		public CellEventArgs(UltraGridCell cell)
		{
			m_Cell = cell;
		}

		public UltraGridCell Cell
		{
			get { return m_Cell; }
		}
	}

	public class InitializeLayoutEventArgs : EventArgs
	{
	}

	public class RowScrollRegionEventArgs : EventArgs
	{
	}

	public class RowSelectedEventArgs : EventArgs
	{
	}

	public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

	public delegate void BeforeUltraGridPerformActionEventHandler(object sender, BeforeUltraGridPerformActionEventArgs e);

	public delegate void CellEventHandler(object sender, CellEventArgs e);

	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

	public delegate void RowScrollRegionEventHandler(object sender, RowScrollRegionEventArgs e);

	public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);
}
