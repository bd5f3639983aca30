/*
 * Carries out LOAD, STORE, READ and WRITE. Each reads or resolves its argument through the operand
 * or target helpers of its base class, records the registers it touches in the space report,
 * changes the machine, and then adds its cost to the time report. Validate repeats the reads
 * Execute needs, so a failing read is reported before anything changes. READ alone calls Validate
 * again at the start of Execute.
 */
using RamMachine.Metadata.RAMElements.Command;
using RamMachine.Metadata.RAMElements.Memory;
using RamMachine.Metadata.RAMElements.RamMachine;
using RamMachine.Structures.Math;

namespace RamMachine.Metadata.RAMElements.Instruction
{
	/// <summary>
	/// LOAD: the accumulator becomes the operand.
	/// </summary>
	public class Load : RAMInstructionNumberArgumentBase
	{
		internal Load(RAMCommandInfo commandInfo, string argumentText, ArgumentValueContext argumentValueContext, Integer argumentValue)
			: base(commandInfo, argumentText, argumentValueContext, argumentValue)
		{
		}

		internal override void Validate(Machine machine)
		{
			// The value is discarded; only the read itself is wanted here, ahead of execution.
			GetOperandValue(machine.Memory);
		}

		internal override void Execute(Machine machine)
		{
			Integer value = GetOperandValue(machine.Memory);
			int cost = GetOperandCost(machine.Memory);

			UseOperandRegisters(machine);
			machine.SetAccumulator(value);
			machine.TimeComplexityReport.AddExecutedInstruction(CommandInfo.Command, cost);
		}
	}

	/// <summary>
	/// STORE: the cell the argument names (n or ^n) becomes the accumulator.
	/// </summary>
	public class Store : RAMInstructionNumberArgumentBase
	{
		internal Store(RAMCommandInfo commandInfo, string argumentText, ArgumentValueContext argumentValueContext, Integer argumentValue)
			: base(commandInfo, argumentText, argumentValueContext, argumentValue)
		{
		}

		internal override void Validate(Machine machine)
		{
			// STORE needs both a readable accumulator and a resolvable target cell, read here in
			// the same order as in Execute.
			machine.Memory.GetDefinedValue(0);
			GetTargetAddress(machine.Memory);
		}

		internal override void Execute(Machine machine)
		{
			RAMMemory memory = machine.Memory;
			Integer accumulator = memory.GetDefinedValue(0);
			Integer address = GetTargetAddress(memory);
			// Cost is the accumulator's logarithmic length plus the cost of reaching the target,
			// all computed before any state changes.
			int cost = accumulator.LogarithmicLength + GetTargetCost(memory);

			machine.SpaceComplexityReport.UseRegister(0, accumulator);
			UseTargetRegisters(machine);
			// The cell is written only after the accumulator, address and cost are known, so if
			// any read above throws, memory stays as it was.
			machine.SetMemoryCell(address, accumulator);
			machine.TimeComplexityReport.AddExecutedInstruction(CommandInfo.Command, cost);
		}
	}

	/// <summary>
	/// READ: the cell the argument names (n or ^n) takes the number under the input tape's head,
	/// and the head moves right.
	/// </summary>
	public class Read : RAMInstructionNumberArgumentBase
	{
		internal Read(RAMCommandInfo commandInfo, string argumentText, ArgumentValueContext argumentValueContext, Integer argumentValue)
			: base(commandInfo, argumentText, argumentValueContext, argumentValue)
		{
		}

		internal override void Validate(Machine machine)
		{
			GetTargetAddress(machine.Memory);
			// Checking the tape here means a tape that cannot be read is reported before the
			// target cell changes.
			machine.InputTape.CheckCanRead();
		}

		internal override void Execute(Machine machine)
		{
			// Unlike LOAD and STORE, Execute runs the checks itself, so the tape is checked again
			// right before Read() takes a field.
			Validate(machine);

			Integer address = GetTargetAddress(machine.Memory);
			int cost = GetTargetCost(machine.Memory);
			UseTargetRegisters(machine);

			Integer value = machine.InputTape.Read();
			machine.SetMemoryCell(address, value);
			// The charge needs the number just read, so it comes last: the target cost plus that
			// number's logarithmic length.
			machine.TimeComplexityReport.AddExecutedInstruction(CommandInfo.Command, cost + value.LogarithmicLength);
		}
	}

	/// <summary>
	/// WRITE: the operand goes to the output tape under its head, and the head moves right.
	/// </summary>
	public class Write : RAMInstructionNumberArgumentBase
	{
		internal Write(RAMCommandInfo commandInfo, string argumentText, ArgumentValueContext argumentValueContext, Integer argumentValue)
			: base(commandInfo, argumentText, argumentValueContext, argumentValue)
		{
		}

		internal override void Validate(Machine machine)
		{
			GetOperandValue(machine.Memory);
		}

		internal override void Execute(Machine machine)
		{
			Integer value = GetOperandValue(machine.Memory);
			int cost = GetOperandCost(machine.Memory);

			UseOperandRegisters(machine);
			// Only the tape changes; the accumulator and memory keep their values.
			machine.OutputTape.Write(value);
			machine.TimeComplexityReport.AddExecutedInstruction(CommandInfo.Command, cost);
		}
	}
}
