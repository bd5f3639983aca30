// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>
	/// A numeric spin box (NumericUpDown, so already ISupportInitialize, with a decimal Value that
	/// must lie between MinValue and MaxValue).
	/// </summary>
	public class UltraNumericEditor : NumericUpDown
	{
		private char m_PromptChar = '_';
		private ButtonDisplayStyle m_SpinButtonDisplayStyle = ButtonDisplayStyle.Always;

		/// <summary>Smallest value; any number type is accepted.</summary>
		public object MinValue
		{
			get { return Minimum; }
			set { Minimum = Convert.ToDecimal(value); }
		}

		/// <summary>Largest value; any number type is accepted.</summary>
		public object MaxValue
		{
			get { return Maximum; }
			set { Maximum = Convert.ToDecimal(value); }
		}

		public char PromptChar
		{
			get { return m_PromptChar; }
			set { m_PromptChar = value; }
		}

		/// <summary>The spin buttons are always shown; the setting is kept.</summary>
		public ButtonDisplayStyle SpinButtonDisplayStyle
		{
			get { return m_SpinButtonDisplayStyle; }
			set { m_SpinButtonDisplayStyle = value; }
		}
	}
}
