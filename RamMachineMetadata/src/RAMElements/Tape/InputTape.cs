using System;
using RamMachine.Structures.Math;

namespace RamMachine.Metadata.RAMElements.Tape
{
	/// <summary>
	/// The tape READ takes numbers from, left to right.
	/// </summary>
	public class InputTape : BaseTape
	{
		/// <summary>
		/// Moves the head back to field 0; the numbers stay.
		/// </summary>
		public void ResetHead()
		{
			MoveHeadToBegin();
		}

		/// <summary>
		/// Number under the head, which the next READ takes; null when the field is empty.
		/// </summary>
		public Integer GetCurrent()
		{
			return this[CurrentFieldIndex];
		}

		/// <summary>
		/// Throws with a message for the user when there is no number under the head.
		/// </summary>
		internal void CheckCanRead()
		{
			if (GetCurrent() == null)
			{
				if (CurrentFieldIndex >= UsedFieldsCount)
				{
					throw new InvalidOperationException("READ past the end of the input tape (field " + (CurrentFieldIndex + 1) + ").");
				}

				throw new InvalidOperationException("Field " + (CurrentFieldIndex + 1) + " of the input tape is empty.");
			}
		}

		/// <summary>
		/// Takes the number under the head and moves the head right.
		/// </summary>
		internal Integer Read()
		{
			CheckCanRead();
			Integer value = GetCurrent();
			MoveHeadRight();
			return value;
		}
	}
}
