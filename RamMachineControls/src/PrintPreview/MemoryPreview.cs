/*
 * Shows a range of RAM machine memory as an ID/Value grid and prints that grid. SetMemoryData
 * rebuilds the rows of the data source that the grid is bound to, asking the memory for each
 * address's value. The print document is handed out through PrintDocument. During a print job,
 * BeginPrint resets the page counter and captures the time, PrintPage advances the counter, and
 * PageFooterPrinting rewrites the footer text from those two fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Printing;
using RamMachine.Structures.Math;
using RamMachine.Metadata.RAMElements.Memory;
using System.Globalization;

namespace RamMachine.Controls.PrintPreview
{
	public class MemoryPreview : System.Windows.Forms.Form
	{
        private Infragistics.Win.UltraWinGrid.UltraGrid memoryTop;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceTop;
        private UltraGridPrintDocument ultraGridPrintDocument1;

        /// <summary>
        /// Shared by the three print handlers and only meaningful while a print job is running.
        /// </summary>
        private int m_PageCounter;
        /// <summary>
        /// Set in BeginPrint before any footer reads it.
        /// </summary>
        private DateTime m_CurrentTime;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public MemoryPreview()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MemoryPreview));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Memory", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            this.memoryTop = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSourceTop = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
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
            this.memoryTop.DisplayLayout.AutoFitColumns = true;
            ultraGridBand1.AddButtonCaption = resources.GetString("ultraGridBand1.AddButtonCaption");
            ultraGridBand1.AddButtonToolTipText = resources.GetString("ultraGridBand1.AddButtonToolTipText");
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance9.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
            appearance9.FontData.Name = resources.GetString("resource.Name");
            appearance9.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance9.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
            appearance9.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.Word;
            ultraGridColumn1.CellAppearance = appearance9;
            ultraGridColumn1.Format = resources.GetString("ultraGridColumn1.Format");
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
            appearance6.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
            appearance6.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString1");
            appearance6.FontData.Name = resources.GetString("resource.Name1");
            appearance6.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
            appearance6.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString1");
            appearance6.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
            appearance6.TextHAlign = Infragistics.Win.HAlign.Right;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.Word;
            ultraGridColumn2.CellAppearance = appearance6;
            ultraGridColumn2.Format = resources.GetString("ultraGridColumn2.Format");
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
            appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
            appearance1.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString2");
            appearance1.FontData.Name = resources.GetString("resource.Name2");
            appearance1.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
            appearance1.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString2");
            appearance1.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString2");
            ultraGridBand1.Header.Appearance = appearance1;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption2");
            ultraGridBand1.HeaderVisible = true;
            ultraGridBand1.Override.GroupByRowDescriptionMask = resources.GetString("resource.GroupByRowDescriptionMask");
            ultraGridBand1.Override.NullText = resources.GetString("resource.NullText");
            ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            ultraGridBand1.SummaryFooterCaption = resources.GetString("ultraGridBand1.SummaryFooterCaption");
            this.memoryTop.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.memoryTop.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.memoryTop.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.memoryTop.DisplayLayout.Override.GroupByRowDescriptionMask = resources.GetString("resource.GroupByRowDescriptionMask1");
            this.memoryTop.DisplayLayout.Override.NullText = resources.GetString("resource.NullText1");
            this.memoryTop.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.memoryTop.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.memoryTop.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.memoryTop.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.memoryTop.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;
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
                                                                           ultraDataColumn1,
                                                                           ultraDataColumn2});
            this.ultraDataSourceTop.Band.Key = "Memory";
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.DocumentName = "RAM Machine Memory";
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Footer.Padding.Top = 4;
            this.ultraGridPrintDocument1.Footer.TextLeft = "Page: {0}";
            this.ultraGridPrintDocument1.Footer.TextRight = "Date & Time";
            this.ultraGridPrintDocument1.Grid = this.memoryTop;
            this.ultraGridPrintDocument1.Header.Padding.Bottom = 4;
            this.ultraGridPrintDocument1.Header.TextLeft = "RAM Machine 2006 [ Example Author, Example Institute, Example University ]";
            this.ultraGridPrintDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.ultraGridPrintDocument1_BeginPrint);
            this.ultraGridPrintDocument1.PageFooterPrinting += new Infragistics.Win.Printing.HeaderFooterPrintingEventHandler(this.ultraGridPrintDocument1_PageFooterPrinting);
            this.ultraGridPrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.ultraGridPrintDocument1_PrintPage);
            // 
            // MemoryPreview
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.memoryTop);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "MemoryPreview";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            ((System.ComponentModel.ISupportInitialize)(this.memoryTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceTop)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Exposes the designer-built print document, already bound to memoryTop, so callers can
        /// preview or print the grid without touching the form's controls.
        /// </summary>
        public UltraGridPrintDocument PrintDocument
        {
            get { return ultraGridPrintDocument1; }
        }

        /// <summary>
        /// Fills the grid with one row per address from firstAddress to lastAddress, both ends
        /// included. The do-while always writes at least one row, so a firstAddress above
        /// lastAddress still gives a single row for firstAddress.
        /// </summary>
        public void SetMemoryData(RAMMemory memory, Integer firstAddress, Integer lastAddress)
        {
            // Clearing first makes each call replace the grid's rows instead of appending to them.
            ultraDataSourceTop.Rows.Clear();

            Integer currentAddress = firstAddress.Clone() as Integer;
            do
            {
                // Cells are set by index: 0 is the ID column and 1 is the Value column, in the
                // order they were added to the data source band.
                Infragistics.Win.UltraWinDataSource.UltraDataRow row = ultraDataSourceTop.Rows.Add();
                row[0] = currentAddress.ToString();

                string memoryValue;
                GetMemoryValue(memory, currentAddress, out memoryValue);
                row[1] = memoryValue;

                // For firstAddress 4 and lastAddress 6, this writes rows 4, 5 and 6, then stops
                // once the address reaches 7.
                currentAddress += 1;
            } while (currentAddress <= lastAddress);

            this.memoryTop.UpdateData();
        }

        private void GetMemoryValue(RAMMemory memory, Integer address, out string memoryValue)
        {
            // Undefined cells are shown as "?" rather than read from memory.
            if (memory.IsMemoryValueDefined(address))
            {
                memoryValue = memory[address].ToString();
            }
            else
            {
                memoryValue = "?";
            }
        }

        private void ultraGridPrintDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Reset for each job, so a second print starts numbering again instead of continuing
            // from the previous job.
            m_PageCounter = 1;
            // The time is taken once per print job, so every page footer shows the same date and
            // time.
            m_CurrentTime = DateTime.Now;
        }

        private void ultraGridPrintDocument1_PageFooterPrinting(object sender, Infragistics.Win.Printing.HeaderFooterPrintingEventArgs e)
        {
            // Replaces the designer's placeholder footer text on each page, so with m_PageCounter
            // at 3 the left footer reads Page: 3.
            ultraGridPrintDocument1.Footer.TextLeft = string.Format("Page: {0}", m_PageCounter.ToString());
            // Invariant culture keeps English day and month names whatever the machine's culture
            // is.
            ultraGridPrintDocument1.Footer.TextRight = m_CurrentTime.ToString("dddd, dd MMMM yyyy, ", DateTimeFormatInfo.InvariantInfo) +
                                                       m_CurrentTime.ToString("t", DateTimeFormatInfo.InvariantInfo);
        }

        private void ultraGridPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Counter starts at 1 in BeginPrint and advances once per printed page.
            m_PageCounter++;
        }
  }
}
