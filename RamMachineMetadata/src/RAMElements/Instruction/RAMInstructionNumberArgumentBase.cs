using System;
using RamMachine.Metadata.RAMElements.Command;
using RamMachine.Metadata.RAMElements.Memory;
using RamMachine.Metadata.RAMElements.RamMachine;
using RamMachine.Structures.Math;

namespace RamMachine.Metadata.RAMElements.Instruction
{
	/// <summary>
	/// An instruction whose argument is a number: =n, n or ^n.
	/// </summary>
	public abstract class RAMInstructionNumberArgumentBase : RAMInstructionBase
	{
		#region Members

		private readonly ArgumentValueContext m_ArgumentValueContext;
		private readonly Integer m_ArgumentValue;

		#endregion

		internal RAMInstructionNumberArgumentBase(RAMCommandInfo commandInfo, string argumentText, ArgumentValueContext argumentValueContext, Integer argumentValue)
			: base(commandInfo, argumentText)
		{
			m_ArgumentValueContext = argumentValueContext;
			m_ArgumentValue = argumentValue;
		}

		#region Properties

		public ArgumentValueContext ArgumentValueContext
		{
			get
			{
				return m_ArgumentValueContext;
			}
		}

		/// <summary>
		/// The number in the argument: the constant for =n, the address for n and ^n.
		/// </summary>
		public Integer ArgumentValue
		{
			get
			{
				return m_ArgumentValue;
			}
		}

		#endregion

		#region Operand

		/// <summary>
		/// The value the argument stands for: n for =n, M[n] for n, M[M[n]] for ^n.
		/// </summary>
		internal Integer GetOperandValue(RAMMemory memory)
		{
			if (m_ArgumentValueContext == ArgumentValueContext.Static)
			{
				return m_ArgumentValue;
			}

			return memory.GetDefinedValue(GetTargetAddress(memory));
		}

		/// <summary>
		/// The cell the argument names: n for n, M[n] for ^n.
		/// </summary>
		internal Integer GetTargetAddress(RAMMemory memory)
		{
			if (m_ArgumentValueContext == ArgumentValueContext.Address)
			{
				return m_ArgumentValue;
			}

			Integer address = memory.GetDefinedValue(m_ArgumentValue);
			if (!memory.IsMemoryAddressValid(address))
			{
				throw new InvalidOperationException("Memory cell " + m_ArgumentValue + " holds " + address + ", which is not a valid address.");
			}

			return address;
		}

		/// <summary>
		/// Logarithmic cost of the argument used as a value: l(n) for =n, l(n) + l(M[n]) for n,
		/// l(n) + l(M[n]) + l(M[M[n]]) for ^n.
		/// </summary>
		internal int GetOperandCost(RAMMemory memory)
		{
			if (m_ArgumentValueContext == ArgumentValueContext.Static)
			{
				return m_ArgumentValue.LogarithmicLength;
			}

			return GetTargetCost(memory) + GetOperandValue(memory).LogarithmicLength;
		}

		/// <summary>
		/// Logarithmic cost of the argument used as the cell to write: l(n) for n, l(n) + l(M[n])
		/// for ^n.
		/// </summary>
		internal int GetTargetCost(RAMMemory memory)
		{
			int cost = m_ArgumentValue.LogarithmicLength;
			if (m_ArgumentValueContext == ArgumentValueContext.AddressOfAddress)
			{
				cost += memory.GetDefinedValue(m_ArgumentValue).LogarithmicLength;
			}

			return cost;
		}

		/// <summary>
		/// Notes the registers read to find the value of the argument in the space report.
		/// </summary>
		internal void UseOperandRegisters(Machine machine)
		{
			if (m_ArgumentValueContext == ArgumentValueContext.Static)
			{
				return;
			}

			UseTargetRegisters(machine);
			Integer address = GetTargetAddress(machine.Memory);
			machine.SpaceComplexityReport.UseRegister(address, machine.Memory.GetDefinedValue(address));
		}

		/// <summary>
		/// Notes the pointer register read by ^n in the space report.
		/// </summary>
		internal void UseTargetRegisters(Machine machine)
		{
			if (m_ArgumentValueContext == ArgumentValueContext.AddressOfAddress)
			{
				machine.SpaceComplexityReport.UseRegister(m_ArgumentValue, machine.Memory.GetDefinedValue(m_ArgumentValue));
			}
		}

		#endregion
	}
}
