using System;
using RamMachine.Metadata.RAMElements.Instruction;
using RamMachine.Metadata.RAMElements.Memory;
using RamMachine.Metadata.RAMElements.Program;
using RamMachine.Metadata.RAMElements.Reports;
using RamMachine.Metadata.RAMElements.Tape;
using RamMachine.Structures.Math;

namespace RamMachine.Metadata.RAMElements.RamMachine
{
	/// <summary>
	/// The RAM machine: runs a compiled <see cref="RAMCode"/> on its memory and tapes.
	/// <para>A driver runs a program like this: <see cref="StartProgram"/>; then, while
	/// <see cref="IsProgramRunning"/>: when <see cref="IsInstructionFinished"/>, call
	/// <see cref="GoToNextInstruction"/> until <see cref="IsCurrentInstructionEmpty"/> is false;
	/// then call <see cref="RunCurrentInstructionStep"/> until <see cref="IsInstructionFinished"/>.
	/// Each instruction runs in three steps: it is copied to the processor, it is checked and
	/// animated (the animation sees the machine before the instruction), it is executed.</para>
	/// </summary>
	public class Machine
	{
		#region Members

		private enum InstructionStep { CopyToProcessor, Animate, Execute }

		private readonly RAMCode m_Program;
		private readonly RAMMemory m_Memory = new RAMMemory();
		private readonly InputTape m_InputTape = new InputTape();
		private readonly OutputTape m_OutputTape = new OutputTape();
		private readonly TimeComplexityReport m_TimeComplexityReport = new TimeComplexityReport();
		private readonly SpaceComplexityReport m_SpaceComplexityReport = new SpaceComplexityReport();

		/// <summary>
		/// The program being run, taken from <see cref="m_Program"/> at the start.
		/// </summary>
		private CompiledProgram m_CompiledProgram = null;

		private bool m_IsProgramRunning = false;
		private bool m_IsInstructionFinished = true;
		private int m_CurrentInstructionLineIndex = -1;
		private int m_NextInstructionLineIndex = 0;
		private InstructionStep m_NextStep = InstructionStep.CopyToProcessor;

		private bool[] m_Breakpoints = new bool[0];
		private int[] m_ExecutionCounters = new int[0];
		private int m_NumberOfExecutedInstructions = 0;

		#endregion

		/// <summary>
		/// The program is compiled later, before <see cref="StartProgram"/>.
		/// </summary>
		public Machine(RAMCode program)
		{
			m_Program = program;
		}

		#region Parts

		public RAMCode Program
		{
			get
			{
				return m_Program;
			}
		}

		public RAMMemory Memory
		{
			get
			{
				return m_Memory;
			}
		}

		public InputTape InputTape
		{
			get
			{
				return m_InputTape;
			}
		}

		public OutputTape OutputTape
		{
			get
			{
				return m_OutputTape;
			}
		}

		public TimeComplexityReport TimeComplexityReport
		{
			get
			{
				return m_TimeComplexityReport;
			}
		}

		public SpaceComplexityReport SpaceComplexityReport
		{
			get
			{
				return m_SpaceComplexityReport;
			}
		}

		#endregion

		#region State

		public bool IsProgramRunning
		{
			get
			{
				return m_IsProgramRunning;
			}
		}

		/// <summary>
		/// True when the current instruction has run all its steps (and before the first one).
		/// </summary>
		public bool IsInstructionFinished
		{
			get
			{
				return m_IsInstructionFinished;
			}
		}

		/// <summary>
		/// True on a line without an instruction while the program runs.
		/// </summary>
		public bool IsCurrentInstructionEmpty
		{
			get
			{
				return m_IsProgramRunning && m_CurrentInstructionLineIndex >= 0 && CurrentInstruction == null;
			}
		}

		public bool IsCurrentInstructionWithBreakpoint
		{
			get
			{
				return m_IsProgramRunning && m_CurrentInstructionLineIndex >= 0
					&& m_CurrentInstructionLineIndex < m_Breakpoints.Length
					&& m_Breakpoints[m_CurrentInstructionLineIndex];
			}
		}

		/// <summary>
		/// Index of the current program line, counted from 0; -1 before the first one.
		/// </summary>
		public int CurrentInstructionLineIndex
		{
			get
			{
				return m_CurrentInstructionLineIndex;
			}
		}

		/// <summary>
		/// Mnemonic of the current instruction; empty when there is none.
		/// </summary>
		public string CurrentInstructionName
		{
			get
			{
				RAMInstructionBase instruction = CurrentInstruction;
				return (instruction == null) ? string.Empty : instruction.CommandInfo.TextVersion;
			}
		}

		/// <summary>
		/// Argument of the current instruction as written, e.g. "=5", "^3" or "loop"; empty when
		/// there is none.
		/// </summary>
		public string CurrentInstructionArgumentAsString
		{
			get
			{
				RAMInstructionBase instruction = CurrentInstruction;
				return (instruction == null) ? string.Empty : instruction.ArgumentText;
			}
		}

		private RAMInstructionBase CurrentInstruction
		{
			get
			{
				if (m_CompiledProgram == null || m_CurrentInstructionLineIndex < 0 || m_CurrentInstructionLineIndex >= m_CompiledProgram.LineCount)
				{
					return null;
				}

				return m_CompiledProgram.GetInstruction(m_CurrentInstructionLineIndex);
			}
		}

		#endregion

		#region Execution statistics

		/// <summary>
		/// How many times each program line ran in this run, by line index.
		/// </summary>
		public int[] ExecutionCounters
		{
			get
			{
				return m_ExecutionCounters;
			}
		}

