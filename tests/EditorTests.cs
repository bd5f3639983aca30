/*
 * Drives the RAMCode editor inside a main window through its own private handlers and fields,
 * reached by name with Field and Call, and checks the program grid, clipboard, saved files, error
 * list, toolbar state and machine. WithEditor writes the program into this test's temporary folder
 * and sets the shared static animation options. It then runs the test body on an opened window
 * through WindowTestHelper.Run and puts the options back afterwards. The small helpers press keys,
 * select rows and read toolbar tools, the grid and the tapes. The running tests use AllKinds with
 * the input 4, 6.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using InstructionEditor;
using RamMachine.Editors.RAMCodeEditor;
using RamMachine.Metadata.Options;
using RamMachine.Metadata.RAMElements.Program;
using RamMachine.Metadata.RAMElements.SimpleLine;
using Xunit;
using static RamMachine.Tests.WindowTestHelper;

namespace RamMachine.Tests
{
	/// <summary>
	/// The RAMCode editor's jobs, each driven through the editor's own handlers in a main window
	/// (under Xvfb in tests/run.sh).
	/// </summary>
	public class EditorTests : IDisposable
	{
		/// <summary>
		/// Every instruction kind with each argument form it takes; with the input 4, 6 it writes
		/// 9, 7, 7, 1 and takes every jump kind once.
		/// </summary>
		private const string AllKinds =
			"\tLOAD =5\n\tSTORE 2\n\tREAD 1\n\tREAD ^2\n\tLOAD 1\n\tADD ^2\n\tADD =1\n\tSUB =2\n\tSUB 1\n" +
			"\tMULT =3\n\tMULT 2\n\tMULT ^2\n\tSUB ^2\n\tDIV =2\n\tDIV 2\n\tDIV ^2\n\tSTORE 3\n\tSTORE ^2\n" +
			"\tWRITE =9\n\tWRITE 3\n\tWRITE ^2\n\tJZERO z\n\tJGTZ p\nz:\tHALT\np:\tLOAD =0\n\tJGTZ z\n\tJZERO e2\n" +
			"e:\tHALT\ne2:\tWRITE =1\n\tJUMP e\n";

		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own uniquely named
		/// folder, created by the constructor and removed with everything in it by Dispose.
		/// </summary>
		private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "RamMachineEditor-" + Guid.NewGuid().ToString("N"));

		public EditorTests()
		{
			Directory.CreateDirectory(m_Folder);
		}

		public void Dispose()
		{
			Directory.Delete(m_Folder, true);
		}

		#region Helpers
		/// <summary>
		/// Writes the text under the given name with the .RAMCode extension in this test's folder
		/// and returns the full path; an existing file of that name is overwritten.
		/// </summary>
		private string WriteProgram(string name, string text)
		{
			string fileName = Path.Combine(m_Folder, name + ".RAMCode");
			File.WriteAllText(fileName, text);
			return fileName;
		}

		/// <summary>
		/// Opens the program in a main window, as the command line does (a new program when it is
		/// null), and hands its editor on. The window is disposed (not closed), so it neither asks
		/// nor stores its bounds.
		/// </summary>
		private void WithEditor(string program, bool animate, Action<MainForm, RAMCodeEditor> body)
		{
			// A null program leaves fileName null, so the parameterless MainForm constructor below
			// opens a new program instead of a file.
			string fileName = program == null ? null : WriteProgram("prog", program);
			// MainForm.Options is static and shared by every test, so the four values changed here
			// or in a test body are saved first and restored in the finally block even when the
			// body fails.
			AnimationSettings animation = MainForm.Options.AnimationSettings;
			bool showExecution = animation.ShowInstructionExecution;
			bool showCopying = animation.ShowCopyingInstructionToProcessor;
			int speed = animation.AnimationSpeed;
			bool ask = MainForm.Options.MiscellaneousSettings.AskBeforeRunningProgramAtFullSpeed;
			// One flag sets both animation options, so a test either animates every stage or none.
			animation.ShowInstructionExecution = animation.ShowCopyingInstructionToProcessor = animate;
			// The editor uses AnimationSpeed as its timer interval (the animated test checks
			// this), so 2 keeps each timer-driven run short.
			animation.AnimationSpeed = 2;
			try
			{
				WindowTestHelper.Run(() =>
				{
					MainForm main = fileName == null ? new MainForm() : new MainForm(fileName);
					try
					{
						main.Show();
						main.Size = new Size(720, 560);
						// Lets the window handle the messages pending from showing and resizing
						// before the body reads its editor.
						Application.DoEvents();
						// OpenedEditors[0] is the editor opened for the file or for the new
						// program.
						body(main, (RAMCodeEditor)main.OpenedEditors[0]);
					}
					finally
					{
						main.Dispose();
					}
				});
			}
			finally
			{
				animation.ShowInstructionExecution = showExecution;
				animation.ShowCopyingInstructionToProcessor = showCopying;
				animation.AnimationSpeed = speed;
				MainForm.Options.MiscellaneousSettings.AskBeforeRunningProgramAtFullSpeed = ask;
			}
		}

		/// <summary>
		/// Toolbar tools are reached through the editor's private toolbar manager field; Enabled
		/// reads a tool's shared enabled state by its key.
		/// </summary>
		private static UltraToolbarsManager Toolbars(RAMCodeEditor editor)
		{
			return (UltraToolbarsManager)Field(editor, "ultraToolbarsManager1");
		}

		private static bool Enabled(RAMCodeEditor editor, string key)
		{
			return Toolbars(editor).Tools[key].SharedProps.Enabled;
		}

		private static InstructionsView ProgramView(RAMCodeEditor editor)
		{
			return (InstructionsView)Field(editor, "instructionsView1");
		}

		private static UltraGrid Grid(RAMCodeEditor editor)
		{
			return (UltraGrid)Field(ProgramView(editor), "ultraGrid1");
		}

		/// <summary>
		/// A key pressed in the program grid, as its KeyDown handler gets it, with its Shift and Ctrl
		/// held in the key state that Mono's Control.ModifierKeys reads.
		/// </summary>
		private static void Key(RAMCodeEditor editor, Keys keys)
		{
			// The X11 backend keeps a static keyboard object whose key_state_table is indexed by
			// virtual key code; 0x80 marks a key as held there, so Control.ModifierKeys reports
			// Shift or Ctrl while the handler runs.
			object keyboard = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Keyboard", Members).GetValue(null);
			byte[] state = (byte[])Field(keyboard, "key_state_table");
			state[(int)Keys.ShiftKey] = (byte)((keys & Keys.Shift) != 0 ? 0x80 : 0);
			state[(int)Keys.ControlKey] = (byte)((keys & Keys.Control) != 0 ? 0x80 : 0);
			try
			{
				// The handler is called directly with the grid as sender, so no real key event is
				// needed; the KeyEventArgs also carries the modifier flags from keys.
				Call(ProgramView(editor), "ultraGrid1_KeyDown", Grid(editor), new KeyEventArgs(keys));
			}
			finally
			{
				// Both entries are cleared in finally so a failing handler does not leave Shift or
				// Ctrl held for later keys.
				state[(int)Keys.ShiftKey] = state[(int)Keys.ControlKey] = 0;
			}
			// Processes any messages the handler left pending before the caller checks the result.
			Application.DoEvents();
		}

		private static void SelectRows(RAMCodeEditor editor, params int[] rows)
		{
			UltraGrid grid = Grid(editor);
			// Earlier selection is cleared so only the listed rows end up selected; the first
			// listed row becomes the active row, so rows must not be empty.
			grid.Selected.Rows.Clear();
			grid.ActiveRow = grid.Rows[rows[0]];
			foreach (int row in rows)
			{
				grid.Rows[row].Selected = true;
			}
		}

		private static string[] Lines(RAMCodeEditor editor)
		{
			// Each row becomes Label:Command Argument without its comment, so an empty row reads
			// ': ' and a HALT row ':HALT ' with a trailing space from its empty argument.
			return ProgramView(editor).ProgramLines.Cast<ProgramLine>().Select(line => line.Label + ":" + line.Command + " " + line.Argument).ToArray();
		}

		private static void SetInput(RAMCodeEditor editor, params int[] values)
		{
			for (int i = 0; i < values.Length; i++)
			{
				// Values go into input fields 0, 1, and so on, in the order given.
				editor.Machine.InputTape[i] = values[i];
			}
		}

		private static string[] Output(RAMCodeEditor editor)
		{
			// Only the first UsedFieldsCount fields are read, each turned to text.
			return Enumerable.Range(0, editor.Machine.OutputTape.UsedFieldsCount).Select(i => editor.Machine.OutputTape[i].ToString()).ToArray();
		}

		/// <summary>
		/// Stopped: the machine halted and the editor went back to its stopped menu.
		/// </summary>
		private static bool IsStopped(RAMCodeEditor editor)
		{
			return !editor.Machine.IsProgramRunning && !Enabled(editor, "stop_program");
		}

		private static bool IsPaused(RAMCodeEditor editor)
		{
			// A running program with the step tool enabled counts as paused, as after a step or on
			// reaching a breakpoint.
			return editor.Machine.IsProgramRunning && Enabled(editor, "run_step_by_step");
		}
		#endregion

		#region Writing a program
		[Fact]
		public void CopiedRowsGoToTheClipboardAsProgramTextAndPasteOrCutAsRows()
		{
			// The first line's comment and the second line's label check that copying keeps every
			// field of a row.
			WithEditor("\tLOAD =5\t; five\nx:\tSTORE 2\n\tHALT\n", false, (main, editor) =>
			{
				SelectRows(editor, 0, 1);
				Key(editor, Keys.Control | Keys.C);
				// Copied rows go out as program text, one tab-separated line per row, in row
				// order.
				Assert.Equal("\tLOAD =5\t; five\nx:\tSTORE 2\n", Clipboard.GetText());

				SelectRows(editor, 2);
				// Pasting inserts the clipboard rows above the selected row, here the HALT at
				// index 2.
				Key(editor, Keys.Control | Keys.V);
				Assert.Equal(new[] { ":LOAD =5", "x:STORE 2", ":LOAD =5", "x:STORE 2", ":HALT " }, Lines(editor));

				SelectRows(editor, 0, 3);
				// Row 0 is a LOAD =5 and row 3 an x: STORE 2, so cutting them leaves STORE 2, LOAD
				// =5, HALT and puts the same two-line text on the clipboard.
				Key(editor, Keys.Control | Keys.X);
				Assert.Equal(new[] { "x:STORE 2", ":LOAD =5", ":HALT " }, Lines(editor));
				Assert.Equal("\tLOAD =5\t; five\nx:\tSTORE 2\n", Clipboard.GetText());
				// The asterisk in the window title marks the program as changed since it was
				// opened.
				Assert.Equal("prog*", editor.Text);

				SelectRows(editor, 2);
				// Ctrl+Insert copies and Shift+Insert pastes like Ctrl+C and Ctrl+V; Key sets the
				// matching key state so the handler can tell them from a plain Insert.
				Key(editor, Keys.Control | Keys.Insert);
				Assert.Equal("\tHALT\n", Clipboard.GetText());
				SelectRows(editor, 0);
				Key(editor, Keys.Shift | Keys.Insert);
				Assert.Equal(new[] { ":HALT ", "x:STORE 2", ":LOAD =5", ":HALT " }, Lines(editor));
			});
		}

		[Fact]
		public void TabAddsARowAtTheEndInsertAddsOneAboveAndUndoRedoToolsStepThroughThem()
		{
			WithEditor("\tLOAD =5\n\tHALT\n", false, (main, editor) =>
			{
				UltraGrid grid = Grid(editor);
				// Moving to the next cell from the last row's last column, Comment, appends an
				// empty row at the end.
				grid.ActiveCell = grid.Rows[1].Cells["Comment"];
				grid.PerformAction(UltraGridAction.NextCell);
				// A plain Insert with row 1 active adds an empty row above it, giving LOAD, empty,
				// HALT, empty.
				grid.ActiveCell = grid.Rows[1].Cells["Label"];
				Key(editor, Keys.Insert);
				Assert.Equal(new[] { ":LOAD =5", ": ", ":HALT ", ": " }, Lines(editor));
				Assert.Equal("prog*", editor.Text);

				// Undo goes back one edit at a time, first the Insert and then the appended row;
				// once both are undone the title loses its asterisk and the undo tool is disabled.
				Click(editor, "undo_program");
				Assert.Equal(new[] { ":LOAD =5", ":HALT ", ": " }, Lines(editor));
				Click(editor, "undo_program");
				Assert.Equal(new[] { ":LOAD =5", ":HALT " }, Lines(editor));
				Assert.Equal("prog", editor.Text);
				Assert.False(Enabled(editor, "undo_program"));

				// Redo reapplies the earlier of the two undone edits, the appended row, and
				// enables undo again.
				Click(editor, "redo_program");
				Assert.Equal(new[] { ":LOAD =5", ":HALT ", ": " }, Lines(editor));
				Assert.True(Enabled(editor, "undo_program"));
			});
		}

		[Fact]
		public void ViewToolsHideAndShowTheirColumns()
		{
			WithEditor("\tHALT\n", false, (main, editor) =>
			{
				InstructionsView view = ProgramView(editor);
				Func<bool[]> hidden = () => new[] { view.IsLineNumberColumnHidden, view.IsCommentColumnHidden, view.IsExecCountColumnHidden, view.IsExecPercentColumnHidden };
				bool[] before = hidden();
				string[] keys = { "view_line_number_column", "view_comment_column", "view_execution_counter_column", "view_execution_percent_column" };
				for (int i = 0; i < keys.Length; i++)
				{
					Click(editor, keys[i]);
					// After the first click only the flag of column i is flipped; the second click
					// restores every flag.
					Assert.Equal(before.Select((value, k) => k == i ? !value : value), hidden());
					Click(editor, keys[i]);
					Assert.Equal(before, hidden());
				}
				// The editor starts with line numbers and comments shown and both execution
				// columns hidden.
				Assert.Equal(new[] { false, false, true, true }, before);
			});
		}

		[Fact]
		public void EscapeInACellLeavesTheProgramAsItWas()
		{
			WithEditor("\tLOAD =5\t; old\n", false, (main, editor) =>
			{
				UltraGrid grid = Grid(editor);
				grid.ActiveCell = grid.Rows[0].Cells["Comment"];
				grid.PerformAction(UltraGridAction.EnterEditMode);
				// The grid's inner DataGridView, read from its m_View field, holds the control
				// used while the cell is edited.
				Control cell = ((DataGridView)Field(grid, "m_View")).EditingControl;
				cell.Text = "zz" + cell.Text;
				// 0x100 is the Windows key-down message; passing Escape through PreProcessMessage
				// hands the editing control the key as a real key press would, which cancels the
				// edit.
				Message escape = Message.Create(cell.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero);
				cell.PreProcessMessage(ref escape);

				// Saving and reading the file back shows the comment kept its old text, without
				// the typed 'zz' prefix.
				Click(editor, "save_program");
				Assert.Equal("\tLOAD =5\t; old\n", File.ReadAllText(editor.Program.File.FullName));
			});
		}
		#endregion

		#region Files
		[Fact]
		public void SavedProgramOpensWithTheSameLinesAfterARestart()
		{
			string fileName = null;
			WithEditor("\tLOAD =5\n\tHALT\n", false, (main, editor) =>
			{
				fileName = editor.Program.File.FullName;
				// Pasting above row 1 inserts a labelled line with a comment between the two
				// existing ones.
				Clipboard.SetText("y:\tWRITE =3\t; three\n");
				SelectRows(editor, 1);
				Key(editor, Keys.Control | Keys.V);
				Assert.Equal("prog*", editor.Text);

				// Saving clears the asterisk; the file keeps the label, tabs and comment as
				// pasted.
				Click(editor, "save_program");
				Assert.Equal("prog", editor.Text);
			});
			Assert.Equal("\tLOAD =5\ny:\tWRITE =3\t; three\n\tHALT\n", File.ReadAllText(fileName));

			// A fresh main window opened on the saved file reads the same three rows back, shown
			// here without the comment.
			WindowTestHelper.Run(() =>
			{
				MainForm main = new MainForm(fileName);
				try
				{
					main.Show();
					Application.DoEvents();
					Assert.Equal(new[] { ":LOAD =5", "y:WRITE =3", ":HALT " }, Lines((RAMCodeEditor)main.OpenedEditors[0]));
				}
				finally
				{
					main.Dispose();
				}
			});
		}

		[Theory]
		[InlineData(DialogResult.Yes)]
		[InlineData(DialogResult.No)]
		[InlineData(DialogResult.Cancel)]
		public void ClosingAModifiedEditorDoesWhatTheAnswerSays(DialogResult answer)
		{
			WithEditor("\tHALT\n", false, (main, editor) =>
			{
				// The paste makes the program modified, so closing asks one question about saving.
				Clipboard.SetText("\tWRITE =3\n");
				SelectRows(editor, 0);
				Key(editor, Keys.Control | Keys.V);

				List<string> questions = Answering(answer, () => editor.Close());

				Assert.Single(questions);
				// Cancel keeps the editor open, Yes saves the pasted line before closing, and No
				// closes with the file unchanged.
				Assert.Equal(answer == DialogResult.Cancel, main.OpenedEditors.Contains(editor));
				Assert.Equal(answer == DialogResult.Yes ? "\tWRITE =3\n\tHALT\n" : "\tHALT\n", File.ReadAllText(editor.Program.File.FullName));
			});
		}

		[Fact]
		public void ClosingANewProgramWithYesAsksForItsFileNameAndKeepsItOpenIfThatIsCancelled()
		{
			string fileName = Path.Combine(m_Folder, "new.RAMCode");
			// A new program starts with a single empty row, which the paste goes above.
			WithEditor(null, false, (main, editor) =>
			{
				Clipboard.SetText("\tREAD 1\n");
				SelectRows(editor, 0);
				Key(editor, Keys.Control | Keys.V);

				// Yes to the save question but Cancel on the file dialog, the form with no message
				// text, leaves the editor open and its rows untouched.
				Answering(form => form.DialogResult = MessageText(form) != null ? DialogResult.Yes : DialogResult.Cancel, () => editor.Close());
				Assert.Contains(editor, main.OpenedEditors.Cast<RAMCodeEditor>());
				Assert.Equal(new[] { ":READ 1", ": " }, Lines(editor));

				Answering(form =>
				{
					if (MessageText(form) != null)
					{
						form.DialogResult = DialogResult.Yes;
					}
					else
					{
						// This time the file dialog gets the path, so the program is saved there
						// and its editor closes.
						ChooseFile(form, fileName);
					}
				}, () => editor.Close());
				Assert.Empty(main.OpenedEditors);
			});
			// The saved text has only the READ line; the trailing empty row is not written.
			Assert.Equal("\tREAD 1\n", File.ReadAllText(fileName));
		}

		[Fact]
		public void OpeningAFileThatIsOpenActivatesItsEditor()
		{
			string other = WriteProgram("other", "\tHALT\n");
			WithEditor("\tHALT\n", false, (main, editor) =>
			{
				// Opening a second file gives it its own editor, which becomes the active child.
				Call(main, "OpenFile", other);
				Application.DoEvents();
				Assert.NotSame(editor, main.ActiveMdiChild);

				// The path is upper-cased, yet the first editor is still found; true makes the
				// found editor the active child again.
				object found = Call(main, "GetOpenedEditorForThisFile", editor.Program.File.FullName.ToUpper(), true);
				Application.DoEvents();

				Assert.Same(editor, found);
				Assert.Same(editor, main.ActiveMdiChild);
				// No third editor is created for the file that was already open.
				Assert.Equal(2, main.OpenedEditors.Count);
			});
		}
		#endregion

		[Fact]
		public void VerifyListsEachErrorWithItsLineDoubleClickSelectsItsRowAndACorrectProgramGetsTheOKLine()
		{
			WithEditor("\tLOAD =5\n\tFOO 1\n\tSTORE =2\n\tHALT\n", false, (main, editor) =>
			{
				object errorView = Field(editor, "errorView1");
				ListView list = (ListView)Field(errorView, "listView1");

				Click(editor, "verify_program");
				// Each error's item text is its line number counted from 1.
				Assert.Equal(new[] { "2", "3" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));

				Rectangle bounds = list.Items[1].Bounds;
				Cursor.Position = list.PointToScreen(new Point(bounds.Left + 5, bounds.Top + bounds.Height / 2));
				Call(errorView, "listView1_DoubleClick", list, EventArgs.Empty);
				Assert.Equal(new[] { 2 }, Grid(editor).Selected.Rows.Cast<UltraGridRow>().Select(row => row.Index));

				SelectRows(editor, 1, 2);
				// Cutting both bad rows leaves a program that compiles, so verify shows a single
				// item with no line number and a non-empty message.
				Key(editor, Keys.Control | Keys.X);
				Click(editor, "verify_program");
				Assert.Equal(1, list.Items.Count);
				Assert.Equal("", list.Items[0].Text);
				Assert.NotEqual("", list.Items[0].SubItems[1].Text);
			});
		}

		#region Running
		[Fact]
		public void RunIsDrivenByTheTimerUntilTheMachineStops()
		{
			WithEditor(AllKinds, false, (main, editor) =>
			{
				SetInput(editor, 4, 6);
				Click(editor, "run_program");
				// Right after the click the editor's animation timer is enabled; WaitUntil then
				// lets it tick until the run ends.
				Assert.True(((System.Windows.Forms.Timer)Field(editor, "animationTimer")).Enabled);
				WaitUntil(() => IsStopped(editor));

				// The accumulator goes 4, 10, 11, 9, 5, 15, 75, 450, 444, 222, 44, 7; 7 is stored
				// in cells 3 and 5, the three WRITEs give 9, 7, 7, and JGTZ p then JZERO e2 lead
				// to WRITE =1 and the HALT at e.
				Assert.Equal(new[] { "9", "7", "7", "1" }, Output(editor));
				// The HALT that ended the run is counted in the grid too.
				Assert.Equal(1, Grid(editor).Rows[27].Cells["ExecCount"].Value);
				// Two READs moved the input head to field 2.
				Assert.Equal(2, editor.Machine.InputTape.CurrentFieldIndex);
				Assert.Equal("7", editor.Machine.Memory[3].ToString());
				// Four WRITEs ran, so WRITE's uniform cost is 4, and the report pane in the main
				// window shows the same figures as the machine's report.
				Assert.Equal("4", editor.Machine.TimeComplexityReport.GetUniformCost(Metadata.RAMElements.Command.RAMCommands.WRITE).ToString());
				object pane = Field(main, "ramCodeReportControl1");
				Assert.Equal("4", ((Control)Field(pane, "txtWRITE")).Text);
				Assert.Equal(editor.Machine.TimeComplexityReport.TotalUniformCost.ToString(), ((Control)Field(pane, "txtTimeUniCost")).Text);
			});
		}

		[Fact]
		public void AnimatedRunGivesEveryInstructionKindItsOwnAnimation()
		{
			WithEditor(AllKinds, true, (main, editor) =>
			{
				// WithEditor set AnimationSpeed to 2, and the editor uses it as its timer
				// interval.
				Assert.Equal(MainForm.Options.AnimationSettings.AnimationSpeed, ((System.Windows.Forms.Timer)Field(editor, "animationTimer")).Interval);
				object animation = Field(editor, "m_AnimationHelper");
				HashSet<string> managers = new HashSet<string>();
				SetInput(editor, 4, 6);
				// Any message box during the run is answered OK and recorded, so an empty list
				// means no error appeared.
				List<string> errors = Answering(DialogResult.OK, () =>
				{
					Click(editor, "run_program");
					while (!IsStopped(editor))
					{
						// Ticks are called directly in a loop instead of waiting for the timer, so
						// the animation manager can be read after every tick.
						Call(editor, "animationTimer_Tick", null, EventArgs.Empty);
						object manager = Field(animation, "m_CurrentAnimationManager");
						if (manager != null)
						{
							managers.Add(manager.GetType().Name);
						}
					}
				});

				Assert.Empty(errors);
				Assert.Equal(new[] { "9", "7", "7", "1" }, Output(editor));
				// Sorted ordinally so the set can be compared with this fixed list.
				Assert.Equal(new[] { "ArithmeticalAnimationManager", "CopyInstructionManager", "JGTZAnimationManager", "JZeroAnimationManager",
					"JumpAnimationManager", "ReadAnimationManager", "StoreAnimationManager", "WriteAnimationManager" }, managers.OrderBy(name => name, StringComparer.Ordinal));
			});
		}

		[Fact]
		public void StepAndRunToBreakpointPauseWhereTheyShouldWithBreakpointsChangedWhilePaused()
		{
			WithEditor("\tLOAD =1\n\tSTORE 1\n\tLOAD =2\n\tSTORE 2\n\tHALT\n", false, (main, editor) =>
			{
				// set_remove_breakpoint toggles a breakpoint on each selected row, here rows 1 and
				// 2.
				SelectRows(editor, 1, 2);
				Click(editor, "set_remove_breakpoint");

				// Stops on reaching a breakpoint line, before running it.
				Click(editor, "run_to_next_breakpoint");
				WaitUntil(() => IsPaused(editor));
				Assert.Equal(1, editor.Machine.CurrentInstructionLineIndex);
				// Only LOAD =1 has run, so the accumulator, cell 0, holds 1 and STORE 1 is next.
				Assert.Equal("1", editor.Machine.Memory[0].ToString());

				// A step runs one instruction and stops on the next line.
				SelectRows(editor, 2);
				// Toggling row 2 again removes its breakpoint, and row 4, the HALT, gets one while
				// the machine is paused.
				Click(editor, "set_remove_breakpoint");
				SelectRows(editor, 4);
				Click(editor, "set_remove_breakpoint");
				Click(editor, "run_step_by_step");
				WaitUntil(() => IsPaused(editor));
				Assert.Equal(2, editor.Machine.CurrentInstructionLineIndex);
				// The step ran STORE 1, so cell 1 holds 1.
				Assert.Equal("1", editor.Machine.Memory[1].ToString());

				// Line 2's breakpoint is gone, line 4's was set while paused.
				Click(editor, "run_to_next_breakpoint");
				WaitUntil(() => IsPaused(editor));
				Assert.Equal(4, editor.Machine.CurrentInstructionLineIndex);
				Assert.Equal("2", editor.Machine.Memory[2].ToString());

				Click(editor, "clear_all_breakpoints");
				// After clearing, all five rows' breakpoint flags are false.
				Assert.Equal(new bool[5], ProgramView(editor).CurrentlyBreakpointList);
				Click(editor, "run_program");
				WaitUntil(() => IsStopped(editor));
				// Pausing repeated and skipped nothing: each line ran exactly once over the whole
				// run.
				Assert.Equal(new[] { 1, 1, 1, 1, 1 }, editor.Machine.ExecutionCounters);
			});
		}

		[Fact]
		public void MaximumSpeedRunAsksFirstAndRunsOnItsOwnThread()
		{
			WithEditor(AllKinds, true, (main, editor) =>
			{
				// Set after WithEditor saved the old value, so it is restored afterwards; with it
				// on, the editor asks before a full-speed run.
				MainForm.Options.MiscellaneousSettings.AskBeforeRunningProgramAtFullSpeed = true;
				SetInput(editor, 4, 6);
				Thread worker = null;
				List<string> questions = Answering(DialogResult.Yes, () =>
				{
					Click(editor, "run_program_with_maximum_speed");
					// The editor's worker thread is read right after the click, before the run is
					// awaited.
					worker = (Thread)Field(editor, "m_Thread");
					WaitUntil(() => IsStopped(editor));
				});

				Assert.Single(questions);
				Assert.NotSame(Thread.CurrentThread, worker);
				Assert.Equal(new[] { "9", "7", "7", "1" }, Output(editor));
				// Row 29 is the JUMP e that takes the run to its final HALT, and it ran once.
				Assert.Equal(1, Grid(editor).Rows[29].Cells["ExecCount"].Value);
				// The editor's cursor is back to the default once the run ends.
				Assert.Equal(Cursors.Default, editor.Cursor);
			});
		}

		[Fact]
		public void StopEndsARunAndGivesTheEditorBack()
		{
			// The loop adds 1 with no end, so only the stop tool can end this run.
			WithEditor("\tLOAD =0\nl:\tADD =1\n\tJUMP l\n", false, (main, editor) =>
			{
				Click(editor, "run_program");
				WaitUntil(() => editor.Machine.NumberOfExecutedInstructions > 20);
				// Verify is disabled while the program runs.
				Assert.False(Enabled(editor, "verify_program"));

				Click(editor, "stop_program");

				// Stop takes effect with no wait: the machine has stopped, the timer is off,
				// verify is enabled and the Label column is editable again.
				Assert.True(IsStopped(editor));
				Assert.False(((System.Windows.Forms.Timer)Field(editor, "animationTimer")).Enabled);
				Assert.True(Enabled(editor, "verify_program"));
				Assert.Equal(Activation.AllowEdit, Grid(editor).DisplayLayout.Bands[0].Columns["Label"].CellActivation);
			});
		}

		[Fact]
		public void RuntimeErrorShowsItsMessageAndStopsTheRun()
		{
			WithEditor("\tREAD 1\n\tREAD 2\n\tHALT\n", false, (main, editor) =>
			{
				// Only one input value is given, so the second READ runs past the tape.
				SetInput(editor, 8);
				List<string> errors = Answering(DialogResult.OK, () =>
				{
					Click(editor, "run_program");
					WaitUntil(() => IsStopped(editor));
				});

				// The runtime error's message box is the only one recorded; afterwards run is
				// enabled and the grid is editable again.
				Assert.Equal(new[] { "READ past the end of the input tape (field 2)." }, errors);
				Assert.True(Enabled(editor, "run_program"));
				Assert.Equal(Activation.AllowEdit, Grid(editor).DisplayLayout.Bands[0].Columns["Label"].CellActivation);
			});
		}
		#endregion
	}
}
