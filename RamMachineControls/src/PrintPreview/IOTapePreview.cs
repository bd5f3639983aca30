/*
 * Shows a tape in a two-column grid on a borderless form placed off screen, and hands out the
 * grid's print document so that other code can print or preview it. Callers fill the grid with
 * SetTapeData before printing. During printing, the print document's events number the pages and
 * stamp each footer with the time the run began. The page counter and that time are shared between
 * the handlers and are reset at the start of every print run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Printing;
using RamMachine.Metadata.RAMElements.Tape;
using System.Globalization;

namespace RamMachine.Controls.PrintPreview
{
	/// <summary>
	/// Hidden form that prints a tape (input or output), one row per field, the way
	/// <see cref="MemoryPreview"/> prints the memory.
	/// </summary>
	public class IOTapePreview : System.Windows.Forms.Form
	{
		private Infragistics.Win.UltraWinGrid.UltraGrid tapeGrid;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceTape;
		private UltraGridPrintDocument ultraGridPrintDocument1;

		/// <summary>
		/// Number of the page being printed; set to 1 when printing begins and advanced once per
		/// page.
		/// </summary>
		private int m_PageCounter;
		private DateTime m_CurrentTime;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public IOTapePreview()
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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Tape", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Field");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Field");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
			this.tapeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraDataSourceTape = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
			((System.ComponentModel.ISupportInitialize)(this.tapeGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceTape)).BeginInit();
			this.SuspendLayout();
			// 
			// tapeGrid
			// 
			this.tapeGrid.DataSource = this.ultraDataSourceTape;
			this.tapeGrid.DisplayLayout.AutoFitColumns = true;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn1.Header.Caption = "Field";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 91;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn2.Header.Caption = "Value";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 219;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2});
			ultraGridBand1.HeaderVisible = true;
			ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.tapeGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.tapeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tapeGrid.Name = "tapeGrid";
			// 
			// ultraDataSourceTape
			// 
			this.ultraDataSourceTape.Band.Columns.AddRange(new object[] {
																			ultraDataColumn1,
																			ultraDataColumn2});
			this.ultraDataSourceTape.Band.Key = "Tape";
			// 
			// ultraGridPrintDocument1
			// 
			this.ultraGridPrintDocument1.DocumentName = "RAM Machine Tape";
			this.ultraGridPrintDocument1.FitWidthToPages = 1;
			this.ultraGridPrintDocument1.Footer.Padding.Top = 4;
			this.ultraGridPrintDocument1.Footer.TextLeft = "Page: {0}";
			this.ultraGridPrintDocument1.Footer.TextRight = "Date & Time";
			this.ultraGridPrintDocument1.Grid = this.tapeGrid;
			this.ultraGridPrintDocument1.Header.Padding.Bottom = 4;
			this.ultraGridPrintDocument1.Header.TextLeft = "RAM Machine 2006 [ Example Author, Example Institute, Example University ]";
			this.ultraGridPrintDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.ultraGridPrintDocument1_BeginPrint);
			this.ultraGridPrintDocument1.PageFooterPrinting += new Infragistics.Win.Printing.HeaderFooterPrintingEventHandler(this.ultraGridPrintDocument1_PageFooterPrinting);
			this.ultraGridPrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.ultraGridPrintDocument1_PrintPage);
			// 
			// IOTapePreview
			// 
			this.ClientSize = new System.Drawing.Size(320, 400);
			this.Controls.Add(this.tapeGrid);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "IOTapePreview";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Location = new System.Drawing.Point(-2000, -2000);
			((System.ComponentModel.ISupportInitialize)(this.tapeGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceTape)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Bound to the tape grid, so it prints whatever rows the last SetTapeData call left there.
		/// </summary>
		public UltraGridPrintDocument PrintDocument
		{
			get { return ultraGridPrintDocument1; }
		}

		/// <summary>
		/// Fills the grid with one row per field, from the first field up to the last one that
		/// holds a number; an empty field is shown empty.
		/// </summary>
		public void SetTapeData(BaseTape tape)
		{
			// Clearing first makes each call replace the grid's rows instead of appending to them.
			ultraDataSourceTape.Rows.Clear();

			// For a tape whose UsedFieldsCount is 3, three rows are added, numbered 1, 2 and 3,
			// reading tape[0] to tape[2].
			for (int i = 0; i < tape.UsedFieldsCount; i++)
			{
				Infragistics.Win.UltraWinDataSource.UltraDataRow row = ultraDataSourceTape.Rows.Add();
				row[0] = (i + 1).ToString();
				row[1] = (tape[i] == null) ? string.Empty : tape[i].ToString();
			}

			this.tapeGrid.UpdateData();
		}

		private void ultraGridPrintDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			m_PageCounter = 1;
			// Taking the time once means every page of one run shows the same moment, not the
			// moment each page was drawn.
			m_CurrentTime = DateTime.Now;
		}

		private void ultraGridPrintDocument1_PageFooterPrinting(object sender, Infragistics.Win.Printing.HeaderFooterPrintingEventArgs e)
		{
			ultraGridPrintDocument1.Footer.TextLeft = string.Format("Page: {0}", m_PageCounter.ToString());
			// Invariant formatting keeps day and month names in English whatever the current
			// culture is.
			ultraGridPrintDocument1.Footer.TextRight = m_CurrentTime.ToString("dddd, dd MMMM yyyy, ", DateTimeFormatInfo.InvariantInfo) +
													   m_CurrentTime.ToString("t", DateTimeFormatInfo.InvariantInfo);
		}

		private void ultraGridPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Advances the number that the following page's footer will show.
			m_PageCounter++;
		}
	}
}
