/*
 * Parses command-line tokens with a small state machine. The flags -p, -it and -c switch into a
 * waiting state, so the next token is taken as that flag's value, while -ip and -et set booleans
 * at once. The constructor walks the tokens in order and stops at the first error. It then reports
 * a flag left without its value, and finally requires a program file. Results and any error are
 * exposed through read-only properties, so callers should check IsError before reading the rest.
 */
namespace RamMachine.CommandLine.Arguments
{
	/// <summary>
	/// Wrapper for RAM Machine parameters given in a command line.
	/// </summary>
	public class ProgramArguments
	{
		public string ProgramFile 
		{ 
			get 
			{
				return m_ProgramFile;
			}
		}

		public string InputTapeFile 
		{ 
			get 
			{
				return m_InputTapeFile;
			}
		}

		public string Comment 
		{ 
			get 
			{
				return m_Comment;
			}
		}

		public bool IncludeProgram 
		{ 
			get 
			{
				return m_IncludeProgram;
			}
		}

		public bool IncludeExecutionTime 
		{ 
			get 
			{
				return m_IncludeExecutionTime;
			}
		}

		public bool IsError
		{
			get
			{
				return m_ErrorFlag;
			}
		}

		public string ErrorMessage
		{
			get
			{
				return m_ErrorMessage;
			}
		}

		private string m_ProgramFile				= null;
		private string m_InputTapeFile				= null;
		private string m_Comment					= null;
		private bool m_IncludeProgram				= false;
		private bool m_IncludeExecutionTime			= false;

		/// <summary>
		/// NullState expects an option; every other state takes the next token verbatim as a value,
		/// even one starting with '-', so "-p -ip" makes ProgramFile "-ip".
		/// </summary>
		enum States { NullState, WaitingForProgramFile, WaitingForInputTapeFile, WaitingForComment }
		private States m_State						= States.NullState;

		private bool m_ErrorFlag					= false;
		private string m_ErrorMessage				= null;

		public ProgramArguments(string[] args)
		{
			for (int i=0; i<args.Length; ++i)
			{
				string argument = args[i];

				switch (m_State)
				{
					case States.NullState:
						HandleNullState(argument);
						break;

					case States.WaitingForProgramFile:
						HandleProgramFile(argument);
						break;

					case States.WaitingForInputTapeFile:
						HandleInputTapeFile(argument);
						break;

					case States.WaitingForComment:
						HandleComment(argument);
						break;
				}

				// Stopping here keeps the first error message, which later tokens could otherwise
				// overwrite.
				if (m_ErrorFlag)
					break;
			}

			// The tokens ran out while a value was still pending, e.g. arguments ending in "-c".
			switch (m_State)
			{
				case States.WaitingForProgramFile:
					SetErrorMessage("Option '-p' was given but PROGRAM_FILE argument missed");
					break;

				case States.WaitingForInputTapeFile:
					SetErrorMessage("Option '-it' was given but INPUT_TAPE_FILE argument missed");
					break;

				case States.WaitingForComment:
					SetErrorMessage("Option '-c' was given but SOME_COMMENT argument missed");
					break;
			}

			// Returning here keeps a missing-value message from being replaced by the
			// missing-program message.
			if (m_ErrorFlag)
				return;

			// The program file is the only required value; a repeated "-p" keeps the last one,
			// since HandleProgramFile overwrites the field.
			if (m_ProgramFile == null)
				SetErrorMessage("Option '-p' and PROGRAM_FILE argument were not given");
		}

		private void HandleNullState(string argument)
		{
			switch (argument)
			{
				case "-p":
					m_State = States.WaitingForProgramFile;
					break;

				case "-it":
					m_State = States.WaitingForInputTapeFile;
					break;

				case "-c":
					m_State = States.WaitingForComment;
					break;

				case "-ip":
					m_IncludeProgram = true;
					break;

				case "-et":
					m_IncludeExecutionTime = true;
					break;

				// This also catches a bare file name given without its preceding flag.
				default:
					SetErrorMessage("Unknown option: '" + argument + "'");
					break;
			}
		}

		private void HandleProgramFile(string argument)
		{
			m_ProgramFile = argument;
			m_State = States.NullState;
		}

		private void HandleInputTapeFile(string argument)
		{
			m_InputTapeFile = argument;
			m_State = States.NullState;
		}

		private void HandleComment(string argument)
		{
			m_Comment = argument;
			m_State = States.NullState;
		}

		private void SetErrorMessage(string errorMessage)
		{
			m_ErrorMessage = errorMessage;
			m_ErrorFlag = true;
		}
	}
}
