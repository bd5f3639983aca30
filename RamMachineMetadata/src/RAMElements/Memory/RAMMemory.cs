using System;
using System.Collections.Generic;
using RamMachine.Structures.Math;

namespace RamMachine.Metadata.RAMElements.Memory
{
	/// <summary>
	/// The registers of the RAM machine, numbered 0, 1, 2, ... without limit. Register 0 is the
	/// accumulator. A register is undefined until a value is written to it.
	/// </summary>
	public class RAMMemory
	{
		#region Members

		private readonly Dictionary<Integer, Integer> m_Cells = new Dictionary<Integer, Integer>();

		private static readonly Integer m_AccumulatorAddress = 0;

		/// <summary>
		/// Operand value of the arithmetical instruction being executed, read by
		/// <see cref="CheckAccumulatorForDivideOperation"/>.
		/// </summary>
		private Integer m_CurrentOperand;

		#endregion

		#region Cells

		/// <summary>
		/// Value of a register; null when the register is undefined or the address is not valid.
		/// Setting null makes the register undefined again.
		/// </summary>
		public Integer this[Integer address]
		{
			get
			{
				Integer value;
				if (!IsMemoryAddressValid(address) || !m_Cells.TryGetValue(address, out value))
				{
					return null;
				}

				return value;
			}
			set
			{
				if (!IsMemoryAddressValid(address))
				{
					throw new InvalidOperationException("'" + address + "' is not a valid memory address.");
				}

				if (value == null)
				{
					m_Cells.Remove(address);
				}
				else
				{
					m_Cells[address] = value;
				}
			}
		}

		/// <summary>
		/// Register 0; null when undefined.
		/// </summary>
		public Integer Accumulator
		{
			get
			{
				return this[m_AccumulatorAddress];
			}
		}

		public bool IsMemoryValueDefined(Integer address)
		{
			return IsMemoryAddressValid(address) && m_Cells.ContainsKey(address);
		}

		/// <summary>
		/// Addresses are the numbers from 0 up.
		/// </summary>
		public bool IsMemoryAddressValid(Integer address)
		{
			return address != null && address >= 0;
		}

		/// <summary>
		/// Makes every register undefined.
		/// </summary>
		public void Clear()
		{
			m_Cells.Clear();
			m_CurrentOperand = null;
		}

		/// <summary>
		/// Value of a register that must be defined; otherwise throws with a message for the user.
		/// </summary>
		internal Integer GetDefinedValue(Integer address)
		{
			if (!IsMemoryValueDefined(address))
			{
				if (address.Equals(m_AccumulatorAddress))
				{
					throw new InvalidOperationException("The accumulator (memory cell 0) is undefined.");
				}

				throw new InvalidOperationException("Memory cell " + address + " is undefined.");
			}

			return m_Cells[address];
		}

		#endregion

		#region Arithmetical checks

		internal Integer CurrentOperand
		{
			get
			{
				return m_CurrentOperand;
			}
			set
			{
				m_CurrentOperand = value;
			}
		}

		/// <summary>
		/// ADD, SUB, MULT and DIV work on the accumulator, so it must be defined.
		/// </summary>
		public void CheckAccumulatorForArithmeticalOperation()
		{
			GetDefinedValue(m_AccumulatorAddress);
		}

		/// <summary>
		/// DIV divides the accumulator by the operand of the current instruction, which must not
		/// be zero.
		/// </summary>
		public void CheckAccumulatorForDivideOperation()
		{
			if (m_CurrentOperand != null && m_CurrentOperand == 0)
			{
				throw new InvalidOperationException("Division by zero.");
			}
		}

		#endregion
	}
}
