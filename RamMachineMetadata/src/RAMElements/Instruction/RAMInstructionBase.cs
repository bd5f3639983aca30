using RamMachine.Metadata.RAMElements.Command;
using RamMachine.Metadata.RAMElements.RamMachine;

namespace RamMachine.Metadata.RAMElements.Instruction
{
	/// <summary>
	/// A compiled instruction of a program line.
	/// </summary>
	public abstract class RAMInstructionBase
	{
		#region Members

		private readonly RAMCommandInfo m_CommandInfo;
		private readonly string m_ArgumentText;

		#endregion

		internal RAMInstructionBase(RAMCommandInfo commandInfo, string argumentText)
		{
			m_CommandInfo = commandInfo;
			m_ArgumentText = argumentText;
		}

		#region Properties

		public RAMCommandInfo CommandInfo
		{
			get
			{
				return m_CommandInfo;
			}
		}

		/// <summary>
		/// The argument as written in the program line; empty when there is none.
		/// </summary>
		internal string ArgumentText
		{
			get
			{
				return m_ArgumentText;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// A label is a letter or '_' followed by letters, digits and '_'.
		/// </summary>
		public static bool IsLabelValid(string label)
		{
			if (string.IsNullOrEmpty(label) || !(char.IsLetter(label[0]) || label[0] == '_'))
			{
				return false;
			}

			foreach (char c in label)
			{
				if (!(char.IsLetterOrDigit(c) || c == '_'))
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Checks, before the instruction is animated and executed, that it can run in the
		/// machine's present state; throws with a message for the user when it cannot.
		/// </summary>
		internal virtual void Validate(Machine machine)
		{
		}

		/// <summary>
		/// Executes the instruction and adds its costs to the machine's reports.
		/// </summary>
		internal abstract void Execute(Machine machine);

		#endregion
	}
}
