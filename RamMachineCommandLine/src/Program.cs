/*
 * Runs a RAM program end to end from the command line: parse arguments, open and compile the
 * program file, build a machine over it, optionally load an input tape, step the program until it
 * stops, then write results beside the program file. Run fixes this order because each step relies
 * on fields set by earlier ones: m_File, then m_Program, then m_Machine. Compile and runtime
 * errors go to the console and into "<name>_Report.txt". On success the output tape goes to
 * "<name>_Output.txt" and the complexity report to the report file.
 */
using System;
using System.IO;
using System.Collections;

using RamMachine.Metadata.Folders;

using RamMachine.Metadata.RAMElements.ImportExport;
using RamMachine.Metadata.RAMElements.Program;
using RamMachine.Metadata.RAMElements.RamMachine;
using RamMachine.Metadata.RAMElements.Tape;
using RamMachine.Metadata.RAMElements.Errors;

namespace RamMachine.CommandLine
{
	class Program
	{
		private RamMachine.Metadata.Folders.File	m_File		= null;
		private RAMCode					m_Program			= null;
		private Machine					m_Machine			= null;

		private ArrayList				m_Errors			= new ArrayList();

		/// <summary>
		/// Set by StartProgram when execution throws; Run reads them to choose between writing the
		/// error and writing results.
		/// </summary>
		private bool					m_ProgramFailed		= false;
		private string					m_ErrorMessage		= string.Empty;

		private Arguments.ProgramArguments m_ProgramArguments = null;

		[STAThread]
		static void Main(string[] args)
		{
			// With no arguments only the usage text is printed and nothing is run.
			if (args.Length == 0)
			{
				Console.WriteLine("RAM Machine 2006 [ Alex Sample ]");
				Console.WriteLine("[ Example Institute, Sample University, Exampleland ]");
				Console.WriteLine("");
				Console.WriteLine("Using RAM Machine:");
				Console.WriteLine("RamMachine.cmd.exe -p PROGRAM_FILE -it INPUT_TAPE_FILE -c SOME_COMMENT -et -ip");
				Console.WriteLine("");
				Console.WriteLine(" where:");
				Console.WriteLine("");
				Console.WriteLine("  -p PROGRAM_FILE");
				Console.WriteLine("   Name of file with RAM Code program");
				Console.WriteLine("  -it INPUT_TAPE_FILE [optional]");
				Console.WriteLine("   Name of file with input tape");
				Console.WriteLine("  -c SOME_COMMENT [optional]");
				Console.WriteLine("   Comment that will be included in complexity report file");
				Console.WriteLine("  -et [optional]");
				Console.WriteLine("   Execution time will be appended at the end of complexity report file");
				Console.WriteLine("  -ip [optional]");
				Console.WriteLine("   Program file will be appended at the end of complexity report file");
				Console.WriteLine("");
				Console.WriteLine("Advice: If any parameter like PROGRAM_FILE, INPUT_TAPE_FILE or SOME_COMMENT contains any space characters please surround it with quotation marks (\")");
				return;
			}

			// Any exception escaping Run, such as a file that can't be opened, is reduced to its
			// message on the console.
			try
			{
				new Program().Run(args);
			}
			catch (Exception excp)
			{
				Console.WriteLine(excp.Message);
			}
		}

		private void OpenProgram(string fileName)
		{
			m_File = new RamMachine.Metadata.Folders.File(null, fileName, false);
			m_Program = new RAMCode(m_File);
			m_Program.Open();
		}

		private bool CompileProgram()
		{
			if (!m_Program.CompileProgram(out m_Errors))
			{
				Console.WriteLine("Compilation failed.");
				foreach (CompileError compileErrorEntry in m_Errors)
				{
					Console.WriteLine(string.Format("Line {0}: {1}", compileErrorEntry.LineNumber + 1, compileErrorEntry.ErrorMessage));
				}

				// The same errors go into the report file; StreamWriter with a path replaces any
				// earlier contents.
				using (StreamWriter stream = new StreamWriter(ComplexityReportFileName)) 
				{
					stream.WriteLine("Compilation failed.");
					foreach (CompileError compileErrorEntry in m_Errors)
					{
						stream.WriteLine(string.Format("Line {0}: {1}", compileErrorEntry.LineNumber + 1, compileErrorEntry.ErrorMessage));
					}
				}

				return false;
			}

			return true;
		}

		private void CreateMachine()
		{
			m_Machine = new Machine(m_Program);
		}

		private void ImportInputTape(string fileName)
		{
			InputTapeImport import = new InputTapeImport(m_Machine.InputTape);
			import.Import(fileName);
		}

