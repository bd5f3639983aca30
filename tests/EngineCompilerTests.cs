/*
 * Checks the compiler's error messages, the round trip between program text and rows, and saving
 * and reopening a program file, through RAMCode and EngineTestHelper.
 */
using System.Collections;
using System.IO;
using RamMachine.Metadata.RAMElements.Program;
using RamMachine.Metadata.RAMElements.SimpleLine;
using Xunit;

namespace RamMachine.Tests
{
	public class EngineCompilerTests
	{
		[Theory]
		[InlineData("LOAD =1\nFOO 3", "2: Unknown instruction 'FOO'.")]
		[InlineData("LOAD", "1: LOAD needs an argument (=n, n or ^n).")]
		[InlineData("ADD x", "1: 'x' is not a valid argument; ADD takes =n, n or ^n.")]
		[InlineData("READ =2", "1: READ does not take a constant (=n); it takes n or ^n.")]
		[InlineData("STORE ^-2", "1: Address -2 is negative; memory cells are numbered from 0.")]
		[InlineData("HALT 1", "1: HALT takes no argument.")]
		[InlineData("\n\nJZERO nowhere", "3: Label 'nowhere' is not defined.")]
		[InlineData("JGTZ 5", "1: '5' is not a valid label.")]
		[InlineData("Loop: HALT\nloop: HALT", "2: Label 'loop' is already defined in line 1.")]
		[InlineData("1x: HALT", "1: '1x' is not a valid label; a label is a letter or '_' followed by letters, digits and '_'.")]
		[InlineData("; only a comment\n\nend:", "1: The program contains no instructions.")]
		public void CompileErrors_NameTheLineAndTheFault(string program, string error)
		{
			// Each program must give exactly this one error, numbered from 1; 'Loop' and 'loop'
			// clash, so labels are compared regardless of case.
			Assert.Equal(new string[] { error }, EngineTestHelper.CompileErrors(program));
		}

		[Fact]
		public void ProgramText_KeepsEveryFieldAndEmptyLineThroughARoundTrip()
		{
			// Parsing keeps the command's case, joins '= 5' into '=5', starts the comment after
			// the first ';' so the second stays in it, and keeps empty and comment-only lines as
			// rows.
			ArrayList lines = RAMCode.ConvertStringToProgramLines("loop:  read  = 5 ; take one; more\r\n\r\n; note\nend:\n");
			ArrayList again = RAMCode.ConvertStringToProgramLines(RAMCode.ConvertProgramLinesToString(lines));

			Assert.Equal(4, again.Count);
			ProgramLine first = (ProgramLine)again[0];
			Assert.Equal(new string[] { "loop", "read", "=5", "take one; more" }, new string[] { first.Label, first.Command, first.Argument, first.Comment });
			Assert.Equal("", ((ProgramLine)again[1]).Command + ((ProgramLine)again[1]).Comment);
			Assert.Equal("note", ((ProgramLine)again[2]).Comment);
			Assert.Equal("end", ((ProgramLine)again[3]).Label);
			Assert.Equal(4, ((ProgramLine)again[3]).LineNumber);
		}

		[Fact]
		public void Save_DropsEmptyLinesAtTheEndAndOpenReadsTheRestBack()
		{
			string folder = EngineTestHelper.NewTempFolder();
			try
			{
				RAMCode program = new RAMCode(new RamMachine.Metadata.Folders.File(null, "New RAMCode", true));
				program.Open();
				// The blank line between WRITE and HALT survives the save, but the empty lines
				// after HALT do not, so three rows come back.
				program.SimpleLines = RAMCode.ConvertStringToProgramLines("\tWRITE =1\n\n\tHALT\n\n\n");
				program.SetNewFileName(Path.Combine(folder, "p.RAMCode"));
				program.Save();

				RAMCode reopened = new RAMCode(new RamMachine.Metadata.Folders.File(null, Path.Combine(folder, "p.RAMCode"), false));
				reopened.Open();

				// The reopened program takes its file name without the extension.
				Assert.Equal("p", reopened.Name);
				Assert.Equal(3, reopened.SimpleLines.Count);
				Assert.Equal("HALT", ((ProgramLine)reopened.SimpleLines[2]).Command);
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}
	}
}
