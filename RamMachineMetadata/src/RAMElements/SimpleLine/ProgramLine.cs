using RamMachine.Metadata.RAMElements.Instruction;

namespace RamMachine.Metadata.RAMElements.SimpleLine
{
	/// <summary>
	/// One program line as it is saved to a file or copied to the clipboard.
	/// </summary>
	public class ProgramLine
	{
		#region Members

		private readonly string m_Label;
		private readonly string m_Command;
		private readonly string m_Argument;
		private readonly string m_Comment;
		private int m_LineNumber;

		#endregion

		/// <summary>
		/// With <paramref name="tryToParse"/> surrounding white space is removed from the texts.
		/// Null texts become empty.
		/// </summary>
		public ProgramLine(string label, string command, string argument, string comment, bool tryToParse)
		{
			m_Label = RAMRawInstruction.PrepareText(label, tryToParse);
			m_Command = RAMRawInstruction.PrepareText(command, tryToParse);
			m_Argument = RAMRawInstruction.PrepareText(argument, tryToParse);
			m_Comment = RAMRawInstruction.PrepareText(comment, tryToParse);
		}

		#region Properties

		public string Label
		{
			get
			{
				return m_Label;
			}
		}

		public string Command
		{
			get
			{
				return m_Command;
			}
		}

		public string Argument
		{
			get
			{
				return m_Argument;
			}
		}

		public string Comment
		{
			get
			{
				return m_Comment;
			}
		}

		/// <summary>
		/// Number of the line in the program, counted from 1.
		/// </summary>
		public int LineNumber
		{
			get
			{
				return m_LineNumber;
			}
			set
			{
				m_LineNumber = value;
			}
		}

		/// <summary>
		/// A line with no label, instruction, argument or comment.
		/// </summary>
		internal bool IsEmpty
		{
			get
			{
				return m_Label.Length == 0 && m_Command.Length == 0 && m_Argument.Length == 0 && m_Comment.Length == 0;
			}
		}

		#endregion
	}
}
