// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System.Drawing;

namespace Infragistics.Win
{
	/// <summary>
	/// The on-screen part of an element (a grid row): its rectangle in the owning control's client coordinates.
	/// </summary>
	public class UIElement
	{
		private readonly Rectangle m_Rect;

		public UIElement(Rectangle rect)
		{
			m_Rect = rect;
		}

		public Rectangle Rect
		{
			get { return m_Rect; }
		}
	}
}
