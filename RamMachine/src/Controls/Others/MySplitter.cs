/*
 * A splitter that paints itself: it fills its area with BackColor and draws a vertical BorderColor
 * line at the left and right edges. It repaints whenever it is resized or BorderColor changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace RamMachine.Controls.Others
{
	public class MySplitter : Splitter
	{
        private Color m_BorderColor = Color.Black;

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            SolidBrush sb = new SolidBrush(BackColor);
            g.FillRectangle(sb, 0, 0, Width, Height);
            sb.Dispose();

            Pen p = new Pen(m_BorderColor);
            g.DrawLine(p,0,0,0,Height);
            // The right line sits at Width - 1, the last pixel column inside the control.
            g.DrawLine(p,Width-1,0,Width-1,Height);
            p.Dispose();
        }

        /// <summary>
        /// Left empty because OnPaint already fills the whole area itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize (e);
            Invalidate();
        }

        [Category("Appearance")]
        public Color BorderColor
        {
            get {return m_BorderColor;}
            set
            {
                m_BorderColor = value;
                Invalidate();
            }
        }
	}
}
