using System;
using System.Collections.Generic;
using RamMachine.Metadata.RAMElements.Instruction;

namespace RamMachine.Metadata.RAMElements.Program
{
	/// <summary>
	/// A program ready to run: one entry per program line (null for a line without an
	/// instruction), the breakpoint flags and the line of every label.
	/// </summary>
	internal class CompiledProgram
	{
		#region Members

		private readonly RAMInstructionBase[] m_Instructions;
		private readonly bool[] m_Breakpoints;
		private readonly Dictionary<string, int> m_Labels;

		#endregion

		internal CompiledProgram(RAMInstructionBase[] instructions, bool[] breakpoints, Dictionary<string, int> labels)
		{
			m_Instructions = instructions;
			m_Breakpoints = breakpoints;
			m_Labels = new Dictionary<string, int>(labels, StringComparer.OrdinalIgnoreCase);
		}

		internal int LineCount
		{
			get
			{
				return m_Instructions.Length;
			}
		}

		internal RAMInstructionBase GetInstruction(int lineIndex)
		{
			return m_Instructions[lineIndex];
		}

		/// <summary>
		/// A copy of the breakpoint flags, one per line.
		/// </summary>
		internal bool[] GetBreakpoints()
		{
			return (bool[])m_Breakpoints.Clone();
		}

		/// <summary>
		/// Line of a label, in any case; -1 when there is no such label.
		/// </summary>
		internal int GetLineIndexOfLabel(string label)
		{
			int lineIndex;
			if (label == null || !m_Labels.TryGetValue(label, out lineIndex))
			{
				return -1;
			}

			return lineIndex;
		}
	}
}
