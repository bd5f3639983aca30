using System;
using System.Collections;
using System.IO;
using System.Linq;
using RamMachine.Metadata.RAMElements.Errors;
using RamMachine.Metadata.RAMElements.Program;
using RamMachine.Metadata.RAMElements.RamMachine;

namespace RamMachine.Tests
{
	/// <summary>
	/// Compiles program text and runs it the way the command-line runner does.
	/// </summary>
	internal static class EngineTestHelper
	{
		internal static RAMCode Program(string text)
		{
			RAMCode program = new RAMCode(new RamMachine.Metadata.Folders.File(null, "test", true));
			program.Open();
			program.SimpleLines = RAMCode.ConvertStringToProgramLines(text);
			return program;
		}

		/// <summary>
		/// The compile errors as "line: message", lines counted from 1.
		/// </summary>
		internal static string[] CompileErrors(string text)
		{
			ArrayList errors;
			Program(text).CompileProgram(out errors);
			return errors.Cast<CompileError>().Select(e => (e.LineNumber + 1) + ": " + e.ErrorMessage).ToArray();
		}

		internal static Machine Run(string text, params int[] input)
		{
			Machine machine = Start(text, input);
			RunToEnd(machine);
			return machine;
		}

		/// <summary>
		/// Compiles the program, fills the input tape and starts the machine.
		/// </summary>
		internal static Machine Start(string text, params int[] input)
		{
			RAMCode program = Program(text);
			ArrayList errors;
			if (!program.CompileProgram(out errors))
			{
				throw new InvalidOperationException(string.Join("\n", CompileErrors(text)));
			}

			Machine machine = new Machine(program);
			for (int i = 0; i < input.Length; i++)
			{
				machine.InputTape[i] = input[i];
			}

			machine.StartProgram();
			return machine;
		}

		/// <summary>
		/// Runs the started machine until it stops, with the command-line runner's loop.
		/// </summary>
		internal static void RunToEnd(Machine machine)
		{
			IAnimation animation = new FakeAnimationHelper();
			while (machine.IsProgramRunning)
			{
				if (machine.IsInstructionFinished)
				{
					do
					{
						machine.GoToNextInstruction();
					}
					while (machine.IsCurrentInstructionEmpty);
				}

				do
				{
					machine.RunCurrentInstructionStep(animation);
				}
				while (!machine.IsInstructionFinished);
			}
		}

		/// <summary>
		/// The output tape's fields, separated by spaces.
		/// </summary>
		internal static string Output(Machine machine)
		{
			string text = string.Empty;
			for (int i = 0; machine.OutputTape[i] != null; i++)
			{
				text += ((i > 0) ? " " : string.Empty) + machine.OutputTape[i];
			}

			return text;
		}

		internal static string NewTempFolder()
		{
			string folder = Path.Combine(Path.GetTempPath(), "RamMachineTests_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}
	}
}
