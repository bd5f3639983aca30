/*
 * Runs small programs to the end with EngineTestHelper and checks addressing modes, arithmetic,
 * jumps, runtime errors and the cost reports. It then steps one instruction by hand with a
 * recording IAnimation to check the order of the animation calls.
 */
using System;
using System.Collections.Generic;
using RamMachine.Metadata.RAMElements.Command;
using RamMachine.Metadata.RAMElements.Instruction;
using RamMachine.Metadata.RAMElements.RamMachine;
using Xunit;

namespace RamMachine.Tests
{
	public class EngineMachineTests
	{
		[Theory]
		[InlineData("WRITE =-7", "-7")]
		[InlineData("LOAD =7\nSTORE 3\nWRITE 3", "7")]
		[InlineData("LOAD =5\nSTORE 1\nLOAD =9\nSTORE 5\nWRITE ^1", "9")]
		[InlineData("LOAD =4\nSTORE 1\nREAD ^1\nWRITE 4", "6")]
		[InlineData("LOAD =4\nSTORE 1\nLOAD =8\nSTORE ^1\nLOAD 4\nWRITE 0", "8")]
		public void AddressingModes_ReachTheRightCell(string program, string output)
		{
			// Input 6 is on the tape; in the fourth case READ ^1 reads it into cell 4, since cell
			// 1 holds 4, and in the fifth STORE ^1 puts 8 into cell 4, which LOAD 4 brings back.
			Assert.Equal(output, EngineTestHelper.Output(EngineTestHelper.Run(program, 6)));
		}

		[Theory]
		[InlineData("LOAD =7\nADD =5\nWRITE 0", "12")]
		[InlineData("LOAD =7\nSUB =10\nWRITE 0", "-3")]
		[InlineData("LOAD =123456789\nMULT =1000000000\nWRITE 0", "123456789000000000")]
		[InlineData("LOAD =-7\nDIV =2\nWRITE 0", "-3")]
		public void Arithmetic_WorksOnTheAccumulator(string program, string output)
		{
			// 123456789 times 10^9 is beyond 32 bits, so values are wider than int; -7 DIV 2 gives
			// -3, so division truncates toward zero.
			Assert.Equal(output, EngineTestHelper.Output(EngineTestHelper.Run(program)));
		}

		[Theory]
		[InlineData("\tLOAD =3\nloop:\tWRITE 0\n\tSUB =1\n\tJGTZ loop\n\tWRITE =9", "3 2 1 9")]
		[InlineData("\tLOAD =0\n\tJZERO Zero\n\tWRITE =1\nzero:\tWRITE =2", "2")]
		[InlineData("\tLOAD =5\n\tJZERO zero\n\tWRITE =1\nzero:\tWRITE =2", "1 2")]
		[InlineData("\tJUMP end\n\tWRITE =1\nend:\n\n\tWRITE =2\n\tHALT\n\tWRITE =3", "2")]
		public void Jumps_GoToTheLabelWhenTheConditionHolds(string program, string output)
		{
			// 'Zero' finds 'zero:', so labels match regardless of case; a label with no
			// instruction passes control on to WRITE =2, and HALT ends the run before WRITE =3.
			Assert.Equal(output, EngineTestHelper.Output(EngineTestHelper.Run(program)));
		}

		[Theory]
		[InlineData("LOAD =1\nLOAD 5", 2, "Memory cell 5 is undefined.")]
		[InlineData("ADD =1", 1, "The accumulator (memory cell 0) is undefined.")]
		[InlineData("READ 1\nREAD 1", 2, "READ past the end of the input tape (field 2).")]
		[InlineData("LOAD =1\n\nDIV =0", 3, "Division by zero.")]
		[InlineData("LOAD =-1\nSTORE 1\nWRITE ^1", 3, "Memory cell 1 holds -1, which is not a valid address.")]
		public void RuntimeErrors_StopWithAMessageOnTheirLine(string program, int line, string message)
		{
			Machine machine = EngineTestHelper.Start(program, 4);
			Exception error = Assert.Throws<InvalidOperationException>(() => EngineTestHelper.RunToEnd(machine));

			Assert.Equal(message, error.Message);
			Assert.Equal(line, machine.CurrentInstructionLineIndex + 1);
		}

