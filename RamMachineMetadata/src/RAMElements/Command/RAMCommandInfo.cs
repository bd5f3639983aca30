namespace RamMachine.Metadata.RAMElements.Command
{
	/// <summary>
	/// The kind of argument an instruction takes.
	/// </summary>
	internal enum RAMArgumentKind
	{
		/// <summary>No argument (HALT).</summary>
		None,
		/// <summary>A label to jump to.</summary>
		Label,
		/// <summary>A number: =n, n or ^n, as the instruction allows.</summary>
		Number
	}

	/// <summary>
	/// Describes one instruction: its command, its mnemonic and the arguments it takes.
	/// </summary>
	public class RAMCommandInfo
	{
		#region Members

		private readonly RAMCommands m_Command;
		private readonly string m_TextVersion;
		private readonly RAMArgumentKind m_ArgumentKind;
		private readonly bool m_TakesConstant;

		#endregion

		#region Constructor

		internal RAMCommandInfo(RAMCommands command, string textVersion, RAMArgumentKind argumentKind, bool takesConstant)
		{
			m_Command = command;
			m_TextVersion = textVersion;
			m_ArgumentKind = argumentKind;
			m_TakesConstant = takesConstant;
		}

		#endregion

		#region Properties

		public RAMCommands Command
		{
			get
			{
				return m_Command;
			}
		}

		/// <summary>
		/// The mnemonic, e.g. "LOAD"; programs may write it in any case.
		/// </summary>
		public string TextVersion
		{
			get
			{
				return m_TextVersion;
			}
		}

		internal RAMArgumentKind ArgumentKind
		{
			get
			{
				return m_ArgumentKind;
			}
		}

		/// <summary>
		/// Whether a numeric argument may be a constant (=n); n and ^n are always allowed.
		/// </summary>
		internal bool TakesConstant
		{
			get
			{
				return m_TakesConstant;
			}
		}

		#endregion
	}
}
