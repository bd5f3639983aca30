// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.Windows.Forms;

namespace Infragistics.Win
{
	/// <summary>
	/// A view over the control that edits a text value: a TextBoxBase (a text editor, a grid cell's text
	/// box) or a ComboBox (a grid cell with a drop-down list). The owner gives a getter that returns the
	/// control while it is editing (null otherwise), and the action that ends the edit.
	/// </summary>
	public class EditorWithText
	{
		private readonly Func<Control> m_GetEditingControl;
		private readonly Func<bool, bool, bool> m_ExitEditMode;

		/// <param name="getEditingControl">Returns the TextBoxBase or ComboBox while in edit mode, else null.</param>
		/// <param name="exitEditMode">Ends editing (forceExit, applyChanges) and returns whether it ended.</param>
		public EditorWithText(Func<Control> getEditingControl, Func<bool, bool, bool> exitEditMode)
		{
			m_GetEditingControl = getEditingControl;
			m_ExitEditMode = exitEditMode;
		}

		private Control EditingControl
		{
			get { return m_GetEditingControl == null ? null : m_GetEditingControl(); }
		}

		public bool IsInEditMode
		{
			get { return EditingControl != null; }
		}

		public int SelectionStart
		{
			get
			{
				Control control = EditingControl;
				TextBoxBase textBox = control as TextBoxBase;
				if( textBox != null ) {
					return textBox.SelectionStart;
				}
				ComboBox comboBox = control as ComboBox;
				return comboBox == null ? 0 : comboBox.SelectionStart;
			}
			set
			{
				Control control = EditingControl;
				TextBoxBase textBox = control as TextBoxBase;
				ComboBox comboBox = control as ComboBox;
				if( textBox != null ) {
					textBox.SelectionStart = value;
				}
				else if( comboBox != null ) {
					comboBox.SelectionStart = value;
				}
			}
		}

		public int SelectionLength
		{
			get
			{
				Control control = EditingControl;
				TextBoxBase textBox = control as TextBoxBase;
				if( textBox != null ) {
					return textBox.SelectionLength;
				}
				ComboBox comboBox = control as ComboBox;
				return comboBox == null ? 0 : comboBox.SelectionLength;
			}
			set
			{
				Control control = EditingControl;
				TextBoxBase textBox = control as TextBoxBase;
				ComboBox comboBox = control as ComboBox;
				if( textBox != null ) {
					textBox.SelectionLength = value;
				}
				else if( comboBox != null ) {
					comboBox.SelectionLength = value;
				}
			}
		}

		public int TextLength
		{
			get
			{
				Control control = EditingControl;
				return control == null || control.Text == null ? 0 : control.Text.Length;
			}
		}

		/// <summary>Ends editing; with applyChanges the typed text is committed.</summary>
		public bool ExitEditMode(bool forceExit, bool applyChanges)
		{
			return m_ExitEditMode == null ? false : m_ExitEditMode(forceExit, applyChanges);
		}
	}
}
