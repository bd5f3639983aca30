using System.IO;

namespace RamMachine.Metadata.Folders
{
	/// <summary>
	/// A document file: a path on disk, or only a caption for a new file that has no name yet.
	/// </summary>
	public class File
	{
		#region Members

		private readonly string m_Name;
		private readonly bool m_IsNewFile;
		private readonly Folder m_Parent;

		#endregion

		#region Constructor

		/// <summary>
		/// For an existing file <paramref name="name"/> is its path (relative to the working folder
		/// or full); for a new file it is the caption. When <paramref name="parent"/> is null the
		/// folder is taken from the path; a new file has no folder.
		/// </summary>
		public File(Folder parent, string name, bool isNewFile)
		{
			m_IsNewFile = isNewFile;
			m_Name = isNewFile ? name : Path.GetFullPath(name);

			if (parent != null)
			{
				m_Parent = parent;
			}
			else if (!isNewFile)
			{
				m_Parent = new Folder(Path.GetDirectoryName(m_Name));
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Full path of the file; the caption for a new file.
		/// </summary>
		public string FullName
		{
			get
			{
				return m_Name;
			}
		}

		/// <summary>
		/// File name without folder and extension: "sum" for "/home/sum.RAMCode".
		/// </summary>
		public string NameWithoutExtension
		{
			get
			{
				return m_IsNewFile ? m_Name : Path.GetFileNameWithoutExtension(m_Name);
			}
		}

		/// <summary>
		/// Folder of the file; null for a new file.
		/// </summary>
		public Folder Parent
		{
			get
			{
				return m_Parent;
			}
		}

		public bool IsNewFile
		{
			get
			{
				return m_IsNewFile;
			}
		}

		#endregion
	}
}
