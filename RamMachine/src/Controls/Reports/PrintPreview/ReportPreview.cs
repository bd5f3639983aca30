using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using RamMachine.Metadata.RAMElements.ImportExport;
using RamMachine.Metadata.RAMElements.Reports;

namespace RamMachine.Controls.Reports.PrintPreview
{
	/// <summary>
	/// Printable form of the complexity report: the same text as the report export (time and space
	/// costs, executions of each instruction). The form itself stays hidden; callers print its
	/// <see cref="PrintDocument"/>.
	/// </summary>
	public class ReportPreview : System.Windows.Forms.Form
	{
		private PrintDocument printDocument1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The report's lines, taken when the data is set.
		/// </summary>
		private string[] m_Lines = new string[0];

		public ReportPreview()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.printDocument1 = new PrintDocument();
			this.components.Add(this.printDocument1);
			// 
			// printDocument1
			// 
			this.printDocument1.DocumentName = "RAM Machine Complexity Report";
			this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// ReportPreview
			// 
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "ReportPreview";
			this.ShowInTaskbar = false;
			this.Text = "Complexity Report";
		}

		public PrintDocument PrintDocument
		{
			get { return printDocument1; }
		}

		/// <summary>
		/// Takes the current figures of both reports for the next print.
		/// </summary>
		public void SetComplexityReportData(TimeComplexityReport timeReport, SpaceComplexityReport spaceReport)
		{
			using (StringWriter writer = new StringWriter(CultureInfo.InvariantCulture))
			{
				new ComplexityReportExportHelper(timeReport, spaceReport).Export(writer);
				m_Lines = writer.ToString().TrimEnd().Split(new string[] { writer.NewLine }, StringSplitOptions.None);
			}
		}

		/// <summary>
		/// The report fits on one page; a footer gives the page number and the time of printing,
		/// as in the memory print.
		/// </summary>
		private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			Rectangle margins = e.MarginBounds;
			// The export lines up its figures with spaces, so the text is printed in a fixed-width
			// font.
			using (Font font = new Font(FontFamily.GenericMonospace, 10))
			{
				float lineHeight = font.GetHeight(e.Graphics);
				float y = margins.Top;
				foreach (string line in m_Lines)
				{
					DrawText(e.Graphics, line, font, margins.Left, y);
					y += lineHeight;
				}

				// Invariant culture keeps English day and month names.
				DateTime now = DateTime.Now;
				string date = now.ToString("dddd, dd MMMM yyyy, ", DateTimeFormatInfo.InvariantInfo) + now.ToString("t", DateTimeFormatInfo.InvariantInfo);
				float footerY = margins.Bottom - lineHeight;
				DrawText(e.Graphics, "Page: 1", font, margins.Left, footerY);
				DrawText(e.Graphics, date, font, margins.Right - e.Graphics.MeasureString(date, font).Width, footerY);
			}
			e.HasMorePages = false;
		}

		/// <summary>
		/// Mono's printer graphics (not its preview) draw text as on a screen whose pixels are points: the
		/// position is read in points instead of the page unit (1/100 inch), and the font comes out as many
		/// points large as it has pixels on the screen. There the text is moved and sized to make up for it.
		/// </summary>
		private void DrawText(Graphics graphics, string text, Font font, float x, float y)
		{
			PrintController controller = printDocument1.PrintController;
			if (Type.GetType("Mono.Runtime") == null || controller == null || controller.IsPreview || graphics.PageUnit != GraphicsUnit.Display)
			{
				graphics.DrawString(text, font, Brushes.Black, x, y);
				return;
			}
			float screenDpi;
			using (Bitmap bitmap = new Bitmap(1, 1))
			using (Graphics screen = Graphics.FromImage(bitmap))
			{
				screenDpi = screen.DpiY;
			}
			using (Font printerFont = new Font(font.FontFamily, font.SizeInPoints * 72f / screenDpi, font.Style))
			{
				graphics.DrawString(text, printerFont, Brushes.Black, x * 72f / 100f, y * 72f / 100f);
			}
		}
	}
}
