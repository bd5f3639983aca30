// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// A grid over an UltraDataSource, shown by a DataGridView inside this control. The grid's rows follow
	/// the data source rows at once; cell values are read from and written to the data source rows. The
	/// grid keeps its own active row/cell, row selection, edit mode and actions, and raises its events
	/// (KeyDown too, also while a cell is being edited) before the DataGridView handles a key.
	/// </summary>
	public class UltraGrid : UserControl, ISupportInitialize, IGridLayoutOwner, IRowOwner
	{
		#region Fields
		private readonly GridView m_View;
		private readonly Label m_Caption;
		private readonly UltraGridLayout m_Layout;
		private readonly RowsCollection m_Rows;
		private readonly Selected m_Selected;
		private readonly RowScrollRegion m_RowScrollRegion;
		private readonly ColScrollRegion m_ColScrollRegion = new ColScrollRegion();
		/// <summary>The grid column shown by each DataGridView column, by DataGridView column index.</summary>
		private readonly List<UltraGridColumn> m_ViewColumns = new List<UltraGridColumn>();
		private readonly List<Control> m_HookedEditors = new List<Control>();
		private object m_DataSource;
		private UltraDataSource m_Source;
		private ImageList m_ImageList;
		private bool m_SupportThemes;
		private int m_InitCount;
		private int m_SuspendRowSync;
		private bool m_RowsOutOfStep;
		/// <summary>The active row while no cell is active (row state); -1 for none.</summary>
		private int m_ActiveRowIndex = -1;
		private int m_SelectionAnchor = -1;
		/// <summary>The cell whose edit is ending, reported as ActiveCell during AfterExitEditMode.</summary>
		private UltraGridCell m_ExitingCell;
		private bool m_SyncingView;
		private bool m_PushingToSource;
		private bool m_BeginningEdit;
		private int m_LastFirstRow = -1;
		#endregion

		#region Events
		public event EventHandler AfterEnterEditMode;
		public event EventHandler AfterExitEditMode;
		public event RowScrollRegionEventHandler AfterRowRegionScroll;
		public event EventHandler AfterRowsDeleted;
		public event BeforeUltraGridPerformActionEventHandler BeforePerformAction;
		public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
		public event CellEventHandler CellChange;
		public event CellEventHandler CellListSelect;
		#endregion

		public UltraGrid()
		{
			m_Layout = new UltraGridLayout(this);
			m_Rows = new RowsCollection(this);
			m_Selected = new Selected(m_Rows, ClearSelection);
			m_RowScrollRegion = new RowScrollRegion(this);

			m_View = new GridView(this);
			m_View.Dock = DockStyle.Fill;
			m_View.AllowUserToAddRows = false;
			m_View.AllowUserToDeleteRows = false;
			m_View.AllowUserToResizeRows = false;
			m_View.AllowUserToOrderColumns = false;
			m_View.EditMode = DataGridViewEditMode.EditProgrammatically;
			m_View.SelectionMode = DataGridViewSelectionMode.CellSelect;
			m_View.MultiSelect = false;
			m_View.EnableHeadersVisualStyles = false;
			m_View.RowHeadersWidth = 24;
			m_View.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			m_View.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			m_View.StandardTab = false;
			m_View.ShowCellToolTips = false;
			m_View.BorderStyle = BorderStyle.FixedSingle;
			m_View.BackgroundColor = SystemColors.Window;

			m_Caption = new Label();
			m_Caption.Dock = DockStyle.Top;
			m_Caption.TextAlign = ContentAlignment.MiddleCenter;
			m_Caption.BorderStyle = BorderStyle.FixedSingle;
			m_Caption.Visible = false;

			Controls.Add(m_View);
			Controls.Add(m_Caption);

			m_View.CellFormatting += View_CellFormatting;
			m_View.RowPostPaint += View_RowPostPaint;
			m_View.CellValueChanged += View_CellValueChanged;
			m_View.CellEndEdit += View_CellEndEdit;
			m_View.EditingControlShowing += View_EditingControlShowing;
			m_View.DataError += View_DataError;
			m_View.Scroll += View_Scroll;
			m_View.MouseWheel += View_MouseWheel;
			m_View.CurrentCellChanged += View_CurrentCellChanged;
			m_View.RowHeaderMouseClick += View_RowHeaderMouseClick;
			m_View.CellMouseDown += View_CellMouseDown;
			m_View.CellClick += View_CellClick;
			m_View.KeyPress += View_KeyPress;
		}

		#region Public members
		public UltraGridLayout DisplayLayout
		{
			get { return m_Layout; }
		}

		/// <summary>The rows, in data source order.</summary>
		public RowsCollection Rows
		{
			get { return m_Rows; }
		}

		public Selected Selected
		{
			get { return m_Selected; }
		}

		/// <summary>The UltraDataSource whose rows the grid shows and edits.</summary>
		public object DataSource
		{
			get { return m_DataSource; }
			set
			{
				if( m_Source != null ) {
					m_Source.Changed -= Source_Changed;
				}
				m_DataSource = value;
				// Only an UltraDataSource is followed here. Any other value is stored and returned
				// by the getter, but the grid then shows no rows. The Infragistics grid also binds
				// to other sources, such as a DataTable, DataSet or IList.
				m_Source = value as UltraDataSource;
				if( m_Source != null ) {
					m_Source.Changed += Source_Changed;
				}
				if( m_InitCount == 0 ) {
					EnsureColumns();
					ResetRows();
				}
			}
		}

		public ImageList ImageList
		{
			get { return m_ImageList; }
			set { m_ImageList = value; }
		}

		public bool SupportThemes
		{
			get { return m_SupportThemes; }
			// This flag is only stored and has no effect on how this stub draws. In the
			// Infragistics control, it decides whether the grid is drawn with the operating
			// system's themes.
			set { m_SupportThemes = value; }
		}

		/// <summary>The active cell; null in row state. Setting it ends any edit in progress.</summary>
		public UltraGridCell ActiveCell
		{
			get
			{
				if( m_ExitingCell != null ) {
					return m_ExitingCell;
				}
				DataGridViewCell viewCell = m_View.CurrentCell;
				if( viewCell == null || viewCell.RowIndex < 0 || viewCell.RowIndex >= m_Rows.Count ||
					viewCell.ColumnIndex < 0 || viewCell.ColumnIndex >= m_ViewColumns.Count ) {
					return null;
				}
				return new UltraGridCell(m_Rows[viewCell.RowIndex], m_ViewColumns[viewCell.ColumnIndex]);
			}
			set
			{
				if( value == null ) {
					UltraGridRow row = ActiveRow;
					if( m_View.CurrentCell != null ) {
						ExitEdit(false);
						SetCurrentCell(null);
					}
					// The row of the cell stays active (row state).
					m_ActiveRowIndex = row == null ? -1 : row.Index;
					m_View.Invalidate();
					return;
				}
				int columnIndex = m_ViewColumns.IndexOf(value.Column);
				if( columnIndex < 0 || value.Row.Index >= m_View.Rows.Count ) {
					return;
				}
				DataGridViewCell viewCell = m_View.Rows[value.Row.Index].Cells[columnIndex];
				if( viewCell != m_View.CurrentCell ) {
					ExitEdit(false);
					SetCurrentCell(viewCell);
				}
				m_ActiveRowIndex = value.Row.Index;
				m_View.Invalidate();
			}
		}

		/// <summary>The active row: the row of the active cell, or the row made active without a cell.</summary>
		public UltraGridRow ActiveRow
		{
			get
			{
				UltraGridCell cell = ActiveCell;
				if( cell != null ) {
					return cell.Row;
				}
				return m_ActiveRowIndex >= 0 && m_ActiveRowIndex < m_Rows.Count ? m_Rows[m_ActiveRowIndex] : null;
			}
			set
			{
				if( m_View.CurrentCell != null ) {
					ExitEdit(false);
					SetCurrentCell(null);
				}
				m_ActiveRowIndex = value == null ? -1 : value.Index;
				if( value != null ) {
					ScrollRowIntoView(value);
				}
				m_View.Invalidate();
			}
		}

		public RowScrollRegion ActiveRowScrollRegion
		{
			get { return m_RowScrollRegion; }
		}

		public ColScrollRegion ActiveColScrollRegion
		{
			get { return m_ColScrollRegion; }
		}

		/// <summary>Row when a row is active, Cell when a cell is active, InEdit while it is edited.</summary>
		public UltraGridState CurrentState
		{
			get
			{
				// This stub only ever sets the Row, Cell and InEdit flags. The Infragistics grid
				// also sets other UltraGridState flags, for example ones that mark the first or
				// last row or cell.
				UltraGridState state = 0;
				if( ActiveRow != null ) {
					state |= UltraGridState.Row;
				}
				if( ActiveCell != null ) {
					state |= UltraGridState.Cell;
				}
				if( IsInEdit ) {
					state |= UltraGridState.InEdit;
				}
				return state;
			}
		}

		/// <summary>Raises BeforePerformAction, then performs the action; false when it could not be done.</summary>
		public bool PerformAction(UltraGridAction action)
		{
			if( (action == UltraGridAction.NextCell || action == UltraGridAction.PrevCell) && ActiveCell == null ) {
				return false;
			}
			bool wasInEdit = IsInEdit;
			// The action below goes ahead whatever the handlers do with the event args. In the
			// Infragistics grid, a BeforePerformAction handler can set Cancel to stop the action.
			OnBeforePerformAction(new BeforeUltraGridPerformActionEventArgs(action));
			switch( action ) {
				case UltraGridAction.EnterEditMode:
					return BeginEditInternal(false);
				case UltraGridAction.ExitEditMode:
					return ExitEdit(false);
				case UltraGridAction.CancelCurrentEditOperation:
					return ExitEdit(true);
				case UltraGridAction.NextCell:
					return MoveToTabStop(1, wasInEdit);
				case UltraGridAction.PrevCell:
					return MoveToTabStop(-1, wasInEdit);
				case UltraGridAction.DeleteRows:
					return DeleteSelectedRows();
			}
			// Any action other than the six handled above does nothing and returns false here. The
			// Infragistics grid performs many more UltraGridAction values, such as moving between
			// rows and cells.
			return false;
		}

		/// <summary>Writes the text of the cell being edited to the data source (values are written through otherwise).</summary>
		public void UpdateData()
		{
			if( !IsInEdit || m_View.EditingControl == null ) {
				return;
			}
			DataGridViewCell viewCell = m_View.CurrentCell;
			UltraGridRow row = m_Rows[viewCell.RowIndex];
			UltraGridColumn column = m_ViewColumns[viewCell.ColumnIndex];
			m_PushingToSource = true;
			try {
				row.SetValue(column, m_View.EditingControl.Text);
			}
			catch( FormatException ) {
			}
			catch( InvalidCastException ) {
			}
			catch( OverflowException ) {
			}
			finally {
				m_PushingToSource = false;
			}
		}

		/// <summary>Stops following the data source until ResumeRowSynchronization.</summary>
		public void SuspendRowSynchronization()
		{
			m_SuspendRowSync++;
		}

		/// <summary>Follows the data source again, re-reading all rows if it changed meanwhile.</summary>
		public void ResumeRowSynchronization()
		{
			if( m_SuspendRowSync > 0 && --m_SuspendRowSync == 0 && m_RowsOutOfStep ) {
				ResetRows();
			}
		}

		public void BeginInit()
		{
			m_InitCount++;
		}

		public void EndInit()
		{
			if( m_InitCount > 0 && --m_InitCount == 0 ) {
				EnsureColumns();
				ResetRows();
			}
		}
		#endregion

		#region Event raisers
		protected virtual void OnAfterEnterEditMode(EventArgs e)
		{
			if( AfterEnterEditMode != null ) {
				AfterEnterEditMode(this, e);
			}
		}

		protected virtual void OnAfterExitEditMode(EventArgs e)
		{
			if( AfterExitEditMode != null ) {
				AfterExitEditMode(this, e);
			}
		}

		protected virtual void OnAfterRowRegionScroll(RowScrollRegionEventArgs e)
		{
			if( AfterRowRegionScroll != null ) {
				AfterRowRegionScroll(this, e);
			}
		}

		protected virtual void OnAfterRowsDeleted(EventArgs e)
		{
			if( AfterRowsDeleted != null ) {
				AfterRowsDeleted(this, e);
			}
		}

		protected virtual void OnBeforePerformAction(BeforeUltraGridPerformActionEventArgs e)
		{
			if( BeforePerformAction != null ) {
				BeforePerformAction(this, e);
			}
		}

		protected virtual void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e)
		{
			if( BeforeRowsDeleted != null ) {
				BeforeRowsDeleted(this, e);
			}
		}

		protected virtual void OnCellChange(CellEventArgs e)
		{
			if( CellChange != null ) {
				CellChange(this, e);
			}
		}

		protected virtual void OnCellListSelect(CellEventArgs e)
		{
			if( CellListSelect != null ) {
				CellListSelect(this, e);
			}
		}
		#endregion

		#region Keyboard and focus
		/// <summary>
		/// Every key pressed in the grid or in a cell's editor comes here first: KeyDown is raised, and
		/// unless a handler set Handled, Tab/Shift+Tab move by NextCell/PrevCell, F2 starts editing, Escape cancels it, Delete
		/// deletes the selected rows and Up/Down move the active row in row state.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			ComboBox comboBox = m_View.EditingControl as ComboBox;
			if( IsInEdit && comboBox != null && comboBox.DroppedDown ) {
				return base.ProcessCmdKey(ref msg, keyData);
			}

			KeyEventArgs e = new KeyEventArgs(keyData);
			OnKeyDown(e);
			if( e.Handled ) {
				return true;
			}

			switch( keyData ) {
				case Keys.Tab:
					if( ActiveCell != null && PerformAction(UltraGridAction.NextCell) ) {
						return true;
					}
					break;
				case Keys.Shift | Keys.Tab:
					if( ActiveCell != null && PerformAction(UltraGridAction.PrevCell) ) {
						return true;
					}
					break;
				case Keys.F2:
					if( ActiveCell != null && !IsInEdit ) {
						PerformAction(UltraGridAction.EnterEditMode);
						return true;
					}
					break;
				case Keys.Escape:
					if( IsInEdit ) {
						PerformAction(UltraGridAction.CancelCurrentEditOperation);
						return true;
					}
					break;
				case Keys.Delete:
					if( !IsInEdit && m_Selected.Rows.Count > 0 ) {
						PerformAction(UltraGridAction.DeleteRows);
						return true;
					}
					break;
				case Keys.Up:
				case Keys.Down:
					if( ActiveCell == null && m_ActiveRowIndex >= 0 ) {
						int index = m_ActiveRowIndex + (keyData == Keys.Up ? -1 : 1);
						if( index >= 0 && index < m_Rows.Count ) {
							ClearSelection();
							ActiveRow = m_Rows[index];
							SelectRow(m_Rows[index]);
						}
						return true;
					}
					break;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			if( !m_View.ContainsFocus ) {
				m_View.Focus();
			}
		}

		/// <summary>A printable key typed in an editable cell starts editing it with that character.</summary>
		private void View_KeyPress(object sender, KeyPressEventArgs e)
		{
			if( IsInEdit || char.IsControl(e.KeyChar) || ActiveCell == null ) {
				return;
			}
			if( BeginEditInternal(true) ) {
				Control editor = m_View.EditingControl;
				editor.Text = e.KeyChar.ToString();
				SetCaret(editor, editor.Text.Length);
				e.Handled = true;
			}
		}

		private static void SetCaret(Control editor, int position)
		{
			TextBoxBase textBox = editor as TextBoxBase;
			ComboBox comboBox = editor as ComboBox;
			if( textBox != null ) {
				textBox.SelectionStart = position;
				textBox.SelectionLength = 0;
			}
			else if( comboBox != null ) {
				comboBox.SelectionStart = position;
				comboBox.SelectionLength = 0;
			}
		}
		#endregion

		#region Editing
		private bool IsInEdit
		{
			get { return m_View.IsCurrentCellInEditMode; }
		}

		private bool IsEditing(UltraGridRow row, UltraGridColumn column)
		{
			if( !IsInEdit || m_BeginningEdit ) {
				return false;
			}
			DataGridViewCell viewCell = m_View.CurrentCell;
			return viewCell != null && viewCell.RowIndex == row.Index && viewCell.ColumnIndex < m_ViewColumns.Count &&
				m_ViewColumns[viewCell.ColumnIndex] == column;
		}

		private bool BeginEditInternal(bool selectAll)
		{
			UltraGridCell cell = ActiveCell;
			if( cell == null || cell.Column.CellActivation != Activation.AllowEdit || !Enabled ) {
				return false;
			}
			if( IsInEdit ) {
				return true;
			}
			bool started;
			m_BeginningEdit = true;
			try {
				started = m_View.BeginEdit(selectAll);
			}
			finally {
				m_BeginningEdit = false;
			}
			if( started ) {
				OnAfterEnterEditMode(EventArgs.Empty);
			}
			return started;
		}

		/// <summary>Ends the edit in progress, committing the editor's text or (cancel) dropping it.</summary>
		private bool ExitEdit(bool cancel)
		{
			if( !IsInEdit ) {
				return false;
			}
			if( cancel ) {
				m_View.CancelEdit();
				// A DataGridView (like Mono's) may cancel without CellEndEdit: the data gets the cell's value from before the edit back.
				PushViewValue(m_View.CurrentCell.RowIndex, m_View.CurrentCell.ColumnIndex);
			}
			if( IsInEdit && !m_View.EndEdit() ) {
				m_View.CancelEdit();
				m_View.EndEdit();
			}
			return !IsInEdit;
		}

		private void View_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if( e.RowIndex < 0 || e.RowIndex >= m_Rows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= m_ViewColumns.Count ) {
				return;
			}
			UltraGridRow row = m_Rows[e.RowIndex];
			UltraGridColumn column = m_ViewColumns[e.ColumnIndex];
			// The source gets the committed (or, after a cancel, the restored) value of the cell.
			PushViewValue(e.RowIndex, e.ColumnIndex);
			UltraGridCell previous = m_ExitingCell;
			m_ExitingCell = new UltraGridCell(row, column);
			try {
				OnAfterExitEditMode(EventArgs.Empty);
			}
			finally {
				m_ExitingCell = previous;
			}
		}

		private void View_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if( !m_SyncingView ) {
				PushViewValue(e.RowIndex, e.ColumnIndex);
			}
		}

		/// <summary>Writes a DataGridView cell's value to the data source row.</summary>
		private void PushViewValue(int rowIndex, int columnIndex)
		{
			if( rowIndex < 0 || rowIndex >= m_Rows.Count || columnIndex < 0 || columnIndex >= m_ViewColumns.Count ) {
				return;
			}
			UltraGridColumn column = m_ViewColumns[columnIndex];
			if( m_Source == null || m_Source.Band.Columns.IndexOf(column.Key) < 0 ) {
				return;
			}
			object value = m_View.Rows[rowIndex].Cells[columnIndex].Value;
			m_PushingToSource = true;
			try {
				m_Rows[rowIndex].SetValue(column, value);
			}
			catch( FormatException ) {
			}
			catch( InvalidCastException ) {
			}
			catch( OverflowException ) {
			}
			finally {
				m_PushingToSource = false;
			}
		}

		private void View_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			Control editor = e.Control;
			if( m_HookedEditors.Contains(editor) ) {
				return;
			}
			m_HookedEditors.Add(editor);
			editor.TextChanged += Editor_TextChanged;
			ComboBox comboBox = editor as ComboBox;
			if( comboBox != null ) {
				comboBox.SelectionChangeCommitted += Editor_SelectionChangeCommitted;
			}
		}

		private void Editor_TextChanged(object sender, EventArgs e)
		{
			if( m_BeginningEdit || !IsInEdit || m_View.EditingControl != sender ) {
				return;
			}
			UltraGridCell cell = ActiveCell;
			if( cell != null ) {
				OnCellChange(new CellEventArgs(cell));
			}
		}

		private void Editor_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if( !IsInEdit || m_View.EditingControl != sender ) {
				return;
			}
			UltraGridCell cell = ActiveCell;
			if( cell != null ) {
				OnCellListSelect(new CellEventArgs(cell));
			}
		}

		private void View_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// A value the column cannot take is dropped; the cell keeps its old value.
			e.ThrowException = false;
			e.Cancel = false;
		}

		string IRowOwner.GetEditText(UltraGridRow row, UltraGridColumn column)
		{
			return IsEditing(row, column) && m_View.EditingControl != null ? m_View.EditingControl.Text : null;
		}

		EditorWithText IRowOwner.GetEditor(UltraGridRow row, UltraGridColumn column)
		{
			return new EditorWithText(
				delegate { return IsEditing(row, column) ? m_View.EditingControl : null; },
				delegate(bool forceExit, bool applyChanges) { return IsEditing(row, column) && ExitEdit(!applyChanges); });
		}
		#endregion

		#region Cell navigation and row deletion
		/// <summary>The columns of band 0 that are not hidden, in display order.</summary>
		internal List<UltraGridColumn> VisibleColumns()
		{
			List<UltraGridColumn> columns = new List<UltraGridColumn>();
			if( m_Layout.Bands.Count > 0 || HasDataColumns ) {
				foreach( UltraGridColumn column in m_Layout.Bands[0].Columns ) {
					if( !column.Hidden ) {
						columns.Add(column);
					}
				}
			}
			columns.Sort(CompareDisplayOrder);
			return columns;
		}

		private static int CompareDisplayOrder(UltraGridColumn a, UltraGridColumn b)
		{
			int positionA = a.Header.VisiblePosition < 0 ? int.MaxValue : a.Header.VisiblePosition;
			int positionB = b.Header.VisiblePosition < 0 ? int.MaxValue : b.Header.VisiblePosition;
			return positionA != positionB ? positionA.CompareTo(positionB) : a.Index.CompareTo(b.Index);
		}

		private static bool IsTabStop(UltraGridColumn column)
		{
			return column.TabStop && column.CellActivation != Activation.NoEdit;
		}

		/// <summary>
		/// NextCell/PrevCell: moves to the next (previous) tab-stop cell, wrapping to the next (previous)
		/// row, and edits it when it is editable. False when there is no such cell.
		/// </summary>
		private bool MoveToTabStop(int direction, bool wasInEdit)
		{
			UltraGridCell cell = ActiveCell;
			if( cell == null ) {
				return false;
			}
			List<UltraGridColumn> columns = VisibleColumns();
			int position = columns.IndexOf(cell.Column);
			int rowIndex = cell.Row.Index;
			while( true ) {
				position += direction;
				if( position < 0 || position >= columns.Count ) {
					rowIndex += direction;
					if( rowIndex < 0 || rowIndex >= m_Rows.Count ) {
						return false;
					}
					position = direction > 0 ? 0 : columns.Count - 1;
				}
				if( IsTabStop(columns[position]) ) {
					break;
				}
			}
			ActiveCell = new UltraGridCell(m_Rows[rowIndex], columns[position]);
			if( columns[position].CellActivation == Activation.AllowEdit ) {
				BeginEditInternal(false);
			}
			return true;
		}

		private bool DeleteSelectedRows()
		{
			List<UltraGridRow> rows = new List<UltraGridRow>();
			foreach( UltraGridRow row in m_Selected.Rows ) {
				rows.Add(row);
			}
			if( rows.Count == 0 || m_Source == null ) {
				return false;
			}
			BeforeRowsDeletedEventArgs e = new BeforeRowsDeletedEventArgs(true);
			// No confirmation message is ever shown in this stub. The Infragistics grid shows a
			// delete prompt after BeforeRowsDeleted unless a handler sets DisplayPromptMsg to
			// false.
			OnBeforeRowsDeleted(e);
			if( e.Cancel ) {
				return false;
			}
			ExitEdit(false);
			int firstIndex = rows[0].Index;
			ClearSelection();
			ActiveRow = null;
			for( int i = rows.Count - 1; i >= 0; i-- ) {
				int index = m_Source.Rows.IndexOf(rows[i].DataRow);
				if( index >= 0 ) {
					m_Source.Rows.RemoveAt(index);
				}
			}
			if( m_Rows.Count > 0 ) {
				ActiveRow = m_Rows[Math.Min(firstIndex, m_Rows.Count - 1)];
			}
			OnAfterRowsDeleted(EventArgs.Empty);
			return true;
		}
		#endregion

		#region Selection
		private SelectType RowSelectType
		{
			get
			{
				SelectType bandType = m_Layout.Bands.Count > 0 ? m_Layout.Bands[0].Override.SelectTypeRow : SelectType.Default;
				return bandType != SelectType.Default ? bandType : m_Layout.Override.SelectTypeRow;
			}
		}

		private void ClearSelection()
		{
			foreach( UltraGridRow row in m_Rows.List ) {
				if( row.Selected ) {
					row.SetSelectedSilently(false);
					InvalidateRow(row.Index);
				}
			}
		}

		private void SelectRow(UltraGridRow row)
		{
			if( RowSelectType != SelectType.None ) {
				row.Selected = true;
			}
		}

		void IRowOwner.OnRowSelectedChanged(UltraGridRow row)
		{
			if( row.Selected && RowSelectType == SelectType.Single ) {
				foreach( UltraGridRow other in m_Rows.List ) {
					if( other != row && other.Selected ) {
						other.SetSelectedSilently(false);
						InvalidateRow(other.Index);
					}
				}
			}
			InvalidateRow(row.Index);
		}

		private void View_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if( e.RowIndex < 0 || e.RowIndex >= m_Rows.Count || e.Button != MouseButtons.Left ) {
				return;
			}
			UltraGridRow row = m_Rows[e.RowIndex];
			Keys modifiers = Control.ModifierKeys;
			if( (modifiers & Keys.Control) == Keys.Control && RowSelectType != SelectType.Single ) {
				row.Selected = !row.Selected;
				m_SelectionAnchor = row.Index;
			}
			else if( (modifiers & Keys.Shift) == Keys.Shift && m_SelectionAnchor >= 0 && m_SelectionAnchor < m_Rows.Count &&
				RowSelectType != SelectType.Single ) {
				ClearSelection();
				int from = Math.Min(m_SelectionAnchor, row.Index);
				int to = Math.Max(m_SelectionAnchor, row.Index);
				for( int i = from; i <= to; i++ ) {
					SelectRow(m_Rows[i]);
				}
			}
			else {
				ClearSelection();
				SelectRow(row);
				m_SelectionAnchor = row.Index;
			}
			ActiveRow = row;
		}

		private void View_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			if( e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Left ) {
				ClearSelection();
				m_SelectionAnchor = e.RowIndex;
				m_ActiveRowIndex = e.RowIndex;
			}
		}

		private void View_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridViewCell current = m_View.CurrentCell;
			if( e.RowIndex >= 0 && e.ColumnIndex >= 0 && current != null && current.RowIndex == e.RowIndex &&
				current.ColumnIndex == e.ColumnIndex && !IsInEdit ) {
				BeginEditInternal(false);
			}
		}
		#endregion

		#region Scrolling and row geometry
		private int RowPitch
		{
			get { return m_View.RowTemplate.Height; }
		}

		private int BorderWidth
		{
			get { return m_View.BorderStyle == BorderStyle.None ? 0 : 1; }
		}

		/// <summary>Top of the first row shown, in this control's client coordinates.</summary>
		private int RowsTop
		{
			get { return m_View.Top + BorderWidth + (m_View.ColumnHeadersVisible ? m_View.ColumnHeadersHeight : 0); }
		}

		private int RowsBottom
		{
			get
			{
				int bottom = m_View.Bottom - BorderWidth;
				HScrollBar scrollBar = null;
				foreach( Control control in m_View.Controls ) {
					if( control is HScrollBar ) {
						scrollBar = (HScrollBar)control;
					}
				}
				if( scrollBar != null && scrollBar.Visible ) {
					bottom -= scrollBar.Height;
				}
				return bottom;
			}
		}

		private int FirstDisplayedIndex
		{
			get
			{
				if( m_Rows.Count == 0 || m_View.Rows.Count == 0 ) {
					return -1;
				}
				// Read from the scroll offset (rows are all RowPitch high): Mono's DataGridView keeps
				// FirstDisplayedScrollingRowIndex as a plain value that its scrolling never changes.
				return Math.Min(m_View.VerticalScrollingOffset / Math.Max(1, RowPitch), m_View.Rows.Count - 1);
			}
		}

		/// <summary>Number of rows that fit fully in the rows area (at least one).</summary>
		private int FullyVisibleRowCount
		{
			get { return Math.Max(1, (RowsBottom - RowsTop) / Math.Max(1, RowPitch)); }
		}

		internal UltraGridRow FirstVisibleRow
		{
			get
			{
				int index = FirstDisplayedIndex;
				return index < 0 ? null : m_Rows[index];
			}
			set
			{
				if( value == null || value.Index >= m_View.Rows.Count ) {
					return;
				}
				SetFirstDisplayedIndex(value.Index);
			}
		}

		internal void ScrollRowIntoView(UltraGridRow row)
		{
			if( row == null || row.Index >= m_View.Rows.Count ) {
				return;
			}
			int first = FirstDisplayedIndex;
			int visible = FullyVisibleRowCount;
			if( row.Index < first ) {
				SetFirstDisplayedIndex(row.Index);
			}
			else if( row.Index >= first + visible ) {
				SetFirstDisplayedIndex(row.Index - visible + 1);
			}
		}

		private void SetFirstDisplayedIndex(int index)
		{
			try {
				m_View.FirstDisplayedScrollingRowIndex = Math.Max(0, index);
			}
			catch( InvalidOperationException ) {
			}
			catch( ArgumentOutOfRangeException ) {
			}
			if( FirstDisplayedIndex != index ) {
				m_View.ScrollRowsTo(Math.Max(0, index) * RowPitch);
			}
			CheckScrolled();
		}

		private void CheckScrolled()
		{
			int first = FirstDisplayedIndex;
			if( first != m_LastFirstRow ) {
				m_LastFirstRow = first;
				OnAfterRowRegionScroll(new RowScrollRegionEventArgs());
			}
		}

		private void View_Scroll(object sender, ScrollEventArgs e)
		{
			if( e.ScrollOrientation == ScrollOrientation.VerticalScroll ) {
				CheckScrolled();
			}
		}

		private void View_MouseWheel(object sender, MouseEventArgs e)
		{
			CheckScrolled();
		}

		/// <summary>Moving the current cell may scroll the rows.</summary>
		private void View_CurrentCellChanged(object sender, EventArgs e)
		{
			if( !m_SyncingView ) {
				CheckScrolled();
			}
		}

		/// <summary>The row's rectangle in this control's coordinates, or null when it is not on screen.</summary>
		UIElement IRowOwner.GetRowUIElement(UltraGridRow row)
		{
			if( row.Index >= m_View.Rows.Count ) {
				return null;
			}
			int first = FirstDisplayedIndex;
			if( first < 0 || row.Index < first ) {
				return null;
			}
			int top = RowsTop + (row.Index - first) * RowPitch;
			if( top >= RowsBottom ) {
				return null;
			}
			// Like the grid's row elements, the rectangle takes in the row's bottom border line.
			return new UIElement(new Rectangle(m_View.Left, top, m_View.Width, RowPitch + 1));
		}
		#endregion

		#region Painting
		private static Color FirstColor(params Color[] colors)
		{
			foreach( Color color in colors ) {
				if( !color.IsEmpty ) {
					return color;
				}
			}
			return Color.Empty;
		}

		private static Color BackOf(Appearance appearance)
		{
			return appearance == null ? Color.Empty : appearance.BackColor;
		}

		private static Color ForeOf(Appearance appearance)
		{
			return appearance == null ? Color.Empty : appearance.ForeColor;
		}

		private static Color ForeDisabledOf(Appearance appearance)
		{
			return appearance == null ? Color.Empty : appearance.ForeColorDisabled;
		}

		private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if( e.RowIndex < 0 || e.RowIndex >= m_Rows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= m_ViewColumns.Count ) {
				return;
			}
			UltraGridRow row = m_Rows[e.RowIndex];
			UltraGridColumn column = m_ViewColumns[e.ColumnIndex];
			Appearance cellAppearance = row.GetCellAppearance(column, false);
			Appearance rowAppearance = row.AppearanceOrNull;
			Appearance bandRowAppearance = m_Layout.Bands.Count > 0 ? m_Layout.Bands[0].Override.RowAppearance : null;

			Color back = FirstColor(BackOf(cellAppearance), BackOf(rowAppearance), column.CellAppearance.BackColor,
				BackOf(bandRowAppearance), m_Layout.Appearance.BackColor, SystemColors.Window);
			Color fore = FirstColor(ForeOf(cellAppearance), ForeOf(rowAppearance), column.CellAppearance.ForeColor,
				ForeOf(bandRowAppearance), m_Layout.Appearance.ForeColor, SystemColors.WindowText);
			if( !Enabled || column.CellActivation == Activation.NoEdit ) {
				Color disabled = FirstColor(ForeDisabledOf(cellAppearance), ForeDisabledOf(rowAppearance),
					column.CellAppearance.ForeColorDisabled, m_Layout.Appearance.ForeColorDisabled);
				if( !disabled.IsEmpty ) {
					fore = disabled;
				}
			}
			if( row.Selected ) {
				back = SystemColors.Highlight;
				fore = SystemColors.HighlightText;
			}
			e.CellStyle.BackColor = back;
			e.CellStyle.ForeColor = fore;
			e.CellStyle.SelectionBackColor = row.Selected ? back : ControlPaint.LightLight(SystemColors.Highlight);
			e.CellStyle.SelectionForeColor = row.Selected ? fore : SystemColors.ControlText;
		}

		/// <summary>Draws the row selector's image, and the active-row mark in row state.</summary>
		private void View_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			if( !m_View.RowHeadersVisible || e.RowIndex < 0 || e.RowIndex >= m_Rows.Count ) {
				return;
			}
			UltraGridRow row = m_Rows[e.RowIndex];
			Rectangle header = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, m_View.RowHeadersWidth, e.RowBounds.Height);
			Appearance selectorAppearance = row.RowSelectorAppearanceOrNull;
			Image image = selectorAppearance == null ? null : selectorAppearance.ResolveImage(m_ImageList);
			if( image != null ) {
				int size = Math.Min(Math.Min(image.Width, header.Width - 4), header.Height - 4);
				Rectangle target = new Rectangle(header.Left + (header.Width - size) / 2, header.Top + (header.Height - size) / 2, size, size);
				e.Graphics.DrawImage(image, target);
			}
			else if( m_View.CurrentCell == null && row.Index == m_ActiveRowIndex ) {
				int middle = header.Top + header.Height / 2;
				int left = header.Left + header.Width / 2 - 2;
				Point[] mark = { new Point(left, middle - 4), new Point(left + 4, middle), new Point(left, middle + 4) };
				e.Graphics.FillPolygon(SystemBrushes.ControlText, mark);
			}
		}

		private void InvalidateRow(int index)
		{
			if( index >= 0 && index < m_View.Rows.Count ) {
				m_View.InvalidateRow(index);
			}
		}

		void IRowOwner.OnRowAppearanceChanged(UltraGridRow row)
		{
			InvalidateRow(row.Index);
		}
		#endregion

		#region Layout (columns and styles)
		UltraDataSource IRowOwner.Source
		{
			get { return m_Source; }
		}

		UltraGridLayout IRowOwner.Layout
		{
			get { return m_Layout; }
		}

		RowsCollection IGridLayoutOwner.Rows
		{
			get { return m_Rows; }
		}

		IEnumerable<string> IGridLayoutOwner.DataColumnKeys
		{
			get { return UltraDataSource.GetColumnKeys(m_Source); }
		}

		void IGridLayoutOwner.OnLayoutAppearanceChanged()
		{
			if( m_InitCount == 0 ) {
				ApplyLayoutStyles();
				foreach( UltraGridColumn column in m_ViewColumns ) {
					ApplyColumn(column);
				}
				m_View.Invalidate();
			}
		}

		void IGridLayoutOwner.OnLayoutStructureChanged()
		{
			if( m_InitCount == 0 ) {
				EnsureColumns();
			}
		}

		void IGridLayoutOwner.OnLayoutColumnChanged(UltraGridColumn column)
		{
			if( m_InitCount == 0 ) {
				EnsureColumns();
				ApplyColumn(column);
				m_View.Invalidate();
			}
		}

		internal UltraGridColumn ColumnAt(int viewColumnIndex)
		{
			return viewColumnIndex >= 0 && viewColumnIndex < m_ViewColumns.Count ? m_ViewColumns[viewColumnIndex] : null;
		}

		private bool HasDataColumns
		{
			get { return m_Source != null && m_Source.Band.Columns.Count > 0; }
		}

		/// <summary>
		/// Gives the DataGridView one column per shown grid column, in display order (hidden columns get none,
		/// so no DataGridView column is ever hidden or moved); rebuilds when that set changed, keeping the
		/// active cell or row, and applies all settings.
		/// </summary>
		private void EnsureColumns()
		{
			List<UltraGridColumn> wanted = VisibleColumns();
			bool same = wanted.Count == m_ViewColumns.Count;
			for( int i = 0; same && i < wanted.Count; i++ ) {
				same = wanted[i] == m_ViewColumns[i];
			}
			if( !same ) {
				UltraGridRow activeRow = ActiveRow;
				UltraGridCell activeCell = ActiveCell;
				UltraGridRow firstRow = FirstVisibleRow;
				ExitEdit(false);
				SetCurrentCell(null);
				m_SyncingView = true;
				try {
					m_View.Rows.Clear();
					m_View.Columns.Clear();
					m_ViewColumns.Clear();
					foreach( UltraGridColumn column in wanted ) {
						GridViewColumn viewColumn = new GridViewColumn();
						viewColumn.Name = column.Key;
						viewColumn.ValueType = DataTypeOf(column);
						m_View.Columns.Add(viewColumn);
						m_ViewColumns.Add(column);
					}
				}
				finally {
					m_SyncingView = false;
				}
				m_RowsOutOfStep = true;
				ApplyAllStyles();
				ResetRows();
				if( m_RowsOutOfStep ) {
					return;
				}
				if( firstRow != null && m_Rows.Find(firstRow.DataRow) == firstRow ) {
					FirstVisibleRow = firstRow;
				}
				if( activeCell != null && m_ViewColumns.Contains(activeCell.Column) && m_Rows.Find(activeCell.Row.DataRow) == activeCell.Row ) {
					ActiveCell = activeCell;
				}
				else if( activeRow != null && m_Rows.Find(activeRow.DataRow) == activeRow ) {
					m_ActiveRowIndex = activeRow.Index;
				}
				return;
			}
			ApplyAllStyles();
			if( m_RowsOutOfStep ) {
				ResetRows();
			}
		}

		private void ApplyAllStyles()
		{
			ApplyLayoutStyles();
			foreach( UltraGridColumn column in m_ViewColumns ) {
				ApplyColumn(column);
			}
		}

		private Type DataTypeOf(UltraGridColumn column)
		{
			int index = m_Source == null ? -1 : m_Source.Band.Columns.IndexOf(column.Key);
			return index < 0 ? typeof(string) : m_Source.Band.Columns[index].DataType;
		}

		private void ApplyLayoutStyles()
		{
			UltraGridBand band = m_Layout.Bands.Count > 0 ? m_Layout.Bands[0] : null;
			m_View.AutoSizeColumnsMode = m_Layout.AutoFitColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
			m_View.ScrollBars = m_Layout.Scrollbars == Scrollbars.Vertical ? ScrollBars.Vertical : ScrollBars.Both;
			m_View.BackgroundColor = FirstColor(m_Layout.Appearance.BackColor, SystemColors.Window);

			DefaultableBoolean rowSelectors = band != null && band.Override.RowSelectors != DefaultableBoolean.Default ?
				band.Override.RowSelectors : m_Layout.Override.RowSelectors;
			m_View.RowHeadersVisible = rowSelectors != DefaultableBoolean.False;
			Color selectorBack = FirstColor(band == null ? Color.Empty : band.Override.RowSelectorAppearance.BackColor,
				m_Layout.Override.RowSelectorAppearance.BackColor, SystemColors.Control);
			m_View.RowHeadersDefaultCellStyle.BackColor = selectorBack;
			m_View.RowHeadersDefaultCellStyle.SelectionBackColor = selectorBack;

			m_View.ColumnHeadersVisible = band == null || band.ColHeadersVisible;
			m_Caption.Visible = band != null && band.HeaderVisible;
			if( band != null ) {
				m_Caption.Text = band.Header.Caption;
				m_Caption.BackColor = FirstColor(band.Header.Appearance.BackColor, SystemColors.Control);
				m_Caption.ForeColor = FirstColor(band.Header.Appearance.ForeColor, SystemColors.ControlText);
			}
			m_Caption.Height = Font.Height + 8;
		}

		/// <summary>Copies a column's settings to its DataGridView column, touching only what changed.</summary>
		private void ApplyColumn(UltraGridColumn column)
		{
			int index = m_ViewColumns.IndexOf(column);
			if( index < 0 ) {
				return;
			}
			DataGridViewColumn viewColumn = m_View.Columns[index];
			string headerText = column.Header.Caption ?? column.Key;
			if( viewColumn.HeaderText != headerText ) {
				viewColumn.HeaderText = headerText;
			}
			bool readOnly = column.CellActivation != Activation.AllowEdit;
			if( viewColumn.ReadOnly != readOnly ) {
				viewColumn.ReadOnly = readOnly;
			}
			int minimumWidth = Math.Max(2, column.MinWidth);
			if( viewColumn.MinimumWidth != minimumWidth ) {
				viewColumn.MinimumWidth = minimumWidth;
			}
			float fillWeight = Math.Max(1, column.Width);
			if( viewColumn.FillWeight != fillWeight ) {
				viewColumn.FillWeight = fillWeight;
			}
			if( !m_Layout.AutoFitColumns && viewColumn.Width != Math.Max(minimumWidth, column.Width) ) {
				viewColumn.Width = Math.Max(minimumWidth, column.Width);
			}
			DataGridViewCellStyle style = viewColumn.DefaultCellStyle;
			string format = column.Format ?? string.Empty;
			if( style.Format != format ) {
				style.Format = format;
			}
			string nullText = column.NullText ?? string.Empty;
			if( !Equals(style.NullValue, nullText) ) {
				style.NullValue = nullText;
			}
			DataGridViewContentAlignment alignment = column.CellAppearance.ToContentAlignment(DataGridViewContentAlignment.NotSet);
			if( style.Alignment != alignment ) {
				style.Alignment = alignment;
			}
			DataGridViewCellStyle headerStyle = viewColumn.HeaderCell.Style;
			Color headerBack = FirstColor(column.Header.Appearance.BackColor, SystemColors.Control);
			Color headerFore = FirstColor(column.Header.Appearance.ForeColor, SystemColors.ControlText);
			if( headerStyle.BackColor != headerBack ) {
				headerStyle.BackColor = headerBack;
				headerStyle.SelectionBackColor = headerBack;
			}
			if( headerStyle.ForeColor != headerFore ) {
				headerStyle.ForeColor = headerFore;
			}
		}

		#endregion

		#region Following the data source
		private void SetCurrentCell(DataGridViewCell cell)
		{
			try {
				m_View.CurrentCell = cell;
			}
			catch( InvalidOperationException ) {
			}
			catch( ArgumentException ) {
			}
		}

		private DataGridViewRow CreateViewRow(UltraGridRow row)
		{
			DataGridViewRow viewRow = new DataGridViewRow();
			viewRow.CreateCells(m_View);
			viewRow.Height = RowPitch;
			for( int i = 0; i < m_ViewColumns.Count; i++ ) {
				viewRow.Cells[i].Value = row.GetValue(m_ViewColumns[i]);
			}
			return viewRow;
		}

		/// <summary>Re-reads every row from the data source; the grid then has no active row.</summary>
		private void ResetRows()
		{
			if( m_SuspendRowSync > 0 || m_InitCount > 0 ) {
				m_RowsOutOfStep = true;
				return;
			}
			m_RowsOutOfStep = false;
			ExitEdit(false);
			SetCurrentCell(null);
			m_ActiveRowIndex = -1;
			m_Rows.Reset(m_Source);
			m_SyncingView = true;
			try {
				m_View.Rows.Clear();
				if( m_ViewColumns.Count > 0 && m_Rows.Count > 0 ) {
					DataGridViewRow[] viewRows = new DataGridViewRow[m_Rows.Count];
					for( int i = 0; i < viewRows.Length; i++ ) {
						viewRows[i] = CreateViewRow(m_Rows[i]);
					}
					m_View.Rows.AddRange(viewRows);
				}
			}
			finally {
				m_SyncingView = false;
			}
			SetCurrentCell(null);
			m_LastFirstRow = FirstDisplayedIndex;
		}

		private void Source_Changed(object sender, DataChangeEventArgs e)
		{
			if( m_SuspendRowSync > 0 || m_InitCount > 0 ) {
				m_RowsOutOfStep = true;
				return;
			}
			switch( e.Kind ) {
				case DataChangeKind.Reset:
					EnsureColumns();
					ResetRows();
					break;
				case DataChangeKind.RowInserted:
					OnSourceRowInserted(e.RowIndex, e.Row);
					break;
				case DataChangeKind.RowRemoved:
					OnSourceRowRemoved(e.RowIndex);
					break;
				case DataChangeKind.CellChanged:
					OnSourceCellChanged(e.Row, e.ColumnIndex);
					break;
			}
		}

		private void OnSourceRowInserted(int index, UltraDataRow dataRow)
		{
			ExitEdit(false);
			UltraGridRow row = m_Rows.Insert(index, dataRow);
			if( m_ActiveRowIndex >= index ) {
				m_ActiveRowIndex++;
			}
			if( m_ViewColumns.Count > 0 ) {
				bool noCurrentCell = m_View.CurrentCell == null;
				m_SyncingView = true;
				try {
					m_View.Rows.Insert(index, CreateViewRow(row));
				}
				finally {
					m_SyncingView = false;
				}
				if( noCurrentCell ) {
					SetCurrentCell(null);
				}
			}
		}

		private void OnSourceRowRemoved(int index)
		{
			ExitEdit(false);
			m_Rows.RemoveAt(index);
			if( m_ActiveRowIndex == index ) {
				m_ActiveRowIndex = -1;
			}
			else if( m_ActiveRowIndex > index ) {
				m_ActiveRowIndex--;
			}
			if( index < m_View.Rows.Count ) {
				bool noCurrentCell = m_View.CurrentCell == null;
				m_SyncingView = true;
				try {
					m_View.Rows.RemoveAt(index);
				}
				finally {
					m_SyncingView = false;
				}
				if( noCurrentCell ) {
					SetCurrentCell(null);
				}
			}
		}

		private void OnSourceCellChanged(UltraDataRow dataRow, int dataColumnIndex)
		{
			if( m_PushingToSource ) {
				return;
			}
			UltraGridRow row = m_Rows.Find(dataRow);
			if( row == null || row.Index >= m_View.Rows.Count ) {
				return;
			}
			for( int i = 0; i < m_ViewColumns.Count; i++ ) {
				if( m_Source.Band.Columns.IndexOf(m_ViewColumns[i].Key) != dataColumnIndex ) {
					continue;
				}
				DataGridViewCell viewCell = m_View.Rows[row.Index].Cells[i];
				if( IsInEdit && viewCell == m_View.CurrentCell ) {
					continue;
				}
				m_SyncingView = true;
				try {
					viewCell.Value = dataRow[dataColumnIndex];
				}
				finally {
					m_SyncingView = false;
				}
			}
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if( disposing && m_Source != null ) {
				m_Source.Changed -= Source_Changed;
			}
			base.Dispose(disposing);
		}
	}
}
