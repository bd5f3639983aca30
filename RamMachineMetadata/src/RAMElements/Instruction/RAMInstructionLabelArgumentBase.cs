using RamMachine.Metadata.RAMElements.Command;

namespace RamMachine.Metadata.RAMElements.Instruction
{
	/// <summary>
	/// An instruction whose argument is a label to jump to.
	/// </summary>
	public abstract class RAMInstructionLabelArgumentBase : RAMInstructionBase
	{
		internal RAMInstructionLabelArgumentBase(RAMCommandInfo commandInfo, string label)
			: base(commandInfo, label)
		{
		}

		public string TargetJumpLabel
		{
			get
			{
				return ArgumentText;
			}
		}
	}
}
