using System;
using System.Drawing;

namespace RamMachine.Metadata.Options
{
	/// <summary>
	/// Miscellaneous group of the program's options: language, questions, sounds, line marking
	/// and the number of visible tape fields.
	/// </summary>
	public class MiscellaneousSettings
	{
		/// <summary>
		/// Range of visible fields of a tape, the range of the Options form's field counters.
		/// </summary>
		private const int m_MinimumNumberOfVisibleTapeFields = 1;
		private const int m_MaximumNumberOfVisibleTapeFields = 20;

		private int m_NumberOfVisibleInputTapeFields = 5;
		private int m_NumberOfVisibleOutputTapeFields = 5;

		/// <summary>
		/// Culture name of the user interface, "en-GB" or "pl-PL".
		/// </summary>
		public string UILanguageID { get; set; } = "en-GB";

		public bool AskBeforeRunningProgramAtFullSpeed { get; set; } = true;

		public bool PlaySoundAfterProgramVerification { get; set; } = true;

		public bool MarkProgramLinesDuringExecution { get; set; } = true;

		/// <summary>
		/// Colour of the most executed program lines; less executed lines get a paler shade.
		/// </summary>
		public Color MarkedProgramLinesGradientColour { get; set; } = Color.Tomato;

		public int NumberOfVisibleInputTapeFields
		{
			get { return m_NumberOfVisibleInputTapeFields; }
			set { m_NumberOfVisibleInputTapeFields = CheckNumberOfVisibleTapeFields("NumberOfVisibleInputTapeFields", value); }
		}

		public int NumberOfVisibleOutputTapeFields
		{
			get { return m_NumberOfVisibleOutputTapeFields; }
			set { m_NumberOfVisibleOutputTapeFields = CheckNumberOfVisibleTapeFields("NumberOfVisibleOutputTapeFields", value); }
		}

		private static int CheckNumberOfVisibleTapeFields(string name, int value)
		{
			if (value < m_MinimumNumberOfVisibleTapeFields || value > m_MaximumNumberOfVisibleTapeFields)
			{
				throw new ArgumentOutOfRangeException(name, value, string.Format("The number of visible tape fields must lie between {0} and {1}.", m_MinimumNumberOfVisibleTapeFields, m_MaximumNumberOfVisibleTapeFields));
			}
			return value;
		}
	}
}
