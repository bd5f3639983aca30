namespace RamMachine.Controls.TextEditors
{
	/// <summary>
	/// RAMCodeEditor.Handlers.cs imports this namespace without using anything from it; a namespace with
	/// no type is not emitted, so this one type keeps it in existence.
	/// </summary>
	internal static class ControlsTextEditorsNamespace
	{
	}
}
