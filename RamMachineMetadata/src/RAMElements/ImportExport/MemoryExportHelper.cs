using System.IO;
using System.Text;
using System.Windows.Forms;
using RamMachine.Metadata.RAMElements.Memory;
using RamMachine.Structures.Math;

namespace RamMachine.Metadata.RAMElements.ImportExport
{
	/// <summary>
	/// Writes a range of memory cells to a text file, one "address value" line per cell, with
	/// "?" as the value of an undefined cell.
	/// </summary>
	public class MemoryExportHelper
	{
		private readonly RAMMemory m_Memory;
		private readonly IWin32Window m_Owner;

		/// <summary>
		/// <paramref name="owner"/> owns the dialogs of <see cref="Export()"/>.
		/// </summary>
		public MemoryExportHelper(RAMMemory memory, IWin32Window owner)
		{
			m_Memory = memory;
			m_Owner = owner;
		}

		/// <summary>
		/// Asks for the address range (<see cref="MemoryExport"/>) and then for the file; a
		/// cancelled dialog writes nothing.
		/// </summary>
		public void Export()
		{
			Integer firstAddress;
			Integer lastAddress;
			using (MemoryExport dialog = new MemoryExport())
			{
				if (dialog.ShowDialog(m_Owner) != DialogResult.OK)
				{
					return;
				}

				firstAddress = dialog.FirstAddress;
				lastAddress = dialog.LastAddress;
			}

			string fileName = FileDialogs.AskForFileToSave(m_Owner, "Export memory");
			if (fileName != null)
			{
				Export(fileName, firstAddress, lastAddress);
			}
		}

		/// <summary>
		/// Writes the cells from <paramref name="firstAddress"/> to <paramref name="lastAddress"/>,
		/// both included.
		/// </summary>
		public void Export(string fileName, Integer firstAddress, Integer lastAddress)
		{
			using (StreamWriter writer = new StreamWriter(fileName, false, new UTF8Encoding(false)))
			{
				for (Integer address = firstAddress; address <= lastAddress; address += 1)
				{
					string value = m_Memory.IsMemoryValueDefined(address) ? m_Memory[address].ToString() : "?";
					writer.WriteLine(address + " " + value);
				}
			}
		}
	}
}
