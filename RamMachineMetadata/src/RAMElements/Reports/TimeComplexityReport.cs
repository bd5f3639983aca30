using System.Collections.Generic;
using System.Numerics;
using RamMachine.Metadata.RAMElements.Command;
using RamMachine.Structures.Math;

namespace RamMachine.Metadata.RAMElements.Reports
{
	/// <summary>
	/// Time cost of a run. Uniform cost: every executed instruction costs 1. Logarithmic cost:
	/// every executed instruction costs the lengths l(i) = floor(log2 |i|) + 1 (l(0) = 1) of the
	/// numbers and addresses it works with.
	/// </summary>
	public class TimeComplexityReport
	{
		#region Members

		private readonly Dictionary<RAMCommands, BigInteger> m_UniformCosts = new Dictionary<RAMCommands, BigInteger>();
		private BigInteger m_TotalUniformCost = BigInteger.Zero;
		private BigInteger m_LogarithmicCost = BigInteger.Zero;

		#endregion

		#region Properties

		public Integer LogarithmicCost
		{
			get
			{
				return new Integer(m_LogarithmicCost);
			}
		}

		public Integer TotalUniformCost
		{
			get
			{
				return new Integer(m_TotalUniformCost);
			}
		}

		/// <summary>
		/// Uniform cost of all executions of one instruction, that is how many times it ran.
		/// </summary>
		public Integer GetUniformCost(RAMCommands command)
		{
			BigInteger cost;
			m_UniformCosts.TryGetValue(command, out cost);
			return new Integer(cost);
		}

		#endregion

		#region Methods

		public void ClearReport()
		{
			m_UniformCosts.Clear();
			m_TotalUniformCost = BigInteger.Zero;
			m_LogarithmicCost = BigInteger.Zero;
		}

		/// <summary>
		/// Counts one executed instruction.
		/// </summary>
		internal void AddExecutedInstruction(RAMCommands command, int logarithmicCost)
		{
			BigInteger cost;
			m_UniformCosts.TryGetValue(command, out cost);
			m_UniformCosts[command] = cost + 1;
			m_TotalUniformCost += 1;
			m_LogarithmicCost += logarithmicCost;
		}

		#endregion
	}
}
