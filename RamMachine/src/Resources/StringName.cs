namespace RamMachine.Resources
{
	/// <summary>
	/// Names of the program's own texts, looked up through <see cref="StringManager"/>.
	/// </summary>
	public enum StringName
	{
		Information_NewUILanguageIsAvailableMessage,
		Misc_PolishLanguageTitle,
		Misc_EnglishLanguageTitle,
		Question_AreYouSureToSetDefaultSettingsMessage,
		Question_ProgramModifiedSaveBeforCancelMessage,
		Question_RunProgramAtFullSpeed,
		NoErrorsFound
	}
}
