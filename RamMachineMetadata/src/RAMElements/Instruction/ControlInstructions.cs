/*
 * Runs the jump instructions and HALT against a Machine, each adding its cost to the machine's
 * time report. JUMP and HALT charge a fixed cost of 1. The conditional jumps read the accumulator
 * (cell 0), record it as a used register and charge its logarithmic length whether or not the jump
 * is taken. JZERO and JGTZ share that path and differ only in IsConditionMet.
 */
using RamMachine.Metadata.RAMElements.Command;
using RamMachine.Metadata.RAMElements.RamMachine;
using RamMachine.Structures.Math;

namespace RamMachine.Metadata.RAMElements.Instruction
{
	/// <summary>
	/// JUMP: execution goes on at the label.
	/// </summary>
	public class Jump : RAMInstructionLabelArgumentBase
	{
		internal Jump(RAMCommandInfo commandInfo, string label)
			: base(commandInfo, label)
		{
		}

		internal override void Execute(Machine machine)
		{
			machine.JumpTo(TargetJumpLabel);
			machine.TimeComplexityReport.AddExecutedInstruction(CommandInfo.Command, 1);
		}
	}

	/// <summary>
	/// JZERO and JGTZ: execution goes on at the label when the accumulator meets the condition,
	/// otherwise at the next line.
	/// </summary>
	public abstract class RAMConditionalJumpBase : RAMInstructionLabelArgumentBase
	{
		internal RAMConditionalJumpBase(RAMCommandInfo commandInfo, string label)
			: base(commandInfo, label)
		{
		}

		internal override void Validate(Machine machine)
		{
			// The value is dropped; only the read is wanted, so an accumulator that cannot be read
			// is reported before execution.
			machine.Memory.GetDefinedValue(0);
		}

		internal override void Execute(Machine machine)
		{
			Integer accumulator = machine.Memory.GetDefinedValue(0);
			machine.SpaceComplexityReport.UseRegister(0, accumulator);

			if (IsConditionMet(accumulator))
			{
				machine.JumpTo(TargetJumpLabel);
			}

			// The charge uses the value read before the jump, so a taken and a not-taken jump on
			// the same accumulator cost the same.
			machine.TimeComplexityReport.AddExecutedInstruction(CommandInfo.Command, accumulator.LogarithmicLength);
		}

		internal abstract bool IsConditionMet(Integer accumulator);
	}

	public class JumpIfZero : RAMConditionalJumpBase
	{
		internal JumpIfZero(RAMCommandInfo commandInfo, string label)
			: base(commandInfo, label)
		{
		}

		internal override bool IsConditionMet(Integer accumulator)
		{
			// Only exact zero jumps; both negative and positive values go on at the next line.
			return accumulator == 0;
		}
	}

	public class JumpIfGreaterThanZero : RAMConditionalJumpBase
	{
		internal JumpIfGreaterThanZero(RAMCommandInfo commandInfo, string label)
			: base(commandInfo, label)
		{
		}

		internal override bool IsConditionMet(Integer accumulator)
		{
			// Zero and negative values go on at the next line.
			return accumulator > 0;
		}
	}

	/// <summary>
	/// HALT: the program stops.
	/// </summary>
	public class Halt : RAMInstructionBase
	{
		internal Halt(RAMCommandInfo commandInfo)
			: base(commandInfo, string.Empty)
		{
		}

		internal override void Execute(Machine machine)
		{
			machine.Halt();
			machine.TimeComplexityReport.AddExecutedInstruction(CommandInfo.Command, 1);
		}
	}
}
