/*
 * Looks up a small fixed set of UI messages by key in one of two tables, choosing the table on
 * every read from the calling thread's UI culture. Because nothing is cached, a culture change
 * applies to the very next lookup. One shared instance holds both tables for the whole program.
 */
using System.Collections.Generic;
using System.Threading;

namespace RamMachine.Resources
{
	/// <summary>
	/// Gives the program's own texts in the language of the current UI culture, which Main sets
	/// from the options: Polish for "pl", English for any other culture.
	/// </summary>
	public class StringManager
	{
		#region Singleton
		/// <summary>
		/// Created once when the type is first used; the private constructor below stops other code
		/// from making more, so every caller reads the same tables.
		/// </summary>
		private static readonly StringManager m_Instance = new StringManager();

		public static StringManager Instance
		{
			get { return m_Instance; }
		}

		private StringManager()
		{
		}
		#endregion

		#region Texts
		/// <summary>
		/// Both tables must hold the same keys: the indexer looks up directly, so a key missing
		/// from one table throws KeyNotFoundException only in that language.
		/// </summary>
		private readonly Dictionary<StringName, string> m_EnglishTexts = new Dictionary<StringName, string>
		{
			{ StringName.Information_NewUILanguageIsAvailableMessage, "The new language will be used after the program is restarted." },
			{ StringName.Misc_PolishLanguageTitle, "Polish" },
			{ StringName.Misc_EnglishLanguageTitle, "English" },
			{ StringName.Question_AreYouSureToSetDefaultSettingsMessage, "Are you sure you want to restore the default settings?" },
			{ StringName.Question_ProgramModifiedSaveBeforCancelMessage, "The program has been modified. Do you want to save the changes?" },
			{ StringName.Question_RunProgramAtFullSpeed, "The program will run at full speed, without animation. Do you want to run it?" },
			{ StringName.NoErrorsFound, "No errors found." }
		};

		private readonly Dictionary<StringName, string> m_PolishTexts = new Dictionary<StringName, string>
		{
			{ StringName.Information_NewUILanguageIsAvailableMessage, "Nowy język zostanie użyty po ponownym uruchomieniu programu." },
			{ StringName.Misc_PolishLanguageTitle, "Polski" },
			{ StringName.Misc_EnglishLanguageTitle, "Angielski" },
			{ StringName.Question_AreYouSureToSetDefaultSettingsMessage, "Czy na pewno przywrócić ustawienia domyślne?" },
			{ StringName.Question_ProgramModifiedSaveBeforCancelMessage, "Program został zmieniony. Czy zapisać zmiany?" },
			{ StringName.Question_RunProgramAtFullSpeed, "Program zostanie uruchomiony z pełną szybkością, bez animacji. Czy uruchomić program?" },
			{ StringName.NoErrorsFound, "Nie znaleziono błędów." }
		};
		#endregion

		/// <summary>
		/// The text of the given name in the current UI language.
		/// </summary>
		public string this[StringName name]
		{
			get
			{
				// Only the two-letter language code is compared, so pl-PL and plain pl both select
				// Polish, while en-US, de-DE or the invariant culture all fall back to English.
				bool polish = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "pl";
				// The culture comes from the calling thread, so a worker thread with a different
				// UI culture may get the other language.
				return (polish ? m_PolishTexts : m_EnglishTexts)[name];
			}
		}
	}
}
