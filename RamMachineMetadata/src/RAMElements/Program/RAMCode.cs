using System.Collections;
using RamMachine.Metadata.RAMElements.Instruction;
using RamMachine.Metadata.RAMElements.SimpleLine;

namespace RamMachine.Metadata.RAMElements.Program
{
	/// <summary>
	/// A RAM machine program (a .RAMCode file).
	/// </summary>
	public class RAMCode : RAMProgram
	{
		#region Members

		private ArrayList m_SimpleLines = new ArrayList();
		private string m_OriginalProgramText = string.Empty;
		private CompiledProgram m_CompiledProgram = null;

		#endregion

		public RAMCode(Folders.File file)
			: base(file)
		{
		}

		#region Properties

		/// <summary>
		/// The program lines (<see cref="ProgramLine"/>s) in order, empty lines included.
		/// </summary>
		public ArrayList SimpleLines
		{
			get
			{
				return m_SimpleLines;
			}
			set
			{
				m_SimpleLines = value;
			}
		}

		/// <summary>
		/// The program text as it was last read from or written to the file.
		/// </summary>
		public string OriginalProgramText
		{
			get
			{
				return m_OriginalProgramText;
			}
		}

		/// <summary>
		/// The result of the last successful compilation; null when there is none.
		/// </summary>
		internal CompiledProgram CompiledProgram
		{
			get
			{
				return m_CompiledProgram;
			}
		}

		#endregion

		#region Open, save, close

		public override void Open()
		{
			if (IsNewFile)
			{
				m_OriginalProgramText = string.Empty;
				m_SimpleLines = new ArrayList();
				return;
			}

			m_OriginalProgramText = ReadText();
			m_SimpleLines = ConvertStringToProgramLines(m_OriginalProgramText);
		}

		/// <summary>
		/// Writes <see cref="SimpleLines"/>; empty lines at the end are left out.
		/// </summary>
		public override void Save()
		{
			ArrayList lines = new ArrayList(m_SimpleLines);
			while (lines.Count > 0 && ((ProgramLine)lines[lines.Count - 1]).IsEmpty)
			{
				lines.RemoveAt(lines.Count - 1);
			}

			string text = ConvertProgramLinesToString(lines);
			WriteText(text);
			m_OriginalProgramText = text;
		}

		/// <summary>
		/// Drops the compiled program; the lines stay, so the program can still be saved.
		/// </summary>
		public override void Close()
		{
			m_CompiledProgram = null;
		}

		#endregion

		#region Compiling

		/// <summary>
		/// Compiles <see cref="SimpleLines"/>. On failure <paramref name="errors"/> holds the
		/// <see cref="Errors.CompileError"/>s in line order; it is never null.
		/// </summary>
		public bool CompileProgram(out ArrayList errors)
		{
			ArrayList rawInstructions = new ArrayList();
			foreach (ProgramLine programLine in m_SimpleLines)
			{
				rawInstructions.Add(new RAMRawInstruction(programLine.Label, programLine.Command, programLine.Argument, programLine.Comment, false, true));
			}

			return CompileProgram(out errors, rawInstructions);
		}

		/// <summary>
		/// Compiles editor rows: one <see cref="RAMRawInstruction"/> per row, the index being the
		/// row index, with the rows' breakpoints. The compiled program is what a machine runs.
		/// </summary>
		public bool CompileProgram(out ArrayList errors, ArrayList rawInstructions)
		{
			errors = new ArrayList();
			m_CompiledProgram = RAMCompiler.Compile(rawInstructions, errors);
			return m_CompiledProgram != null;
		}

		#endregion

		#region Text form

		/// <summary>
		/// Reads program lines from the program text format (see <see cref="RAMProgramText"/>).
		/// </summary>
		public static ArrayList ConvertStringToProgramLines(string text)
		{
			return RAMProgramText.Parse(text);
		}

		/// <summary>
		/// Writes program lines in the program text format, one line each.
		/// </summary>
		public static string ConvertProgramLinesToString(ArrayList programLines)
		{
			return RAMProgramText.Format(programLines);
		}

		#endregion
	}
}
