/*
 * Checks that a tape import fails on a line that is not a number and leaves the tape as it was.
 */
using System;
using System.IO;
using RamMachine.Metadata.RAMElements.ImportExport;
using RamMachine.Metadata.RAMElements.Tape;
using Xunit;

namespace RamMachine.Tests
{
	public class EngineImportExportTests : IDisposable
	{
		private readonly string m_Folder = EngineTestHelper.NewTempFolder();

		public void Dispose()
		{
			Directory.Delete(m_Folder, true);
		}

		[Fact]
		public void TapeImport_OfALineThatIsNotANumber_ThrowsAndKeepsTheTape()
		{
			InputTape tape = new InputTape();
			tape[0] = 1;
			string fileName = Path.Combine(m_Folder, "bad.txt");
			File.WriteAllText(fileName, "5\nfive\n");

			Exception error = Assert.Throws<FormatException>(() => new InputTapeImport(tape).Import(fileName));

			// The message counts lines from 1; cell 0 still holds 1, so the valid 5 was not
			// written.
			Assert.Equal("Line 2 of the tape file bad.txt is not a number: 'five'.", error.Message);
			Assert.Equal("1", tape[0].ToString());
		}
	}
}
