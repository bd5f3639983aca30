// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinDataSource
{
	/// <summary>What changed in an UltraDataSource; bound grids follow each change at once.</summary>
	internal enum DataChangeKind
	{
		/// <summary>Rows or columns were replaced wholesale; re-read everything.</summary>
		Reset,
		RowInserted,
		RowRemoved,
		CellChanged
	}

	internal class DataChangeEventArgs : EventArgs
	{
		private readonly DataChangeKind m_Kind;
		private readonly int m_RowIndex;
		private readonly UltraDataRow m_Row;
		private readonly int m_ColumnIndex;

		public DataChangeEventArgs(DataChangeKind kind, int rowIndex, UltraDataRow row, int columnIndex)
		{
			m_Kind = kind;
			m_RowIndex = rowIndex;
			m_Row = row;
			m_ColumnIndex = columnIndex;
		}

		public DataChangeKind Kind
		{
			get { return m_Kind; }
		}

		/// <summary>Position of the inserted / removed row (-1 for other kinds).</summary>
		public int RowIndex
		{
			get { return m_RowIndex; }
		}

		public UltraDataRow Row
		{
			get { return m_Row; }
		}

		public int ColumnIndex
		{
			get { return m_ColumnIndex; }
		}
	}

	/// <summary>
	/// In-memory table: one band of typed columns and a list of rows. Every change is reported at once
	/// through Changed, so a bound grid's rows stay in step with the rows here.
	/// </summary>
	public class UltraDataSource : Component, ISupportInitialize
	{
		private readonly UltraDataBand m_Band;
		private readonly UltraDataRowsCollection m_Rows;

		internal event EventHandler<DataChangeEventArgs> Changed;

		public UltraDataSource()
		{
			m_Band = new UltraDataBand(this);
			m_Rows = new UltraDataRowsCollection(this);
		}

		/// <summary>The keys of the source's columns in order; none when there is no source.</summary>
		internal static List<string> GetColumnKeys(UltraDataSource source)
		{
			List<string> keys = new List<string>();
			if( source != null ) {
				foreach( UltraDataColumn column in source.Band.Columns ) {
					keys.Add(column.Key);
				}
			}
			return keys;
		}

		public UltraDataBand Band
		{
			get { return m_Band; }
		}

		public UltraDataRowsCollection Rows
		{
			get { return m_Rows; }
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		internal void OnChanged(DataChangeKind kind, int rowIndex, UltraDataRow row, int columnIndex)
		{
			EventHandler<DataChangeEventArgs> handler = Changed;
			if( handler != null ) {
				handler(this, new DataChangeEventArgs(kind, rowIndex, row, columnIndex));
			}
		}
	}

	/// <summary>The single band of an UltraDataSource: its key and column definitions.</summary>
	public class UltraDataBand
	{
		private readonly UltraDataColumnsCollection m_Columns;
		private string m_Key = "Band 0";
		private DefaultableBoolean m_AllowAdd = DefaultableBoolean.Default;
		private DefaultableBoolean m_AllowDelete = DefaultableBoolean.Default;

		internal UltraDataBand(UltraDataSource owner)
		{
			m_Columns = new UltraDataColumnsCollection(owner);
		}

		public UltraDataColumnsCollection Columns
		{
			get { return m_Columns; }
		}

		public string Key
		{
			get { return m_Key; }
			set { m_Key = value; }
		}

		public DefaultableBoolean AllowAdd
		{
			get { return m_AllowAdd; }
			set { m_AllowAdd = value; }
		}

		public DefaultableBoolean AllowDelete
		{
			get { return m_AllowDelete; }
			set { m_AllowDelete = value; }
		}
	}

	/// <summary>A typed column of an UltraDataSource (string unless DataType says otherwise).</summary>
	public class UltraDataColumn
	{
		private readonly string m_Key;
		private Type m_DataType = typeof(string);
		private object m_DefaultValue;

		public UltraDataColumn(string key)
		{
			m_Key = key;
		}

		public string Key
		{
			get { return m_Key; }
		}

		public Type DataType
		{
			get { return m_DataType; }
			set { m_DataType = value ?? typeof(string); }
		}

		/// <summary>Value of this column in a new row; null gives DBNull.</summary>
		public object DefaultValue
		{
			get { return m_DefaultValue; }
			set { m_DefaultValue = value; }
		}

		/// <summary>
		/// The value as stored in a row of this column: null becomes DBNull.Value, other values are
		/// converted to DataType (0 written to a double column is stored as 0.0).
		/// </summary>
		internal object ToStoredValue(object value)
		{
			if( value == null || value is DBNull ) {
				return DBNull.Value;
			}
			if( m_DataType == typeof(object) || m_DataType.IsInstanceOfType(value) ) {
				return value;
			}
			string text = value as string;
			if( text != null && text.Length == 0 && m_DataType != typeof(string) ) {
				return DBNull.Value;
			}
			return Convert.ChangeType(value, m_DataType, CultureInfo.CurrentCulture);
		}
	}

	/// <summary>The columns of the band, addressed by position or key.</summary>
	public class UltraDataColumnsCollection : IEnumerable
	{
		private readonly UltraDataSource m_Owner;
		private readonly List<UltraDataColumn> m_Columns = new List<UltraDataColumn>();

		internal UltraDataColumnsCollection(UltraDataSource owner)
		{
			m_Owner = owner;
		}

		/// <summary>Adds column definitions (UltraDataColumn objects passed as object[]).</summary>
		public void AddRange(object[] columns)
		{
			foreach( object column in columns ) {
				m_Columns.Add((UltraDataColumn)column);
			}
			m_Owner.Rows.ExtendToColumnCount();
			m_Owner.OnChanged(DataChangeKind.Reset, -1, null, -1);
		}

		internal int Count
		{
			get { return m_Columns.Count; }
		}

		internal UltraDataColumn this[int index]
		{
			get { return m_Columns[index]; }
		}

		internal int IndexOf(string key)
		{
			for( int i = 0; i < m_Columns.Count; i++ ) {
				if( string.Equals(m_Columns[i].Key, key, StringComparison.OrdinalIgnoreCase) ) {
					return i;
				}
			}
			return -1;
		}

		public IEnumerator GetEnumerator()
		{
			return m_Columns.GetEnumerator();
		}
	}

	/// <summary>The rows of an UltraDataSource, in order.</summary>
	public class UltraDataRowsCollection
	{
		private readonly UltraDataSource m_Owner;
		private readonly List<UltraDataRow> m_Rows = new List<UltraDataRow>();

		internal UltraDataRowsCollection(UltraDataSource owner)
		{
			m_Owner = owner;
		}

		/// <summary>Appends a row holding the columns' default values and returns it.</summary>
		public UltraDataRow Add()
		{
			return Insert(m_Rows.Count);
		}

		/// <summary>Inserts a row holding the columns' default values at index and returns it.</summary>
		public UltraDataRow Insert(int index)
		{
			if( index < 0 || index > m_Rows.Count ) {
				throw new ArgumentOutOfRangeException("index");
			}
			UltraDataRow row = new UltraDataRow(m_Owner);
			m_Rows.Insert(index, row);
			m_Owner.OnChanged(DataChangeKind.RowInserted, index, row, -1);
			return row;
		}

		public void Clear()
		{
			if( m_Rows.Count == 0 ) {
				return;
			}
			foreach( UltraDataRow row in m_Rows ) {
				row.Detach();
			}
			m_Rows.Clear();
			m_Owner.OnChanged(DataChangeKind.Reset, -1, null, -1);
		}

		/// <summary>Grows (appending default rows) or shrinks (dropping rows from the end) to count rows.</summary>
		public void SetCount(int count)
		{
			if( count < 0 ) {
				throw new ArgumentOutOfRangeException("count");
			}
			while( m_Rows.Count > count ) {
				int last = m_Rows.Count - 1;
				m_Rows[last].Detach();
				m_Rows.RemoveAt(last);
				m_Owner.OnChanged(DataChangeKind.RowRemoved, last, null, -1);
			}
			while( m_Rows.Count < count ) {
				Add();
			}
		}

		public UltraDataRow this[int index]
		{
			get { return m_Rows[index]; }
		}

		internal int Count
		{
			get { return m_Rows.Count; }
		}

		internal void RemoveAt(int index)
		{
			m_Rows[index].Detach();
			m_Rows.RemoveAt(index);
			m_Owner.OnChanged(DataChangeKind.RowRemoved, index, null, -1);
		}

		internal int IndexOf(UltraDataRow row)
		{
			return m_Rows.IndexOf(row);
		}

		internal void ExtendToColumnCount()
		{
			foreach( UltraDataRow row in m_Rows ) {
				row.ExtendToColumnCount();
			}
		}
	}

	/// <summary>One row of an UltraDataSource: a typed value per column, addressed by position or key.</summary>
	public class UltraDataRow
	{
		private UltraDataSource m_Owner;
		private object[] m_Values;

		internal UltraDataRow(UltraDataSource owner)
		{
			m_Owner = owner;
			UltraDataColumnsCollection columns = owner.Band.Columns;
			m_Values = new object[columns.Count];
			for( int i = 0; i < m_Values.Length; i++ ) {
				m_Values[i] = columns[i].ToStoredValue(columns[i].DefaultValue);
			}
		}

		/// <summary>Value by column position; a null written here reads back as DBNull.Value.</summary>
		public object this[int columnIndex]
		{
			get
			{
				CheckColumn(columnIndex);
				return m_Values[columnIndex];
			}
			set
			{
				CheckColumn(columnIndex);
				object stored = m_Owner == null ? value : m_Owner.Band.Columns[columnIndex].ToStoredValue(value);
				if( Equals(m_Values[columnIndex], stored) ) {
					return;
				}
				m_Values[columnIndex] = stored;
				if( m_Owner != null ) {
					m_Owner.OnChanged(DataChangeKind.CellChanged, -1, this, columnIndex);
				}
			}
		}

		/// <summary>Value by column key.</summary>
		public object this[string columnKey]
		{
			get { return this[ColumnIndexOf(columnKey)]; }
			set { this[ColumnIndexOf(columnKey)] = value; }
		}

		internal void Detach()
		{
			m_Owner = null;
		}

		internal void ExtendToColumnCount()
		{
			UltraDataColumnsCollection columns = m_Owner.Band.Columns;
			if( m_Values.Length >= columns.Count ) {
				return;
			}
			int oldLength = m_Values.Length;
			Array.Resize(ref m_Values, columns.Count);
			for( int i = oldLength; i < m_Values.Length; i++ ) {
				m_Values[i] = columns[i].ToStoredValue(columns[i].DefaultValue);
			}
		}

		private int ColumnIndexOf(string columnKey)
		{
			int index = m_Owner == null ? -1 : m_Owner.Band.Columns.IndexOf(columnKey);
			if( index < 0 ) {
				throw new ArgumentException("No column with the key '" + columnKey + "'.", "columnKey");
			}
			return index;
		}

		private void CheckColumn(int columnIndex)
		{
			if( columnIndex < 0 || columnIndex >= m_Values.Length ) {
				throw new ArgumentOutOfRangeException("columnIndex");
			}
		}
	}
}
