using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using RamMachine.Metadata.RAMElements.Tape;
using RamMachine.Structures.Math;

namespace RamMachine.Metadata.RAMElements.ImportExport
{
	/// <summary>
	/// Fills an input tape from a tape file: one number per line, field after field; an empty
	/// line is an empty field.
	/// </summary>
	public class InputTapeImport
	{
		private readonly InputTape m_Tape;
		private readonly IWin32Window m_Owner;

		public InputTapeImport(InputTape tape)
			: this(tape, null)
		{
		}

		/// <summary>
		/// <paramref name="owner"/> owns the open dialog of <see cref="Import()"/>.
		/// </summary>
		public InputTapeImport(InputTape tape, IWin32Window owner)
		{
			m_Tape = tape;
			m_Owner = owner;
		}

		/// <summary>
		/// Asks for the tape file with the open dialog, then reads it; a cancelled dialog leaves
		/// the tape as it is.
		/// </summary>
		public void Import()
		{
			string fileName = FileDialogs.AskForFileToOpen(m_Owner, "Import input tape");
			if (fileName != null)
			{
				Import(fileName);
			}
		}

		/// <summary>
		/// Replaces the tape's contents with the numbers in the file and moves the head to field 0.
		/// A line that is not a number throws, and the tape is then left as it was.
		/// </summary>
		public void Import(string fileName)
		{
			string[] lines = System.IO.File.ReadAllLines(fileName, Encoding.UTF8);
			Integer[] values = new Integer[lines.Length];
			for (int i = 0; i < lines.Length; i++)
			{
				if (lines[i].Trim().Length == 0)
				{
					continue;
				}

				values[i] = Integer.GetParsedInteger(lines[i]);
				if (values[i] == null)
				{
					throw new FormatException("Line " + (i + 1) + " of the tape file " + Path.GetFileName(fileName) + " is not a number: '" + lines[i] + "'.");
				}
			}

			m_Tape.ClearTape(true);
			for (int i = 0; i < values.Length; i++)
			{
				m_Tape[i] = values[i];
			}
		}
	}
}
