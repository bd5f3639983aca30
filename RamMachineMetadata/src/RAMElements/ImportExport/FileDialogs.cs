using System.Windows.Forms;

namespace RamMachine.Metadata.RAMElements.ImportExport
{
	/// <summary>
	/// The standard open and save dialogs the window-program forms of the helpers show.
	/// </summary>
	internal static class FileDialogs
	{
		private const string m_TextFilesFilter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";

		/// <summary>
		/// The chosen file; null when the user cancelled.
		/// </summary>
		internal static string AskForFileToOpen(IWin32Window owner, string title)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Title = title;
				dialog.Filter = m_TextFilesFilter;
				dialog.DefaultExt = "txt";
				return (dialog.ShowDialog(owner) == DialogResult.OK) ? dialog.FileName : null;
			}
		}

		/// <summary>
		/// The chosen file; null when the user cancelled.
		/// </summary>
		internal static string AskForFileToSave(IWin32Window owner, string title)
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Title = title;
				dialog.Filter = m_TextFilesFilter;
				dialog.DefaultExt = "txt";
				return (dialog.ShowDialog(owner) == DialogResult.OK) ? dialog.FileName : null;
			}
		}
	}
}
