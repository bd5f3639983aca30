using System;

namespace RamMachine.Controls
{
	/// <summary> States of RAM Machine fixing addresses. </summary>
	public enum FixingAddressStates
	{
		/// <summary> RAM Machine does not fix any address during simulation.</summary>
		NoFixing,
		/// <summary> RAM Machine fixes only one address during simulation.</summary>
		FixOneAddress,
		/// <summary> RAM Machine fixes two addresses during simulation.</summary>
		FixTwoAddresses,
		/// <summary> RAM Machine is in Memory View Mode.</summary>
		MemoryViewMode
	}
}
