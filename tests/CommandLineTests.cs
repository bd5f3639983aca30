/*
 * Runs the command-line runner's entry point in-process and checks both its console output and the
 * files it writes next to the program file. Each test gets its own temporary folder, which is
 * deleted afterwards. RunMain locates the runner's non-public static Main by reflection, captures
 * Console.Out while it runs, and returns the captured text. Programs and tapes are written into
 * the temporary folder first, so the runner's outputs land there too.
 */
using System;
using System.IO;
using System.Reflection;
using RamMachine.CommandLine.Arguments;
using Xunit;

namespace RamMachine.Tests
{
	/// <summary>
	/// Runs the command-line runner's own Main and reads what it prints and writes.
	/// </summary>
	public class CommandLineTests : IDisposable
	{
		/// <summary>
		/// xUnit creates a new instance for every test, so each test gets a fresh folder; Dispose
		/// deletes it recursively.
		/// </summary>
		private readonly string m_Folder = EngineTestHelper.NewTempFolder();

		public void Dispose()
		{
			Directory.Delete(m_Folder, true);
		}

		private static string RunMain(params string[] args)
		{
			// The type is reached through the assembly of ProgramArguments because Program and its
			// Main are not public.
			MethodInfo main = typeof(ProgramArguments).Assembly.GetType("RamMachine.CommandLine.Program")
				.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
			TextWriter console = Console.Out;
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			try
			{
				main.Invoke(null, new object[] { args });
			}
			finally
			{
				// Restored in finally so an exception from Main cannot leave later tests writing
				// into this StringWriter.
				Console.SetOut(console);
			}

			return output.ToString();
		}

		private string WriteFile(string name, string text)
		{
			string fileName = Path.Combine(m_Folder, name);
			File.WriteAllText(fileName, text);
			return fileName;
		}

		private string ReadFile(string name)
		{
			return File.ReadAllText(Path.Combine(m_Folder, name));
		}

		private static string FindExample(string name)
		{
			DirectoryInfo folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			// Walks up from the test binaries' folder until it finds an "examples" directory
			// holding the file.
			while (!File.Exists(Path.Combine(folder.FullName, "examples", name)))
			{
				folder = folder.Parent;
			}

			return Path.Combine(folder.FullName, "examples", name);
		}

		[Fact]
		public void NoArguments_PrintsTheUsage()
		{
			Assert.Contains("RamMachine.cmd.exe -p PROGRAM_FILE -it INPUT_TAPE_FILE -c SOME_COMMENT -et -ip", RunMain());
		}

		[Fact]
		public void WrongOption_PrintsTheErrorAndTheHint()
		{
			Assert.Equal("Unknown option: '-x'" + Environment.NewLine + "(Run program without any parameter to show a help)" + Environment.NewLine, RunMain("-p", "a.RAMCode", "-x"));
		}

		[Fact]
		public void ExampleProgram_WritesTheOutputTapeAndTheReportBesideTheProgram()
		{
			// The examples are copied so that sum_Output.txt and sum_Report.txt are created in the
			// temporary folder, named after the program file's base name.
			string program = WriteFile("sum.RAMCode", File.ReadAllText(FindExample("sum.RAMCode")));
			string tape = WriteFile("numbers.txt", File.ReadAllText(FindExample("numbers.txt")));

			string console = RunMain("-p", program, "-it", tape, "-c", "a comment", "-et", "-ip");

			Assert.Contains("Program has been successfully executed.", console);
			Assert.Equal("15 3 105 5 7 5 3", string.Join(" ", File.ReadAllLines(Path.Combine(m_Folder, "sum_Output.txt"))));
			string report = ReadFile("sum_Report.txt");
			Assert.StartsWith("Comment: a comment", report);
			Assert.Contains("Uniform cost:     85", report);
			Assert.Contains("Execution time: ", report);
			Assert.Contains("RAM Code program [source code]:", report);
			Assert.Contains("loop:\tREAD 4", report);
		}

		[Fact]
		public void CompileError_PrintsAndReportsEachLine()
		{
			string program = WriteFile("bad.RAMCode", "\tLOAD =1\n\tFOO 3\n\n\tJUMP away\n");

			string console = RunMain("-p", program);

			string errors = "Compilation failed." + Environment.NewLine + "Line 2: Unknown instruction 'FOO'." + Environment.NewLine + "Line 4: Label 'away' is not defined." + Environment.NewLine;
			Assert.EndsWith(errors, console);
			Assert.Equal(errors, ReadFile("bad_Report.txt"));
			// No output tape is written when compilation fails.
			Assert.False(File.Exists(Path.Combine(m_Folder, "bad_Output.txt")));
		}

		[Fact]
		public void RuntimeError_PrintsAndReportsTheMessageWithItsLine()
		{
			string program = WriteFile("div.RAMCode", "\tREAD 1\n\tLOAD =10\n\tDIV 1\n\tHALT\n");
			string tape = WriteFile("zero.txt", "0\n");

			string console = RunMain("-p", program, "-it", tape);

			Assert.EndsWith("Division by zero. (line: 3)" + Environment.NewLine, console);
			Assert.Equal("Division by zero. (line: 3)" + Environment.NewLine, ReadFile("div_Report.txt"));
		}
	}
}
