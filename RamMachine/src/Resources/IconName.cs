namespace RamMachine.Resources
{
	/// <summary>
	/// Names of the icons kept by <see cref="IconManager"/>.
	/// </summary>
	public enum IconName
	{
		/// <summary>
		/// Pointer under the current field of the input tape.
		/// </summary>
		Input,
		/// <summary>
		/// Pointer above the current field of the output tape.
		/// </summary>
		Output,
		/// <summary>
		/// Arrow left of the program line being executed.
		/// </summary>
		ProgramLine
	}
}
