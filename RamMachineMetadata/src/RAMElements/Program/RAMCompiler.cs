/*
 * Compiles program lines in two passes over the same list. The first pass collects labels and
 * their line indices; the second compiles each line into an instruction, or null for a line
 * without one, and copies its breakpoint flag. The second pass checks jump targets against the
 * complete label table, so a jump can go to a label defined further down. Errors from both passes
 * are gathered and sorted by line, and any error makes the whole compile return null. Line
 * compiling first looks up the command, then parses a label argument or a number argument
 * according to the command's argument kind.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RamMachine.Metadata.RAMElements.Command;
using RamMachine.Metadata.RAMElements.Errors;
using RamMachine.Metadata.RAMElements.Instruction;
using RamMachine.Structures.Math;

namespace RamMachine.Metadata.RAMElements.Program
{
	/// <summary>
	/// Turns program lines (<see cref="RAMRawInstruction"/>s) into a <see cref="CompiledProgram"/>.
	/// </summary>
	internal static class RAMCompiler
	{
		/// <summary>
		/// Compiles the lines; gives null and fills <paramref name="errors"/> with
		/// <see cref="CompileError"/>s, in line order, when the program has errors.
		/// </summary>
		internal static CompiledProgram Compile(ArrayList rawInstructions, ArrayList errors)
		{
			List<CompileError> foundErrors = new List<CompileError>();
			// Case-insensitive, so "Loop:" and "LOOP:" count as duplicates; the first definition
			// keeps the label.
			Dictionary<string, int> labels = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

			// Labels first, so that a jump may go to a label further down.
			for (int i = 0; i < rawInstructions.Count; i++)
			{
				string label = ((RAMRawInstruction)rawInstructions[i]).Label;
				if (label.Length == 0)
				{
					continue;
				}

				if (!RAMInstructionBase.IsLabelValid(label))
				{
					foundErrors.Add(new CompileError(i, "'" + label + "' is not a valid label; a label is a letter or '_' followed by letters, digits and '_'."));
				}
				else if (labels.ContainsKey(label))
				{
					foundErrors.Add(new CompileError(i, "Label '" + label + "' is already defined in line " + (labels[label] + 1) + "."));
				}
				else
				{
					labels.Add(label, i);
				}
			}

			RAMInstructionBase[] instructions = new RAMInstructionBase[rawInstructions.Count];
			bool[] breakpoints = new bool[rawInstructions.Count];
			bool hasInstruction = false;
			for (int i = 0; i < rawInstructions.Count; i++)
			{
				RAMRawInstruction rawInstruction = (RAMRawInstruction)rawInstructions[i];
				breakpoints[i] = rawInstruction.IsSetBreakpoint;

				string errorMessage;
				instructions[i] = CompileLine(rawInstruction, labels, out errorMessage);
				if (errorMessage != null)
				{
					foundErrors.Add(new CompileError(i, errorMessage));
				}

				// Lines without an instruction keep their null slot, so array indices stay equal
				// to row indices and to label line indices.
				hasInstruction |= instructions[i] != null;
			}

			// Only checked when there are no other errors, because a failing line also yields null
			// and would otherwise add this message to every broken program.
			if (foundErrors.Count == 0 && !hasInstruction)
			{
				foundErrors.Add(new CompileError(0, "The program contains no instructions."));
			}

			if (foundErrors.Count > 0)
			{
				// OrderBy is stable, so the errors of one line keep their order.
				errors.AddRange(foundErrors.OrderBy(error => error.LineNumber).ToArray());
				// Instructions compiled before the error are discarded; the caller gets only the
				// error list.
				return null;
			}

			return new CompiledProgram(instructions, breakpoints, labels);
		}

		/// <summary>
		/// The instruction of one line; null for a line without one. Sets
		/// <paramref name="errorMessage"/> when the line is wrong.
		/// </summary>
		private static RAMInstructionBase CompileLine(RAMRawInstruction rawInstruction, Dictionary<string, int> labels, out string errorMessage)
		{
			errorMessage = null;
			string command = rawInstruction.Command;
			string argument = rawInstruction.RawArgument;

			// A line holding only a label or a comment is valid and compiles to null.
			if (command.Length == 0)
			{
				if (argument.Length != 0)
				{
					errorMessage = "Argument '" + argument + "' has no instruction.";
				}

				return null;
			}

			RAMCommandInfo commandInfo = RAMValidCommands.Instance().Find(command);
			if (commandInfo == null)
			{
				errorMessage = "Unknown instruction '" + command + "'.";
				return null;
			}

			switch (commandInfo.ArgumentKind)
			{
				case RAMArgumentKind.None:
					if (argument.Length != 0)
					{
						errorMessage = commandInfo.TextVersion + " takes no argument.";
						return null;
					}

					// Every command of argument kind None is compiled as Halt.
					return new Halt(commandInfo);

				case RAMArgumentKind.Label:
					return CompileLabelArgument(commandInfo, argument, labels, out errorMessage);

				// Every argument kind other than None and Label is parsed as a number argument.
				default:
					return CompileNumberArgument(commandInfo, argument, out errorMessage);
			}
		}

		private static RAMInstructionBase CompileLabelArgument(RAMCommandInfo commandInfo, string label, Dictionary<string, int> labels, out string errorMessage)
		{
			errorMessage = null;
			if (label.Length == 0)
			{
				errorMessage = commandInfo.TextVersion + " needs a label to jump to.";
				return null;
			}

			if (!RAMInstructionBase.IsLabelValid(label))
			{
				errorMessage = "'" + label + "' is not a valid label.";
				return null;
			}

			// The table is case-insensitive, so "JUMP LOOP" finds "loop:".
			if (!labels.ContainsKey(label))
			{
				errorMessage = "Label '" + label + "' is not defined.";
				return null;
			}

			switch (commandInfo.Command)
			{
				case RAMCommands.JUMP:
					return new Jump(commandInfo, label);
				case RAMCommands.JZERO:
					return new JumpIfZero(commandInfo, label);
				default:
					// Every label command other than JUMP and JZERO becomes JumpIfGreaterThanZero.
					return new JumpIfGreaterThanZero(commandInfo, label);
			}
		}

		private static RAMInstructionBase CompileNumberArgument(RAMCommandInfo commandInfo, string argument, out string errorMessage)
		{
			errorMessage = null;
			string modes = commandInfo.TakesConstant ? "=n, n or ^n" : "n or ^n";
			if (argument.Length == 0)
			{
				errorMessage = commandInfo.TextVersion + " needs an argument (" + modes + ").";
				return null;
			}

			ArgumentValueContext context = ArgumentValueContext.Address;
			// "^12" gives AddressOfAddress with number "12", "=5" gives Static with "5", and "7"
			// stays Address with "7".
			string number = argument;
			if (argument[0] == '=')
			{
				context = ArgumentValueContext.Static;
				number = argument.Substring(1);
			}
			else if (argument[0] == '^')
			{
				context = ArgumentValueContext.AddressOfAddress;
				number = argument.Substring(1);
			}

			Integer value = Integer.GetParsedInteger(number);
			// Rejects white space after the prefix: for "= 5" the number is " 5", which differs
			// from its trimmed form.
			if (value == null || number.Trim() != number)
			{
				errorMessage = "'" + argument + "' is not a valid argument; " + commandInfo.TextVersion + " takes " + modes + ".";
				return null;
			}

			// The format is checked first, so a malformed "=x" reports the format error before the
			// missing constant mode.
			if (context == ArgumentValueContext.Static && !commandInfo.TakesConstant)
			{
				errorMessage = commandInfo.TextVersion + " does not take a constant (=n); it takes " + modes + ".";
				return null;
			}

			// Constants may be negative, but addresses may not: "=-3" passes this check, while
			// "-3" and "^-3" are rejected.
			if (context != ArgumentValueContext.Static && value < 0)
			{
				errorMessage = "Address " + value + " is negative; memory cells are numbered from 0.";
				return null;
			}

			switch (commandInfo.Command)
			{
				case RAMCommands.LOAD:
					return new Load(commandInfo, argument, context, value);
				case RAMCommands.STORE:
					return new Store(commandInfo, argument, context, value);
				case RAMCommands.ADD:
					return new Add(commandInfo, argument, context, value);
				case RAMCommands.SUB:
					return new Subtract(commandInfo, argument, context, value);
				case RAMCommands.MULT:
					return new Multiply(commandInfo, argument, context, value);
				case RAMCommands.DIV:
					return new Divide(commandInfo, argument, context, value);
				case RAMCommands.READ:
					return new Read(commandInfo, argument, context, value);
				default:
					// Every number command other than the seven listed above becomes Write.
					return new Write(commandInfo, argument, context, value);
			}
		}
	}
}
