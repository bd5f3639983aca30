// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using Infragistics.Win;

namespace Infragistics.Win.UltraWinScrollBar
{
	/// <summary>Look of a grid's scroll bars; the values are kept for the owner to read.</summary>
	public class ScrollBarLook
	{
		private Appearance m_Appearance = new Appearance();
		private bool m_MinMaxButtonsVisible;

		public Appearance Appearance
		{
			get { return m_Appearance; }
			set { m_Appearance = value ?? new Appearance(); }
		}

		public bool MinMaxButtonsVisible
		{
			get { return m_MinMaxButtonsVisible; }
			set { m_MinMaxButtonsVisible = value; }
		}
	}
}
