using RamMachine.Metadata.RAMElements.Instruction;

namespace RamMachine.Metadata.RAMElements.RamMachine
{
	/// <summary>
	/// What the machine tells the animation while it runs an instruction, step by step (see
	/// <see cref="Machine.RunCurrentInstructionStep"/>).
	/// </summary>
	public interface IAnimation
	{
		/// <summary>
		/// First step: the line about to run should be visible.
		/// </summary>
		void EnsureProgramLineIsVisible(int programLineIndex);

		/// <summary>
		/// First step: the instruction travels from its line to the processor.
		/// </summary>
		void SetCopyInstructionManager();

		/// <summary>
		/// Second step: the processor shows the current instruction and argument.
		/// </summary>
		void UpdateControlsAfterCopyInstruction();

		/// <summary>
		/// Second step: the instruction's own animation, which sees the machine as it is before
		/// the instruction runs.
		/// </summary>
		void SetAnimationManager(RAMInstructionBase instruction);

		/// <summary>
		/// READ: the input tape field under the head should be visible.
		/// </summary>
		void EnsureCurrentInputTapeFieldIsVisible();

		/// <summary>
		/// WRITE: the output tape field under the head should be visible.
		/// </summary>
		void EnsureCurrentOutputTapeFieldIsVisible();
	}
}
