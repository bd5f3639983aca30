/*
 * Shows a window of RAM memory as a two-column grid of address and value, read from the RAMMemory
 * passed to InitControl. FitRowsToView runs on Load, on Resize, on becoming visible and at the end
 * of UpdateUI. It measures the row pixels once, works out how many rows fit, and calls
 * UpdateGridFromMetadata. That method clears and refills the data source, then colours the
 * accumulator row, the address gradients and the undefined values. The VisibleMemoryCellsManager
 * decides which address each row shows; the scroll buttons move its start and rebuild at once. The
 * pinning methods only change the manager, so their effect shows at the next rebuild.
 */
using System;
using System.Drawing;
using RamMachine.Metadata.RAMElements.Memory;
using RamMachine.Metadata.Options;
using RamMachine.Structures.Math;
using RamMachine.Controls.Helpers;
using RamMachine.Controls.Helpers.Integration;

namespace RamMachine.Controls {
	/// <summary>
	/// Shows a window of memory rows whose addresses come from m_VisibleMemoryCellsManager. Row
	/// count follows the control height, the accumulator at address 0 is highlighted, and address
	/// cells are shaded per pinned group.
	/// </summary>
	public class MemoGrid : System.Windows.Forms.UserControl {
		private Infragistics.Win.UltraWinGrid.UltraGrid memoryTop;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceTop;
		private Infragistics.Win.Misc.UltraButton btnDown;
		private Infragistics.Win.Misc.UltraButton btnUp;
		private Infragistics.Win.Misc.UltraButton btnGoToAddress;
		private System.ComponentModel.Container components;

		/// <summary>
		/// Pixel height of one row, used to divide the scroll region height and as the step between
		/// row centres. It keeps this default until TestRowHeight measures a real row.
		/// </summary>
		private int m_RowHeight = 19;
		/// <summary>
		/// Top edge of the first row within the control. GetRowPositionWithAddress adds it as an
		/// offset.
		/// </summary>
		private int m_FirstRowTop = 40;
		/// <summary>
		/// Stays null until InitControl is called. While it is null, value lookups return null, and
		/// the pointer overload of FixTwoAddresses cannot be used.
		/// </summary>
		private RAMMemory m_Memory;
		/// <summary>
		/// Set once a measurement succeeds, so TestRowHeight measures only once in the control's
		/// lifetime.
		/// </summary>
		private bool m_RowHeightTested = false;
		/// <summary>
		/// Back colour of the row showing address 0. UpdateUI replaces it from the options.
		/// </summary>
		private Color m_AccumulatorColour = Color.LightYellow;

		/// <summary>
		/// Starts at the same floor of three that the CurrentlyVisibleRowsCount setter keeps.
		/// </summary>
		private int m_CurrentlyVisibleRowsCount = 3;

		/// <summary>
		/// Holds the scroll start and any pinned addresses. This control only asks it which address
		/// belongs to a row index, or which row holds an address.
		/// </summary>
		private VisibleMemoryCellsManager m_VisibleMemoryCellsManager = new VisibleMemoryCellsManager();
		/// <summary>
		/// End colour of the address-cell gradient, reached as the row index nears the end of a
		/// span.
		/// </summary>
		private Color m_AddressGradientColour = Color.LightSkyBlue;

		public MemoGrid() {
			InitializeComponent();
		}

