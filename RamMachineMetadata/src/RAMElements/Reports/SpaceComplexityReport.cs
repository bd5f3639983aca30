using System.Collections.Generic;
using System.Numerics;
using RamMachine.Structures.Math;

namespace RamMachine.Metadata.RAMElements.Reports
{
	/// <summary>
	/// Space cost of a run. Uniform cost: the number of registers the program used. Logarithmic
	/// cost: the sum over those registers of the length l(x) of the largest number x each held.
	/// </summary>
	public class SpaceComplexityReport
	{
		#region Members

		/// <summary>
		/// For every used register, the length of the largest number it held.
		/// </summary>
		private readonly Dictionary<Integer, int> m_RegisterLengths = new Dictionary<Integer, int>();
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

		public Integer UniformCost
		{
			get
			{
				return m_RegisterLengths.Count;
			}
		}

		#endregion

		#region Methods

		public void ClearReport()
		{
			m_RegisterLengths.Clear();
			m_LogarithmicCost = BigInteger.Zero;
		}

		/// <summary>
		/// Notes that the program read or wrote a register that holds <paramref name="value"/>.
		/// </summary>
		internal void UseRegister(Integer address, Integer value)
		{
			int length = value.LogarithmicLength;
			int oldLength;
			if (!m_RegisterLengths.TryGetValue(address, out oldLength))
			{
				m_RegisterLengths[address] = length;
				m_LogarithmicCost += length;
			}
			else if (length > oldLength)
			{
				m_RegisterLengths[address] = length;
				m_LogarithmicCost += length - oldLength;
			}
		}

		#endregion
	}
}
