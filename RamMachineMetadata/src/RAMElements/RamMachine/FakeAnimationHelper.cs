using RamMachine.Metadata.RAMElements.Instruction;

namespace RamMachine.Metadata.RAMElements.RamMachine
{
	/// <summary>
	/// An <see cref="IAnimation"/> that shows nothing, for running a program without a window.
	/// </summary>
	public class FakeAnimationHelper : IAnimation
	{
		public void EnsureProgramLineIsVisible(int programLineIndex)
		{
		}

		public void SetCopyInstructionManager()
		{
		}

		public void UpdateControlsAfterCopyInstruction()
		{
		}

		public void SetAnimationManager(RAMInstructionBase instruction)
		{
		}

		public void EnsureCurrentInputTapeFieldIsVisible()
		{
		}

		public void EnsureCurrentOutputTapeFieldIsVisible()
		{
		}
	}
}
