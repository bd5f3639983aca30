using System;
using System.IO;
using RamMachine.Metadata.RAMElements.ImportExport;
using RamMachine.Metadata.RAMElements.Memory;
using RamMachine.Metadata.RAMElements.Tape;
using RamMachine.Structures.Math;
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
		public void Tape_ExportedAndImportedAgain_GivesTheSameNumbers()
		{
			InputTape tape = new InputTape();
			tape[0] = 3;
			tape[2] = new Integer("-123456789012345678901234567890");
			string fileName = Path.Combine(m_Folder, "tape.txt");

			new IOTapeExport(tape).Export(fileName);
			InputTape imported = new InputTape();
			new InputTapeImport(imported).Import(fileName);

			Assert.Equal("3", imported[0].ToString());
			Assert.Null(imported[1]);
			Assert.Equal("-123456789012345678901234567890", imported[2].ToString());
			Assert.Null(imported[3]);
		}

		[Fact]
		public void TapeImport_OfALineThatIsNotANumber_ThrowsAndKeepsTheTape()
		{
			InputTape tape = new InputTape();
			tape[0] = 1;
			string fileName = Path.Combine(m_Folder, "bad.txt");
			File.WriteAllText(fileName, "5\nfive\n");

			Exception error = Assert.Throws<FormatException>(() => new InputTapeImport(tape).Import(fileName));

			Assert.Equal("Line 2 of the tape file bad.txt is not a number: 'five'.", error.Message);
			Assert.Equal("1", tape[0].ToString());
		}

		[Theory]
		[InlineData(" 007 ", "7")]
		[InlineData("-0", "0")]
		[InlineData("+12", "12")]
		[InlineData("1 2", "")]
		[InlineData("", "")]
		public void TapeField_TextIsReadAsANumberOrAnEmptyField(string text, string shown)
		{
			Assert.Equal(shown, Integer.GetParsedIntegerAsString(text));
		}

		[Fact]
		public void MemoryExport_OfARange_WritesDefinedCellsAndQuestionMarks()
		{
			RAMMemory memory = new RAMMemory();
			memory[2] = 40;
			memory[4] = -1;
			string fileName = Path.Combine(m_Folder, "memory.txt");

			new MemoryExportHelper(memory, null).Export(fileName, 1, 4);

			Assert.Equal(new string[] { "1 ?", "2 40", "3 ?", "4 -1" }, File.ReadAllLines(fileName));
		}
	}
}
