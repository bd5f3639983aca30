using System;
using System.Collections.Generic;
using RamMachine.Structures.Math;

namespace RamMachine.Metadata.RAMElements.Tape
{
	/// <summary>
	/// A tape of fields numbered 0, 1, 2, ... without limit, with a head over one of them. A field
	/// holds a number or nothing (null).
	/// </summary>
	public abstract class BaseTape
	{
		#region Members

		/// <summary>
		/// The fields up to the last one that holds a number; every field after it is empty.
		/// </summary>
		private readonly List<Integer> m_Fields = new List<Integer>();

		private int m_CurrentFieldIndex = 0;

		#endregion

		#region Fields

		/// <summary>
		/// Number in a field; null for an empty field, also for every field past the written part.
		/// </summary>
		public Integer this[int fieldIndex]
		{
			get
			{
				CheckFieldIndex(fieldIndex);
				return (fieldIndex < m_Fields.Count) ? m_Fields[fieldIndex] : null;
			}
			set
			{
				CheckFieldIndex(fieldIndex);
				while (m_Fields.Count <= fieldIndex)
				{
					m_Fields.Add(null);
				}

				m_Fields[fieldIndex] = value;

				// Empty fields at the end are dropped, so the list ends with the last number.
				while (m_Fields.Count > 0 && m_Fields[m_Fields.Count - 1] == null)
				{
					m_Fields.RemoveAt(m_Fields.Count - 1);
				}
			}
		}

		/// <summary>
		/// Number of fields up to and including the last one that holds a number.
		/// </summary>
		public int UsedFieldsCount
		{
			get
			{
				return m_Fields.Count;
			}
		}

		private static void CheckFieldIndex(int fieldIndex)
		{
			if (fieldIndex < 0)
			{
				throw new ArgumentOutOfRangeException("fieldIndex", "Tape fields are numbered from 0.");
			}
		}

		#endregion

		#region Head

		/// <summary>
		/// Index of the field under the head.
		/// </summary>
		public int CurrentFieldIndex
		{
			get
			{
				return m_CurrentFieldIndex;
			}
		}

		protected void MoveHeadRight()
		{
			m_CurrentFieldIndex++;
		}

		protected void MoveHeadToBegin()
		{
			m_CurrentFieldIndex = 0;
		}

		#endregion

		/// <summary>
		/// Empties every field; with <paramref name="resetHead"/> the head goes back to field 0.
		/// </summary>
		public void ClearTape(bool resetHead)
		{
			m_Fields.Clear();
			if (resetHead)
			{
				MoveHeadToBegin();
			}
		}
	}
}
