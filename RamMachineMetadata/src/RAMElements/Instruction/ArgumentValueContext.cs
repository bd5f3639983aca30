namespace RamMachine.Metadata.RAMElements.Instruction
{
	/// <summary>
	/// How the number in an instruction's argument is used. The animation managers name the same
	/// three modes in several ways, so each mode has several names.
	/// </summary>
	public enum ArgumentValueContext
	{
		/// <summary>=n: the number n itself.</summary>
		Static,
		/// <summary>n: memory cell n.</summary>
		Address,
		/// <summary>^n: the memory cell whose address is in cell n.</summary>
		AddressOfAddress,

		Number = Static,
		MemoryCell = Address,
		MemoryAddress = Address,
		PointerToMemoryCell = AddressOfAddress,
		PointerToAddress = AddressOfAddress,
		PointerToMemoryAddress = AddressOfAddress
	}
}
