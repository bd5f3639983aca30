// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>The DataGridView that shows an UltraGrid's rows; the grid drives it.</summary>
	internal class GridView : DataGridView
	{
		private readonly UltraGrid m_Owner;

		public GridView(UltraGrid owner)
		{
			m_Owner = owner;
			DoubleBuffered = true;
		}

		public UltraGrid Owner
		{
			get { return m_Owner; }
		}

		/// <summary>
		/// Scrolls the rows so that the given pixel offset is at the top, for a DataGridView that
		/// (like Mono's) ignores FirstDisplayedScrollingRowIndex and scrolls only from its scroll
		/// bar: the bar is put one wheel step away from the offset and a wheel turn brings it back.
		/// </summary>
		public void ScrollRowsTo(int offset)
		{
			ScrollBar bar = VerticalScrollBar;
			int step = SystemInformation.MouseWheelScrollLines * bar.SmallChange;
			offset = Math.Max(bar.Minimum, Math.Min(bar.Maximum, offset));
			if( offset + step <= bar.Maximum ) {
				bar.Value = offset + step;
				OnMouseWheel(new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
			}
			else if( offset - step >= bar.Minimum ) {
				bar.Value = offset - step;
				OnMouseWheel(new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
			}
		}

		private bool m_RowHeaderClickRaised;

		protected override void OnRowHeaderMouseClick(DataGridViewCellMouseEventArgs e)
		{
			m_RowHeaderClickRaised = true;
			base.OnRowHeaderMouseClick(e);
		}

		/// <summary>
		/// A click on a row header raises RowHeaderMouseClick, also on a DataGridView (like Mono's)
		/// that raises click events for cells and column headers only.
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			m_RowHeaderClickRaised = false;
			base.OnMouseClick(e);
			HitTestInfo hit = HitTest(e.X, e.Y);
			if( !m_RowHeaderClickRaised && hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0 ) {
				OnRowHeaderMouseClick(new DataGridViewCellMouseEventArgs(-1, hit.RowIndex, e.X, e.Y, e));
			}
		}
	}

	/// <summary>A column of the GridView; its cells edit with a text box, or a combo box when the grid column has a ValueList.</summary>
	internal class GridViewColumn : DataGridViewColumn
	{
		public GridViewColumn()
			: base(new GridViewCell())
		{
			SortMode = DataGridViewColumnSortMode.NotSortable;
		}
	}

	internal class GridViewCell : DataGridViewTextBoxCell
	{
		private ValueList DropDownList
		{
			get
			{
				GridView view = DataGridView as GridView;
				if( view == null || ColumnIndex < 0 ) {
					return null;
				}
				UltraGridColumn column = view.Owner.ColumnAt(ColumnIndex);
				return column == null ? null : column.ValueList;
			}
		}

		public override Type EditType
		{
			get { return DropDownList != null ? typeof(DropDownEditingControl) : base.EditType; }
		}

		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			DropDownEditingControl comboBox = DataGridView.EditingControl as DropDownEditingControl;
			if( comboBox == null ) {
				base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
				return;
			}
			comboBox.Fill(DropDownList);
			comboBox.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
			comboBox.EditingControlFormattedValue = initialFormattedValue;
			comboBox.EditingControlValueChanged = false;
		}
	}

	/// <summary>Editing control of a drop-down cell: free text, with the column's ValueList to pick from.</summary>
	internal class DropDownEditingControl : ComboBox, IDataGridViewEditingControl
	{
		private DataGridView m_DataGridView;
		private int m_RowIndex;
		private bool m_ValueChanged;

		public DropDownEditingControl()
		{
			DropDownStyle = ComboBoxStyle.DropDown;
			TabStop = false;
		}

		public void Fill(ValueList valueList)
		{
			BeginUpdate();
			Items.Clear();
			if( valueList != null ) {
				foreach( ValueListItem item in valueList.ValueListItems ) {
					Items.Add(item.DisplayText);
				}
				MaxDropDownItems = Math.Max(1, Math.Min(100, valueList.MaxDropDownItems));
			}
			EndUpdate();
		}

		public DataGridView EditingControlDataGridView
		{
			get { return m_DataGridView; }
			set { m_DataGridView = value; }
		}

		public object EditingControlFormattedValue
		{
			get { return Text; }
			set { Text = value as string ?? string.Empty; }
		}

		public int EditingControlRowIndex
		{
			get { return m_RowIndex; }
			set { m_RowIndex = value; }
		}

		public bool EditingControlValueChanged
		{
			get { return m_ValueChanged; }
			set { m_ValueChanged = value; }
		}

		public Cursor EditingPanelCursor
		{
			get { return Cursors.Default; }
		}

		public bool RepositionEditingControlOnValueChange
		{
			get { return false; }
		}

		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
			Font = dataGridViewCellStyle.Font;
			ForeColor = dataGridViewCellStyle.ForeColor;
			if( dataGridViewCellStyle.BackColor.A == 255 ) {
				BackColor = dataGridViewCellStyle.BackColor;
			}
		}

		public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
		{
			switch( keyData & Keys.KeyCode ) {
				case Keys.Left:
				case Keys.Right:
				case Keys.Home:
				case Keys.End:
				case Keys.Delete:
				case Keys.Back:
				case Keys.F4:
					return true;
				case Keys.Up:
				case Keys.Down:
				case Keys.Enter:
				case Keys.Escape:
					return DroppedDown;
			}
			return !dataGridViewWantsInputKey;
		}

		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
		{
			return Text;
		}

		public void PrepareEditingControlForEdit(bool selectAll)
		{
			if( selectAll ) {
				SelectAll();
			}
			else {
				SelectionStart = Text.Length;
				SelectionLength = 0;
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if( !m_ValueChanged && m_DataGridView != null && m_DataGridView.EditingControl == this ) {
				m_ValueChanged = true;
				m_DataGridView.NotifyCurrentCellDirty(true);
			}
		}

		protected override void OnSelectionChangeCommitted(EventArgs e)
		{
			if( SelectedItem != null ) {
				Text = SelectedItem.ToString();
			}
			base.OnSelectionChangeCommitted(e);
		}
	}
}
