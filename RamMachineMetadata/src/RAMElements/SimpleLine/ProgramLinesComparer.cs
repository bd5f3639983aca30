using System.Collections;

namespace RamMachine.Metadata.RAMElements.SimpleLine
{
	/// <summary>
	/// Orders <see cref="ProgramLine"/>s by their line numbers.
	/// </summary>
	public class ProgramLinesComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			return ((ProgramLine)x).LineNumber.CompareTo(((ProgramLine)y).LineNumber);
		}
	}
}
