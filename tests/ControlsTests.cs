/*
 * Creates the tape, memory and instruction controls for real inside a shown form and drives them
 * only through their public members. Each test runs inside WindowTestHelper.Run and pumps messages
 * with Application.DoEvents where a control must react to focus or layout. The tests cover writing
 * typed values back to the tape, which addresses the memory grid shows as rows, and how program
 * lines and undoable breakpoints round-trip.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using InstructionEditor;
using Infragistics.Win.UltraWinEditors;
using RamMachine.Controls;
using RamMachine.Metadata.RAMElements.Instruction;
using RamMachine.Metadata.RAMElements.Memory;
using RamMachine.Metadata.RAMElements.Program;
using RamMachine.Metadata.RAMElements.SimpleLine;
using RamMachine.Metadata.RAMElements.Tape;
using RamMachine.Structures.Math;
using Xunit;

namespace RamMachine.Tests
{
	/// <summary>
	/// The memory, tape and instruction controls, created for real and used through their own
	/// public members.
	/// </summary>
	public class ControlsTests
	{
		[Fact]
		public void TapeViewShowsTheTapeAndWritesATypedValueBack()
		{
			WindowTestHelper.Run(() =>
			{
				InputTape tape = new InputTape();
				tape[0] = 7;
				tape[1] = 8;
				TapeView view = new TapeView();
				using (Form form = WindowTestHelper.Show(view))
				{
					view.InitControl(tape);
					view.UpdateDataFromTape();
					// The editors are found by their names, searching child controls recursively.
					UltraTextEditor first = (UltraTextEditor)view.Controls.Find("field0", true)[0];
					UltraTextEditor third = (UltraTextEditor)view.Controls.Find("field2", true)[0];
					Assert.Equal("7", first.Text);

					third.Focus();
					Application.DoEvents();
					// The leading zeros are dropped on commit: the tape receives 42 and the field
					// then shows "42".
					third.Text = "0042";
					view.ExitEditMode();

					Assert.Equal(new Integer("42"), tape[2]);
					Assert.Equal("42", third.Text);
				}
			});
		}

		[Fact]
		public void MemoGridShowsCellsAndGoesToAnAddress()
		{
			WindowTestHelper.Run(() =>
			{
				RAMMemory memory = new RAMMemory();
				memory[0] = 5;
				memory[500] = 9;
				MemoGrid grid = new MemoGrid();
				using (Form form = WindowTestHelper.Show(grid))
				{
					grid.InitControl(memory);
					grid.UpdateGridFromMetadata();
					Assert.Equal(0, grid.GetRowIndexWithAddress(0));
					// Address 500 does not get a row until FixOneAddress pins it.
					Assert.True(grid.GetRowIndexWithAddress(500) < 0);

					grid.FixOneAddress(500);
					grid.UpdateGridFromMetadata();
					Assert.True(grid.GetRowIndexWithAddress(500) >= 0);

					// With five rows, two neighbouring fixed addresses show once each, in order.
					form.ClientSize = new System.Drawing.Size(600, 200);
					Application.DoEvents();
					grid.FixTwoAddresses(10, 11);
					grid.UpdateGridFromMetadata();
					// Address 0 keeps the first row, and the pinned pair fills the rest of the
					// five rows in ascending order from 10.
					Assert.Equal(new[] { "0", "10", "11", "12", "13" }, Enumerable.Range(0, 5).Select(i => grid.GetMemoryAddressAtRowIndex(i).ToString()));
				}
			});
		}

		[Fact]
		public void InstructionsViewGivesBackItsLinesAndUndoesABreakpoint()
		{
			WindowTestHelper.Run(() =>
			{
				RAMCode program = new RAMCode(new RamMachine.Metadata.Folders.File(null, "test", true));
				// The program is opened before SimpleLines is assigned.
				program.Open();
				// Parses into four lines; the empty second line keeps its place, so index 2 is
				// "WRITE =5".
				program.SimpleLines = RAMCode.ConvertStringToProgramLines("start:\tREAD 1\t; in\n\nWRITE =5\nHALT\n");
				InstructionsView view = new InstructionsView();
				using (Form form = WindowTestHelper.Show(view))
				{
					view.InitControl(program);
					Application.DoEvents();

					ProgramLine first = (ProgramLine)view.ProgramLines[0];
					// The command is upper-cased before comparing, so the check does not depend on
					// how the view stores its case.
					Assert.Equal(new[] { "start", "READ", "1", "in" }, new[] { first.Label, first.Command.ToUpperInvariant(), first.Argument, first.Comment });
					Assert.Equal(RAMCode.ConvertProgramLinesToString(program.SimpleLines), RAMCode.ConvertProgramLinesToString(view.ProgramLines));
					ArrayList raw = view.RawInstructionsParsed;
					Assert.Equal("=5", ((RAMRawInstruction)raw[2]).RawArgument);

					// The GUID lets the test select row 2 by key before toggling its breakpoint.
					view.SetRowGUID(2, "row-2");
					view.SelectRowWithGuid("row-2");
					view.EnableOrDisableBreakpointInSelectedRows();
					Assert.True(((RAMRawInstruction)view.RawInstructionsParsed[2]).IsSetBreakpoint);

					// Undo removes the breakpoint, and Redo puts it back on row 2.
					view.Undo();
					Assert.False(view.CurrentlyBreakpointList.Any(b => b));
					view.Redo();
					Assert.True(view.CurrentlyBreakpointList[2]);

					view.ClearAllBreakpoints();
					Assert.False(view.CurrentlyBreakpointList.Any(b => b));
				}
			});
		}
	}
}
