// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>A check box whose Appearance gives its colours and text alignment.</summary>
	public class UltraCheckEditor : CheckBox
	{
		private readonly AppearanceSlot m_Appearance;

		public UltraCheckEditor()
		{
			m_Appearance = new AppearanceSlot(new Action(ApplyAppearance));
		}

		/// <summary>Hides CheckBox.Appearance (button or normal look), which this editor does not use.</summary>
		public new Infragistics.Win.Appearance Appearance
		{
			get { return m_Appearance.Value; }
			set { m_Appearance.Value = value; }
		}

		/// <summary>Whether an ampersand in the text marks the access key.</summary>
		public bool UseMnemonics
		{
			get { return UseMnemonic; }
			set { UseMnemonic = value; }
		}

		private void ApplyAppearance()
		{
			Infragistics.Win.Appearance appearance = m_Appearance.Value;
			if( !appearance.BackColor.IsEmpty ) {
				BackColor = appearance.BackColor;
			}
			if( !appearance.ForeColor.IsEmpty ) {
				ForeColor = appearance.ForeColor;
			}
			TextAlign = AppearanceSlot.ToContentAlignment(appearance.TextHAlign, appearance.TextVAlign, System.Drawing.ContentAlignment.MiddleLeft);
		}
	}
}
