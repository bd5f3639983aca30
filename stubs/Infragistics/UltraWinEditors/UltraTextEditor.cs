// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>
	/// A text box. ValueChanged is raised on every change of the text, also when code sets Text.
	/// Editing starts when the box gets the focus and ends when it loses it, when Enter is pressed or
	/// through Editor.ExitEditMode; AfterExitEditMode is raised then. While the text is empty and the
	/// box has no focus, NullText is shown in NullTextAppearance.
	/// </summary>
	public class UltraTextEditor : TextBox, ISupportInitialize
	{
		private readonly AppearanceSlot m_Appearance;
		private readonly AppearanceSlot m_NullTextAppearance;
		private UIElementBorderStyle m_BorderStyle = UIElementBorderStyle.Default;
		private string m_NullText = string.Empty;
		private bool m_IsInEditMode;
		private EditorWithText m_Editor;

		/// <summary>Raised whenever the text changes, whoever changes it.</summary>
		public event EventHandler ValueChanged;

		/// <summary>Raised when an edit ends (focus lost, Enter, or Editor.ExitEditMode).</summary>
		public event EventHandler AfterExitEditMode;

		public UltraTextEditor()
		{
			m_Appearance = new AppearanceSlot(new Action(ApplyAppearance));
			m_NullTextAppearance = new AppearanceSlot(new Action(Invalidate));
		}

		public Infragistics.Win.Appearance Appearance
		{
			get { return m_Appearance.Value; }
			set { m_Appearance.Value = value; }
		}

		/// <summary>Border of the editor; Default and Solid give a single line, None no border.</summary>
		public new UIElementBorderStyle BorderStyle
		{
			get { return m_BorderStyle; }
			set
			{
				m_BorderStyle = value;
				base.BorderStyle = AppearanceSlot.ToBorderStyle(value, System.Windows.Forms.BorderStyle.FixedSingle);
			}
		}

		/// <summary>Text shown while the value is empty and the editor is not being edited.</summary>
		public string NullText
		{
			get { return m_NullText; }
			set
			{
				m_NullText = value ?? string.Empty;
				Invalidate();
			}
		}

		public Infragistics.Win.Appearance NullTextAppearance
		{
			get { return m_NullTextAppearance.Value; }
			set { m_NullTextAppearance.Value = value; }
		}

		/// <summary>The editing view: caret, selection, and ending the edit.</summary>
		public EditorWithText Editor
		{
			get
			{
				if( m_Editor == null ) {
					m_Editor = new EditorWithText(new Func<Control>(GetEditingControl), new Func<bool, bool, bool>(ExitEditMode));
				}
				return m_Editor;
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		private Control GetEditingControl()
		{
			return m_IsInEditMode ? this : null;
		}

		private bool ExitEditMode(bool forceExit, bool applyChanges)
		{
			if( !m_IsInEditMode ) {
				return false;
			}
			m_IsInEditMode = false;
			Invalidate();
			OnAfterExitEditMode(EventArgs.Empty);
			return true;
		}

		protected virtual void OnValueChanged(EventArgs e)
		{
			EventHandler handler = ValueChanged;
			if( handler != null ) {
				handler(this, e);
			}
		}

		protected virtual void OnAfterExitEditMode(EventArgs e)
		{
			EventHandler handler = AfterExitEditMode;
			if( handler != null ) {
				handler(this, e);
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			OnValueChanged(e);
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			m_IsInEditMode = true;
			Invalidate();
		}

		protected override void OnLeave(EventArgs e)
		{
			ExitEditMode(true, true);
			base.OnLeave(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if( !e.Handled && e.KeyCode == Keys.Enter && !Multiline && m_IsInEditMode ) {
				e.Handled = true;
				e.SuppressKeyPress = true;
				ExitEditMode(false, true);
				// The next key or click starts a new edit.
				m_IsInEditMode = Focused;
			}
		}

		private void ApplyAppearance()
		{
			Infragistics.Win.Appearance appearance = m_Appearance.Value;
			m_Appearance.ApplyColours(this, true);
			base.TextAlign = AppearanceSlot.ToHorizontalAlignment(appearance.TextHAlign);
		}

		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			// WM_PAINT: the text box paints itself natively, so NullText is drawn over it afterwards.
			if( m.Msg == 0x000F && TextLength == 0 && m_NullText.Length > 0 && !Focused ) {
				using( Graphics graphics = CreateGraphics() ) {
					Infragistics.Win.Appearance appearance = m_NullTextAppearance.Value;
					Color color = appearance.ForeColor.IsEmpty ? SystemColors.GrayText : appearance.ForeColor;
					TextFormatFlags flags = AppearanceSlot.ToTextFormatFlags(m_Appearance.Value, false, ContentAlignment.MiddleLeft);
					TextRenderer.DrawText(graphics, m_NullText, Font, ClientRectangle, color, flags);
				}
			}
		}
	}
}
