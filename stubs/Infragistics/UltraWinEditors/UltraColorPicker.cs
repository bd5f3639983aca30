// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>
	/// Shows a colour as a swatch with its name; the "..." button (or a click on the swatch) opens a
	/// colour dialog, and the chosen colour becomes Color.
	/// </summary>
	public class UltraColorPicker : UserControl, ISupportInitialize
	{
		private Color m_Color = Color.Empty;
		private readonly Panel m_Swatch;
		private readonly Button m_Button;

		public UltraColorPicker()
		{
			m_Button = new Button();
			m_Button.Width = 24;
			m_Button.Paint += new PaintEventHandler(OnButtonPaint);
			m_Button.Dock = DockStyle.Right;
			m_Button.Click += new EventHandler(OnPickColor);

			m_Swatch = new Panel();
			m_Swatch.Dock = DockStyle.Fill;
			m_Swatch.BorderStyle = BorderStyle.FixedSingle;
			m_Swatch.Paint += new PaintEventHandler(OnSwatchPaint);
			m_Swatch.Click += new EventHandler(OnPickColor);

			Controls.Add(m_Swatch);
			Controls.Add(m_Button);
			Height = 21;
		}

		public Color Color
		{
			get { return m_Color; }
			set
			{
				m_Color = value;
				m_Swatch.Invalidate();
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		private void OnPickColor(object sender, EventArgs e)
		{
			using( ColorDialog dialog = new ColorDialog() ) {
				dialog.Color = m_Color;
				dialog.FullOpen = true;
				if( dialog.ShowDialog(FindForm()) == DialogResult.OK ) {
					Color = dialog.Color;
				}
			}
		}

		private void OnButtonPaint(object sender, PaintEventArgs e)
		{
			// Drawn here: a small button clips its own text away.
			TextRenderer.DrawText(e.Graphics, "...", Font, m_Button.ClientRectangle, m_Button.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
		}

		private void OnSwatchPaint(object sender, PaintEventArgs e)
		{
			Rectangle box = new Rectangle(2, 2, Math.Max(0, m_Swatch.ClientSize.Height - 4) * 2, Math.Max(0, m_Swatch.ClientSize.Height - 4));
			if( !m_Color.IsEmpty ) {
				using( SolidBrush brush = new SolidBrush(m_Color) ) {
					e.Graphics.FillRectangle(brush, box);
				}
			}
			e.Graphics.DrawRectangle(SystemPens.ControlDark, box);
			string name = m_Color.IsEmpty ? string.Empty : (m_Color.IsNamedColor ? m_Color.Name : string.Format("{0}, {1}, {2}", m_Color.R, m_Color.G, m_Color.B));
			Rectangle textBounds = new Rectangle(box.Right + 4, 0, Math.Max(0, m_Swatch.ClientSize.Width - box.Right - 4), m_Swatch.ClientSize.Height);
			TextRenderer.DrawText(e.Graphics, name, Font, textBounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
		}
	}
}
