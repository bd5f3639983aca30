// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	/// <summary>
	/// Holds the Appearance of a control: created on first read, replaceable, and the owner's apply
	/// action runs whenever the held appearance (which other owners may share) changes.
	/// </summary>
	internal class AppearanceSlot
	{
		private Appearance m_Appearance;
		private readonly Action m_Apply;
		private readonly EventHandler m_ChangedHandler;
		private bool m_BackColorApplied;
		private bool m_ForeColorApplied;

		public AppearanceSlot(Action apply)
		{
			m_Apply = apply;
			m_ChangedHandler = new EventHandler(OnAppearanceChanged);
		}

		/// <summary>True once an appearance was read or assigned.</summary>
		public bool HasValue
		{
			get { return m_Appearance != null; }
		}

		public Appearance Value
		{
			get
			{
				if( m_Appearance == null ) {
					m_Appearance = new Appearance();
					m_Appearance.Changed += m_ChangedHandler;
				}
				return m_Appearance;
			}
			set
			{
				if( m_Appearance != null ) {
					m_Appearance.Changed -= m_ChangedHandler;
				}
				m_Appearance = value;
				if( m_Appearance != null ) {
					m_Appearance.Changed += m_ChangedHandler;
				}
				OnAppearanceChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Gives the control the appearance's back colour (and, with foreColour, its fore colour); a
		/// colour that the appearance no longer sets goes back to the control's default.
		/// </summary>
		public void ApplyColours(Control control, bool foreColour)
		{
			Appearance appearance = Value;
			if( !appearance.BackColor.IsEmpty ) {
				control.BackColor = appearance.BackColor;
				m_BackColorApplied = true;
			}
			else if( m_BackColorApplied ) {
				control.ResetBackColor();
				m_BackColorApplied = false;
			}
			if( !foreColour ) {
				return;
			}
			if( !appearance.ForeColor.IsEmpty ) {
				control.ForeColor = appearance.ForeColor;
				m_ForeColorApplied = true;
			}
			else if( m_ForeColorApplied ) {
				// Unlike ResetForeColor under Mono, this raises ForeColorChanged and repaints.
				control.ForeColor = Color.Empty;
				m_ForeColorApplied = false;
			}
		}

		private void OnAppearanceChanged(object sender, EventArgs e)
		{
			if( m_Apply != null ) {
				m_Apply();
			}
		}

		/// <summary>The horizontal and vertical alignment as one ContentAlignment.</summary>
		public static ContentAlignment ToContentAlignment(HAlign hAlign, VAlign vAlign, ContentAlignment fallback)
		{
			int column;
			switch( hAlign ) {
				case HAlign.Left: column = 0; break;
				case HAlign.Center: column = 1; break;
				case HAlign.Right: column = 2; break;
				default: column = ColumnOf(fallback); break;
			}
			int row;
			switch( vAlign ) {
				case VAlign.Top: row = 0; break;
				case VAlign.Middle: row = 1; break;
				case VAlign.Bottom: row = 2; break;
				default: row = RowOf(fallback); break;
			}
			return (ContentAlignment)(1 << (row * 4 + column));
		}

		/// <summary>The border of a control for a border style; Default gives defaultBorder.</summary>
		public static BorderStyle ToBorderStyle(UIElementBorderStyle style, BorderStyle defaultBorder)
		{
			switch( style ) {
				case UIElementBorderStyle.None:
					return BorderStyle.None;
				case UIElementBorderStyle.Solid:
					return BorderStyle.FixedSingle;
				case UIElementBorderStyle.Raised:
				case UIElementBorderStyle.Inset:
					return BorderStyle.Fixed3D;
				default:
					return defaultBorder;
			}
		}

		/// <summary>The horizontal alignment as a HorizontalAlignment (for text boxes).</summary>
		public static HorizontalAlignment ToHorizontalAlignment(HAlign hAlign)
		{
			switch( hAlign ) {
				case HAlign.Center: return HorizontalAlignment.Center;
				case HAlign.Right: return HorizontalAlignment.Right;
				default: return HorizontalAlignment.Left;
			}
		}

		/// <summary>Text drawing flags for the alignment, wrapping and trimming of an appearance.</summary>
		public static TextFormatFlags ToTextFormatFlags(Appearance appearance, bool wrap, ContentAlignment fallback)
		{
			TextFormatFlags flags = TextFormatFlags.NoPrefix;
			ContentAlignment alignment = ToContentAlignment(appearance.TextHAlign, appearance.TextVAlign, fallback);
			int bit = 0;
			while( ((int)alignment >> bit) != 1 ) {
				bit++;
			}
			switch( bit % 4 ) {
				case 1: flags |= TextFormatFlags.HorizontalCenter; break;
				case 2: flags |= TextFormatFlags.Right; break;
			}
			switch( bit / 4 ) {
				case 1: flags |= TextFormatFlags.VerticalCenter; break;
				case 2: flags |= TextFormatFlags.Bottom; break;
			}
			if( wrap ) {
				flags |= TextFormatFlags.WordBreak;
			}
			else {
				flags |= TextFormatFlags.SingleLine;
			}
			switch( appearance.TextTrimming ) {
				case TextTrimming.EllipsisCharacter:
				case TextTrimming.EllipsisWord:
					flags |= TextFormatFlags.EndEllipsis;
					break;
				case TextTrimming.EllipsisPath:
					flags |= TextFormatFlags.PathEllipsis;
					break;
			}
			return flags;
		}

		private static int ColumnOf(ContentAlignment alignment)
		{
			int bit = 0;
			while( ((int)alignment >> bit) > 1 ) {
				bit++;
			}
			return bit % 4;
		}

		private static int RowOf(ContentAlignment alignment)
		{
			int bit = 0;
			while( ((int)alignment >> bit) > 1 ) {
				bit++;
			}
			return bit / 4;
		}
	}
}
