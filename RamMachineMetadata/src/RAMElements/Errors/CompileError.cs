using System;

namespace RamMachine.Metadata.RAMElements.Errors
{
	/// <summary>
	/// An error found while compiling a program.
	/// </summary>
	public class CompileError
	{
		#region Members

		private readonly int m_LineNumber;
		private readonly string m_ErrorMessage;
		private readonly string m_GUID = Guid.NewGuid().ToString();

		#endregion

		internal CompileError(int lineNumber, string errorMessage)
		{
			m_LineNumber = lineNumber;
			m_ErrorMessage = errorMessage;
		}

		#region Properties

		/// <summary>
		/// Index of the program line, counted from 0.
		/// </summary>
		public int LineNumber
		{
			get
			{
				return m_LineNumber;
			}
		}

		public string ErrorMessage
		{
			get
			{
				return m_ErrorMessage;
			}
		}

		/// <summary>
		/// Identifies this error, so that a list entry can find the line it belongs to.
		/// </summary>
		public string GUID
		{
			get
			{
				return m_GUID;
			}
		}

		#endregion
	}
}
