// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	/// <summary>
	/// A push button (so also an IButtonControl with DialogResult) whose Appearance gives its icon and,
	/// when set, its colours. With AutoRepeat, holding the mouse button down clicks again and again.
	/// </summary>
	public class UltraButton : Button
	{
		private const int m_RepeatInterval = 100;

		private readonly AppearanceSlot m_Appearance;
		private bool m_AutoRepeat;
		private int m_AutoRepeatDelay = 500;
		private bool m_SupportThemes = true;
		private Timer m_RepeatTimer;
		private bool m_HasRepeated;

		public UltraButton()
		{
			m_Appearance = new AppearanceSlot(new Action(ApplyAppearance));
		}

		public Infragistics.Win.Appearance Appearance
		{
			get { return m_Appearance.Value; }
			set { m_Appearance.Value = value; }
		}

		/// <summary>Clicks repeatedly while the mouse button is held down.</summary>
		public bool AutoRepeat
		{
			get { return m_AutoRepeat; }
			set { m_AutoRepeat = value; }
		}

		/// <summary>Milliseconds before the first repeated click.</summary>
		public int AutoRepeatDelay
		{
			get { return m_AutoRepeatDelay; }
			set { m_AutoRepeatDelay = value; }
		}

		public bool SupportThemes
		{
			get { return m_SupportThemes; }
			set { m_SupportThemes = value; }
		}

		private void ApplyAppearance()
		{
			Infragistics.Win.Appearance appearance = m_Appearance.Value;
			m_Appearance.ApplyColours(this, true);
			base.Image = appearance.ResolveImage(null);
			base.ImageAlign = AppearanceSlot.ToContentAlignment(appearance.ImageHAlign, appearance.ImageVAlign, ContentAlignment.MiddleCenter);
			base.TextAlign = AppearanceSlot.ToContentAlignment(appearance.TextHAlign, appearance.TextVAlign, ContentAlignment.MiddleCenter);
		}

		protected override void OnMouseDown(MouseEventArgs mevent)
		{
			base.OnMouseDown(mevent);
			m_HasRepeated = false;
			if( m_AutoRepeat && mevent.Button == MouseButtons.Left && Enabled ) {
				if( m_RepeatTimer == null ) {
					m_RepeatTimer = new Timer();
					m_RepeatTimer.Tick += new EventHandler(RepeatTimer_Tick);
				}
				m_RepeatTimer.Interval = Math.Max(1, m_AutoRepeatDelay);
				m_RepeatTimer.Start();
			}
		}

		protected override void OnMouseUp(MouseEventArgs mevent)
		{
			StopRepeating();
			base.OnMouseUp(mevent);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			if( !Enabled ) {
				StopRepeating();
			}
			base.OnEnabledChanged(e);
		}

		protected override void OnClick(EventArgs e)
		{
			// The mouse-up click that ends a repeat run is not one more click.
			if( m_HasRepeated ) {
				m_HasRepeated = false;
				return;
			}
			base.OnClick(e);
		}

		private void RepeatTimer_Tick(object sender, EventArgs e)
		{
			if( !Enabled || (Control.MouseButtons & MouseButtons.Left) == 0 ) {
				StopRepeating();
				return;
			}
			m_RepeatTimer.Interval = m_RepeatInterval;
			m_HasRepeated = false;
			base.OnClick(EventArgs.Empty);
			m_HasRepeated = true;
		}

		private void StopRepeating()
		{
			if( m_RepeatTimer != null ) {
				m_RepeatTimer.Stop();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing && m_RepeatTimer != null ) {
				m_RepeatTimer.Dispose();
				m_RepeatTimer = null;
			}
			base.Dispose(disposing);
		}
	}
}
