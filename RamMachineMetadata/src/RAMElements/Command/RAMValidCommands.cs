/*
 * Holds one shared table of the twelve instructions a program may use, each with its mnemonic,
 * argument kind and whether it accepts =n. Callers reach it through Instance() and either walk it
 * by index up to ValidCommandsCount, as the complexity report export does, or look a mnemonic up
 * with Find. The table keeps the order of the RAMCommands members from LOAD to HALT.
 */
using System;

namespace RamMachine.Metadata.RAMElements.Command
{
	/// <summary>
	/// The list of the instructions a program may use.
	/// </summary>
	public class RAMValidCommands
	{
		#region Members

		/// <summary>
		/// Created once when the type is initialised; the private constructor keeps this the only
		/// instance.
		/// </summary>
		private static readonly RAMValidCommands m_Instance = new RAMValidCommands();

		/// <summary>
		/// STORE and READ take false for constants because they write into the cell their argument
		/// names, and =n names no cell; label and HALT entries take false as they have no number.
		/// </summary>
		private readonly RAMCommandInfo[] m_Commands = new RAMCommandInfo[]
		{
			new RAMCommandInfo(RAMCommands.LOAD, "LOAD", RAMArgumentKind.Number, true),
			new RAMCommandInfo(RAMCommands.STORE, "STORE", RAMArgumentKind.Number, false),
			new RAMCommandInfo(RAMCommands.ADD, "ADD", RAMArgumentKind.Number, true),
			new RAMCommandInfo(RAMCommands.SUB, "SUB", RAMArgumentKind.Number, true),
			new RAMCommandInfo(RAMCommands.MULT, "MULT", RAMArgumentKind.Number, true),
			new RAMCommandInfo(RAMCommands.DIV, "DIV", RAMArgumentKind.Number, true),
			new RAMCommandInfo(RAMCommands.READ, "READ", RAMArgumentKind.Number, false),
			new RAMCommandInfo(RAMCommands.WRITE, "WRITE", RAMArgumentKind.Number, true),
			new RAMCommandInfo(RAMCommands.JUMP, "JUMP", RAMArgumentKind.Label, false),
			new RAMCommandInfo(RAMCommands.JGTZ, "JGTZ", RAMArgumentKind.Label, false),
			new RAMCommandInfo(RAMCommands.JZERO, "JZERO", RAMArgumentKind.Label, false),
			new RAMCommandInfo(RAMCommands.HALT, "HALT", RAMArgumentKind.None, false)
		};

		#endregion

		private RAMValidCommands()
		{
		}

		public static RAMValidCommands Instance()
		{
			return m_Instance;
		}

		public int ValidCommandsCount
		{
			get
			{
				return m_Commands.Length;
			}
		}

		public RAMCommandInfo this[int index]
		{
			get
			{
				// An index outside 0 to ValidCommandsCount - 1 throws IndexOutOfRangeException.
				return m_Commands[index];
			}
		}

		/// <summary>
		/// Finds an instruction by its mnemonic, in any case; null when there is none.
		/// </summary>
		internal RAMCommandInfo Find(string textVersion)
		{
			foreach (RAMCommandInfo commandInfo in m_Commands)
			{
				// OrdinalIgnoreCase matches "load", "Load" and "LOAD" alike without culture rules;
				// a null textVersion matches no entry, so Find returns null.
				if (string.Equals(commandInfo.TextVersion, textVersion, StringComparison.OrdinalIgnoreCase))
				{
					return commandInfo;
				}
			}

			return null;
		}
	}
}
