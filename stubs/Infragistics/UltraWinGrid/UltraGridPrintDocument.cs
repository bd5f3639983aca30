// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using Infragistics.Win.Printing;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Prints a grid's rows as a table: on every page the header texts, the column captions, as many rows as
	/// fit, then (after PageFooterPrinting) the footer texts, and last the PrintPage event. Works from the
	/// grid's rows and columns, whether or not the grid was ever shown.
	/// </summary>
	public class UltraGridPrintDocument : PrintDocument
	{
		private const int CellPadding = 4;

		private readonly PageSection m_Header = new PageSection();
		private readonly PageSection m_Footer = new PageSection();
		private UltraGrid m_Grid;
		private int m_FitWidthToPages;
		private int m_NextRow;
		private bool m_MonoPrinter;

		/// <summary>Raised for every page before its footer is drawn; the footer texts may be set here.</summary>
		public event HeaderFooterPrintingEventHandler PageFooterPrinting;

		public UltraGridPrintDocument(IContainer container)
		{
			if( container != null ) {
				container.Add(this);
			}
		}

		/// <summary>The grid whose rows and visible columns are printed.</summary>
		public UltraGrid Grid
		{
			get { return m_Grid; }
			set { m_Grid = value; }
		}

		public PageSection Header
		{
			get { return m_Header; }
		}

		public PageSection Footer
		{
			get { return m_Footer; }
		}

		/// <summary>Pages the table width may take; with 1 (or any value) the columns are scaled to fit one page width.</summary>
		public int FitWidthToPages
		{
			get { return m_FitWidthToPages; }
			set { m_FitWidthToPages = value; }
		}

		protected virtual void OnPageFooterPrinting(HeaderFooterPrintingEventArgs e)
		{
			if( PageFooterPrinting != null ) {
				PageFooterPrinting(this, e);
			}
		}

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			m_NextRow = 0;
			base.OnBeginPrint(e);
		}

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Rectangle bounds = e.MarginBounds;
			m_MonoPrinter = Type.GetType("Mono.Runtime") != null && PrintController != null && !PrintController.IsPreview &&
				graphics.PageUnit == GraphicsUnit.Display;
			Font font = m_Grid != null ? m_Grid.Font : SystemFonts.DefaultFont;
			int lineHeight = (int)Math.Ceiling(font.GetHeight(graphics)) + CellPadding;

			int top = bounds.Top;
			if( !m_Header.IsEmpty ) {
				DrawSection(graphics, m_Header, font, new Rectangle(bounds.Left, top, bounds.Width, lineHeight));
				top += lineHeight + m_Header.Padding.Bottom;
				graphics.DrawLine(Pens.Black, bounds.Left, top, bounds.Right, top);
				top += CellPadding;
			}
			int footerTop = bounds.Bottom - lineHeight;
			int bodyBottom = footerTop - m_Footer.Padding.Top - CellPadding;

			PrintRows(graphics, font, lineHeight, new Rectangle(bounds.Left, top, bounds.Width, bodyBottom - top));

			OnPageFooterPrinting(new HeaderFooterPrintingEventArgs());
			if( !m_Footer.IsEmpty ) {
				graphics.DrawLine(Pens.Black, bounds.Left, bodyBottom + CellPadding / 2, bounds.Right, bodyBottom + CellPadding / 2);
				DrawSection(graphics, m_Footer, font, new Rectangle(bounds.Left, footerTop, bounds.Width, lineHeight));
			}

			e.HasMorePages = m_Grid != null && m_NextRow < m_Grid.Rows.Count;
			base.OnPrintPage(e);
		}

		/// <summary>Draws the column captions and the next rows that fit into body.</summary>
		private void PrintRows(Graphics graphics, Font font, int lineHeight, Rectangle body)
		{
			if( m_Grid == null ) {
				return;
			}
			List<UltraGridColumn> columns = m_Grid.VisibleColumns();
			if( columns.Count == 0 ) {
				m_NextRow = m_Grid.Rows.Count;
				return;
			}
			int[] widths = ColumnWidths(columns, body.Width);

			int y = body.Top;
			using( Font bold = new Font(font, FontStyle.Bold) ) {
				int x = body.Left;
				for( int i = 0; i < columns.Count; i++ ) {
					Rectangle cell = new Rectangle(x, y, widths[i], lineHeight);
					graphics.FillRectangle(Brushes.Gainsboro, cell);
					graphics.DrawRectangle(Pens.Gray, cell);
					DrawText(graphics, columns[i].Header.Caption ?? columns[i].Key, bold, Rectangle.Inflate(cell, -CellPadding / 2, 0), StringAlignment.Near);
					x += widths[i];
				}
			}
			y += lineHeight;

			// At least one row per page, so a page that is too small still ends the job.
			do {
				if( m_NextRow >= m_Grid.Rows.Count ) {
					break;
				}
				UltraGridRow row = m_Grid.Rows[m_NextRow];
				int x = body.Left;
				for( int i = 0; i < columns.Count; i++ ) {
					Rectangle cell = new Rectangle(x, y, widths[i], lineHeight);
					graphics.DrawRectangle(Pens.Gray, cell);
					StringAlignment alignment = columns[i].CellAppearance.TextHAlign == HAlign.Right ? StringAlignment.Far :
						columns[i].CellAppearance.TextHAlign == HAlign.Center ? StringAlignment.Center : StringAlignment.Near;
					DrawText(graphics, row.Cells[columns[i].Index].Text, font, Rectangle.Inflate(cell, -CellPadding / 2, 0), alignment);
					x += widths[i];
				}
				y += lineHeight;
				m_NextRow++;
			} while( y + lineHeight <= body.Bottom );
		}

		/// <summary>
		/// Draws one line of text in area, aligned and centred vertically, cut with "..." to the area's width.
		/// The text is drawn at a point, not into a layout rectangle: on Mono's printer graphics a layout
		/// rectangle is clipped at another scale than the text, and the text does not print.
		/// </summary>
		private void DrawText(Graphics graphics, string text, Font font, Rectangle area, StringAlignment alignment)
		{
			const string Ellipsis = "...";
			text = text ?? string.Empty;
			SizeF size = graphics.MeasureString(text, font);
			if( size.Width > area.Width ) {
				while( text.Length > 0 && graphics.MeasureString(text + Ellipsis, font).Width > area.Width ) {
					text = text.Substring(0, text.Length - 1);
				}
				text += Ellipsis;
				size = graphics.MeasureString(text, font);
			}
			float x = alignment == StringAlignment.Far ? area.Right - size.Width :
				alignment == StringAlignment.Center ? area.Left + (area.Width - size.Width) / 2 : area.Left;
			float y = area.Top + (area.Height - size.Height) / 2;
			if( m_MonoPrinter ) {
				// Mono's printer graphics (not its preview) draw text as on a screen whose pixels are points: the
				// position is read in points instead of the page unit (1/100 inch), and the font comes out as many
				// points large as it has pixels on the screen.
				float screenDpi;
				using( Bitmap bitmap = new Bitmap(1, 1) )
				using( Graphics screen = Graphics.FromImage(bitmap) ) {
					screenDpi = screen.DpiY;
				}
				using( Font printerFont = new Font(font.FontFamily, font.SizeInPoints * 72f / screenDpi, font.Style) ) {
					graphics.DrawString(text, printerFont, Brushes.Black, x * 72f / 100f, y * 72f / 100f);
				}
				return;
			}
			graphics.DrawString(text, font, Brushes.Black, x, y);
		}

		/// <summary>Column widths from the grid, scaled down (or up) to the page width.</summary>
		private static int[] ColumnWidths(List<UltraGridColumn> columns, int pageWidth)
		{
			int[] widths = new int[columns.Count];
			int total = 0;
			for( int i = 0; i < columns.Count; i++ ) {
				widths[i] = Math.Max(1, columns[i].Width);
				total += widths[i];
			}
			int used = 0;
			for( int i = 0; i < widths.Length; i++ ) {
				widths[i] = i == widths.Length - 1 ? pageWidth - used : (int)((long)widths[i] * pageWidth / total);
				used += widths[i];
			}
			return widths;
		}

		private void DrawSection(Graphics graphics, PageSection section, Font font, Rectangle area)
		{
			DrawText(graphics, section.TextLeft, font, area, StringAlignment.Near);
			DrawText(graphics, section.TextCenter, font, area, StringAlignment.Center);
			DrawText(graphics, section.TextRight, font, area, StringAlignment.Far);
		}
	}
}
