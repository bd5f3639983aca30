// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Layout of a grid (or combo): its bands, value lists and layout-wide appearances. Settings reach
	/// the owning control through its internal notifications, so changes made at run time show at once.
	/// </summary>
	public class UltraGridLayout
	{
		private readonly IGridLayoutOwner m_Owner;
		private readonly BandsCollection m_Bands;
		private readonly BandsSerializer m_BandsSerializer;
		private readonly ValueListsCollection m_ValueLists = new ValueListsCollection();
		private readonly UltraGridOverride m_Override;
		private Appearance m_Appearance;
		private Appearance m_SplitterBarHorizontalAppearance;
		private ScrollBarLook m_ScrollBarLook;
		private bool m_AutoFitColumns;
		private UIElementBorderStyle m_BorderStyle = UIElementBorderStyle.Default;
		private UIElementBorderStyle m_BorderStyleCaption = UIElementBorderStyle.Default;
		private int m_MaxColScrollRegions;
		private Scrollbars m_Scrollbars = Scrollbars.Default;
		private bool m_UseFixedHeaders;
		private ViewStyle m_ViewStyle = ViewStyle.SingleBand;

		internal UltraGridLayout(IGridLayoutOwner owner)
		{
			m_Owner = owner;
			m_Bands = new BandsCollection(this);
			m_BandsSerializer = new BandsSerializer(this);
			m_Override = new UltraGridOverride(this);
			m_Appearance = Watch(new Appearance());
			m_SplitterBarHorizontalAppearance = Watch(new Appearance());
			m_ScrollBarLook = new ScrollBarLook();
			Watch(m_ScrollBarLook.Appearance);
		}

		internal IGridLayoutOwner Owner
		{
			get { return m_Owner; }
		}

		public BandsCollection Bands
		{
			get { return m_Bands; }
		}

		/// <summary>Receives the bands defined in the designer; the first one added is Bands[0].</summary>
		public BandsSerializer BandsSerializer
		{
			get { return m_BandsSerializer; }
		}

		/// <summary>The rows of the owning control (the same collection as its Rows).</summary>
		public RowsCollection Rows
		{
			get { return m_Owner.Rows; }
		}

		public ValueListsCollection ValueLists
		{
			get { return m_ValueLists; }
		}

		/// <summary>Base appearance of the whole grid (background, and cells that set no colour of their own).</summary>
		public Appearance Appearance
		{
			get { return m_Appearance; }
			set { m_Appearance = Watch(value ?? new Appearance()); OnAppearanceChanged(); }
		}

		public Appearance SplitterBarHorizontalAppearance
		{
			get { return m_SplitterBarHorizontalAppearance; }
			set { m_SplitterBarHorizontalAppearance = Watch(value ?? new Appearance()); }
		}

		public ScrollBarLook ScrollBarLook
		{
			get { return m_ScrollBarLook; }
			set
			{
				m_ScrollBarLook = value ?? new ScrollBarLook();
				Watch(m_ScrollBarLook.Appearance);
			}
		}

		/// <summary>Fit the visible columns to the grid width, sharing it in proportion to their Width.</summary>
		public bool AutoFitColumns
		{
			get { return m_AutoFitColumns; }
			set { m_AutoFitColumns = value; OnStructureChanged(); }
		}

		public UIElementBorderStyle BorderStyle
		{
			get { return m_BorderStyle; }
			set { m_BorderStyle = value; }
		}

		public UIElementBorderStyle BorderStyleCaption
		{
			get { return m_BorderStyleCaption; }
			set { m_BorderStyleCaption = value; }
		}

		public int MaxColScrollRegions
		{
			get { return m_MaxColScrollRegions; }
			set { m_MaxColScrollRegions = value; }
		}

		/// <summary>Layout-wide defaults; a band's own Override wins where it sets a value.</summary>
		public UltraGridOverride Override
		{
			get { return m_Override; }
		}

		public Scrollbars Scrollbars
		{
			get { return m_Scrollbars; }
			set { m_Scrollbars = value; OnStructureChanged(); }
		}

		public bool UseFixedHeaders
		{
			get { return m_UseFixedHeaders; }
			set { m_UseFixedHeaders = value; }
		}

		public ViewStyle ViewStyle
		{
			get { return m_ViewStyle; }
			set { m_ViewStyle = value; }
		}

		/// <summary>Lets the owner follow later changes of an appearance held by this layout.</summary>
		internal Appearance Watch(Appearance appearance)
		{
			if( appearance != null ) {
				appearance.Changed -= Appearance_Changed;
				appearance.Changed += Appearance_Changed;
			}
			return appearance;
		}

		private void Appearance_Changed(object sender, EventArgs e)
		{
			OnAppearanceChanged();
		}

		internal void OnAppearanceChanged()
		{
			if( m_Owner != null ) {
				m_Owner.OnLayoutAppearanceChanged();
			}
		}

		internal void OnStructureChanged()
		{
			if( m_Owner != null ) {
				m_Owner.OnLayoutStructureChanged();
			}
		}

		internal void OnColumnChanged(UltraGridColumn column)
		{
			if( m_Owner != null ) {
				m_Owner.OnLayoutColumnChanged(column);
			}
		}

		/// <summary>Band 0, made from the data source's columns when the designer defined none.</summary>
		internal UltraGridBand EnsureBand()
		{
			if( m_Bands.Count == 0 ) {
				UltraGridBand band = new UltraGridBand("Band 0", -1);
				foreach( string key in m_Owner.DataColumnKeys ) {
					band.Columns.AddRange(new object[] { new UltraGridColumn(key) });
				}
				m_Bands.Add(band);
			}
			return m_Bands[0];
		}
	}

	/// <summary>What a layout needs from the control that owns it.</summary>
	internal interface IGridLayoutOwner
	{
		RowsCollection Rows { get; }
		IEnumerable<string> DataColumnKeys { get; }
		void OnLayoutAppearanceChanged();
		void OnLayoutStructureChanged();
		void OnLayoutColumnChanged(UltraGridColumn column);
	}

	/// <summary>The bands of a layout by position.</summary>
	public class BandsCollection
	{
		private readonly UltraGridLayout m_Layout;
		private readonly List<UltraGridBand> m_Bands = new List<UltraGridBand>();

		internal BandsCollection(UltraGridLayout layout)
		{
			m_Layout = layout;
		}

		/// <summary>Band by position; Bands[0] exists as soon as the control has a data source or a designer band.</summary>
		public UltraGridBand this[int index]
		{
			get
			{
				if( index == 0 && m_Bands.Count == 0 ) {
					return m_Layout.EnsureBand();
				}
				return m_Bands[index];
			}
		}

		internal int Count
		{
			get { return m_Bands.Count; }
		}

		internal void Add(UltraGridBand band)
		{
			band.Attach(m_Layout);
			m_Bands.Add(band);
			m_Layout.OnStructureChanged();
		}
	}

	/// <summary>Where the designer registers its band definitions.</summary>
	public class BandsSerializer
	{
		private readonly UltraGridLayout m_Layout;

		internal BandsSerializer(UltraGridLayout layout)
		{
			m_Layout = layout;
		}

		public void Add(UltraGridBand band)
		{
			m_Layout.Bands.Add(band);
		}
	}

	/// <summary>A band: the column definitions and band-level settings of the grid's rows.</summary>
	public class UltraGridBand
	{
		private readonly ColumnsCollection m_Columns;
		private readonly BandHeader m_Header;
		private readonly UltraGridOverride m_Override;
		private UltraGridLayout m_Layout;
		private string m_AddButtonCaption;
		private string m_AddButtonToolTipText;
		private bool m_ColHeadersVisible = true;
		private bool m_HeaderVisible;
		private string m_SummaryFooterCaption;

		public UltraGridBand(string key, int parentIndex)
		{
			m_Columns = new ColumnsCollection(this);
			m_Header = new BandHeader(this);
			m_Override = new UltraGridOverride(null);
		}

		internal UltraGridLayout Layout
		{
			get { return m_Layout; }
		}

		public ColumnsCollection Columns
		{
			get { return m_Columns; }
		}

		/// <summary>The band caption shown above the column headers when HeaderVisible is set.</summary>
		public BandHeader Header
		{
			get { return m_Header; }
		}

		public UltraGridOverride Override
		{
			get { return m_Override; }
		}

		public string AddButtonCaption
		{
			get { return m_AddButtonCaption; }
			set { m_AddButtonCaption = value; }
		}

		public string AddButtonToolTipText
		{
			get { return m_AddButtonToolTipText; }
			set { m_AddButtonToolTipText = value; }
		}

		public bool ColHeadersVisible
		{
			get { return m_ColHeadersVisible; }
			set { m_ColHeadersVisible = value; OnStructureChanged(); }
		}

		public bool HeaderVisible
		{
			get { return m_HeaderVisible; }
			set { m_HeaderVisible = value; OnStructureChanged(); }
		}

		public string SummaryFooterCaption
		{
			get { return m_SummaryFooterCaption; }
			set { m_SummaryFooterCaption = value; }
		}

		internal void Attach(UltraGridLayout layout)
		{
			m_Layout = layout;
			m_Override.Attach(layout);
			layout.Watch(m_Header.Appearance);
			foreach( UltraGridColumn column in m_Columns ) {
				column.WatchAppearances();
			}
		}

		internal void OnStructureChanged()
		{
			if( m_Layout != null ) {
				m_Layout.OnStructureChanged();
			}
		}

		internal Appearance Watch(Appearance appearance)
		{
			return m_Layout == null ? appearance : m_Layout.Watch(appearance);
		}
	}

	/// <summary>The band caption.</summary>
	public class BandHeader
	{
		private readonly UltraGridBand m_Band;
		private Appearance m_Appearance = new Appearance();
		private string m_Caption;

		internal BandHeader(UltraGridBand band)
		{
			m_Band = band;
		}

		public Appearance Appearance
		{
			get { return m_Appearance; }
			set { m_Appearance = m_Band.Watch(value ?? new Appearance()); m_Band.OnStructureChanged(); }
		}

		public string Caption
		{
			get { return m_Caption; }
			set { m_Caption = value; m_Band.OnStructureChanged(); }
		}
	}

	/// <summary>The columns of a band, by position or key.</summary>
	public class ColumnsCollection : IEnumerable
	{
		private readonly UltraGridBand m_Band;
		private readonly List<UltraGridColumn> m_Columns = new List<UltraGridColumn>();

		internal ColumnsCollection(UltraGridBand band)
		{
			m_Band = band;
		}

		/// <summary>Adds column definitions (UltraGridColumn objects passed as object[]).</summary>
		public void AddRange(object[] columns)
		{
			foreach( object item in columns ) {
				UltraGridColumn column = (UltraGridColumn)item;
				column.Attach(m_Band, m_Columns.Count);
				m_Columns.Add(column);
			}
			m_Band.OnStructureChanged();
		}

		public UltraGridColumn this[int index]
		{
			get { return m_Columns[index]; }
		}

		public UltraGridColumn this[string key]
		{
			get
			{
				foreach( UltraGridColumn column in m_Columns ) {
					if( string.Equals(column.Key, key, StringComparison.OrdinalIgnoreCase) ) {
						return column;
					}
				}
				throw new ArgumentException("No column with the key '" + key + "'.", "key");
			}
		}

		internal int Count
		{
			get { return m_Columns.Count; }
		}

		public IEnumerator GetEnumerator()
		{
			return m_Columns.GetEnumerator();
		}
	}

	/// <summary>A grid column, bound by Key to the data source column of the same key.</summary>
	public class UltraGridColumn
	{
		private readonly string m_Key;
		private readonly ColumnHeader m_Header;
		private UltraGridBand m_Band;
		private int m_Index = -1;
		private Activation m_CellActivation = Activation.AllowEdit;
		private bool m_Hidden;
		private ColumnStyle m_Style = ColumnStyle.Default;
		private ValueList m_ValueList;
		private Appearance m_CellAppearance = new Appearance();
		private int m_Width = 100;
		private int m_MinWidth;
		private string m_Format;
		private string m_MaskInput;
		private string m_NullText;
		private bool m_TabStop = true;

		public UltraGridColumn(string key)
		{
			m_Key = key;
			m_Header = new ColumnHeader(this);
		}

		public string Key
		{
			get { return m_Key; }
		}

		/// <summary>Position of the column in its band's Columns.</summary>
		public int Index
		{
			get { return m_Index; }
		}

		internal UltraGridBand Band
		{
			get { return m_Band; }
		}

		public ColumnHeader Header
		{
			get { return m_Header; }
		}

		/// <summary>AllowEdit: editable; ActivateOnly: focusable, read-only; NoEdit: read-only, skipped by Tab.</summary>
		public Activation CellActivation
		{
			get { return m_CellActivation; }
			set { m_CellActivation = value; OnChanged(); }
		}

		public bool Hidden
		{
			get { return m_Hidden; }
			set { m_Hidden = value; OnChanged(); }
		}

		public ColumnStyle Style
		{
			get { return m_Style; }
			set { m_Style = value; OnChanged(); }
		}

		/// <summary>List shown as the drop-down of the column's cells; null for none.</summary>
		public ValueList ValueList
		{
			get { return m_ValueList; }
			set { m_ValueList = value; OnChanged(); }
		}

		public Appearance CellAppearance
		{
			get { return m_CellAppearance; }
			set { m_CellAppearance = Watch(value ?? new Appearance()); OnChanged(); }
		}

		public int Width
		{
			get { return m_Width; }
			set { m_Width = value; OnChanged(); }
		}

		public int MinWidth
		{
			get { return m_MinWidth; }
			set { m_MinWidth = value; OnChanged(); }
		}

		public string Format
		{
			get { return m_Format; }
			set { m_Format = value; }
		}

		public string MaskInput
		{
			get { return m_MaskInput; }
			set { m_MaskInput = value; }
		}

		/// <summary>Text shown for an empty (DBNull) value.</summary>
		public string NullText
		{
			get { return m_NullText; }
			set { m_NullText = value; OnChanged(); }
		}

		/// <summary>Whether Tab (NextCell/PrevCell) stops on this column.</summary>
		public bool TabStop
		{
			get { return m_TabStop; }
			set { m_TabStop = value; }
		}

		internal void Attach(UltraGridBand band, int index)
		{
			m_Band = band;
			m_Index = index;
			WatchAppearances();
		}

		internal void WatchAppearances()
		{
			Watch(m_CellAppearance);
			Watch(m_Header.Appearance);
		}

		internal Appearance Watch(Appearance appearance)
		{
			return m_Band == null ? appearance : m_Band.Watch(appearance);
		}

		internal void OnChanged()
		{
			if( m_Band != null && m_Band.Layout != null ) {
				m_Band.Layout.OnColumnChanged(this);
			}
		}
	}

	/// <summary>The header of a column.</summary>
	public class ColumnHeader
	{
		private readonly UltraGridColumn m_Column;
		private Appearance m_Appearance = new Appearance();
		private string m_Caption;
		private int m_VisiblePosition = -1;
		private bool m_Fixed;
		private FixedHeaderIndicator m_FixedHeaderIndicator = FixedHeaderIndicator.Default;

		internal ColumnHeader(UltraGridColumn column)
		{
			m_Column = column;
		}

		public Appearance Appearance
		{
			get { return m_Appearance; }
			set { m_Appearance = m_Column.Watch(value ?? new Appearance()); m_Column.OnChanged(); }
		}

		/// <summary>Header text; the column key when not set.</summary>
		public string Caption
		{
			get { return m_Caption; }
			set { m_Caption = value; m_Column.OnChanged(); }
		}

		/// <summary>Display order of the column among its band's columns.</summary>
		public int VisiblePosition
		{
			get { return m_VisiblePosition; }
			set { m_VisiblePosition = value; m_Column.OnChanged(); }
		}

		public bool Fixed
		{
			get { return m_Fixed; }
			set { m_Fixed = value; }
		}

		public FixedHeaderIndicator FixedHeaderIndicator
		{
			get { return m_FixedHeaderIndicator; }
			set { m_FixedHeaderIndicator = value; }
		}
	}

	/// <summary>Settings for rows and selection, on the layout (defaults) or on a band.</summary>
	public class UltraGridOverride
	{
		private UltraGridLayout m_Layout;
		private Appearance m_RowAppearance = new Appearance();
		private Appearance m_RowSelectorAppearance = new Appearance();
		private AllowColMoving m_AllowColMoving = AllowColMoving.Default;
		private AllowColSwapping m_AllowColSwapping = AllowColSwapping.Default;
		private string m_GroupByRowDescriptionMask;
		private string m_NullText;
		private DefaultableBoolean m_RowSelectors = DefaultableBoolean.Default;
		private RowSizing m_RowSizing = RowSizing.Default;
		private SelectType m_SelectTypeCell = SelectType.Default;
		private SelectType m_SelectTypeCol = SelectType.Default;
		private SelectType m_SelectTypeRow = SelectType.Default;
		private SupportDataErrorInfo m_SupportDataErrorInfo = SupportDataErrorInfo.Default;

		internal UltraGridOverride(UltraGridLayout layout)
		{
			Attach(layout);
		}

		internal void Attach(UltraGridLayout layout)
		{
			m_Layout = layout;
			if( layout != null ) {
				layout.Watch(m_RowAppearance);
				layout.Watch(m_RowSelectorAppearance);
			}
		}

		/// <summary>Appearance of the row selectors (the row headers).</summary>
		public Appearance RowSelectorAppearance
		{
			get { return m_RowSelectorAppearance; }
			set { m_RowSelectorAppearance = Watch(value ?? new Appearance()); OnStructureChanged(); }
		}

		public Appearance RowAppearance
		{
			get { return m_RowAppearance; }
			set { m_RowAppearance = Watch(value ?? new Appearance()); }
		}

		public AllowColMoving AllowColMoving
		{
			get { return m_AllowColMoving; }
			set { m_AllowColMoving = value; }
		}

		public AllowColSwapping AllowColSwapping
		{
			get { return m_AllowColSwapping; }
			set { m_AllowColSwapping = value; }
		}

		public string GroupByRowDescriptionMask
		{
			get { return m_GroupByRowDescriptionMask; }
			set { m_GroupByRowDescriptionMask = value; }
		}

		public string NullText
		{
			get { return m_NullText; }
			set { m_NullText = value; }
		}

		/// <summary>Whether rows show a row selector; False hides them.</summary>
		public DefaultableBoolean RowSelectors
		{
			get { return m_RowSelectors; }
			set { m_RowSelectors = value; OnStructureChanged(); }
		}

		public RowSizing RowSizing
		{
			get { return m_RowSizing; }
			set { m_RowSizing = value; }
		}

		public SelectType SelectTypeCell
		{
			get { return m_SelectTypeCell; }
			set { m_SelectTypeCell = value; }
		}

		public SelectType SelectTypeCol
		{
			get { return m_SelectTypeCol; }
			set { m_SelectTypeCol = value; }
		}

		/// <summary>None: rows cannot be selected; Single: one row at a time; Default: several rows.</summary>
		public SelectType SelectTypeRow
		{
			get { return m_SelectTypeRow; }
			set { m_SelectTypeRow = value; }
		}

		public SupportDataErrorInfo SupportDataErrorInfo
		{
			get { return m_SupportDataErrorInfo; }
			set { m_SupportDataErrorInfo = value; }
		}

		private Appearance Watch(Appearance appearance)
		{
			return m_Layout == null ? appearance : m_Layout.Watch(appearance);
		}

		private void OnStructureChanged()
		{
			if( m_Layout != null ) {
				m_Layout.OnStructureChanged();
			}
		}
	}
}