		private void StartProgram()
		{
			m_Machine.StartProgram();

			FakeAnimationHelper helper = new FakeAnimationHelper();
			
			try
			{
				while (m_Machine.IsProgramRunning)
				{
					// After an instruction finishes, the machine advances past every instruction
					// that reports itself empty, so stepping never begins on an empty one.
					if (m_Machine.IsInstructionFinished)
					{
						do
						{
							m_Machine.GoToNextInstruction();
						}
						while (m_Machine.IsCurrentInstructionEmpty);
					}
						
					// One instruction can take several steps; the outer loop re-checks
					// IsProgramRunning only after it finishes.
					do
					{
						m_Machine.RunCurrentInstructionStep(helper);
					}
					while (!m_Machine.IsInstructionFinished);
				}
			}
			catch (Exception e)
			{
				// Uses the same plus-one numbering as compile errors.
				m_ErrorMessage = e.Message + " (line: " + (m_Machine.CurrentInstructionLineIndex + 1) + ")";
				m_ProgramFailed = true;
			}
		}

		private void WriteOutputTape()
		{
			// The folder's Name, a separator and the program name without extension plus
			// "_Output.txt", e.g. "work" and "prog" give work/prog_Output.txt where '/' is the
			// separator.
			string outputTapeFileName = 
				m_File.Parent.Name + System.IO.Path.DirectorySeparatorChar + 
				m_File.NameWithoutExtension + "_Output" + ".txt";

			IOTapeExport export = new IOTapeExport(m_Machine.OutputTape);
			export.Export(outputTapeFileName);
		}

		private void WriteErrorToReportFile()
		{
			// This replaces the report contents with just the runtime error.
			using (StreamWriter stream = new StreamWriter(ComplexityReportFileName)) 
			{
				stream.WriteLine(m_ErrorMessage);
			}
		}

		/// <summary>
		/// Follows the same pattern as the output tape with a "_Report" suffix; all three report
		/// writers overwrite this file.
		/// </summary>
		private string ComplexityReportFileName
		{
			get
			{
				return 
					m_File.Parent.Name + System.IO.Path.DirectorySeparatorChar + 
					m_File.NameWithoutExtension + "_Report" + ".txt";
			}
		}
		private void WriteComplexityReport(TimeSpan span)
		{
			using (StreamWriter stream = new StreamWriter(ComplexityReportFileName)) 
			{
				// The sections go in this order: comment, complexity data, execution time, then
				// program source.
				if (m_ProgramArguments.Comment != null)
				{
					stream.WriteLine("Comment: " + m_ProgramArguments.Comment);
					stream.WriteLine("");
				}

				ComplexityReportExportHelper helper = new ComplexityReportExportHelper(
					m_Machine.TimeComplexityReport, m_Machine.SpaceComplexityReport);
				helper.Export(stream);

				if (m_ProgramArguments.IncludeExecutionTime == true)
				{
					stream.WriteLine("");
					stream.WriteLine("Execution time: " + span.ToString());
				}

				if (m_ProgramArguments.IncludeProgram == true)
				{
					stream.WriteLine("");
					stream.WriteLine("RAM Code program [source code]:");
					stream.WriteLine("-------------------------------");
					stream.WriteLine(m_Program.OriginalProgramText);
				}
			}
		}

		private void Run(string[] args)
		{
			m_ProgramArguments = new RamMachine.CommandLine.Arguments.ProgramArguments(args);

			// A parse error stops here, before any file is opened.
			if (m_ProgramArguments.IsError)
			{
				Console.WriteLine(m_ProgramArguments.ErrorMessage);
				Console.WriteLine("(Run program without any parameter to show a help)");
				return;
			}

			OpenProgram(m_ProgramArguments.ProgramFile);

			Console.Write("Machine has started program compilation... ");

			// CompileProgram has already printed and saved the errors, so no machine is created.
			if (!CompileProgram())
				return;

			Console.WriteLine("OK");

			CreateMachine();

			// Without -it, the input tape stays as Machine created it.
			if (m_ProgramArguments.InputTapeFile != null)
			{
				ImportInputTape(m_ProgramArguments.InputTapeFile);
			}

			Console.WriteLine("Machine has started executing the program...");

			// Timing covers only StartProgram, excluding compilation and tape import, and uses the
			// wall clock.
			DateTime startTime = DateTime.Now;
			StartProgram();				
			// After a runtime failure neither the output tape nor the complexity report is
			// written.
			if (m_ProgramFailed)
			{
				Console.WriteLine(m_ErrorMessage);
				WriteErrorToReportFile();
				return;
			}

			TimeSpan span = DateTime.Now - startTime;
			
			Console.WriteLine("Program has been successfully executed.");
			Console.WriteLine("Execution time: " + span.ToString());

			WriteOutputTape();
			WriteComplexityReport(span);
		}
	}
}
