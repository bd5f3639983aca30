/*
 * Shared path for ADD, SUB, MULT and DIV. Validate reads the operand, stores it as the memory's
 * CurrentOperand and lets the memory check the accumulator, with DIV adding its own check through
 * CheckOperation. Execute runs Validate first, then reads accumulator and operand, records the
 * used registers, has the subclass's Compute produce the result and sets the accumulator. The cost
 * is the accumulator's logarithmic length plus the operand cost, taken before the result is known.
 */
using RamMachine.Metadata.RAMElements.Command;
using RamMachine.Metadata.RAMElements.Memory;
using RamMachine.Metadata.RAMElements.RamMachine;
using RamMachine.Structures.Math;

namespace RamMachine.Metadata.RAMElements.Instruction
{
	/// <summary>
	/// ADD, SUB, MULT and DIV: the accumulator becomes (accumulator op operand).
	/// </summary>
	public abstract class RAMArithmeticalInstructionBase : RAMInstructionNumberArgumentBase
	{
		internal RAMArithmeticalInstructionBase(RAMCommandInfo commandInfo, string argumentText, ArgumentValueContext argumentValueContext, Integer argumentValue)
			: base(commandInfo, argumentText, argumentValueContext, argumentValue)
		{
		}

		/// <summary>
		/// Reads the operand, hands it to the memory and lets the memory check the accumulator.
		/// </summary>
		internal override void Validate(Machine machine)
		{
			// The operand is placed on the memory before the checks, so the memory's checks, such
			// as the one DIV adds, can look at it.
			machine.Memory.CurrentOperand = GetOperandValue(machine.Memory);
			CheckOperation(machine.Memory);
		}

		internal virtual void CheckOperation(RAMMemory memory)
		{
			memory.CheckAccumulatorForArithmeticalOperation();
		}

		internal override void Execute(Machine machine)
		{
			// Validate runs again here, so CurrentOperand and the checks reflect the present
			// memory even if no separate validation came first.
			Validate(machine);

			RAMMemory memory = machine.Memory;
			Integer accumulator = memory.Accumulator;
			Integer operand = GetOperandValue(memory);
			// The charge comes from the inputs, not the result, so a MULT with a large product
			// costs no more than its inputs' lengths.
			int cost = accumulator.LogarithmicLength + GetOperandCost(memory);

			machine.SpaceComplexityReport.UseRegister(0, accumulator);
			UseOperandRegisters(machine);

			Integer result = Compute(accumulator, operand);
			// The accumulator changes only after all reads and the computation succeed, so an
			// exception above leaves it as it was.
			machine.SetAccumulator(result);
			machine.TimeComplexityReport.AddExecutedInstruction(CommandInfo.Command, cost);
		}

		/// <summary>
		/// Subclasses supply only the operator; both values are already read and checked when it is
		/// called.
		/// </summary>
		internal abstract Integer Compute(Integer accumulator, Integer operand);
	}

	public class Add : RAMArithmeticalInstructionBase
	{
		internal Add(RAMCommandInfo commandInfo, string argumentText, ArgumentValueContext argumentValueContext, Integer argumentValue)
			: base(commandInfo, argumentText, argumentValueContext, argumentValue)
		{
		}

		internal override Integer Compute(Integer accumulator, Integer operand)
		{
			return accumulator + operand;
		}
	}

	public class Subtract : RAMArithmeticalInstructionBase
	{
		internal Subtract(RAMCommandInfo commandInfo, string argumentText, ArgumentValueContext argumentValueContext, Integer argumentValue)
			: base(commandInfo, argumentText, argumentValueContext, argumentValue)
		{
		}

		internal override Integer Compute(Integer accumulator, Integer operand)
		{
			return accumulator - operand;
		}
	}

	public class Multiply : RAMArithmeticalInstructionBase
	{
		internal Multiply(RAMCommandInfo commandInfo, string argumentText, ArgumentValueContext argumentValueContext, Integer argumentValue)
			: base(commandInfo, argumentText, argumentValueContext, argumentValue)
		{
		}

		internal override Integer Compute(Integer accumulator, Integer operand)
		{
			return accumulator * operand;
		}
	}

	/// <summary>
	/// Integer division, rounded towards zero; a zero operand is a runtime error.
	/// </summary>
	public class Divide : RAMArithmeticalInstructionBase
	{
		internal Divide(RAMCommandInfo commandInfo, string argumentText, ArgumentValueContext argumentValueContext, Integer argumentValue)
			: base(commandInfo, argumentText, argumentValueContext, argumentValue)
		{
		}

		internal override void CheckOperation(RAMMemory memory)
		{
			// The base accumulator check runs first, then the divide check on the operand held in
			// CurrentOperand.
			base.CheckOperation(memory);
			memory.CheckAccumulatorForDivideOperation();
		}

		internal override Integer Compute(Integer accumulator, Integer operand)
		{
			// Rounding towards zero means -7 DIV 2 gives -3 and 7 DIV -2 gives -3, not -4.
			return accumulator / operand;
		}
	}
}