		/// <summary>
		/// Only stores the memory. The grid shows its values at the next rebuild, not now.
		/// </summary>
		public void InitControl(RAMMemory memory) {
			m_Memory = memory;
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MemoGrid));
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Memory", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.Appearance resource1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
			Infragistics.Win.Appearance resource = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			this.memoryTop = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraDataSourceTop = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.btnDown = new Infragistics.Win.Misc.UltraButton();
			this.btnUp = new Infragistics.Win.Misc.UltraButton();
			this.btnGoToAddress = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.memoryTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceTop)).BeginInit();
			this.SuspendLayout();
			// 
			// memoryTop
			// 
			this.memoryTop.AccessibleDescription = resources.GetString("memoryTop.AccessibleDescription");
			this.memoryTop.AccessibleName = resources.GetString("memoryTop.AccessibleName");
			this.memoryTop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("memoryTop.Anchor")));
			this.memoryTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("memoryTop.BackgroundImage")));
			this.memoryTop.DataSource = this.ultraDataSourceTop;
			appearance7.BackColor = System.Drawing.Color.LightSkyBlue;
			this.memoryTop.DisplayLayout.Appearance = appearance7;
			this.memoryTop.DisplayLayout.AutoFitColumns = true;
			ultraGridBand1.AddButtonCaption = resources.GetString("ultraGridBand1.AddButtonCaption");
			ultraGridBand1.AddButtonToolTipText = resources.GetString("ultraGridBand1.AddButtonToolTipText");
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			resource1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			resource1.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
			resource1.FontData.Name = resources.GetString("resource.Name");
			resource1.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			resource1.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
			resource1.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
			resource1.TextHAlign = Infragistics.Win.HAlign.Right;
			resource1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			ultraGridColumn1.CellAppearance = resource1;
			ultraGridColumn1.Format = resources.GetString("ultraGridColumn1.Format");
			appearance1.BackColor = System.Drawing.Color.LightBlue;
			ultraGridColumn1.Header.Appearance = appearance1;
			ultraGridColumn1.Header.Caption = resources.GetString("resource.Caption");
			ultraGridColumn1.Header.Fixed = true;
			ultraGridColumn1.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.MaskInput = resources.GetString("ultraGridColumn1.MaskInput");
			ultraGridColumn1.MinWidth = 30;
			ultraGridColumn1.NullText = resources.GetString("ultraGridColumn1.NullText");
			ultraGridColumn1.TabStop = false;
			ultraGridColumn1.Width = 91;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			resource.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
			resource.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString1");
			resource.FontData.Name = resources.GetString("resource.Name1");
			resource.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
			resource.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString1");
			resource.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
			resource.TextHAlign = Infragistics.Win.HAlign.Right;
			resource.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			ultraGridColumn2.CellAppearance = resource;
			ultraGridColumn2.Format = resources.GetString("ultraGridColumn2.Format");
			appearance3.BackColor = System.Drawing.Color.LightBlue;
			ultraGridColumn2.Header.Appearance = appearance3;
			ultraGridColumn2.Header.Caption = resources.GetString("resource.Caption1");
			ultraGridColumn2.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.MaskInput = resources.GetString("ultraGridColumn2.MaskInput");
			ultraGridColumn2.MinWidth = 30;
			ultraGridColumn2.NullText = resources.GetString("ultraGridColumn2.NullText");
			ultraGridColumn2.Width = 219;
			ultraGridBand1.Columns.AddRange(new object[] {
					ultraGridColumn1,
					ultraGridColumn2});
			appearance12.BackColor = System.Drawing.Color.LightBlue;
			appearance12.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
			appearance12.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString2");
			appearance12.FontData.Name = resources.GetString("resource.Name2");
			appearance12.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
			appearance12.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString2");
			appearance12.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString2");
			ultraGridBand1.Header.Appearance = appearance12;
			ultraGridBand1.Header.Caption = resources.GetString("resource.Caption2");
			ultraGridBand1.HeaderVisible = true;
			ultraGridBand1.Override.GroupByRowDescriptionMask = resources.GetString("resource.GroupByRowDescriptionMask");
			ultraGridBand1.Override.NullText = resources.GetString("resource.NullText");
			ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			ultraGridBand1.SummaryFooterCaption = resources.GetString("ultraGridBand1.SummaryFooterCaption");
			this.memoryTop.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.memoryTop.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.memoryTop.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.Raised;
			this.memoryTop.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.memoryTop.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.memoryTop.DisplayLayout.Override.GroupByRowDescriptionMask = resources.GetString("resource.GroupByRowDescriptionMask1");
			this.memoryTop.DisplayLayout.Override.NullText = resources.GetString("resource.NullText1");
			this.memoryTop.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			this.memoryTop.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.memoryTop.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.memoryTop.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.memoryTop.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;
			this.memoryTop.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Default;
			this.memoryTop.DisplayLayout.UseFixedHeaders = true;
			this.memoryTop.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.memoryTop.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("memoryTop.Dock")));
			this.memoryTop.Enabled = ((bool)(resources.GetObject("memoryTop.Enabled")));
			this.memoryTop.Font = ((System.Drawing.Font)(resources.GetObject("memoryTop.Font")));
			this.memoryTop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("memoryTop.ImeMode")));
			this.memoryTop.Location = ((System.Drawing.Point)(resources.GetObject("memoryTop.Location")));
			this.memoryTop.Name = "memoryTop";
			this.memoryTop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("memoryTop.RightToLeft")));
			this.memoryTop.Size = ((System.Drawing.Size)(resources.GetObject("memoryTop.Size")));
			this.memoryTop.SupportThemes = false;
			this.memoryTop.TabIndex = ((int)(resources.GetObject("memoryTop.TabIndex")));
			this.memoryTop.Text = resources.GetString("memoryTop.Text");
			this.memoryTop.Visible = ((bool)(resources.GetObject("memoryTop.Visible")));
			// 
			// ultraDataSourceTop
			// 
			this.ultraDataSourceTop.Band.Columns.AddRange(new object[] {
					ultraDataColumn2,
					ultraDataColumn3});
			this.ultraDataSourceTop.Band.Key = "Memory";
			// 
			// btnDown
			// 
			this.btnDown.AccessibleDescription = resources.GetString("btnDown.AccessibleDescription");
			this.btnDown.AccessibleName = resources.GetString("btnDown.AccessibleName");
			this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnDown.Anchor")));
			appearance8.BackColor = System.Drawing.Color.LightBlue;
			appearance8.Image = resources.GetObject("appearance7.Image");
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnDown.Appearance = appearance8;
			this.btnDown.AutoRepeat = true;
			this.btnDown.AutoRepeatDelay = 400;
			this.btnDown.AutoSize = ((bool)(resources.GetObject("btnDown.AutoSize")));
			this.btnDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDown.BackgroundImage")));
			this.btnDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnDown.Dock")));
			this.btnDown.Enabled = ((bool)(resources.GetObject("btnDown.Enabled")));
			this.btnDown.Font = ((System.Drawing.Font)(resources.GetObject("btnDown.Font")));
			this.btnDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnDown.ImeMode")));
			this.btnDown.Location = ((System.Drawing.Point)(resources.GetObject("btnDown.Location")));
			this.btnDown.Name = "btnDown";
			this.btnDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnDown.RightToLeft")));
			this.btnDown.Size = ((System.Drawing.Size)(resources.GetObject("btnDown.Size")));
			this.btnDown.SupportThemes = false;
			this.btnDown.TabIndex = ((int)(resources.GetObject("btnDown.TabIndex")));
			this.btnDown.Text = resources.GetString("btnDown.Text");
			this.btnDown.Visible = ((bool)(resources.GetObject("btnDown.Visible")));
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// btnUp
			// 
			this.btnUp.AccessibleDescription = resources.GetString("btnUp.AccessibleDescription");
			this.btnUp.AccessibleName = resources.GetString("btnUp.AccessibleName");
			this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnUp.Anchor")));
			appearance10.BackColor = System.Drawing.Color.LightBlue;
			appearance10.Image = resources.GetObject("appearance8.Image");
			appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnUp.Appearance = appearance10;
			this.btnUp.AutoRepeat = true;
			this.btnUp.AutoRepeatDelay = 400;
			this.btnUp.AutoSize = ((bool)(resources.GetObject("btnUp.AutoSize")));
			this.btnUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUp.BackgroundImage")));
			this.btnUp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnUp.Dock")));
			this.btnUp.Enabled = ((bool)(resources.GetObject("btnUp.Enabled")));
			this.btnUp.Font = ((System.Drawing.Font)(resources.GetObject("btnUp.Font")));
			this.btnUp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnUp.ImeMode")));
			this.btnUp.Location = ((System.Drawing.Point)(resources.GetObject("btnUp.Location")));
			this.btnUp.Name = "btnUp";
			this.btnUp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnUp.RightToLeft")));
			this.btnUp.Size = ((System.Drawing.Size)(resources.GetObject("btnUp.Size")));
			this.btnUp.SupportThemes = false;
			this.btnUp.TabIndex = ((int)(resources.GetObject("btnUp.TabIndex")));
			this.btnUp.Text = resources.GetString("btnUp.Text");
			this.btnUp.Visible = ((bool)(resources.GetObject("btnUp.Visible")));
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// btnGoToAddress
			// 
			this.btnGoToAddress.AccessibleDescription = resources.GetString("btnGoToAddress.AccessibleDescription");
			this.btnGoToAddress.AccessibleName = resources.GetString("btnGoToAddress.AccessibleName");
			this.btnGoToAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnGoToAddress.Anchor")));
			appearance11.BackColor = System.Drawing.Color.LightBlue;
			appearance11.Image = resources.GetObject("appearance9.Image");
			appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.btnGoToAddress.Appearance = appearance11;
			this.btnGoToAddress.AutoSize = ((bool)(resources.GetObject("btnGoToAddress.AutoSize")));
			this.btnGoToAddress.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGoToAddress.BackgroundImage")));
			this.btnGoToAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnGoToAddress.Dock")));
			this.btnGoToAddress.Enabled = ((bool)(resources.GetObject("btnGoToAddress.Enabled")));
			this.btnGoToAddress.Font = ((System.Drawing.Font)(resources.GetObject("btnGoToAddress.Font")));
			this.btnGoToAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnGoToAddress.ImeMode")));
			this.btnGoToAddress.Location = ((System.Drawing.Point)(resources.GetObject("btnGoToAddress.Location")));
			this.btnGoToAddress.Name = "btnGoToAddress";
			this.btnGoToAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnGoToAddress.RightToLeft")));
			this.btnGoToAddress.Size = ((System.Drawing.Size)(resources.GetObject("btnGoToAddress.Size")));
			this.btnGoToAddress.SupportThemes = false;
			this.btnGoToAddress.TabIndex = ((int)(resources.GetObject("btnGoToAddress.TabIndex")));
			this.btnGoToAddress.Text = resources.GetString("btnGoToAddress.Text");
			this.btnGoToAddress.Visible = ((bool)(resources.GetObject("btnGoToAddress.Visible")));
			this.btnGoToAddress.Click += new System.EventHandler(this.btnGoToAddress_Click);
			// 
			// MemoGrid
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.btnGoToAddress);
			this.Controls.Add(this.btnUp);
			this.Controls.Add(this.btnDown);
			this.Controls.Add(this.memoryTop);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "MemoGrid";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.VisibleChanged += new System.EventHandler(this.MemoGrid_VisibleChanged);
			this.Resize += new System.EventHandler(this.MemoGrid_Resize);
			this.Load += new System.EventHandler(this.MemoGrid_Load);
			((System.ComponentModel.ISupportInitialize)(this.memoryTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceTop)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Measures the first laid-out row only once. Until a row has a UI element, the defaults of
		/// 19 and 40 stay and later calls try again.
		/// </summary>
		public void TestRowHeight() {
			if( m_RowHeightTested ) {
				return;
			}

			if( memoryTop.Rows.Count > 0 ) {
				Infragistics.Win.UIElement uiRow = memoryTop.Rows[0].GetUIElement(memoryTop.ActiveRowScrollRegion, memoryTop.ActiveColScrollRegion, true);
				if( uiRow != null ) {
					// The stored height is one pixel under the element's height. It is the divisor
					// in FitRowsToView and the step in GetRowPositionWithAddress.
					m_RowHeight = uiRow.Rect.Height - 1;
					m_FirstRowTop = uiRow.Rect.Top;
					m_RowHeightTested = true;
				}
			}
		}




		/// <summary>
		/// Each caller reaches the rebuild through here, so a size or visibility change always
		/// gives a full repopulation and recolouring.
		/// </summary>
		private void FitRowsToView() {
			TestRowHeight();

			Rectangle scrollRegionRectangle = memoryTop.ActiveRowScrollRegion.Rect;
			// The row count is two less than what fits, but never under three. A 200-pixel region
			// with 19-pixel rows fits 10 rows, so 8 are shown.
			int rowsVisible = Math.Max(0, scrollRegionRectangle.Height) / m_RowHeight;

			CurrentlyVisibleRowsCount = Math.Max(3, rowsVisible - 2);
			UpdateGridFromMetadata();
		}		

		/// <summary>
		/// Public so callers can redraw after pinning or running the machine. The order is needed:
		/// the colouring passes index memoryTop.Rows, which must already hold the rows added below.
		/// </summary>
		public void UpdateGridFromMetadata() {
			int accumulatorRowIndex = -1;

			// Rows are rebuilt on every update, and memoryTop.Rows is indexed by the same
			// positions as the data source rows added here.
			ultraDataSourceTop.Rows.Clear();

			for( int i = 0; i < CurrentlyVisibleRowsCount; i++ ) {
				Infragistics.Win.UltraWinDataSource.UltraDataRow newRow = ultraDataSourceTop.Rows.Add();
				// Returned through out so the accumulator check can reuse the address without a
				// second call to the manager.
				Integer memoryAddress;
				newRow[0] = GetProperMemoryAddressAsString(i, out memoryAddress);
				newRow[1] = GetProperMemoryValueAsString(memoryAddress);

				// Address 0 is the accumulator. Its row gets the accumulator colour, and the cell
				// passes skip it so that colour stays.
				if( memoryAddress.Equals((Integer)0) ) {
					accumulatorRowIndex = i;
				}
			}
			// Stays -1 when address 0 is not among the visible rows, so no row gets the
			// accumulator colour.
			if( accumulatorRowIndex >= 0 ) {
				Infragistics.Win.UltraWinGrid.UltraGridRow accumulatorRow = memoryTop.Rows[accumulatorRowIndex];
				accumulatorRow.Appearance.BackColor = m_AccumulatorColour;
			}

			// Both passes get the accumulator index and skip that row, so the row colour set above
			// shows through.
			ColourMemoryAddressCells(accumulatorRowIndex);
			ColourMemoryValueCells(accumulatorRowIndex);

			// Clears the active row so no row shows a selection after a rebuild.
			memoryTop.ActiveRow = null;
		}

		/// <summary>
		/// Each visible pinned group starts its own gradient at its first row, so shading restarts
		/// at every group boundary.
		/// </summary>
		private void ColourMemoryAddressCells(int accumulatorRowIndex) {
			// Each index stays -1 when its group is not visible.
			int firstGroupStartRowIndex = -1;
			int secondGroupStartRowIndex = -1;
			// Counts other than 0, 1 or 2 set no start index. The per-row switch below has no case
			// for them either, so the address cells keep their current colour.
			switch( NumberOfVisibleFixedGroups ) {
				case 1:
					firstGroupStartRowIndex = GetVisibleGroupStartRowIndex(1);
					break;
				case 2:
					firstGroupStartRowIndex = GetVisibleGroupStartRowIndex(1);
					secondGroupStartRowIndex = GetVisibleGroupStartRowIndex(2);
					break;
				case 0:
				default:
					break;
			}

			for( int rowIndex = 0; rowIndex < CurrentlyVisibleRowsCount; rowIndex++ ) {
				if( rowIndex == accumulatorRowIndex ) {
					continue;
				}
				Infragistics.Win.UltraWinGrid.UltraGridRow currentRow = memoryTop.Rows[rowIndex];

				switch( this.NumberOfVisibleFixedGroups ) {
					case 0:
						// With no pinned groups, one gradient spans every row. Of 8 rows, row 4
						// gets the colour halfway from white.
						currentRow.Cells[0].Appearance.BackColor = GetProperAddressCellColour(rowIndex, CurrentlyVisibleRowsCount);
						break;
					case 1:
						// Rows above the first group form their own span. With 8 rows and a group
						// starting at row 5, rows 0–4 shade over 5 steps, and rows 5–7 restart at
						// white over 3 steps.
						if( rowIndex < firstGroupStartRowIndex ) {
							currentRow.Cells[0].Appearance.BackColor = GetProperAddressCellColour(rowIndex, firstGroupStartRowIndex);
						}
						else {
							currentRow.Cells[0].Appearance.BackColor = GetProperAddressCellColour(rowIndex - firstGroupStartRowIndex, CurrentlyVisibleRowsCount - firstGroupStartRowIndex);
						}
						break;
					case 2:
						if( rowIndex < firstGroupStartRowIndex ) {
							currentRow.Cells[0].Appearance.BackColor = GetProperAddressCellColour(rowIndex, firstGroupStartRowIndex);
						}
						else if( rowIndex < secondGroupStartRowIndex ) {
							// The rows from the first group up to the second group form a middle
							// span, shaded over the distance between the two start indices.
							currentRow.Cells[0].Appearance.BackColor = GetProperAddressCellColour(rowIndex - firstGroupStartRowIndex, secondGroupStartRowIndex - firstGroupStartRowIndex);
						}
						else {
							currentRow.Cells[0].Appearance.BackColor = GetProperAddressCellColour(rowIndex - secondGroupStartRowIndex, CurrentlyVisibleRowsCount - secondGroupStartRowIndex);
						}
						break;
				}
			}
		}

		/// <summary>
		/// Only greys the empty value cells. Cells that hold a value keep the grid's default
		/// appearance.
		/// </summary>
		private void ColourMemoryValueCells(int accumulatorRowIndex) {
			for( int rowIndex = 0; rowIndex < CurrentlyVisibleRowsCount; rowIndex++ ) {
				if( rowIndex == accumulatorRowIndex ) {
					continue;
				}
				Infragistics.Win.UltraWinGrid.UltraGridRow currentRow = memoryTop.Rows[rowIndex];
				// A value left null for an undefined or unavailable cell reaches the grid as
				// DBNull and is greyed.
				if( currentRow.Cells[1].Value == System.DBNull.Value ) {
					currentRow.Cells[1].Appearance.BackColor = System.Drawing.Color.Gainsboro;
				}
			}
		}

		private int CurrentlyVisibleRowsCount {
			get { return m_CurrentlyVisibleRowsCount; }
			set {
				// The local count never drops below three, while the manager is given the value as
				// passed.
				m_CurrentlyVisibleRowsCount = Math.Max(value, 3);
				// The manager uses this count to map row indices to addresses, so the count must
				// be set before rows are requested.
				m_VisibleMemoryCellsManager.CurrentlyVisibleRowsCount = value;
			}
		}

		private string GetProperMemoryAddressAsString(int rowIndex, out Integer memoryAddress) {
			memoryAddress = m_VisibleMemoryCellsManager.GetMemoryAddress(rowIndex);
			// Calls ToString on the returned address without a null check, so every row index
			// below the visible count needs an address from the manager.
			return memoryAddress.ToString();
		}

		/// <summary>
		/// Returns null when no memory was given through InitControl or the address holds no
		/// defined value.
		/// </summary>
		private string GetProperMemoryValueAsString(Integer memoryAddress) {
			if( memoryAddress == null || m_Memory == null ) {
				return null;
			}
			if( m_Memory.IsMemoryValueDefined(memoryAddress) ) {
				return m_Memory[memoryAddress].ToString();
			}
			return null;
		}

		private void MemoGrid_Load(object sender, System.EventArgs e) {
			FitRowsToView();
		}

		private void MemoGrid_Resize(object sender, System.EventArgs e) {
			FitRowsToView();
		}

		/// <summary>
		/// Like FixOneAddress and both FixTwoAddresses overloads, this changes only the manager;
		/// the grid is unchanged until UpdateGridFromMetadata runs.
		/// </summary>
		public void UnfixAllAddresses() {
			m_VisibleMemoryCellsManager.UnfixAllAddresses();
		}

		public void FixOneAddress(Integer memoryAddress) {
			m_VisibleMemoryCellsManager.FixOneAddress(memoryAddress);
		}

		/// <summary>
		/// The second pinned address is the value stored at the pointer, or null when the pointer
		/// is not a valid address.
		/// </summary>
		public void FixTwoAddresses(Integer memoryAddressPointer) {
			Integer memoryAddress = null;
			// Reads the cell at the pointer only when the pointer is a valid address. Otherwise
			// the second pin is passed as null.
			if( m_Memory.IsMemoryAddressValid(memoryAddressPointer) ) {
				memoryAddress = m_Memory[memoryAddressPointer];
			}
			m_VisibleMemoryCellsManager.FixTwoAddresses(memoryAddressPointer, memoryAddress);
		}

		public void FixTwoAddresses(Integer memoryAddress1, Integer memoryAddress2) {
			m_VisibleMemoryCellsManager.FixTwoAddresses(memoryAddress1, memoryAddress2);
		}

		/// <summary>
		/// Gives the address the manager assigns to that row index, matching what
		/// UpdateGridFromMetadata wrote into the row.
		/// </summary>
		public Integer GetMemoryAddressAtRowIndex(int rowIndex) {
			return m_VisibleMemoryCellsManager.GetMemoryAddress(rowIndex);
		}

		/// <summary>
		/// A negative result means the address is not visible, which GetRowPositionWithAddress
		/// reports as (-1, -1).
		/// </summary>
		public int GetRowIndexWithAddress(Integer memoryAddress) {
			return m_VisibleMemoryCellsManager.GetRowIndex(memoryAddress);
		}

		/// <summary>
		/// Returns the vertical centre of the row in the parent's coordinates, with x always 0, or
		/// (-1, -1) when the address is not shown. Row 2 with top 40 and height 19 gives 40 + 38 +
		/// 9 = 87, plus Top.
		/// </summary>
		public Point GetRowPositionWithAddress(Integer memoryAddress) {
			int relativeIndex = GetRowIndexWithAddress(memoryAddress);
			if( relativeIndex < 0 ) {
				return new Point(-1, -1);
			}
			// Shifting right by one halves the row height, rounding down: 19 >> 1 = 9.
			int centerHeight = m_FirstRowTop + m_RowHeight * relativeIndex + (m_RowHeight >> 1);
			return new Point(0, Top + centerHeight);
		}

		private int NumberOfVisibleFixedGroups {
			get { return m_VisibleMemoryCellsManager.NumberOfVisibleFixedGroups; }
		}

		private int GetVisibleGroupStartRowIndex(int groupNumber) {
			return m_VisibleMemoryCellsManager.GetVisibleGroupStartRowIndex(groupNumber);
		}

		/// <summary>
		/// Shades from white at rowIndex 0 toward m_AddressGradientColour as rowIndex nears
		/// totalRowCount. totalRowCount must be nonzero. For R=135 the spread is 120, so row 3 of 6
		/// gets 255 - 3*120/6 = 195.
		/// </summary>
		private Color GetProperAddressCellColour(int rowIndex, int totalRowCount) {
			int drDiff = 255 - m_AddressGradientColour.R;
			int dgDiff = 255 - m_AddressGradientColour.G;
			int dbDiff = 255 - m_AddressGradientColour.B;
			int red = 255 - (rowIndex * drDiff / totalRowCount);
			int green = 255 - (rowIndex * dgDiff / totalRowCount);
			int blue = 255 - (rowIndex * dbDiff / totalRowCount);
			// Only the upper bound is clamped. For a rowIndex from 0 to totalRowCount, each
			// channel stays between the gradient colour's channel and 255.
			red = Math.Min(red, 255);
			green = Math.Min(green, 255);
			blue = Math.Min(blue, 255);
			return Color.FromArgb(red, green, blue);
		}

		private void btnDown_Click(object sender, System.EventArgs e) {
			// Scrolls down by one address from the current first row. There is no upper bound
			// check here.
			Integer address = m_VisibleMemoryCellsManager.GetMemoryAddress(0);

			m_VisibleMemoryCellsManager.ShowMemoryStartingFrom(address + 1);
			UpdateGridFromMetadata();
		}

		private void btnGoToAddress_Click(object sender, System.EventArgs e) {
			Integer address = m_VisibleMemoryCellsManager.GetMemoryAddress(0);
			// The dialog opens on the address currently in the first row.
			GoToAddress dialog = new GoToAddress(address);
			// Only an OK result moves the view. Cancel leaves the rows as they are, and the dialog
			// is disposed either way.
			if( dialog.ShowDialog(this.Parent) == System.Windows.Forms.DialogResult.OK ) {
				m_VisibleMemoryCellsManager.ShowMemoryStartingFrom(dialog.MemoryAddress);
				UpdateGridFromMetadata();
			}
			dialog.Dispose();
		}

		private void btnUp_Click(object sender, System.EventArgs e) {
			Integer address = m_VisibleMemoryCellsManager.GetMemoryAddress(0);
			// Scrolling up stops once address 0 is the first row.
			if( address > 0 ) {
				
				m_VisibleMemoryCellsManager.ShowMemoryStartingFrom(address - 1);
				UpdateGridFromMetadata();
			}
		}

		private void MemoGrid_VisibleChanged(object sender, System.EventArgs e) {
			// Refits only on becoming visible. Hiding leaves the rows as they are.
			if( Visible ) {
				FitRowsToView();
			}
		}

		/// <summary>
		/// Disables only the three navigation buttons. The grid and the public pinning and update
		/// methods still work.
		/// </summary>
		public void LockControl(bool lockControl) {
			this.btnDown.Enabled = !lockControl;
			this.btnGoToAddress.Enabled = !lockControl;
			this.btnUp.Enabled = !lockControl;
		}

		/// <summary>
		/// Copies the header, button and gradient colours from the options, then refits. The stored
		/// accumulator and gradient colours take effect only during that rebuild.
		/// </summary>
		public void UpdateUI(RAMOptions options) {
			memoryTop.DisplayLayout.Bands[0].Header.Appearance.ForeColor = options.AppearanceSettings.MemoryViewHeaderTextColour;
			memoryTop.DisplayLayout.Bands[0].Header.Appearance.BackColor = options.AppearanceSettings.MemoryViewHeaderBackColour;
			foreach( Infragistics.Win.UltraWinGrid.UltraGridColumn column in memoryTop.DisplayLayout.Bands[0].Columns ) {
				column.Header.Appearance.ForeColor = options.AppearanceSettings.MemoryViewHeaderTextColour;
				column.Header.Appearance.BackColor = options.AppearanceSettings.MemoryViewHeaderBackColour;
			}

			btnDown.Appearance.ForeColor = options.AppearanceSettings.MemoryViewButtonTextColour;
			btnUp.Appearance.ForeColor = options.AppearanceSettings.MemoryViewButtonTextColour;
			btnGoToAddress.Appearance.ForeColor = options.AppearanceSettings.MemoryViewButtonTextColour;
			btnDown.Appearance.BackColor = options.AppearanceSettings.MemoryViewButtonBackColour;
			btnUp.Appearance.BackColor = options.AppearanceSettings.MemoryViewButtonBackColour;
			btnGoToAddress.Appearance.BackColor = options.AppearanceSettings.MemoryViewButtonBackColour;

			m_AccumulatorColour = options.AppearanceSettings.MemoryViewAccumulatorBackColour;
			m_AddressGradientColour = options.AppearanceSettings.MemoryViewGradientColour;
			// The grid background uses the same colour as the gradient's end, the colour the
			// address shading moves toward.
			memoryTop.DisplayLayout.Appearance.BackColor = options.AppearanceSettings.MemoryViewGradientColour;
			memoryTop.DisplayLayout.Bands[0].Columns[0].CellAppearance.ForeColorDisabled = options.AppearanceSettings.MemoryViewAddressTextColour;

			// Rebuilding the rows applies the new accumulator and gradient colours.
			FitRowsToView();
		}
	}
}
