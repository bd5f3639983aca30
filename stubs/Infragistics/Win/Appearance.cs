// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Drawing;

namespace Infragistics.Win
{
	/// <summary>
	/// Shared, mutable style bag. One instance may be assigned to several owners, so owners listen to
	/// Changed and re-apply the values; Color.Empty (and a null Image) means "inherit the default".
	/// </summary>
	public class Appearance
	{
		private Color m_BackColor = Color.Empty;
		private Color m_ForeColor = Color.Empty;
		private Color m_ForeColorDisabled = Color.Empty;
		private Color m_BorderColor = Color.Empty;
		private object m_Image;
		private HAlign m_ImageHAlign = HAlign.Default;
		private VAlign m_ImageVAlign = VAlign.Default;
		private HAlign m_TextHAlign = HAlign.Default;
		private VAlign m_TextVAlign = VAlign.Default;
		private TextTrimming m_TextTrimming = TextTrimming.Default;
		private readonly FontData m_FontData = new FontData();

		/// <summary>Raised after any value of this appearance has changed.</summary>
		public event EventHandler Changed;

		public Color BackColor
		{
			get { return m_BackColor; }
			set { if( m_BackColor != value ) { m_BackColor = value; OnChanged(); } }
		}

		public Color ForeColor
		{
			get { return m_ForeColor; }
			set { if( m_ForeColor != value ) { m_ForeColor = value; OnChanged(); } }
		}

		/// <summary>Text colour used while the owner (or cell) is disabled / not editable.</summary>
		public Color ForeColorDisabled
		{
			get { return m_ForeColorDisabled; }
			set { if( m_ForeColorDisabled != value ) { m_ForeColorDisabled = value; OnChanged(); } }
		}

		public Color BorderColor
		{
			get { return m_BorderColor; }
			set { if( m_BorderColor != value ) { m_BorderColor = value; OnChanged(); } }
		}

		/// <summary>
		/// An Image, or an int index into the owner's image list; ResolveImage turns either into an Image.
		/// </summary>
		public object Image
		{
			get { return m_Image; }
			set { if( !Equals(m_Image, value) ) { m_Image = value; OnChanged(); } }
		}

		public HAlign ImageHAlign
		{
			get { return m_ImageHAlign; }
			set { m_ImageHAlign = value; OnChanged(); }
		}

		public VAlign ImageVAlign
		{
			get { return m_ImageVAlign; }
			set { m_ImageVAlign = value; OnChanged(); }
		}

		public HAlign TextHAlign
		{
			get { return m_TextHAlign; }
			set { m_TextHAlign = value; OnChanged(); }
		}

		public VAlign TextVAlign
		{
			get { return m_TextVAlign; }
			set { m_TextVAlign = value; OnChanged(); }
		}

		public TextTrimming TextTrimming
		{
			get { return m_TextTrimming; }
			set { m_TextTrimming = value; OnChanged(); }
		}

		public FontData FontData
		{
			get { return m_FontData; }
		}

		public void ResetBackColor()
		{
			BackColor = Color.Empty;
		}

		public void ResetForeColor()
		{
			ForeColor = Color.Empty;
		}

		/// <summary>
		/// The image as an Image: the object itself, or the entry of imageList when Image is an index.
		/// </summary>
		internal Image ResolveImage(System.Windows.Forms.ImageList imageList)
		{
			Image image = m_Image as Image;
			if( image != null ) {
				return image;
			}
			if( m_Image is int && imageList != null ) {
				int index = (int)m_Image;
				if( index >= 0 && index < imageList.Images.Count ) {
					return imageList.Images[index];
				}
			}
			return null;
		}

		/// <summary>TextHAlign/TextVAlign as a DataGridView alignment; fallback where both are Default.</summary>
		internal System.Windows.Forms.DataGridViewContentAlignment ToContentAlignment(System.Windows.Forms.DataGridViewContentAlignment fallback)
		{
			if( m_TextHAlign == HAlign.Default && m_TextVAlign == VAlign.Default ) {
				return fallback;
			}
			int column;
			switch( m_TextHAlign ) {
				case HAlign.Left: column = 0; break;
				case HAlign.Right: column = 2; break;
				case HAlign.Center: column = 1; break;
				default: column = AlignmentColumn(fallback); break;
			}
			int row;
			switch( m_TextVAlign ) {
				case VAlign.Top: row = 0; break;
				case VAlign.Bottom: row = 2; break;
				case VAlign.Middle: row = 1; break;
				default: row = 1; break;
			}
			return (System.Windows.Forms.DataGridViewContentAlignment)(1 << (row * 4 + column));
		}

		private static int AlignmentColumn(System.Windows.Forms.DataGridViewContentAlignment alignment)
		{
			int value = (int)alignment;
			if( value <= 0 ) {
				return 0;
			}
			int bit = 0;
			while( (value >> bit) != 1 ) {
				bit++;
			}
			return bit % 4;
		}

		protected virtual void OnChanged()
		{
			EventHandler handler = Changed;
			if( handler != null ) {
				handler(this, EventArgs.Empty);
			}
		}
	}

	/// <summary>
	/// Font description of an Appearance, as the designer writes it ("True"/"False"/"Default" strings).
	/// </summary>
	public class FontData
	{
		private string m_Bold;
		private string m_Italic;
		private string m_Strikeout;
		private string m_Underline;
		private string m_Name;
		private float m_SizeInPoints;

		public string BoldAsString
		{
			get { return m_Bold; }
			set { m_Bold = value; }
		}

		public string ItalicAsString
		{
			get { return m_Italic; }
			set { m_Italic = value; }
		}

		public string StrikeoutAsString
		{
			get { return m_Strikeout; }
			set { m_Strikeout = value; }
		}

		public string UnderlineAsString
		{
			get { return m_Underline; }
			set { m_Underline = value; }
		}

		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public float SizeInPoints
		{
			get { return m_SizeInPoints; }
			set { m_SizeInPoints = value; }
		}
	}
}
