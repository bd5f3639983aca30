/*
 * Drives the main window and its editors as a user would, each on its own STA thread started by
 * WithMain, through the program's private handlers reached by reflection (Click, Call, Field).
 * Dialogs are answered by Answering timers. The constructor replaces the static MainForm options
 * with fresh ones that have animations and questions turned off, and Dispose puts back those
 * options and the language ID, so option changes do not carry over into later tests. Files each
 * test reads or writes sit in a per-instance folder that is deleted at the end. Tests that write
 * Options.xml beside the exe delete it in finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Win32;
using RamMachine.Controls;
using RamMachine.Controls.Reports;
using RamMachine.Editors.RAMCodeEditor;
using RamMachine.Editors.RAMLanguageEditor;
using RamMachine.Metadata.Options;
using RamMachine.Metadata.RAMElements.ImportExport;
using RamMachine.Metadata.RAMElements.Program;
using RamMachine.Resources;
using RamMachine.Structures.Math;
using Xunit;
using static RamMachine.Tests.WindowTestHelper;

namespace RamMachine.Tests
{
	/// <summary>
	/// The main window's jobs and the RAMCode editor's data, report, print and option jobs, each
	/// driven through the program's own handlers (under Xvfb in tests/run.sh). The dialogs they
	/// open are answered as a user would: Mono shows every dialog as a modal form.
	/// </summary>
	public class WindowProgramTests : IDisposable
	{

		/// <summary>
		/// Reads 3, 5, 7, 0 from the input tape and writes 15, 3, 105, 5, 7, 5, 3.
		/// </summary>
		private static readonly string SumProgram = Path.Combine(FindExamples(), "sum.RAMCode");

		/// <summary>
		/// The folder has a new GUID name for each test instance, so tests never see each other's
		/// files.
		/// </summary>
		private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "RamMachineWindow-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// m_Options is static, so it is read and written with a null target.
		/// </summary>
		private readonly FieldInfo m_OptionsField = typeof(MainForm).GetField("m_Options", Members);
		private readonly object m_SavedOptions;
		/// <summary>
		/// This field initializer runs before the constructor body, so it captures the language in
		/// use before any test changes it.
		/// </summary>
		private readonly object m_SavedLanguage = typeof(MainForm).GetField("m_CurrentLanguageID", Members).GetValue(null);

		public WindowProgramTests()
		{
			Directory.CreateDirectory(m_Folder);
			// The current options are saved before they are replaced, so Dispose can restore them.
			m_SavedOptions = m_OptionsField.GetValue(null);
			// Each test starts from the default options, without animations or questions.
			RAMOptions options = new RAMOptions();
			options.AnimationSettings.ShowInstructionExecution = false;
			options.AnimationSettings.ShowCopyingInstructionToProcessor = false;
			options.MiscellaneousSettings.AskBeforeRunningProgramAtFullSpeed = false;
			options.MiscellaneousSettings.PlaySoundAfterProgramVerification = false;
			m_OptionsField.SetValue(null, options);
		}

		public void Dispose()
		{
			// Options and language are restored before the folder is deleted. The delete is
			// recursive and also removes every exported file.
			m_OptionsField.SetValue(null, m_SavedOptions);
			typeof(MainForm).GetField("m_CurrentLanguageID", Members).SetValue(null, m_SavedLanguage);
			Directory.Delete(m_Folder, true);
		}

		#region Helpers
		/// <summary>
		/// Walks up from the test's base directory until it finds a folder with an "examples"
		/// subfolder.
		/// </summary>
		private static string FindExamples()
		{
			string folder = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(folder, "examples")))
			{
				// TrimEnd makes GetDirectoryName return the parent: "/a/b/bin/" would give back
				// "/a/b/bin", but "/a/b/bin" gives "/a/b".
				folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
			}
			return Path.Combine(folder, "examples");
		}

		/// <summary>
		/// Without text, only the path is returned; the tests use such paths for files the program
		/// writes itself.
		/// </summary>
		private string TempFile(string name, string text = null)
		{
			string fileName = Path.Combine(m_Folder, name);
			if (text != null)
			{
				File.WriteAllText(fileName, text);
			}
			return fileName;
		}

		/// <summary>
		/// Starts the main window as Main does (with the program, or without one; a window place
		/// stored before is taken on loading) and disposes it afterwards, so it stores no place.
		/// </summary>
		private static void WithMain(string fileName, Action<MainForm> body)
		{
			WindowTestHelper.Run(() =>
			{
				MainForm main = fileName == null ? new MainForm() : new MainForm(fileName);
				try
				{
					// A fixed size keeps layout-dependent results, such as visible tape fields and
					// memory rows, the same on every run.
					main.Bounds = new Rectangle(0, 0, 1000, 720);
					main.Show();
					// Pending messages are handled before the body runs, so the first editor is
					// fully loaded.
					Application.DoEvents();
					body(main);
				}
				finally
				{
					main.Dispose();
				}
			});
		}

		private static RAMCodeEditor Editor(MainForm main, int index = 0)
		{
			// Index 0 is the editor opened when the window starts.
			return (RAMCodeEditor)main.OpenedEditors[index];
		}

		private static void SetRange(MemoryExport dialog, string first, string last)
		{
			((TextBox)Field(dialog, "txtFirstAddress")).Text = first;
			((TextBox)Field(dialog, "txtLastAddress")).Text = last;
		}

		/// <summary>
		/// The input fills tape positions 0, 1, 2 and so on in order.
		/// </summary>
		private static void RunToTheEnd(RAMCodeEditor editor, params int[] input)
		{
			for (int i = 0; i < input.Length; i++)
			{
				editor.Machine.InputTape[i] = input[i];
			}
			Click(editor, "run_program_with_maximum_speed");
			// The wait ends only when the machine has stopped and the editor has also disabled its
			// stop tool, so the run's effects on the window are in place.
			WaitUntil(() => !editor.Machine.IsProgramRunning && !((UltraToolbarsManager)Field(editor, "ultraToolbarsManager1")).Tools["stop_program"].SharedProps.Enabled);
		}

		private static string[] Texts(TapeView tape, int count)
		{
			// Looks up the tape's fields named field0 to field{count-1} among nested children and
			// takes the first match for each.
			return Enumerable.Range(0, count).Select(i => tape.Controls.Find("field" + i, true)[0].Text).ToArray();
		}

		private static RAMCodeReportControl Report(MainForm main)
		{
			return (RAMCodeReportControl)Field(main, "ramCodeReportControl1");
		}

		private static string TimeUniformCost(MainForm main)
		{
			return ((Control)Field(Report(main), "txtTimeUniCost")).Text;
		}
		#endregion

		#region Start, main window
		[Fact]
		public void MainWindowOpensTheProgramGivenOnTheCommandLineOrANewOne()
		{
			WithMain(SumProgram, main =>
			{
				InstructionEditor.InstructionsView view = (InstructionEditor.InstructionsView)Field(Editor(main), "instructionsView1");
				Assert.Equal("sum", Editor(main).Text);
				// Both sides go through the same parse and format steps, so only the program lines
				// are compared, not the file's layout.
				Assert.Equal(RAMCode.ConvertProgramLinesToString(RAMCode.ConvertStringToProgramLines(File.ReadAllText(SumProgram))),
					RAMCode.ConvertProgramLinesToString(view.ProgramLines));
			});
			WithMain(null, main => Assert.Equal("New RAMCode", Editor(main).Text));
		}

		[Fact]
		public void FileNewOpensATabEachTimeAboutShowsAndExitClosesTheWindow()
		{
			WithMain(null, main =>
			{
				Click(main, "file_new");
				Click(main, "file_new");
				// Three editors: the one opened at start plus one for each click.
				Assert.Equal(3, main.OpenedEditors.Count);

				Type shown = null;
				Answering(form => { shown = form.GetType(); form.Close(); }, () => Click(main, "help_about"));
				Assert.Equal(typeof(About), shown);

				Click(main, "file_exit");
				// Exit only hides the window here; WithMain still disposes it.
				Assert.False(main.Visible);
			});
		}

		[Fact]
		public void MainWindowPlaceIsRememberedBetweenStarts()
		{
			// The window place is stored under HKCU\Software\Company\Product. Any existing values
			// are copied first, because the test writes to the real key.
			string keyName = "Software\\" + Application.CompanyName + "\\" + Application.ProductName;
			RegistryKey saved = Registry.CurrentUser.OpenSubKey(keyName);
			Dictionary<string, object> before = saved == null ? null : saved.GetValueNames().ToDictionary(name => name, name => saved.GetValue(name));
			try
			{
				Rectangle place = new Rectangle(40, 30, 900, 650);
				WithMain(null, main =>
				{
					main.Bounds = place;
					// Closing the window stores its bounds; the second start below must load them.
					main.Close();
				});
				WithMain(null, main => Assert.Equal(place, main.Bounds));
			}
			finally
			{
				// With false, deleting a missing key does not throw. The saved values are then
				// written back under a new key.
				Registry.CurrentUser.DeleteSubKeyTree(keyName, false);
				if (before != null)
				{
					using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName))
					{
						foreach (KeyValuePair<string, object> value in before)
						{
							key.SetValue(value.Key, value.Value);
						}
					}
				}
			}
		}

		[Fact]
		public void DroppedFilesOpenInTheirEditorsAndAnOpenOneIsActivated()
		{
			string program = TempFile("dropped.RAMCode", "\tWRITE =1\n");
			string calculator = TempFile("calc.RAMLanguage", "");
			WithMain(null, main =>
			{
				DataObject drop = new DataObject(DataFormats.FileDrop, new[] { program, calculator, TempFile("notes.txt", "") });
				Call(main, "MainForm_DragDrop", main, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None));
				// The .txt file opens nothing. Skip(1) leaves out the editor from the start, which
				// leaves one editor of each kind.
				Assert.Equal(new[] { "RAMCodeEditor", "RAMLanguageEditor" }, main.OpenedEditors.Cast<Form>().Skip(1).Select(f => f.GetType().Name).ToArray());

				Editor(main, 1).Activate();
				// Dropping an already open file again must not add a tab. Instead, after DoEvents,
				// it activates the existing tab (index 2).
				Call(main, "MainForm_DragDrop", main, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { calculator }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None));
				Application.DoEvents();
				Assert.Equal(3, main.OpenedEditors.Count);
				Assert.Same(main.OpenedEditors[2], main.ActiveMdiChild);
			});
		}

		[Fact]
		public void DragOverAcceptsOnlyProgramAndLanguageFiles()
		{
			WithMain(null, main =>
			{
				Func<string, DragDropEffects> effect = name =>
				{
					DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { Path.Combine(Path.GetTempPath(), name) }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
					Call(main, "MainForm_DragOver", main, e);
					return e.Effect;
				};
				// The extension check ignores case. A name made only of the extension, ".RAMCode",
				// is refused.
				Assert.Equal(DragDropEffects.Copy, effect("a.ramcode"));
				Assert.Equal(DragDropEffects.Copy, effect("b.RAMLanguage"));
				Assert.Equal(DragDropEffects.None, effect(".RAMCode"));
				Assert.Equal(DragDropEffects.None, effect("c.txt"));
			});
		}

		[Fact]
		public void CalculatorWorksOnIntegersOfAnyLengthAndTellsOfDivisionByZero()
		{
			string calculator = TempFile("calc.RAMLanguage", "");
			WithMain(null, main =>
			{
				main.OpenNewRAMEditor(new RamMachine.Metadata.RAMElements.Program.RAMLanguage(new RamMachine.Metadata.Folders.File(null, calculator, false)));
				RAMLanguageEditor editor = (RAMLanguageEditor)main.OpenedEditors[1];
				// Each operation's controls share a prefix: operation+"1" and operation+"2" are
				// the operands, "C" computes, and "R" shows the result or an error.
				Func<string, string, string, string> calculate = (operation, a, b) =>
				{
					((Control)Field(editor, operation + "1")).Text = a;
					((Control)Field(editor, operation + "2")).Text = b;
					((Button)Field(editor, operation + "C")).PerformClick();
					return ((Control)Field(editor, operation + "R")).Text;
				};

				// The operands are far beyond 64 bits, so only arbitrary-length arithmetic gives
				// these digits.
				Assert.Equal("1111111110111111111011111111100", calculate("add", "123456789012345678901234567890", "987654321098765432109876543210"));
				Assert.Equal("-123456789012345678901234567885", calculate("sub", "5", "123456789012345678901234567890"));
				Assert.Equal("-9999999999999999999800000000000000000001", calculate("mul", "-99999999999999999999", "99999999999999999999"));
				Assert.Equal("14285714285714285714285", calculate("div", "100000000000000000000000", "7"));
				Assert.Equal("Division by zero.", calculate("div", "12", "0"));
			});
		}
		#endregion

		#region Tapes and memory
		[Fact]
		public void InputTapeImportsScrollsExportsAndClears()
		{
			// The empty second line becomes an empty tape field. A fifth field that was never used
			// also shows empty text.
			string imported = TempFile("in.txt", "11\n\n-22\n123456789012345678901234567890\n");
			string exported = TempFile("out.txt");
			WithMain(SumProgram, main =>
			{
				RAMCodeEditor editor = Editor(main);
				TapeView tape = (TapeView)Field(editor, "inputTape");
				Answering(form => ChooseFile(form, imported), () => Click(editor, "import_input_tape"));
				Assert.Equal(new[] { "11", "", "-22", "123456789012345678901234567890", "" }, Texts(tape, 5));

				((Button)Field(tape, "goRight")).PerformClick();
				Assert.Equal("-22", Texts(tape, 2)[1]);

				Answering(form => ChooseFile(form, exported), () => Click(editor, "export_input_tape"));
				// Exporting writes back the imported text exactly, with the empty field as an
				// empty line.
				Assert.Equal(File.ReadAllText(imported), File.ReadAllText(exported));

				Click(editor, "input_tape_clear");
				Assert.Equal(0, editor.Machine.InputTape.UsedFieldsCount);
				Assert.Equal(new[] { "", "" }, Texts(tape, 2));
			});
		}

		[Fact]
		public void OutputTapeExportsAndClears()
		{
			string exported = TempFile("out.txt");
			WithMain(SumProgram, main =>
			{
				RAMCodeEditor editor = Editor(main);
				RunToTheEnd(editor, 3, 5, 7, 0);
				Answering(form => ChooseFile(form, exported), () => Click(editor, "export_output_tape"));
				// These are the outputs of the sum program for the input 3, 5, 7, 0.
				Assert.Equal(new[] { "15", "3", "105", "5", "7", "5", "3" }, File.ReadAllLines(exported));

				Click(editor, "output_tape_clear");
				Assert.Equal(0, editor.Machine.OutputTape.UsedFieldsCount);
				Assert.Equal("", Texts((TapeView)Field(editor, "outputTape"), 1)[0]);
			});
		}

		[Fact]
		public void MemoryViewScrollsAndGoesOnlyToAValidAddress()
		{
			WithMain(SumProgram, main =>
			{
				MemoGrid memory = (MemoGrid)Field(Editor(main), "memoGrid1");
				((Button)Field(memory, "btnDown")).PerformClick();
				Assert.Equal(0, memory.GetRowIndexWithAddress(1));
				((Button)Field(memory, "btnUp")).PerformClick();
				Assert.Equal(0, memory.GetRowIndexWithAddress(0));

				bool refused = false;
				Answering(form =>
				{
					Control address = (Control)Field(form, "txtMemoryAddress");
					Button go = (Button)Field(form, "btnGo");
					// A non-numeric address must disable Go before a valid one is typed and used.
					address.Text = "12ab3";
					refused = !go.Enabled;
					address.Text = "1000";
					go.PerformClick();
				}, () => ((Button)Field(memory, "btnGoToAddress")).PerformClick());
				Assert.True(refused);
				// Going to 1000 puts that address in the first row.
				Assert.Equal(0, memory.GetRowIndexWithAddress(1000));
			});
		}

		[Fact]
		public void MemoryRangeDialogTakesOnlyTwoAddressesInOrder()
		{
			WindowTestHelper.Run(() =>
			{
				using (MemoryExport dialog = new MemoryExport())
				{
					Button ok = (Button)Field(dialog, "btnOK");
					// Refused pairs: first above last, a negative address, text that is not a
					// number, and an empty field.
					foreach (string[] range in new[] { new[] { "5", "2" }, new[] { "-1", "2" }, new[] { "0", "x1" }, new[] { "", "3" } })
					{
						SetRange(dialog, range[0], range[1]);
						Assert.False(ok.Enabled);
						// FirstAddress stays null while the input is refused.
						Assert.Null(dialog.FirstAddress);
					}
					// Equal addresses are accepted as a range of one cell.
					SetRange(dialog, "7", "7");
					Assert.True(ok.Enabled);
					Assert.Equal(new Integer("7"), dialog.LastAddress);
				}
			});
		}

		[Fact]
		public void MemoryExportsTheChosenRangeAndClears()
		{
			string exported = TempFile("memory.txt");
			WithMain(SumProgram, main =>
			{
				RAMCodeEditor editor = Editor(main);
				editor.Machine.Memory[0] = 5;
				editor.Machine.Memory[2] = -8;
				// Export opens two dialogs in turn: the range dialog first, then the save dialog
				// for the file name.
				Answering(form =>
				{
					if (form is MemoryExport)
					{
						SetRange((MemoryExport)form, "0", "3");
						((Button)Field(form, "btnOK")).PerformClick();
					}
					else
					{
						ChooseFile(form, exported);
					}
				}, () => Click(editor, "export_memory"));
				// Each address in the range is written with its value, and undefined cells are
				// written as "?".
				Assert.Equal(new[] { "0 5", "1 ?", "2 -8", "3 ?" }, File.ReadAllLines(exported));

				Click(editor, "memory_clear");
				Assert.False(editor.Machine.Memory.IsMemoryValueDefined(0));
			});
		}

		[Fact]
		public void CellsTheRunningInstructionUsesAreKeptInView()
		{
			// The program stores into address 500, which is out of view when the editor opens.
			string program = TempFile("far.RAMCode", "\tLOAD =7\n\tSTORE 500\n\tHALT\n");
			// The animation of an instruction brings its cells into view.
			MainForm.Options.AnimationSettings.ShowInstructionExecution = true;
			MainForm.Options.AnimationSettings.AnimationSpeed = 2;
			WithMain(program, main =>
			{
				RAMCodeEditor editor = Editor(main);
				MemoGrid memory = (MemoGrid)Field(editor, "memoGrid1");
				UltraToolbarsManager toolbars = (UltraToolbarsManager)Field(editor, "ultraToolbarsManager1");
				Assert.True(memory.GetRowIndexWithAddress(500) < 0);
				// Steps one instruction at a time until STORE 500 has run, waiting for the step
				// tool to be enabled again after each step.
				while (!editor.Machine.Memory.IsMemoryValueDefined(500))
				{
					Click(editor, "run_step_by_step");
					WaitUntil(() => toolbars.Tools["run_step_by_step"].SharedProps.Enabled);
				}
				Assert.True(memory.GetRowIndexWithAddress(500) >= 0);
			});
		}
		#endregion

		#region Complexity report
		[Fact]
		public void ViewToolShowsAndHidesTheReportAndItsCloseButtonUnchecksTheTool()
		{
			WithMain(SumProgram, main =>
			{
				// The pane and tool are private properties, so their getters are called by name.
				DockableControlPane pane = (DockableControlPane)Call(main, "get_ComplexityReportPane");
				StateButtonTool tool = (StateButtonTool)Call(main, "get_ComplexityReportTool");
				// The report pane is open at start, so the first click closes it and the second
				// opens it again.
				Click(main, "view_complexity_report");
				Assert.True(pane.Closed);
				Click(main, "view_complexity_report");
				Assert.False(pane.Closed);

				Assert.True(tool.Checked);
				// The pane's close button is the label whose Tag is the pane; its OnClick handler
				// is invoked directly.
				Call(FindCloseButton(main, pane), "OnClick", EventArgs.Empty);
				Assert.True(pane.Closed);
				Assert.False(tool.Checked);
			});
		}

		private static Label FindCloseButton(Control parent, object pane)
		{
			foreach (Control control in parent.Controls)
			{
				// Depth-first search through all nested controls; the first match wins.
				Label found = control.Tag == pane ? control as Label : FindCloseButton(control, pane);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		[Fact]
		public void ReportFollowsTheActiveTabAndClearsWhenTheLastEditorCloses()
		{
			WithMain(SumProgram, main =>
			{
				RunToTheEnd(Editor(main), 3, 5, 7, 0);
				// 85 is the uniform time cost of the sum program with the input 3, 5, 7, 0.
				Assert.Equal("85", TimeUniformCost(main));

				Click(main, "file_new");
				// A new, unrun editor becomes active, so the report shows its zero cost.
				Assert.Equal("0", TimeUniformCost(main));
				Editor(main).Activate();
				Application.DoEvents();
				Assert.Equal("85", TimeUniformCost(main));

				Editor(main, 1).Activate();
				// Closing the second editor hands the report back to the remaining one, which
				// still shows 85.
				Editor(main, 1).Close();
				Application.DoEvents();
				Assert.Equal("85", TimeUniformCost(main));
				Editor(main).Close();
				Application.DoEvents();
				Assert.Empty(main.OpenedEditors);
				Assert.Equal("0", TimeUniformCost(main));
			});
		}

		[Fact]
		public void ReportExportsAndTheReportAndStatisticsClear()
		{
			string exported = TempFile("report.txt");
			WithMain(SumProgram, main =>
			{
				RAMCodeEditor editor = Editor(main);
				RunToTheEnd(editor, 3, 5, 7, 0);
				Answering(form => ChooseFile(form, exported), () => Click(editor, "export_complexity_report"));
				// The pattern allows any whitespace between the labels and the numbers of the
				// exported text.
				Assert.Matches(new Regex(@"Time complexity\s+Uniform cost:\s+85\s+Logarithmic cost:\s+421"), File.ReadAllText(exported));

				Click(editor, "complexity_report_clear");
				Assert.Equal("0", TimeUniformCost(main));
				// Clearing the report leaves the machine's statistics alone; only the separate
				// tool at the next step resets them.
				Assert.NotEqual(0, editor.Machine.NumberOfExecutedInstructions);
				Click(editor, "data_clear_execution_statistics");
				Assert.Equal(0, editor.Machine.NumberOfExecutedInstructions);
				Assert.All(editor.Machine.ExecutionCounters, counter => Assert.Equal(0, counter));
			});
		}
		#endregion

		#region Printing
		/// <summary>
		/// The pages that the editor's preview tools show, and their documents; the memory is
		/// previewed for addresses 0 to 199.
		/// </summary>
		private static Dictionary<string, int> PreviewedPages(RAMCodeEditor editor, Dictionary<string, PrintDocument> documents, params string[] what)
		{
			// Maps each preview key to its page count and stores the previewed document in
			// documents under the same key.
			Dictionary<string, int> pages = new Dictionary<string, int>();
			foreach (string key in what)
			{
				Answering(form =>
				{
					if (form is MemoryExport)
					{
						// The memory preview asks for a range first, and this one always takes
						// addresses 0 to 199.
						SetRange((MemoryExport)form, "0", "199");
						((Button)Field(form, "btnOK")).PerformClick();
						return true;
					}
					// Closed once it has shown its pages.
					PrintPreviewControl preview = ((PrintPreviewDialog)form).PrintPreviewControl;
					Array shown = (Array)Field(preview, "page_infos");
					// Returning false leaves the preview unanswered, so it is handed on again at
					// the next tick, until it has laid out its pages.
					if (shown == null)
					{
						return false;
					}
					pages[key] = shown.Length;
					documents[key] = preview.Document;
					form.Close();
					return true;
				}, () => Click(editor, "print_preview_" + key));
			}
			return pages;
		}

		/// <summary>
		/// Prints the program through File > Print into a file (the printer's output) and gives its
		/// page count. Only then is "print to file" on: Mono's preview would ask for a file too.
		/// </summary>
		private string PrintedPages(MainForm main)
		{
			string printed = TempFile("printed.ps");
			PrinterSettings printer = ((PageSetupDialog)Field(main, "pageSetupDialog1")).PrinterSettings;
			// Printing goes to a file only for this call and is turned off again right after.
			printer.PrintToFile = true;
			printer.PrintFileName = printed;
			Type shown = null;
			Answering(form => { shown = SystemDialog(form).GetType(); form.DialogResult = DialogResult.OK; }, () => Click(Editor(main), "print_program"));
			printer.PrintToFile = false;
			// The count is the number of lines that begin with "%%Page: " in the PostScript file,
			// prefixed by the name of the dialog that was shown.
			string pages = shown.Name + " " + Regex.Matches(File.ReadAllText(printed), "^%%Page: ", RegexOptions.Multiline).Count;
			File.Delete(printed);
			return pages;
		}

		[Fact]
		public void PreviewsShowThePagesOfEachDocumentInThePageSettings()
		{
			WithMain(SumProgram, main =>
			{
				RAMCodeEditor editor = Editor(main);
				RunToTheEnd(editor, 3, 5, 7, 0);
				Dictionary<string, PrintDocument> documents = new Dictionary<string, PrintDocument>();
				Dictionary<string, int> portrait = PreviewedPages(editor, documents, "program", "input_tape", "output_tape", "memory", "complexity_report");
				// In portrait, each document fits on one page except memory, which needs more than
				// one page for 200 addresses.
				Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { portrait["program"], portrait["input_tape"], portrait["output_tape"], portrait["complexity_report"] });
				Assert.True(portrait["memory"] > 1);

				// The page settings dialog is confirmed first; Landscape is then set on its
				// PageSettings, which the next preview uses.
				Answering(form => form.DialogResult = DialogResult.OK, () => Click(main, "page_settings"));
				((PageSetupDialog)Field(main, "pageSetupDialog1")).PageSettings.Landscape = true;
				// In landscape, the same program needs two pages.
				Assert.Equal(2, PreviewedPages(editor, documents, "program")["program"]);
				Assert.True(documents["program"].DefaultPageSettings.Landscape);
			});
		}

		[Fact]
		public void PrintSendsThePagesToThePrinter()
		{
			// The print dialog is shown and one page reaches the printer's file.
			WithMain(SumProgram, main => Assert.Equal("PrintDialog 1", PrintedPages(main)));
		}
		#endregion

		#region Options
		private static string OptionsFile
		{
			// Options.xml lives beside the exe. Tests that use it check that it is absent first
			// and delete it in finally.
			get { return Path.Combine(Application.StartupPath, "Options.xml"); }
		}

		/// <summary>
		/// Opens Tools > Options, lets change set its controls, presses the button and returns the
		/// messages that this shows.
		/// </summary>
		private static List<string> InOptions(MainForm main, Action<RamMachine.Forms.Options> change, string button)
		{
			// Gathers the message boxes opened by the button press, answered OK, through an
			// Answering of their own inside the Options dialog's answer.
			List<string> messages = new List<string>();
			Answering(options =>
			{
				change((RamMachine.Forms.Options)options);
				// A new timer: Mono does not tick a timer again while its tick handler runs.
				messages.AddRange(Answering(DialogResult.OK, () => ((Button)Field(options, button)).PerformClick()));
			}, () => Click(main, "tools_options"));
			return messages;
		}

		[Fact]
		public void OptionsOkSavesTheFileBesideTheExeAppliesAtOnceAndLoadsAtTheNextStart()
		{
			Assert.False(File.Exists(OptionsFile));
			try
			{
				WithMain(SumProgram, main =>
				{
					InOptions(main, options =>
					{
						((NumericUpDown)Field(options, "numInputTapeFieldsCount")).Value = 8;
						((Infragistics.Win.UltraWinEditors.UltraColorPicker)Field(options, "colComplexityReportBackColour")).Color = Color.LightGreen;
					}, "btnOK");

					// OK applies the new settings at once to the open editor's tape and to the
					// report.
					Assert.Equal(8, ((TapeView)Field(Editor(main), "inputTape")).ControlsCount);
					Assert.Equal(Color.LightGreen, Report(main).BackColor);
				});
				Assert.Equal(8, RAMOptions.LoadFromFile(OptionsFile).MiscellaneousSettings.NumberOfVisibleInputTapeFields);

				// Options are reset to defaults before reading the file, so the colour checked
				// below can only have come from the file.
				m_OptionsField.SetValue(null, new RAMOptions());
				Call(typeof(MainForm), "ReadOptionsFromFile");
				Assert.Equal(Color.LightGreen, MainForm.Options.AppearanceSettings.ComplexityReportBackColour);
			}
			finally
			{
				File.Delete(OptionsFile);
			}
		}

		[Fact]
		public void OptionsShowTheCurrentSettingsDefaultsAskFirstAndCancelChangesNothing()
		{
			// The count is set before the window opens, so the dialog must show it as 9.
			MainForm.Options.MiscellaneousSettings.NumberOfVisibleOutputTapeFields = 9;
			RAMOptions current = MainForm.Options;
			List<decimal> shown = new List<decimal>();
			WithMain(null, main =>
			{
				Func<RamMachine.Forms.Options, decimal> count = options => ((NumericUpDown)Field(options, "numOutputTapeFieldsCount")).Value;
				InOptions(main, options =>
				{
					shown.Add(count(options));
					// Answering No to the defaults question keeps 9; answering Yes sets the
					// default, 5.
					Answering(form => form.DialogResult = DialogResult.No, () => ((Button)Field(options, "btnSetDefaultSettings")).PerformClick());
					shown.Add(count(options));
					Answering(form => form.DialogResult = DialogResult.Yes, () => ((Button)Field(options, "btnSetDefaultSettings")).PerformClick());
					shown.Add(count(options));
				}, "btnCancel");
			});
			Assert.Equal(new decimal[] { 9, 9, 5 }, shown);
			// Cancel keeps the same options object unchanged and writes no file.
			Assert.Same(current, MainForm.Options);
			Assert.Equal(9, MainForm.Options.MiscellaneousSettings.NumberOfVisibleOutputTapeFields);
			Assert.False(File.Exists(OptionsFile));
		}

		[Fact]
		public void OtherLanguageTakesEffectAfterARestart()
		{
			try
			{
				WithMain(null, main =>
				{
					List<string> messages = InOptions(main, options =>
					{
						Infragistics.Win.UltraWinGrid.UltraCombo language = (Infragistics.Win.UltraWinGrid.UltraCombo)Field(options, "cmbLanguage");
						language.Value = "pl-PL";
					}, "btnOK");
					// Choosing another language shows exactly one message, the notice that the new
					// language is available.
					Assert.Equal(new[] { StringManager.Instance[StringName.Information_NewUILanguageIsAvailableMessage] }, messages);
				});

				string polish = null;
				WindowTestHelper.Run(() =>
				{
					// Reading the saved file and applying its language stands in for a restart;
					// the text then comes out in Polish.
					Call(typeof(MainForm), "ReadOptionsFromFile");
					Call(typeof(MainForm), "ApplyLanguageIDToUI");
					polish = StringManager.Instance[StringName.NoErrorsFound];
				});
				Assert.Equal("Nie znaleziono błędów.", polish);
			}
			finally
			{
				File.Delete(OptionsFile);
			}
		}
		#endregion
	}
}
