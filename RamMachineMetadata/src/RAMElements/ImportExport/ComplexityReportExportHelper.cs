using System.IO;
using System.Text;
using System.Windows.Forms;
using RamMachine.Metadata.RAMElements.Command;
using RamMachine.Metadata.RAMElements.Reports;

namespace RamMachine.Metadata.RAMElements.ImportExport
{
	/// <summary>
	/// Writes the time and space complexity report as text.
	/// </summary>
	public class ComplexityReportExportHelper
	{
		private readonly TimeComplexityReport m_TimeComplexityReport;
		private readonly SpaceComplexityReport m_SpaceComplexityReport;
		private readonly IWin32Window m_Owner;

		public ComplexityReportExportHelper(TimeComplexityReport timeComplexityReport, SpaceComplexityReport spaceComplexityReport)
			: this(timeComplexityReport, spaceComplexityReport, null)
		{
		}

		/// <summary>
		/// <paramref name="owner"/> owns the save dialog of <see cref="Export()"/>.
		/// </summary>
		public ComplexityReportExportHelper(TimeComplexityReport timeComplexityReport, SpaceComplexityReport spaceComplexityReport, IWin32Window owner)
		{
			m_TimeComplexityReport = timeComplexityReport;
			m_SpaceComplexityReport = spaceComplexityReport;
			m_Owner = owner;
		}

		/// <summary>
		/// Asks for the file with the save dialog, then writes the report to it; a cancelled
		/// dialog writes nothing.
		/// </summary>
		public void Export()
		{
			string fileName = FileDialogs.AskForFileToSave(m_Owner, "Export complexity report");
			if (fileName != null)
			{
				using (StreamWriter writer = new StreamWriter(fileName, false, new UTF8Encoding(false)))
				{
					Export(writer);
				}
			}
		}

		/// <summary>
		/// Writes the report to an open writer and leaves the writer open.
		/// </summary>
		public void Export(TextWriter writer)
		{
			writer.WriteLine("Complexity report");
			writer.WriteLine("");
			writer.WriteLine("Time complexity");
			writer.WriteLine("  Uniform cost:     " + m_TimeComplexityReport.TotalUniformCost);
			writer.WriteLine("  Logarithmic cost: " + m_TimeComplexityReport.LogarithmicCost);
			writer.WriteLine("Space complexity");
			writer.WriteLine("  Uniform cost:     " + m_SpaceComplexityReport.UniformCost);
			writer.WriteLine("  Logarithmic cost: " + m_SpaceComplexityReport.LogarithmicCost);
			writer.WriteLine("");
			writer.WriteLine("Executed instructions");
			for (int i = 0; i < RAMValidCommands.Instance().ValidCommandsCount; i++)
			{
				RAMCommandInfo commandInfo = RAMValidCommands.Instance()[i];
				writer.WriteLine("  " + (commandInfo.TextVersion + ":").PadRight(7) + " " + m_TimeComplexityReport.GetUniformCost(commandInfo.Command));
			}
		}
	}
}
