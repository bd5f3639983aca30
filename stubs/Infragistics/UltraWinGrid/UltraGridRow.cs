// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>What the rows, cells and selection need from the control that shows them (grid or combo).</summary>
	internal interface IRowOwner
	{
		UltraDataSource Source { get; }
		UltraGridLayout Layout { get; }
		/// <summary>Text of the cell while it is being edited, or null when it is not.</summary>
		string GetEditText(UltraGridRow row, UltraGridColumn column);
		EditorWithText GetEditor(UltraGridRow row, UltraGridColumn column);
		UIElement GetRowUIElement(UltraGridRow row);
		void OnRowSelectedChanged(UltraGridRow row);
		void OnRowAppearanceChanged(UltraGridRow row);
	}

	/// <summary>
	/// The rows of a grid, in the order of the data source rows. Kept in step with the data source by the
	/// owning control.
	/// </summary>
	public class RowsCollection : IEnumerable
	{
		private readonly IRowOwner m_Owner;
		private readonly List<UltraGridRow> m_Rows = new List<UltraGridRow>();
		private readonly Dictionary<UltraDataRow, UltraGridRow> m_ByDataRow = new Dictionary<UltraDataRow, UltraGridRow>();

		internal RowsCollection(IRowOwner owner)
		{
			m_Owner = owner;
		}

		public int Count
		{
			get { return m_Rows.Count; }
		}

		/// <summary>Row by position (the position of its data row in the data source).</summary>
		public UltraGridRow this[int index]
		{
			get { return m_Rows[index]; }
		}

		public RowEnumerator GetEnumerator()
		{
			return new RowEnumerator(new List<UltraGridRow>(m_Rows));
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		internal List<UltraGridRow> List
		{
			get { return m_Rows; }
		}

		internal UltraGridRow Find(UltraDataRow dataRow)
		{
			UltraGridRow row;
			return dataRow != null && m_ByDataRow.TryGetValue(dataRow, out row) ? row : null;
		}

		/// <summary>Re-reads all rows from the source; rows of data rows still present keep their state.</summary>
		internal void Reset(UltraDataSource source)
		{
			Dictionary<UltraDataRow, UltraGridRow> old = new Dictionary<UltraDataRow, UltraGridRow>(m_ByDataRow);
			m_Rows.Clear();
			m_ByDataRow.Clear();
			if( source == null ) {
				return;
			}
			int count = source.Rows.Count;
			for( int i = 0; i < count; i++ ) {
				UltraDataRow dataRow = source.Rows[i];
				UltraGridRow row;
				if( !old.TryGetValue(dataRow, out row) ) {
					row = new UltraGridRow(m_Owner, dataRow);
				}
				row.SetIndex(i);
				m_Rows.Add(row);
				m_ByDataRow[dataRow] = row;
			}
		}

		internal UltraGridRow Insert(int index, UltraDataRow dataRow)
		{
			UltraGridRow row = new UltraGridRow(m_Owner, dataRow);
			m_Rows.Insert(index, row);
			m_ByDataRow[dataRow] = row;
			Renumber(index);
			return row;
		}

		internal void RemoveAt(int index)
		{
			m_ByDataRow.Remove(m_Rows[index].DataRow);
			m_Rows.RemoveAt(index);
			Renumber(index);
		}

		private void Renumber(int from)
		{
			for( int i = from; i < m_Rows.Count; i++ ) {
				m_Rows[i].SetIndex(i);
			}
		}
	}

	/// <summary>Walks a fixed list of rows; Reset starts over.</summary>
	public class RowEnumerator : IEnumerator
	{
		private readonly List<UltraGridRow> m_Rows;
		private int m_Position = -1;

		internal RowEnumerator(List<UltraGridRow> rows)
		{
			m_Rows = rows;
		}

		public UltraGridRow Current
		{
			get
			{
				if( m_Position < 0 || m_Position >= m_Rows.Count ) {
					throw new InvalidOperationException("The enumerator is not on a row.");
				}
				return m_Rows[m_Position];
			}
		}

		object IEnumerator.Current
		{
			get { return Current; }
		}

		public bool MoveNext()
		{
			if( m_Position < m_Rows.Count ) {
				m_Position++;
			}
			return m_Position < m_Rows.Count;
		}

		public void Reset()
		{
			m_Position = -1;
		}
	}

	/// <summary>A grid row: its cells, selection state, appearances and on-screen element.</summary>
	public class UltraGridRow
	{
		private readonly IRowOwner m_Owner;
		private readonly UltraDataRow m_DataRow;
		private int m_Index;
		private bool m_Selected;
		private Appearance m_Appearance;
		private Appearance m_RowSelectorAppearance;
		private Dictionary<UltraGridColumn, Appearance> m_CellAppearances;

		internal UltraGridRow(IRowOwner owner, UltraDataRow dataRow)
		{
			m_Owner = owner;
			m_DataRow = dataRow;
		}

		internal UltraDataRow DataRow
		{
			get { return m_DataRow; }
		}

		internal IRowOwner Owner
		{
			get { return m_Owner; }
		}

		/// <summary>Position of the row in Rows.</summary>
		public int Index
		{
			get { return m_Index; }
		}

		public CellsCollection Cells
		{
			get { return new CellsCollection(this); }
		}

		public bool Selected
		{
			get { return m_Selected; }
			set
			{
				if( m_Selected != value ) {
					m_Selected = value;
					m_Owner.OnRowSelectedChanged(this);
				}
			}
		}

		/// <summary>Appearance of the whole row (cells that set no colour of their own).</summary>
		public Appearance Appearance
		{
			get
			{
				if( m_Appearance == null ) {
					m_Appearance = WatchNew();
				}
				return m_Appearance;
			}
		}

		/// <summary>Appearance of the row selector; its Image is drawn there.</summary>
		public Appearance RowSelectorAppearance
		{
			get
			{
				if( m_RowSelectorAppearance == null ) {
					m_RowSelectorAppearance = WatchNew();
				}
				return m_RowSelectorAppearance;
			}
		}

		/// <summary>The row's rectangle on screen, or null when the row is scrolled out of view.</summary>
		public UIElement GetUIElement()
		{
			return m_Owner.GetRowUIElement(this);
		}

		/// <summary>The row's rectangle in the given scroll regions (the grid has one of each), or null.</summary>
		public UIElement GetUIElement(RowScrollRegion rowScrollRegion, ColScrollRegion colScrollRegion, bool verifyElements)
		{
			return m_Owner.GetRowUIElement(this);
		}

		internal void SetIndex(int index)
		{
			m_Index = index;
		}

		internal void SetSelectedSilently(bool selected)
		{
			m_Selected = selected;
		}

		internal Appearance AppearanceOrNull
		{
			get { return m_Appearance; }
		}

		internal Appearance RowSelectorAppearanceOrNull
		{
			get { return m_RowSelectorAppearance; }
		}

		internal Appearance GetCellAppearance(UltraGridColumn column, bool create)
		{
			Appearance appearance = null;
			if( m_CellAppearances != null && m_CellAppearances.TryGetValue(column, out appearance) ) {
				return appearance;
			}
			if( !create ) {
				return null;
			}
			if( m_CellAppearances == null ) {
				m_CellAppearances = new Dictionary<UltraGridColumn, Appearance>();
			}
			appearance = WatchNew();
			m_CellAppearances[column] = appearance;
			return appearance;
		}

		private Appearance WatchNew()
		{
			Appearance appearance = new Appearance();
			appearance.Changed += delegate { m_Owner.OnRowAppearanceChanged(this); };
			return appearance;
		}

		/// <summary>The data value of a column in this row; DBNull when the source has no such column.</summary>
		internal object GetValue(UltraGridColumn column)
		{
			int dataIndex = DataIndexOf(column);
			return dataIndex < 0 ? DBNull.Value : m_DataRow[dataIndex];
		}

		internal void SetValue(UltraGridColumn column, object value)
		{
			int dataIndex = DataIndexOf(column);
			if( dataIndex < 0 ) {
				throw new InvalidOperationException("The column '" + column.Key + "' has no data source column.");
			}
			m_DataRow[dataIndex] = value;
		}

		private int DataIndexOf(UltraGridColumn column)
		{
			UltraDataSource source = m_Owner.Source;
			return source == null ? -1 : source.Band.Columns.IndexOf(column.Key);
		}

		/// <summary>A value as the grid shows it: "" for empty, the column's Format applied where it fits.</summary>
		internal static string FormatValue(object value, UltraGridColumn column)
		{
			if( value == null || value is DBNull ) {
				return column == null || column.NullText == null ? string.Empty : column.NullText;
			}
			IFormattable formattable = value as IFormattable;
			if( formattable != null && column != null && !string.IsNullOrEmpty(column.Format) ) {
				try {
					return formattable.ToString(column.Format, CultureInfo.CurrentCulture);
				}
				catch( FormatException ) {
				}
			}
			return Convert.ToString(value, CultureInfo.CurrentCulture);
		}
	}

	/// <summary>The cells of a row, by column position or key.</summary>
	public class CellsCollection
	{
		private readonly UltraGridRow m_Row;

		internal CellsCollection(UltraGridRow row)
		{
			m_Row = row;
		}

		private UltraGridBand Band
		{
			get { return m_Row.Owner.Layout.Bands[0]; }
		}

		public UltraGridCell this[int index]
		{
			get { return new UltraGridCell(m_Row, Band.Columns[index]); }
		}

		public UltraGridCell this[string key]
		{
			get { return new UltraGridCell(m_Row, Band.Columns[key]); }
		}
	}

	/// <summary>One cell: a row and a column. Values are read from and written to the data source row.</summary>
	public class UltraGridCell
	{
		private readonly UltraGridRow m_Row;
		private readonly UltraGridColumn m_Column;

		internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
		{
			m_Row = row;
			m_Column = column;
		}

		public UltraGridRow Row
		{
			get { return m_Row; }
		}

		public UltraGridColumn Column
		{
			get { return m_Column; }
		}

		/// <summary>The typed value in the data source row (DBNull for empty).</summary>
		public object Value
		{
			get { return m_Row.GetValue(m_Column); }
			set { m_Row.SetValue(m_Column, value); }
		}

		/// <summary>The text shown: the editor's text while the cell is edited, else the formatted value.</summary>
		public string Text
		{
			get
			{
				string editText = m_Row.Owner.GetEditText(m_Row, m_Column);
				if( editText != null ) {
					return editText;
				}
				return UltraGridRow.FormatValue(Value, m_Column);
			}
		}

		/// <summary>Appearance of this cell only.</summary>
		public Appearance Appearance
		{
			get { return m_Row.GetCellAppearance(m_Column, true); }
		}

		/// <summary>The editor of the cell; in edit mode while this cell is the one being edited.</summary>
		public EditorWithText EditorResolved
		{
			get { return m_Row.Owner.GetEditor(m_Row, m_Column); }
		}

		public override bool Equals(object obj)
		{
			UltraGridCell other = obj as UltraGridCell;
			return other != null && other.m_Row == m_Row && other.m_Column == m_Column;
		}

		public override int GetHashCode()
		{
			return m_Row.GetHashCode() ^ m_Column.GetHashCode();
		}
	}

	/// <summary>The selected items of a grid.</summary>
	public class Selected
	{
		private readonly SelectedRowsCollection m_Rows;

		internal Selected(RowsCollection rows, Action clear)
		{
			m_Rows = new SelectedRowsCollection(rows, clear);
		}

		public SelectedRowsCollection Rows
		{
			get { return m_Rows; }
		}
	}

	/// <summary>The selected rows, in row order.</summary>
	public class SelectedRowsCollection : IEnumerable
	{
		private readonly RowsCollection m_Rows;
		private readonly Action m_Clear;

		internal SelectedRowsCollection(RowsCollection rows, Action clear)
		{
			m_Rows = rows;
			m_Clear = clear;
		}

		public int Count
		{
			get { return Snapshot().Count; }
		}

		/// <summary>Deselects every row.</summary>
		public void Clear()
		{
			m_Clear();
		}

		public RowEnumerator GetEnumerator()
		{
			return new RowEnumerator(Snapshot());
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		private List<UltraGridRow> Snapshot()
		{
			List<UltraGridRow> selected = new List<UltraGridRow>();
			foreach( UltraGridRow row in m_Rows.List ) {
				if( row.Selected ) {
					selected.Add(row);
				}
			}
			return selected;
		}
	}

	/// <summary>The grid's (single) vertical scroll region: the rows area.</summary>
	public class RowScrollRegion
	{
		private readonly UltraGrid m_Grid;

		internal RowScrollRegion(UltraGrid grid)
		{
			m_Grid = grid;
		}

		/// <summary>The first row shown at the top of the rows area; null when there are no rows.</summary>
		public UltraGridRow FirstRow
		{
			get { return m_Grid.FirstVisibleRow; }
			set { m_Grid.FirstVisibleRow = value; }
		}

		/// <summary>The region in grid client coordinates, headers included.</summary>
		public Rectangle Rect
		{
			get { return m_Grid.ClientRectangle; }
		}

		/// <summary>Scrolls as little as needed for the row to be fully shown.</summary>
		public void ScrollRowIntoView(UltraGridRow row)
		{
			m_Grid.ScrollRowIntoView(row);
		}
	}

	/// <summary>The grid's (single) horizontal scroll region.</summary>
	public class ColScrollRegion
	{
		internal ColScrollRegion()
		{
		}
	}
}
