namespace RamMachine.Forms.Generics
{
	/// <summary>
	/// Options.Settings.cs imports this namespace without using anything from it; a namespace with no
	/// type is not emitted, so this one type keeps it in existence.
	/// </summary>
	internal static class FormsGenericsNamespace
	{
	}
}
