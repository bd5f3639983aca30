using System.IO;
using System.Text;
using System.Windows.Forms;
using RamMachine.Metadata.RAMElements.Tape;

namespace RamMachine.Metadata.RAMElements.ImportExport
{
	/// <summary>
	/// Writes a tape to a tape file: one number per line up to the last field that holds one; an
	/// empty field gives an empty line. <see cref="InputTapeImport"/> reads the file back.
	/// </summary>
	public class IOTapeExport
	{
		private readonly BaseTape m_Tape;
		private readonly IWin32Window m_Owner;

		public IOTapeExport(BaseTape tape)
			: this(tape, null)
		{
		}

		/// <summary>
		/// <paramref name="owner"/> owns the save dialog of <see cref="Export()"/>.
		/// </summary>
		public IOTapeExport(BaseTape tape, IWin32Window owner)
		{
			m_Tape = tape;
			m_Owner = owner;
		}

		/// <summary>
		/// Asks for the file with the save dialog, then writes it; a cancelled dialog writes
		/// nothing.
		/// </summary>
		public void Export()
		{
			string fileName = FileDialogs.AskForFileToSave(m_Owner, (m_Tape is InputTape) ? "Export input tape" : "Export output tape");
			if (fileName != null)
			{
				Export(fileName);
			}
		}

		public void Export(string fileName)
		{
			using (StreamWriter writer = new StreamWriter(fileName, false, new UTF8Encoding(false)))
			{
				for (int i = 0; i < m_Tape.UsedFieldsCount; i++)
				{
					writer.WriteLine((m_Tape[i] == null) ? string.Empty : m_Tape[i].ToString());
				}
			}
		}
	}
}
