// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;

namespace Infragistics.Win.Printing
{
	/// <summary>Space (in hundredths of an inch) kept between a page section's text and the page body.</summary>
	public class PaddingInfo
	{
		private int m_Top;
		private int m_Bottom;

		public int Top
		{
			get { return m_Top; }
			set { m_Top = value; }
		}

		public int Bottom
		{
			get { return m_Bottom; }
			set { m_Bottom = value; }
		}
	}

	/// <summary>A page header or footer: left, centre and right texts drawn on every page.</summary>
	public class PageSection
	{
		private readonly PaddingInfo m_Padding = new PaddingInfo();
		private string m_TextLeft;
		private string m_TextCenter;
		private string m_TextRight;

		public string TextLeft
		{
			get { return m_TextLeft; }
			set { m_TextLeft = value; }
		}

		public string TextCenter
		{
			get { return m_TextCenter; }
			set { m_TextCenter = value; }
		}

		public string TextRight
		{
			get { return m_TextRight; }
			set { m_TextRight = value; }
		}

		public PaddingInfo Padding
		{
			get { return m_Padding; }
		}

		internal bool IsEmpty
		{
			get { return string.IsNullOrEmpty(m_TextLeft) && string.IsNullOrEmpty(m_TextCenter) && string.IsNullOrEmpty(m_TextRight); }
		}
	}

	/// <summary>Raised for each page before its header or footer is drawn.</summary>
	public class HeaderFooterPrintingEventArgs : EventArgs
	{
	}

	public delegate void HeaderFooterPrintingEventHandler(object sender, HeaderFooterPrintingEventArgs e);
}
