namespace RamMachine.Metadata.Folders
{
	/// <summary>
	/// The folder that holds a <see cref="File"/>.
	/// </summary>
	public class Folder
	{
		private readonly string m_Name;

		internal Folder(string name)
		{
			m_Name = name;
		}

		/// <summary>
		/// Full path of the folder, without a trailing separator.
		/// </summary>
		public string Name
		{
			get
			{
				return m_Name;
			}
		}
	}
}
