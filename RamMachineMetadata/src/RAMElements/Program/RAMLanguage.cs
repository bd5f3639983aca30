namespace RamMachine.Metadata.RAMElements.Program
{
	/// <summary>
	/// A .RAMLanguage document, opened in the RAMLanguage editor. Its text is kept as read and
	/// written back unchanged.
	/// </summary>
	public class RAMLanguage : RAMProgram
	{
		private string m_Text = string.Empty;

		public RAMLanguage(Folders.File file)
			: base(file)
		{
		}

		public override void Open()
		{
			m_Text = IsNewFile ? string.Empty : ReadText();
		}

		public override void Save()
		{
			WriteText(m_Text);
		}
	}
}
