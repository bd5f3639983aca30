using System;
using System.Windows.Forms;
using RamMachine.Resources;

namespace RamMachine.Utils.UI
{
	/// <summary>
	/// Message boxes of the program, captioned with the product name. They may be called from
	/// any thread: a call from a worker thread is carried over to the main window's thread and
	/// waits there for the answer.
	/// </summary>
	public static class Messages
	{
		/// <summary>
		/// Shows an error, e.g. the message of an exception.
		/// </summary>
		public static void ShowError(string message)
		{
			Show(message, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static void ShowInformation(StringName text)
		{
			Show(StringManager.Instance[text], MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Asks a question and returns the button the user chose.
		/// </summary>
		public static DialogResult ShowQuestion(StringName text, MessageBoxButtons buttons)
		{
			return Show(StringManager.Instance[text], buttons, MessageBoxIcon.Question);
		}

		private delegate DialogResult ShowDelegate(string text, MessageBoxButtons buttons, MessageBoxIcon icon);

		/// <summary>
		/// Shows the box owned by the main window when there is one (before the main window exists
		/// the box has no owner).
		/// </summary>
		private static DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			Form owner = MainForm.Instance;
			if (owner == null || owner.IsDisposed || !owner.IsHandleCreated)
			{
				return MessageBox.Show(text, Application.ProductName, buttons, icon);
			}

			if (owner.InvokeRequired)
			{
				return (DialogResult)owner.Invoke(new ShowDelegate(Show), text, buttons, icon);
			}

			return MessageBox.Show(owner, text, Application.ProductName, buttons, icon);
		}
	}
}
