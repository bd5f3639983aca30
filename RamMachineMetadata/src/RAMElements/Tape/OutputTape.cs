using RamMachine.Structures.Math;

namespace RamMachine.Metadata.RAMElements.Tape
{
	/// <summary>
	/// The tape WRITE puts numbers on, left to right.
	/// </summary>
	public class OutputTape : BaseTape
	{
		/// <summary>
		/// Writes the number in the field under the head and moves the head right.
		/// </summary>
		internal void Write(Integer value)
		{
			this[CurrentFieldIndex] = value;
			MoveHeadRight();
		}
	}
}