		/// <summary>
		/// The largest of <see cref="ExecutionCounters"/>.
		/// </summary>
		public int MaxExecutionCounterInstruction
		{
			get
			{
				int max = 0;
				foreach (int counter in m_ExecutionCounters)
				{
					max = Math.Max(max, counter);
				}

				return max;
			}
		}

		public int NumberOfExecutedInstructions
		{
			get
			{
				return m_NumberOfExecutedInstructions;
			}
		}

		public void ClearExecutionStatistics()
		{
			Array.Clear(m_ExecutionCounters, 0, m_ExecutionCounters.Length);
			m_NumberOfExecutedInstructions = 0;
		}

		#endregion

		#region Running

		/// <summary>
		/// Starts the last compiled version of the program at its first line. Clears the reports
		/// and the execution statistics; the memory and the tapes are left as they are.
		/// </summary>
		public void StartProgram()
		{
			CompiledProgram compiledProgram = (m_Program == null) ? null : m_Program.CompiledProgram;
			if (compiledProgram == null)
			{
				throw new InvalidOperationException("The program has not been compiled.");
			}

			m_CompiledProgram = compiledProgram;
			m_Breakpoints = compiledProgram.GetBreakpoints();
			m_ExecutionCounters = new int[compiledProgram.LineCount];
			m_NumberOfExecutedInstructions = 0;
			m_TimeComplexityReport.ClearReport();
			m_SpaceComplexityReport.ClearReport();
			m_Memory.CurrentOperand = null;

			m_CurrentInstructionLineIndex = -1;
			m_NextInstructionLineIndex = 0;
			m_IsInstructionFinished = true;
			m_IsProgramRunning = true;
		}

		/// <summary>
		/// Stops the program; the current line stays where it was.
		/// </summary>
		public void StopProgram()
		{
			m_IsProgramRunning = false;
			m_IsInstructionFinished = true;
		}

		/// <summary>
		/// Moves to the next line, or to the line a jump chose; past the last line the program
		/// stops.
		/// </summary>
		public void GoToNextInstruction()
		{
			if (!m_IsProgramRunning)
			{
				return;
			}

			if (m_NextInstructionLineIndex >= m_CompiledProgram.LineCount)
			{
				StopProgram();
				return;
			}

			m_CurrentInstructionLineIndex = m_NextInstructionLineIndex;
			m_NextInstructionLineIndex = m_CurrentInstructionLineIndex + 1;
			m_NextStep = InstructionStep.CopyToProcessor;
			m_IsInstructionFinished = false;
		}

		/// <summary>
		/// Runs the next step of the current instruction. Throws with a message for the user when
		/// the instruction cannot run (undefined cell, nothing left to read, division by zero,
		/// invalid address). Does nothing once the instruction has finished or the program has
		/// stopped; a line without an instruction finishes at once.
		/// </summary>
		public void RunCurrentInstructionStep(IAnimation animation)
		{
			RAMInstructionBase instruction = CurrentInstruction;
			if (!m_IsProgramRunning || m_IsInstructionFinished || instruction == null)
			{
				m_IsInstructionFinished = true;
				return;
			}

			switch (m_NextStep)
			{
				case InstructionStep.CopyToProcessor:
					animation.EnsureProgramLineIsVisible(m_CurrentInstructionLineIndex);
					animation.SetCopyInstructionManager();
					m_NextStep = InstructionStep.Animate;
					break;

				case InstructionStep.Animate:
					animation.UpdateControlsAfterCopyInstruction();
					instruction.Validate(this);
					EnsureTapeFieldIsVisible(animation, instruction);
					animation.SetAnimationManager(instruction);
					m_NextStep = InstructionStep.Execute;
					break;

				case InstructionStep.Execute:
					instruction.Execute(this);
					m_ExecutionCounters[m_CurrentInstructionLineIndex]++;
					m_NumberOfExecutedInstructions++;
					EnsureTapeFieldIsVisible(animation, instruction);
					m_IsInstructionFinished = true;
					break;
			}
		}

		private static void EnsureTapeFieldIsVisible(IAnimation animation, RAMInstructionBase instruction)
		{
			if (instruction is Read)
			{
				animation.EnsureCurrentInputTapeFieldIsVisible();
			}
			else if (instruction is Write)
			{
				animation.EnsureCurrentOutputTapeFieldIsVisible();
			}
		}

		#endregion

		#region Labels and breakpoints

		/// <summary>
		/// Line index of a label, in any case; -1 when the program has no such label.
		/// </summary>
		public int GetInstructionIndexFromLabel(string label)
		{
			CompiledProgram compiledProgram = m_CompiledProgram;
			if (compiledProgram == null && m_Program != null)
			{
				compiledProgram = m_Program.CompiledProgram;
			}

			return (compiledProgram == null) ? -1 : compiledProgram.GetLineIndexOfLabel(label);
		}

		/// <summary>
		/// Replaces the breakpoints of the running program, one flag per line.
		/// </summary>
		public void UpdateProgramBreakpoints(bool[] breakpoints)
		{
			m_Breakpoints = (breakpoints == null) ? new bool[0] : (bool[])breakpoints.Clone();
		}

		#endregion

		#region Called by the instructions

		internal void SetAccumulator(Integer value)
		{
			SetMemoryCell(0, value);
		}

		internal void SetMemoryCell(Integer address, Integer value)
		{
			m_Memory[address] = value;
			m_SpaceComplexityReport.UseRegister(address, value);
		}

		internal void JumpTo(string label)
		{
			m_NextInstructionLineIndex = m_CompiledProgram.GetLineIndexOfLabel(label);
		}

		/// <summary>
		/// The next <see cref="GoToNextInstruction"/> stops the program, as past the last line.
		/// </summary>
		internal void Halt()
		{
			m_NextInstructionLineIndex = m_CompiledProgram.LineCount;
		}

		#endregion
	}
}