		[Fact]
		public void Costs_FollowTheUniformAndLogarithmicModels()
		{
			// Logarithmic time: READ 1 = l(5)+l(1) = 4, LOAD 1 = l(1)+l(5) = 4, MULT =4 = l(5)+l(4)
			// = 6, STORE 2 = l(20)+l(2) = 7, WRITE 2 = l(2)+l(20) = 7, HALT = 1.
			Machine machine = EngineTestHelper.Run("READ 1\nLOAD 1\nMULT =4\nSTORE 2\nWRITE 2\nHALT", 5);

			Assert.Equal("6", machine.TimeComplexityReport.TotalUniformCost.ToString());
			// 4 + 4 + 6 + 7 + 7 + 1 = 29.
			Assert.Equal("29", machine.TimeComplexityReport.LogarithmicCost.ToString());
			Assert.Equal("1", machine.TimeComplexityReport.GetUniformCost(RAMCommands.MULT).ToString());
			Assert.Equal("0", machine.TimeComplexityReport.GetUniformCost(RAMCommands.ADD).ToString());
			// Registers 1 (largest 5), 0 (largest 20) and 2 (largest 20): 3 + 5 + 5.
			Assert.Equal("3", machine.SpaceComplexityReport.UniformCost.ToString());
			Assert.Equal("13", machine.SpaceComplexityReport.LogarithmicCost.ToString());
			Assert.Equal(new int[] { 1, 1, 1, 1, 1, 1 }, machine.ExecutionCounters);
		}

		/// <summary>
		/// Logs each call as text so the test can check their order; SetAnimationManager also logs
		/// the input head, showing whether the tape was already read.
		/// </summary>
		private class RecordingAnimation : IAnimation
		{
			public readonly List<string> Calls = new List<string>();
			public Machine Machine;

			public void EnsureProgramLineIsVisible(int programLineIndex) { Calls.Add("line " + programLineIndex); }
			public void SetCopyInstructionManager() { Calls.Add("copy"); }
			public void UpdateControlsAfterCopyInstruction() { Calls.Add("processor"); }
			public void SetAnimationManager(RAMInstructionBase instruction) { Calls.Add(instruction.CommandInfo.TextVersion + " head " + Machine.InputTape.CurrentFieldIndex); }
			public void EnsureCurrentInputTapeFieldIsVisible() { Calls.Add("input"); }
			public void EnsureCurrentOutputTapeFieldIsVisible() { Calls.Add("output"); }
		}

		[Fact]
		public void Step_RunsAnInstructionInThreeStepsAndAnimatesItBeforeItRuns()
		{
			Machine machine = EngineTestHelper.Start("\nREAD 1", 7);
			RecordingAnimation animation = new RecordingAnimation { Machine = machine };
			machine.UpdateProgramBreakpoints(new bool[] { true, false });

			machine.GoToNextInstruction();
			Assert.True(machine.IsCurrentInstructionEmpty && machine.IsCurrentInstructionWithBreakpoint);
			machine.GoToNextInstruction();
			machine.RunCurrentInstructionStep(animation);
			machine.RunCurrentInstructionStep(animation);
			// After two of the three steps the READ is unfinished and cell 1 is still undefined.
			Assert.False(machine.IsInstructionFinished || machine.Memory.IsMemoryValueDefined(1));
			machine.RunCurrentInstructionStep(animation);

			// The head is still at field 0 when the READ's manager is set, so the animation is
			// chosen before the tape is read.
			Assert.Equal(new string[] { "line 1", "copy", "processor", "input", "READ head 0", "input" }, animation.Calls);
			Assert.True(machine.IsInstructionFinished);
			Assert.Equal("7", machine.Memory[1].ToString());
			// Moving past the last line and stepping stops the program without a HALT, and the
			// line index stays at 1.
			machine.GoToNextInstruction();
			machine.RunCurrentInstructionStep(animation);
			Assert.False(machine.IsProgramRunning || machine.IsCurrentInstructionEmpty);
			Assert.Equal(1, machine.CurrentInstructionLineIndex);
		}
	}
}
