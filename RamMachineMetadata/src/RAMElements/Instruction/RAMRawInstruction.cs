namespace RamMachine.Metadata.RAMElements.Instruction
{
	/// <summary>
	/// One program line as typed: label, instruction, argument, comment and breakpoint flag.
	/// </summary>
	public class RAMRawInstruction
	{
		#region Members

		private readonly string m_Label;
		private readonly string m_Command;
		private readonly string m_RawArgument;
		private readonly string m_Comment;
		private readonly bool m_IsSetBreakpoint;

		#endregion

		#region Constructor

		/// <summary>
		/// With <paramref name="tryToParse"/> the texts are made ready for compiling (surrounding
		/// white space removed); without it they are kept exactly as given, e.g. for an undo
		/// snapshot. Null texts become empty.
		/// </summary>
		public RAMRawInstruction(string label, string command, string argument, string comment, bool isSetBreakpoint, bool tryToParse)
		{
			m_Label = PrepareText(label, tryToParse);
			m_Command = PrepareText(command, tryToParse);
			m_RawArgument = PrepareText(argument, tryToParse);
			m_Comment = PrepareText(comment, tryToParse);
			m_IsSetBreakpoint = isSetBreakpoint;
		}

		internal static string PrepareText(string text, bool tryToParse)
		{
			if (text == null)
			{
				return string.Empty;
			}

			return tryToParse ? text.Trim() : text;
		}

		#endregion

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

		/// <summary>
		/// The argument exactly as typed.
		/// </summary>
		public string RawArgument
		{
			get
			{
				return m_RawArgument;
			}
		}

		public string Comment
		{
			get
			{
				return m_Comment;
			}
		}

		public bool IsSetBreakpoint
		{
			get
			{
				return m_IsSetBreakpoint;
			}
		}

		#endregion

		#region Equality

		/// <summary>
		/// Equal texts and equal breakpoint flag.
		/// </summary>
		public override bool Equals(object obj)
		{
			RAMRawInstruction other = obj as RAMRawInstruction;
			return other != null && EqualsWithoutBreakpoints(other) && other.m_IsSetBreakpoint == m_IsSetBreakpoint;
		}

		/// <summary>
		/// Equal texts; the breakpoint flags may differ.
		/// </summary>
		public bool EqualsWithoutBreakpoints(object obj)
		{
			RAMRawInstruction other = obj as RAMRawInstruction;
			return other != null
				&& other.m_Label == m_Label
				&& other.m_Command == m_Command
				&& other.m_RawArgument == m_RawArgument
				&& other.m_Comment == m_Comment;
		}

		public override int GetHashCode()
		{
			return (m_Label + "\n" + m_Command + "\n" + m_RawArgument + "\n" + m_Comment).GetHashCode() ^ m_IsSetBreakpoint.GetHashCode();
		}

		#endregion
	}
}
