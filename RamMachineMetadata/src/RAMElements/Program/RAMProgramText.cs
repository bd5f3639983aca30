using System;
using System.Collections;
using System.Text;
using RamMachine.Metadata.RAMElements.SimpleLine;

namespace RamMachine.Metadata.RAMElements.Program
{
	/// <summary>
	/// The text form of program lines, used for files, the clipboard and the command line. One
	/// text line per program line:
	/// <code>[label:] [INSTRUCTION [argument]] [; comment]</code>
	/// e.g. "loop:	READ 1	; next number". Fields are separated by white space; everything after
	/// the first ';' is the comment. An empty text line is an empty program line.
	/// </summary>
	internal static class RAMProgramText
	{
		private static readonly char[] m_WhiteSpace = new char[] { ' ', '\t' };

		/// <summary>
		/// Reads program lines, numbered from 1. A line break at the very end ends the last line
		/// and does not start an empty one.
		/// </summary>
		internal static ArrayList Parse(string text)
		{
			ArrayList programLines = new ArrayList();
			if (string.IsNullOrEmpty(text))
			{
				return programLines;
			}

			string[] lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
			int count = (lines[lines.Length - 1].Length == 0) ? lines.Length - 1 : lines.Length;
			for (int i = 0; i < count; i++)
			{
				ProgramLine programLine = ParseLine(lines[i]);
				programLine.LineNumber = i + 1;
				programLines.Add(programLine);
			}

			return programLines;
		}

		private static ProgramLine ParseLine(string line)
		{
			string code = line;
			string comment = string.Empty;
			int commentStart = line.IndexOf(';');
			if (commentStart >= 0)
			{
				comment = line.Substring(commentStart + 1);
				code = line.Substring(0, commentStart);
			}

			string label = string.Empty;
			int labelEnd = code.IndexOf(':');
			if (labelEnd >= 0)
			{
				label = code.Substring(0, labelEnd);
				code = code.Substring(labelEnd + 1);
			}

			// The instruction is the first word; the rest is the argument, so "= 5" reads as "=5".
			string[] words = code.Split(m_WhiteSpace, StringSplitOptions.RemoveEmptyEntries);
			string command = (words.Length > 0) ? words[0] : string.Empty;
			string argument = (words.Length > 1) ? string.Join(string.Empty, words, 1, words.Length - 1) : string.Empty;

			return new ProgramLine(label, command, argument, comment, true);
		}

		/// <summary>
		/// Writes program lines, each ended by a line break.
		/// </summary>
		internal static string Format(ArrayList programLines)
		{
			StringBuilder text = new StringBuilder();
			foreach (ProgramLine programLine in programLines)
			{
				text.Append(FormatLine(programLine));
				text.Append(Environment.NewLine);
			}

			return text.ToString();
		}

		private static string FormatLine(ProgramLine programLine)
		{
			StringBuilder line = new StringBuilder();
			if (programLine.Label.Length > 0)
			{
				line.Append(programLine.Label).Append(':');
			}

			if (programLine.Command.Length > 0 || programLine.Argument.Length > 0)
			{
				line.Append('\t').Append(programLine.Command);
				if (programLine.Argument.Length > 0)
				{
					line.Append(' ').Append(programLine.Argument);
				}
			}

			if (programLine.Comment.Length > 0)
			{
				if (line.Length > 0)
				{
					line.Append('\t');
				}

				line.Append("; ").Append(programLine.Comment.Replace('\r', ' ').Replace('\n', ' '));
			}

			return line.ToString();
		}
	}
}
