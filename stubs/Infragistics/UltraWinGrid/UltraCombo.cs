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
	/// A drop-down list of the rows of an UltraDataSource: shows the DisplayMember column (with the image of
	/// its cell), and gives the ValueMember column of the selected row as Value. InitializeLayout is raised
	/// once the control is created, when the data rows exist; RowSelected whenever the selected row changes.
	/// </summary>
	public class UltraCombo : ComboBox, ISupportInitialize, IGridLayoutOwner, IRowOwner
	{
		private readonly UltraGridLayout m_Layout;
		private readonly RowsCollection m_Rows;
		private Appearance m_Appearance;
		private object m_DataSource;
		private UltraDataSource m_Source;
		private string m_DisplayMember;
		private string m_ValueMember;
		private UltraComboStyle m_DropDownStyle = UltraComboStyle.DropDown;
		private CharacterCasing m_CharacterCasing = CharacterCasing.Normal;
		private ImageList m_ImageList;
		private int m_InitCount;
		private bool m_LayoutInitialized;
		private object m_PendingValue;

		public event InitializeLayoutEventHandler InitializeLayout;
		public event RowSelectedEventHandler RowSelected;

		/// <summary>An entry of the list: a row and the text shown for it.</summary>
		private class ComboItem
		{
			public readonly UltraGridRow Row;
			public readonly string Text;

			public ComboItem(UltraGridRow row, string text)
			{
				Row = row;
				Text = text;
			}

			public override string ToString()
			{
				return Text;
			}
		}

		public UltraCombo()
		{
			m_Layout = new UltraGridLayout(this);
			m_Rows = new RowsCollection(this);
			Appearance = new Appearance();
			DrawMode = DrawMode.OwnerDrawFixed;
		}

		public UltraGridLayout DisplayLayout
		{
			get { return m_Layout; }
		}

		public RowsCollection Rows
		{
			get { return m_Rows; }
		}

		/// <summary>Appearance of the control; its Image is drawn beside the selected text.</summary>
		public Appearance Appearance
		{
			get { return m_Appearance; }
			set
			{
				if( m_Appearance != null ) {
					m_Appearance.Changed -= Appearance_Changed;
				}
				m_Appearance = value ?? new Appearance();
				m_Appearance.Changed += Appearance_Changed;
				Invalidate();
			}
		}

		public ImageList ImageList
		{
			get { return m_ImageList; }
			set { m_ImageList = value; Invalidate(); }
		}

		/// <summary>The UltraDataSource whose rows are listed.</summary>
		public new object DataSource
		{
			get { return m_DataSource; }
			set
			{
				if( m_Source != null ) {
					m_Source.Changed -= Source_Changed;
				}
				m_DataSource = value;
				m_Source = value as UltraDataSource;
				if( m_Source != null ) {
					m_Source.Changed += Source_Changed;
				}
				Refill();
			}
		}

		/// <summary>Key of the column shown in the list.</summary>
		public new string DisplayMember
		{
			get { return m_DisplayMember; }
			set { m_DisplayMember = value; Refill(); }
		}

		/// <summary>Key of the column whose value is Value.</summary>
		public new string ValueMember
		{
			get { return m_ValueMember; }
			set { m_ValueMember = value; }
		}

		public new UltraComboStyle DropDownStyle
		{
			get { return m_DropDownStyle; }
			set
			{
				m_DropDownStyle = value;
				base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
			}
		}

		/// <summary>
		/// The casing is only stored and is not applied to the typed text in this stub, unlike the
		/// Infragistics UltraCombo, which converts the text to the chosen case.
		/// </summary>
		public CharacterCasing CharacterCasing
		{
			get { return m_CharacterCasing; }
			set { m_CharacterCasing = value; }
		}

		/// <summary>The selected row, or null.</summary>
		public UltraGridRow SelectedRow
		{
			get
			{
				ComboItem item = SelectedItem as ComboItem;
				return item == null ? null : item.Row;
			}
		}

		/// <summary>The ValueMember value of the selected row; setting it selects the row holding that value.</summary>
		public object Value
		{
			get
			{
				UltraGridRow row = SelectedRow;
				return row == null ? m_PendingValue : ValueOf(row);
			}
			set
			{
				m_PendingValue = value;
				SelectByValue();
			}
		}

		public void BeginInit()
		{
			m_InitCount++;
		}

		public void EndInit()
		{
			if( m_InitCount > 0 && --m_InitCount == 0 ) {
				Refill();
			}
		}

		protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e)
		{
			if( InitializeLayout != null ) {
				InitializeLayout(this, e);
			}
		}

		protected virtual void OnRowSelected(RowSelectedEventArgs e)
		{
			if( RowSelected != null ) {
				RowSelected(this, e);
			}
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if( !m_LayoutInitialized && m_InitCount == 0 ) {
				m_LayoutInitialized = true;
				OnInitializeLayout(new InitializeLayoutEventArgs());
			}
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if( SelectedRow != null ) {
				m_PendingValue = null;
			}
			OnRowSelected(new RowSelectedEventArgs());
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if( e.Index >= 0 && e.Index < Items.Count ) {
				ComboItem item = (ComboItem)Items[e.Index];
				Image image = null;
				if( (e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit ) {
					image = m_Appearance.ResolveImage(m_ImageList);
				}
				if( image == null ) {
					UltraGridColumn column = DisplayColumn;
					Appearance cellAppearance = column == null ? null : item.Row.GetCellAppearance(column, false);
					image = cellAppearance == null ? null : cellAppearance.ResolveImage(m_ImageList);
				}
				Rectangle textBounds = e.Bounds;
				if( image != null ) {
					int size = Math.Max(1, e.Bounds.Height - 2);
					e.Graphics.DrawImage(image, new Rectangle(e.Bounds.Left + 1, e.Bounds.Top + 1, size, size));
					textBounds = new Rectangle(e.Bounds.Left + size + 4, e.Bounds.Top, Math.Max(0, e.Bounds.Width - size - 4), e.Bounds.Height);
				}
				TextRenderer.DrawText(e.Graphics, item.Text, e.Font, textBounds, e.ForeColor,
					TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
			}
			e.DrawFocusRectangle();
			base.OnDrawItem(e);
		}

		private UltraGridColumn DisplayColumn
		{
			get
			{
				if( m_Layout.Bands.Count == 0 && m_Source == null ) {
					return null;
				}
				UltraGridColumn first = null;
				foreach( UltraGridColumn column in m_Layout.Bands[0].Columns ) {
					if( string.Equals(column.Key, m_DisplayMember, StringComparison.OrdinalIgnoreCase) ) {
						return column;
					}
					if( first == null && !column.Hidden ) {
						first = column;
					}
				}
				return first;
			}
		}

		private object ValueOf(UltraGridRow row)
		{
			int index = m_Source == null || m_ValueMember == null ? -1 : m_Source.Band.Columns.IndexOf(m_ValueMember);
			return index < 0 ? null : row.DataRow[index];
		}

		private string TextOf(UltraGridRow row)
		{
			int index = m_Source == null || m_DisplayMember == null ? -1 : m_Source.Band.Columns.IndexOf(m_DisplayMember);
			if( index < 0 ) {
				UltraGridColumn column = DisplayColumn;
				index = column == null || m_Source == null ? -1 : m_Source.Band.Columns.IndexOf(column.Key);
			}
			return index < 0 ? string.Empty : UltraGridRow.FormatValue(row.DataRow[index], null);
		}

		/// <summary>Re-reads the rows into the list, keeping the selected value.</summary>
		private void Refill()
		{
			if( m_InitCount > 0 ) {
				return;
			}
			object value = Value;
			m_Rows.Reset(m_Source);
			BeginUpdate();
			Items.Clear();
			foreach( UltraGridRow row in m_Rows ) {
				Items.Add(new ComboItem(row, TextOf(row)));
			}
			EndUpdate();
			m_PendingValue = value;
			SelectByValue();
		}

		private void SelectByValue()
		{
			int found = -1;
			if( m_PendingValue != null ) {
				for( int i = 0; i < m_Rows.Count; i++ ) {
					if( Equals(ValueOf(m_Rows[i]), m_PendingValue) ) {
						found = i;
						break;
					}
				}
			}
			if( SelectedIndex != found ) {
				SelectedIndex = found;
			}
		}

		private void Source_Changed(object sender, DataChangeEventArgs e)
		{
			Refill();
		}

		private void Appearance_Changed(object sender, EventArgs e)
		{
			Invalidate();
		}

		#region Row and layout owner
		UltraDataSource IRowOwner.Source
		{
			get { return m_Source; }
		}

		UltraGridLayout IRowOwner.Layout
		{
			get { return m_Layout; }
		}

		string IRowOwner.GetEditText(UltraGridRow row, UltraGridColumn column)
		{
			return null;
		}

		EditorWithText IRowOwner.GetEditor(UltraGridRow row, UltraGridColumn column)
		{
			return new EditorWithText(null, null);
		}

		UIElement IRowOwner.GetRowUIElement(UltraGridRow row)
		{
			return null;
		}

		void IRowOwner.OnRowSelectedChanged(UltraGridRow row)
		{
			if( row.Selected ) {
				SelectedIndex = row.Index;
			}
		}

		void IRowOwner.OnRowAppearanceChanged(UltraGridRow row)
		{
			Invalidate();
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
			Invalidate();
		}

		void IGridLayoutOwner.OnLayoutStructureChanged()
		{
			Invalidate();
		}

		void IGridLayoutOwner.OnLayoutColumnChanged(UltraGridColumn column)
		{
			Invalidate();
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
