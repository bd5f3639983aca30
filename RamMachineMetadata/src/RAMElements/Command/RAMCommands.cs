namespace RamMachine.Metadata.RAMElements.Command
{
	/// <summary>
	/// The instructions of the RAM machine, named by their mnemonics.
	/// </summary>
	public enum RAMCommands
	{
		LOAD,
		STORE,
		ADD,
		SUB,
		MULT,
		DIV,
		READ,
		WRITE,
		JUMP,
		JGTZ,
		JZERO,
		HALT,

		// Descriptive names of the same instructions, as the animation managers' container
		// writes them.
		Add = ADD,
		Subtract = SUB,
		Multiply = MULT,
		IntegerDivide = DIV,
		Jump = JUMP,
		JumpIfZero = JZERO,
		JumpIfGreaterThenZero = JGTZ
	}
}
