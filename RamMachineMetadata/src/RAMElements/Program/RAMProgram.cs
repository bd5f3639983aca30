using System;
using System.Text;

namespace RamMachine.Metadata.RAMElements.Program
{
	/// <summary>
	/// A program document kept in a file.
	/// </summary>
	public abstract class RAMProgram
	{
		#region Members

		private Folders.File m_File;
		private bool m_Modified = false;

		#endregion

		protected RAMProgram(Folders.File file)
		{
			m_File = file;
		}

		#region Properties

		/// <summary>
		/// Caption of the document: the file name without folder and extension.
		/// </summary>
		public string Name
		{
			get
			{
				return m_File.NameWithoutExtension;
			}
		}

		/// <summary>
		/// Whether the editor holds changes not saved yet; kept by the editor.
		/// </summary>
		public bool Modified
		{
			get
			{
				return m_Modified;
			}
			set
			{
				m_Modified = value;
			}
		}

		/// <summary>
		/// True for a document that has no file name yet.
		/// </summary>
		public bool IsNewFile
		{
			get
			{
				return m_File.IsNewFile;
			}
		}

		public Folders.File File
		{
			get
			{
				return m_File;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Loads the document from its file; a new document starts empty.
		/// </summary>
		public abstract void Open();

		/// <summary>
		/// Writes the document to its file.
		/// </summary>
		public abstract void Save();

		/// <summary>
		/// Releases what the document holds besides its text; it can still be saved afterwards.
		/// </summary>
		public virtual void Close()
		{
		}

		/// <summary>
		/// Gives the document a file ("Save as"); the next <see cref="Save"/> writes there.
		/// </summary>
		public void SetNewFileName(string fullPath)
		{
			m_File = new Folders.File(null, fullPath, false);
		}

		protected string ReadText()
		{
			return System.IO.File.ReadAllText(m_File.FullName, Encoding.UTF8);
		}

		protected void WriteText(string text)
		{
			if (IsNewFile)
			{
				throw new InvalidOperationException("'" + Name + "' has no file name yet; save it with Save As.");
			}

			System.IO.File.WriteAllText(m_File.FullName, text, new UTF8Encoding(false));
		}

		#endregion
	}
}
