using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;
using InstructionEditor;
using RamMachine.Controls;
using RamMachine.Controls.PrintPreview;
using RamMachine.Controls.Reports.PrintPreview;
using RamMachine.Controls.TextEditors;
using RamMachine.Editors.RAMCodeEditor.Animation;
using RamMachine.Metadata.RAMElements.Errors;
using RamMachine.Metadata.RAMElements.ImportExport;
using RamMachine.Metadata.RAMElements.Options;
using RamMachine.Metadata.RAMElements.RamMachine;
using RamMachine.Metadata.RAMElements.Reports;
using RamMachine.Resources;
using RamMachine.Utils.UI;
using Infragistics.Win.UltraWinToolbars;

namespace RamMachine.Editors.RAMCodeEditor
{
	public partial class RAMCodeEditor : RAMEditorBase
	{
		#region Toolbar tools handling

		/// <summary>
		/// Keys with no registered handler are ignored.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e) {
			ToolHandlerDelegate toolHandler = m_RegisteredTools[e.Tool.Key] as ToolHandlerDelegate;
			if (toolHandler != null) {
				toolHandler(e);
			}
		}

		/// <summary>
		/// Maps toolbar keys to handlers. Add throws on a duplicate key, so this must run only
		/// once; it is called from Load. Menu and context keys share the same handlers.
		/// </summary>
		private void RegisterMenuToolHandlers() {
			m_RegisteredTools.Add("verify_program", new ToolHandlerDelegate(ToolHandler_VerifyProgram));
			m_RegisteredTools.Add("run_program", new ToolHandlerDelegate(ToolHandler_RunProgram));
			m_RegisteredTools.Add("run_program_with_maximum_speed", new ToolHandlerDelegate(ToolHandler_RunProgramWithMaximumSpeed));
			m_RegisteredTools.Add("run_step_by_step", new ToolHandlerDelegate(ToolHandler_RunProgramStepByStep));
			m_RegisteredTools.Add("run_to_next_breakpoint", new ToolHandlerDelegate(ToolHandler_RunProgramToNextBreakpoint));
			m_RegisteredTools.Add("stop_program", new ToolHandlerDelegate(ToolHandler_StopProgram));
			m_RegisteredTools.Add("set_remove_breakpoint", new ToolHandlerDelegate(ToolHandler_SetRemoveBreakpoint));
			m_RegisteredTools.Add("clear_all_breakpoints", new ToolHandlerDelegate(ToolHandler_ClearAllBreakpoints));
			m_RegisteredTools.Add("undo_program", new ToolHandlerDelegate(ToolHandler_UndoProgram));
			m_RegisteredTools.Add("redo_program", new ToolHandlerDelegate(ToolHandler_RedoProgram));
			m_RegisteredTools.Add("save_program", new ToolHandlerDelegate(ToolHandler_SaveProgram));
			m_RegisteredTools.Add("save_program_as", new ToolHandlerDelegate(ToolHandler_SaveProgramAs));

			m_RegisteredTools.Add("view_line_number_column", new ToolHandlerDelegate(ToolHandler_ViewLineNumberColumn));
			m_RegisteredTools.Add("view_comment_column", new ToolHandlerDelegate(ToolHandler_ViewCommentColumn));
			m_RegisteredTools.Add("view_execution_counter_column", new ToolHandlerDelegate(ToolHandler_ViewExecutionCounterColumn));
			m_RegisteredTools.Add("view_execution_percent_column", new ToolHandlerDelegate(ToolHandler_ViewExecutionPercentColumn));

			m_RegisteredTools.Add("data_clear_execution_statistics", new ToolHandlerDelegate(ToolHandler_DataClearProgramEditorStatistics));
			m_RegisteredTools.Add("output_tape_clear", new ToolHandlerDelegate(ToolHandler_ClearOutputTape));
			m_RegisteredTools.Add("input_tape_clear", new ToolHandlerDelegate(ToolHandler_ClearInputTape));
			m_RegisteredTools.Add("memory_clear", new ToolHandlerDelegate(ToolHandler_ClearMemory));
			m_RegisteredTools.Add("complexity_report_clear", new ToolHandlerDelegate(ToolHandler_ClearComplexityReport));

			m_RegisteredTools.Add("export_memory", new ToolHandlerDelegate(ToolHandler_ExportMemory));
			m_RegisteredTools.Add("export_output_tape", new ToolHandlerDelegate(ToolHandler_ExportOutputTape));
			m_RegisteredTools.Add("export_input_tape", new ToolHandlerDelegate(ToolHandler_ExportInputTape));
			m_RegisteredTools.Add("import_input_tape", new ToolHandlerDelegate(ToolHandler_ImportInputTape));
			m_RegisteredTools.Add("export_complexity_report", new ToolHandlerDelegate(ToolHandler_ExportComplexityReport));

			m_RegisteredTools.Add("print_preview_program", new ToolHandlerDelegate(ToolHandler_PrintPreviewProgram));
			m_RegisteredTools.Add("print_program", new ToolHandlerDelegate(ToolHandler_PrintProgram));
			m_RegisteredTools.Add("context_print_preview_program", new ToolHandlerDelegate(ToolHandler_PrintPreviewProgram));
			m_RegisteredTools.Add("context_print_program", new ToolHandlerDelegate(ToolHandler_PrintProgram));

			m_RegisteredTools.Add("print_preview_input_tape", new ToolHandlerDelegate(ToolHandler_PrintPreviewInputTape));
			m_RegisteredTools.Add("print_input_tape", new ToolHandlerDelegate(ToolHandler_PrintInputTape));
			m_RegisteredTools.Add("context_print_preview_input_tape", new ToolHandlerDelegate(ToolHandler_PrintPreviewInputTape));
			m_RegisteredTools.Add("context_print_input_tape", new ToolHandlerDelegate(ToolHandler_PrintInputTape));

			m_RegisteredTools.Add("print_preview_output_tape", new ToolHandlerDelegate(ToolHandler_PrintPreviewOutputTape));
			m_RegisteredTools.Add("print_output_tape", new ToolHandlerDelegate(ToolHandler_PrintOutputTape));
			m_RegisteredTools.Add("context_print_preview_output_tape", new ToolHandlerDelegate(ToolHandler_PrintPreviewOutputTape));
			m_RegisteredTools.Add("context_print_output_tape", new ToolHandlerDelegate(ToolHandler_PrintOutputTape));

			m_RegisteredTools.Add("print_preview_memory", new ToolHandlerDelegate(ToolHandler_PrintPreviewMemory));
			m_RegisteredTools.Add("print_memory", new ToolHandlerDelegate(ToolHandler_PrintMemory));
			m_RegisteredTools.Add("context_print_preview_memory", new ToolHandlerDelegate(ToolHandler_PrintPreviewMemory));
			m_RegisteredTools.Add("context_print_memory", new ToolHandlerDelegate(ToolHandler_PrintMemory));

			m_RegisteredTools.Add("print_preview_complexity_report", new ToolHandlerDelegate(ToolHandler_PrintPreviewComplexityReport));
			m_RegisteredTools.Add("print_complexity_report", new ToolHandlerDelegate(ToolHandler_PrintComplexityReport));
		}

		// Program operations

		private void ToolHandler_VerifyProgram(ToolClickEventArgs e)
		{
			if (m_Machine.IsProgramRunning)
			{
				return;
			}

			VerifyProgram(true);
			ShowErrorView(true);
		}

		private void PlaySoundSuccess()
		{
			if (m_PlaySoundAfterProgramVerification)
			{
				RamMachine.Utils.Media.SoundManager.Instance.PlaySuccess();
			}
		}

		private void PlaySoundApollo13()
		{
			if (m_PlaySoundAfterProgramVerification)
			{
				RamMachine.Utils.Media.SoundManager.Instance.PlayApollo13();
			}
		}


		/// <summary>
		/// Returns whether the program compiled. On failure each error's GUID is attached to its
		/// row, so clicking an error in errorView1 selects that row through SelectRowWithGuid. The
		/// success message is shown only when asked for, while errors are always shown.
		/// </summary>
		private bool VerifyProgram(bool showReportEvenIfProgramIsOK)
		{
			ArrayList ErrorArray;

			bool compiledOK = m_Machine.Program.CompileProgram(out ErrorArray, instructionsView1.RawInstructionsParsed);

			if (compiledOK)
			{
				if (showReportEvenIfProgramIsOK)
				{
					errorView1.ClearItems();
					errorView1.AddOKMessage();
					PlaySoundSuccess();
				}
			}
			else
			{
				errorView1.ClearItems();

				foreach (CompileError error in ErrorArray)
				{
					instructionsView1.SetRowGUID(error.LineNumber, error.GUID);
				}

				errorView1.AddItems(ErrorArray);

				PlaySoundApollo13();
			}

			return compiledOK;
		}

		private void ToolHandler_RunProgram(ToolClickEventArgs e)
		{
			StartProgram(RunModes.RunWholeProgram);
		}


		/// <summary>
		/// Full-speed runs may start only when no program is running or the running one is paused;
		/// a program already running unpaused keeps its current mode.
		/// </summary>
		private void ToolHandler_RunProgramWithMaximumSpeed(ToolClickEventArgs e)
		{
			// If the program is running and paused (by clicking the "Pause" button in the toolbar), then go on
			if (m_Machine.IsProgramRunning && !m_IsProgramPaused)
			{
				return;
			}

			// If the user does not confirm, just return
			if (MainForm.Options.MiscellaneousSettings.AskBeforeRunningProgramAtFullSpeed && Messages.ShowQuestion(StringName.Question_RunProgramAtFullSpeed, MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
			{
				return;
			}

			StartProgram(RunModes.RunWithMaximumSpeed);
		}

		private void ToolHandler_RunProgramStepByStep(ToolClickEventArgs e)
		{
			StartProgram(RunModes.RunOneStep);
		}

		private void ToolHandler_RunProgramToNextBreakpoint(ToolClickEventArgs e)
		{
			StartProgram(RunModes.RunToNextBreakPoint);
		}

		private void ToolHandler_StopProgram(ToolClickEventArgs e)
		{
			StopProgramAndClearAfterAll();
		}

		/// <summary>
		/// A running, and therefore paused, program keeps its own copy of the breakpoint list, so
		/// the edited list is pushed to it.
		/// </summary>
		private void ToolHandler_SetRemoveBreakpoint(ToolClickEventArgs e) {
			instructionsView1.EnableOrDisableBreakpointInSelectedRows();

			// If there's a program running (paused), then update its breakpoints
			if (m_Machine.IsProgramRunning) {
				m_Machine.UpdateProgramBreakpoints(instructionsView1.CurrentlyBreakpointList);
			}
		}

		private void ToolHandler_ClearAllBreakpoints(ToolClickEventArgs e) {
			instructionsView1.ClearAllBreakpoints();

			// If there's a program running (paused), then update its breakpoints
			if (m_Machine.IsProgramRunning) {
				m_Machine.UpdateProgramBreakpoints(instructionsView1.CurrentlyBreakpointList);
			}
		}

		private void ToolHandler_UndoProgram(ToolClickEventArgs e)
		{
			if (m_Machine.IsProgramRunning)
			{
				return;
			}
			instructionsView1.Undo();
		}

		private void ToolHandler_RedoProgram(ToolClickEventArgs e)
		{
			if (m_Machine.IsProgramRunning)
			{
				return;
			}
			instructionsView1.Redo();
		}

		private void ToolHandler_SaveProgram(ToolClickEventArgs e)
		{
			SaveProgram();
		}

		/// <summary>
		/// If the dialog is cancelled, the file name and the program are left unchanged.
		/// </summary>
		private void ToolHandler_SaveProgramAs(ToolClickEventArgs e)
		{
			string fileName = GetFileName();
			if (fileName == null)
			{
				return;
			}

			m_Machine.Program.SetNewFileName(fileName);
			SaveProgram();
		}

		private string GetFileName()
		{
			saveFileDialog1 = new SaveFileDialog();
			// Substring drops the leading dot, because DefaultExt takes the extension without it.
			saveFileDialog1.DefaultExt = ".RAMCode".Substring(1);
			saveFileDialog1.Filter = "RAM Code File|*.RAMCode|All files|*.*";
			saveFileDialog1.Title = "Select File Name...";

			if (saveFileDialog1.ShowDialog(MainForm.Instance) == DialogResult.OK)
			{
				return saveFileDialog1.FileName;
			}

			return null;
		}

		/// <summary>
		/// A new file needs a name first. Cancelling that dialog saves nothing. The editor lines
		/// are copied into the program before Save. The modified state is cleared only if Save did
		/// not throw.
		/// </summary>
		protected override void SaveProgram()
		{
			// If this is a new program, get the full filename first
			if (m_Machine.Program.IsNewFile)
			{
				string fileName = GetFileName();
				if (fileName == null)
				{
					return;
				}

				m_Machine.Program.SetNewFileName(fileName);
			}

			try
			{
				UpdateProgramData();
				m_Machine.Program.Save();
				instructionsView1.ClearModifiedAfterSave();
				SetProgramModified(false);
			}
			catch (Exception e)
			{
				Messages.ShowError(e.Message);
			}
		}

		protected override void UpdateProgramData()
		{
			m_Machine.Program.SimpleLines = instructionsView1.ProgramLines;
		}

		private void ToolHandler_ViewLineNumberColumn(ToolClickEventArgs e)
		{
			instructionsView1.IsLineNumberColumnHidden = !instructionsView1.IsLineNumberColumnHidden;
		}

		private void ToolHandler_ViewCommentColumn(ToolClickEventArgs e)
		{
			instructionsView1.IsCommentColumnHidden = !instructionsView1.IsCommentColumnHidden;
		}

		private void ToolHandler_ViewExecutionCounterColumn(ToolClickEventArgs e)
		{
			instructionsView1.IsExecCountColumnHidden = !instructionsView1.IsExecCountColumnHidden;
		}

		private void ToolHandler_ViewExecutionPercentColumn(ToolClickEventArgs e)
		{
			instructionsView1.IsExecPercentColumnHidden = !instructionsView1.IsExecPercentColumnHidden;
		}

		/// <summary>
		/// Allowed when no program is running or the program is paused. Machine counters and view
		/// counters are both reset so the columns stay in step.
		/// </summary>
		private void ToolHandler_DataClearProgramEditorStatistics(ToolClickEventArgs e)
		{
			// If the program is running and paused (by clicking the "Pause" button in the toolbar), clear statistics, 
			// otherwise do not
			if (m_Machine.IsProgramRunning && !m_IsProgramPaused)
			{
				return;
			}

			m_Machine.ClearExecutionStatistics();

			instructionsView1.ResetStatistics(false);
		}

		/// <summary>
		/// Tape clearing requires that no program is running at all; being paused is not enough.
		/// </summary>
		private void ToolHandler_ClearInputTape(ToolClickEventArgs e) {
			// If the program is running, get out of here
			if (m_Machine.IsProgramRunning) {
				return;
			}

			// Press <esc> in the current "all ready being edited" field so the changes will not be lost
			// ClearTape() clears the "being edited" field and the changes will not be saved
			// When we will exit the edit mode out side (later), there will be a wrong result
			inputTape.ExitEditMode();

			// Clear tape
			m_Machine.InputTape.ClearTape(true);
			inputTape.UpdateDataFromTape();
		}


		/// <summary>
		/// Allowed when stopped or paused; the grid is refreshed from the cleared memory.
		/// </summary>
		private void ToolHandler_ClearMemory(ToolClickEventArgs e)
		{
			// If the program is running and paused (by clicking the "Pause" button in the toolbar), then go on
			if (m_Machine.IsProgramRunning && !m_IsProgramPaused)
			{
				return;
			}

			// Clear memory
			m_Machine.Memory.Clear();

			memoGrid1.UpdateGridFromMetadata();
		}

		private void ToolHandler_ClearComplexityReport(ToolClickEventArgs e)
		{
			// If the program is running and paused (by clicking the "Pause" button in the toolbar), then go on
			if (m_Machine.IsProgramRunning && !m_IsProgramPaused)
			{
				return;
			}

			m_Machine.TimeComplexityReport.ClearReport();
			m_Machine.SpaceComplexityReport.ClearReport();

			UpdateReportData();
		}

		private void ToolHandler_ClearOutputTape(ToolClickEventArgs e) {
			// If the program is running, get out of here
			if (m_Machine.IsProgramRunning) {
				return;
			}

			// Press <esc> in the current "all ready being edited" field so the changes will not be lost
			// ClearTape() clears the "being edited" field and the changes will not be saved
			// When we will exit the edit mode out side (later), there will be a wrong result
			outputTape.ExitEditMode();

			// Clear tape
			m_Machine.OutputTape.ClearTape(true);
			outputTape.UpdateDataFromTape();
		}

		/// <summary>
		/// Exports run only when stopped or paused. Any exception is shown as a message rather than
		/// thrown to the toolbar.
		/// </summary>
		private void ToolHandler_ExportMemory(ToolClickEventArgs e)
		{
			// If the program is running and paused (by clicking the "Pause" button in the toolbar), get out of here
			if (m_Machine.IsProgramRunning && !m_IsProgramPaused)
			{
				return;
			}

			try
			{
				new MemoryExportHelper(m_Machine.Memory, this).Export();
			}
			catch (Exception ex)
			{
				Messages.ShowError(ex.Message);
			}
		}

		private void ToolHandler_ExportOutputTape(ToolClickEventArgs e) {
			// If the program is running and paused (by clicking the "Pause" button in the toolbar), get out of here
			if (m_Machine.IsProgramRunning && !m_IsProgramPaused) {
				return;
			}

			try {
				// Press <esc> in the current "all ready being edited" field so the changes will not be lost
				outputTape.ExitEditMode();
				new IOTapeExport(m_Machine.OutputTape, this).Export();
			} catch (Exception ex) {
				Messages.ShowError(ex.Message);
			}
		}

		private void ToolHandler_ExportInputTape(ToolClickEventArgs e) {
			// If the program is running and paused (by clicking the "Pause" button in the toolbar), get out of here
			if (m_Machine.IsProgramRunning && !m_IsProgramPaused) {
				return;
			}

			try {
				// Press <esc> in the current "all ready being edited" field so the changes will not be lost
				inputTape.ExitEditMode();
				new IOTapeExport(m_Machine.InputTape, this).Export();
			} catch (Exception ex) {
				Messages.ShowError(ex.Message);
			}
		}

		private void ToolHandler_ExportComplexityReport(ToolClickEventArgs e)
		{
			// If the program is running and paused (by clicking the "Pause" button in the toolbar), get out of here
			if (m_Machine.IsProgramRunning && !m_IsProgramPaused)
			{
				return;
			}

			try
			{
				new ComplexityReportExportHelper(m_Machine.TimeComplexityReport, m_Machine.SpaceComplexityReport, this).Export();
			}
			catch (Exception ex)
			{
				Messages.ShowError(ex.Message);
			}
		}

		private void ToolHandler_ImportInputTape(ToolClickEventArgs e) {
			// If the program is running, get out of here
			if (m_Machine.IsProgramRunning) {
				return;
			}

			try {
				// Press <esc> in the current "all ready being edited" field so the changes will not be lost
				inputTape.ExitEditMode();
				new InputTapeImport(m_Machine.InputTape, this).Import();
				inputTape.UpdateDataFromTape();
			} catch (Exception ex) {
				Messages.ShowError(ex.Message);
			}
		}

		private void ShowPrintPreviewDialog(PrintDocument printDocument) {
			MainForm.Instance.ShowPrintPreviewDialog(printDocument);
		}

		private void ShowPrintDialog(PrintDocument printDocument) {
			MainForm.Instance.ShowPrintDialog(printDocument);
		}

		private void ToolHandler_PrintPreviewProgram(ToolClickEventArgs e) {
			ShowPrintPreviewDialog(instructionsView1.PrintDocument);
		}

		private void ToolHandler_PrintProgram(ToolClickEventArgs e) {
			ShowPrintDialog(instructionsView1.PrintDocument);
		}

		/// <summary>
		/// Ends any pending field edit so the printed tape includes it. The preview control is
		/// shown and hidden again before its document is returned.
		/// </summary>
		private PrintDocument InputTapeDocument {
			get {
				// Press <esc> in the current "all ready being edited" field so the changes will not be lost
				inputTape.ExitEditMode();

				m_InputTapePreview.SetTapeData(m_Machine.InputTape);

				m_InputTapePreview.Visible = true;

				m_InputTapePreview.Visible = false;

				return m_InputTapePreview.PrintDocument;
			}
		}

		private void ToolHandler_PrintPreviewInputTape(ToolClickEventArgs e) {
			ShowPrintPreviewDialog(InputTapeDocument);
		}

		private void ToolHandler_PrintInputTape(ToolClickEventArgs e) {
			ShowPrintDialog(InputTapeDocument);
		}

		private PrintDocument OutputTapeDocument {
			get {
				// Press <esc> in the current "all ready being edited" field so the changes will not be lost
				outputTape.ExitEditMode();

				m_OutputTapePreview.SetTapeData(m_Machine.OutputTape);

				m_OutputTapePreview.Visible = true;

				m_OutputTapePreview.Visible = false;

				return m_OutputTapePreview.PrintDocument;
			}
		}

		private void ToolHandler_PrintPreviewOutputTape(ToolClickEventArgs e) {
			ShowPrintPreviewDialog(OutputTapeDocument);
		}

		private void ToolHandler_PrintOutputTape(ToolClickEventArgs e) {
			ShowPrintDialog(OutputTapeDocument);
		}

		/// <summary>
		/// Asks for the address range first. If the user cancels, it returns null, and callers pass
		/// that value on as is.
		/// </summary>
		private PrintDocument MemoryDocument {
			get {
				// If user canceled, then return
				MemoryExport dlg = new MemoryExport();
				if (dlg.ShowDialog(this) != DialogResult.OK) {
					dlg.Dispose();
					return null;
				}

				// Set memory data
				m_MemoryPreview.SetMemoryData(m_Machine.Memory, dlg.FirstAddress, dlg.LastAddress);
				dlg.Dispose();

				m_MemoryPreview.Visible = true;

				m_MemoryPreview.Visible = false;

				return m_MemoryPreview.PrintDocument;
			}
		}

		private void ToolHandler_PrintPreviewMemory(ToolClickEventArgs e) {
			ShowPrintPreviewDialog(MemoryDocument);
		}

		private void ToolHandler_PrintMemory(ToolClickEventArgs e) {
			ShowPrintDialog(MemoryDocument);
		}

		/// <summary>
		/// The report preview is loaded with both the time and space reports before its document is
		/// returned.
		/// </summary>
		private PrintDocument ReportDocument {
			get {
				// Set report data
				m_ReportPreview.SetComplexityReportData(m_Machine.TimeComplexityReport, m_Machine.SpaceComplexityReport);

				m_ReportPreview.Visible = true;

				m_ReportPreview.Visible = false;

				return m_ReportPreview.PrintDocument;
			}
		}

		private void ToolHandler_PrintPreviewComplexityReport(ToolClickEventArgs e) {
			ShowPrintPreviewDialog(ReportDocument);
		}

		private void ToolHandler_PrintComplexityReport(ToolClickEventArgs e) {
			ShowPrintDialog(ReportDocument);
		}

		#endregion

		/// <summary>
		/// The views are bound to the machine objects before any events are wired or the menu is
		/// updated.
		/// </summary>
		private void RAMCodeEditor_Load(object sender, EventArgs e)
		{
			// Register event handlers for the toolbars
			RegisterMenuToolHandlers();

			// Input Tape
			inputTape.InitControl(m_Machine.InputTape);

			// Output Tape
			outputTape.InitControl(m_Machine.OutputTape);

			// Memo grid
			memoGrid1.InitControl(m_Machine.Memory);

			// Program view
			instructionsView1.InitControl(m_Machine.Program);
			
			UpdateOptionsToUI();

			// Register for event when the user clicks the errors view
			errorView1.GuidClicked += new RamMachine.Controls.Errors.ErrorView.GuidClickedDelegate(errorView1_GuidClicked);

			// Register events on InstructionsView
			instructionsView1.Modified += new InstructionsView.ModifiedDelegate(instructionsView1_Modified);
			instructionsView1.Unmodified += new InstructionsView.UnmodifiedDelegate(instructionsView1_Unmodified);
			instructionsView1.OnProgramLinesScrolled += new InstructionsView.OnProgramLinesScrolledDelegate(instructionsView1_OnProgramLinesScrolled);

			// Register events on Tapes
			inputTape.OnTapeFieldsScroll += new TapeView.OnTapeFieldsScrollDelegate(inputTape_OnTapeFieldsScroll);
			outputTape.OnTapeFieldsScroll += new TapeView.OnTapeFieldsScrollDelegate(outputTape_OnTapeFieldsScroll);

			UpdateMenu();
		}

		private void instructionsView1_Modified(Object sender)
		{
			SetProgramModified(true);
		}

		private void instructionsView1_Unmodified(Object sender)
		{
			SetProgramModified(false);
		}

		/// <summary>
		/// Showing the view reopens, pins and focuses the error pane. Hiding it closes the pane
		/// only if it is open.
		/// </summary>
		private void ShowErrorView(bool show)
		{
			if (show)
			{
				ultraDockManager1.ControlPanes[errorView1].Closed = false;
				ultraDockManager1.ControlPanes[errorView1].Pinned = true;
				errorView1.Focus();
			}
			else
			{
				if (!ultraDockManager1.ControlPanes[errorView1].Closed)
				{
					ultraDockManager1.ControlPanes[errorView1].Closed = true;
				}
			}
		}

		private void errorView1_GuidClicked(object sender, string guid)
		{
			instructionsView1.SelectRowWithGuid(guid);
		}

		/// <summary>
		/// Timer handler that drives animated and stepped runs. Enabled is tested before and again
		/// inside the lock, so a tick that waited on the lock after the timer was stopped does
		/// nothing.
		/// </summary>
		private void animationTimer_Tick(object sender, EventArgs e)
		{
			if (!animationTimer.Enabled)
			{
				return;
			}

			// A while back we had this code in an unprotected area - two threads were running it and creating problems
			lock (m_LockObject)
			{
				if (!animationTimer.Enabled)
				{
					return;
				}

				// At "maximum speed" the worker thread runs the program, so we get out of here; every
				// other run mode, the whole-program run included, is driven by this tick
				if (m_RunMode == RunModes.RunWithMaximumSpeed)
				{
					animationTimer.Enabled = false;
					return;
				}

				// Stop re-entrancy while jumping into next instruction, or while the program execution is paused
				if (m_AmIInsindeTimerTick || m_IsProgramPaused)
				{
					return;
				}

				// Set indication that we are getting into the time tick method
				m_AmIInsindeTimerTick = true;

				// If program is not running anymore - return
				if (!m_Machine.IsProgramRunning)
				{
					StopProgramAndClearAfterAll();
				}
				else
				{
					AnimateOrGoToNextInstruction();
				}

				// Re-set indication that we are getting out of the time tick method
				m_AmIInsindeTimerTick = false;
			}
		}

		/// <summary>
		/// Each call does one of two things. If an animation is still playing, it advances that
		/// animation by one frame. Otherwise it moves past the finished instruction if needed and
		/// starts the next step. AfterInstructionFinished must come before GoToNextInstruction so
		/// that step mode pauses on the instruction that just ran.
		/// </summary>
		private void AnimateOrGoToNextInstruction()
		{
			try
			{
				if (!m_AnimationHelper.IsAnimationRunning)
				{
					// If the current instruction finished, there is a need to go to next instruction
					if (m_Machine.IsInstructionFinished)
					{
						AfterInstructionFinished();
						GoToNextInstruction();
					}

					// Between two instructions process the messages in the queue
					Application.DoEvents();

					RunCurrentInstructionStep();
				}
				else
				{
					m_AnimationHelper.OnTimerTick();
				}
			}
			catch (Exception ex)
			{
				StopTimer();
				try
				{
					m_AnimationHelper.SuspendAnimation();
					m_AnimationHelper.OnCanvasPaint();
				}
				catch
				{
				}
				Messages.ShowError(ex.Message);
				try
				{
					m_AnimationHelper.ResumeAnimation();
				}
				catch
				{
				}
				StopProgramAndClearAfterAll();
			}
		}

		/// <summary>
		/// Runs machine steps until the instruction finishes or a step starts an animation. Each
		/// animation is then played out by later timer ticks. When paused, nothing runs and only
		/// the canvas is repainted.
		/// </summary>
		private void RunCurrentInstructionStep()
		{
			// There are cases I pause the program in the middle of instruction OUTPUT
			// This flag is used then to avoid further running of the instruction until I press the "Run" button (play)
			if (!m_IsProgramPaused)
			{
				// Reset animation status object
				m_AnimationHelper.ResetAnimation();

				// Run instruction step
				do
				{
					m_Machine.RunCurrentInstructionStep(m_AnimationHelper);
				}
				while (!m_Machine.IsInstructionFinished && !m_AnimationHelper.IsAnimationRunning);

				UpdateControlsFromMetadata();
			}

			m_AnimationHelper.OnCanvasPaint();
		}

		private void BeforeGoToNextInstruction()
		{
			UpdateReportData();
			UpdateExecutiveReport(false);
		}

		/// <summary>
		/// Advances past empty lines. In run-to-breakpoint mode it stops at the first line with a
		/// breakpoint, even if that line is empty, and pauses there. Reports are refreshed before
		/// the move so they include the instruction just completed.
		/// </summary>
		private void GoToNextInstruction()
		{
			BeforeGoToNextInstruction();
			do
			{
				// Go to next instruction
				m_Machine.GoToNextInstruction();

				// Handle breakpoints mode
				if (IsRunToNextBreakpointMode)
				{
					if (m_Machine.IsCurrentInstructionWithBreakpoint)
					{
						PauseProgram();
						break;
					}
				}
			}
			// Go for the next instruction until we get a non-empty one, or until program has been finished
			while (m_Machine.IsCurrentInstructionEmpty);

			// Scroll to the instruction that is going to be progressed now
			instructionsView1.EnsureRowIsVisible(m_Machine.CurrentInstructionLineIndex);
		}

		private void AfterInstructionFinished()
		{
			// If the user chose "Step into", we need to pause the program
			if (IsRunOneStepMode && m_Machine.CurrentInstructionLineIndex >= 0)
			{
				PauseProgram();
			}
		}

		protected internal void UpdateProcessorControls()
		{
			txtInstruction.Text = m_Machine.CurrentInstructionName.ToUpper();
			txtArgument.Text = m_Machine.CurrentInstructionArgumentAsString;
		}

		protected internal void EnsureProgramLineIsVisible(int programLineIndex)
		{
			instructionsView1.EnsureRowIsVisible(programLineIndex);
		}

		private void ClearProcessorControls()
		{
			txtInstruction.Text = string.Empty;
			txtArgument.Text = string.Empty;
		}

		private void UpdateControlsFromMetadata()
		{
			memoGrid1.UpdateGridFromMetadata();
			outputTape.UpdateDataFromTape();
		}

		private void panelWithTapesAndProgram_Paint(object sender, PaintEventArgs e)
		{
			m_AnimationHelper.OnCanvasPaint();
		}

		private void panelWithTapesAndProgram_Resize(object sender, EventArgs e)
		{
			m_AnimationHelper.OnCanvasResize();
		}

		private void instructionsView1_OnProgramLinesScrolled()
		{
			m_AnimationHelper.OnCanvasPaint();
		}

		private void inputTape_OnTapeFieldsScroll()
		{
			m_AnimationHelper.OnCanvasPaint();
		}

		private void outputTape_OnTapeFieldsScroll()
		{
			m_AnimationHelper.OnCanvasPaint();
		}

		protected internal Control AnimationCanvas
		{
			get
			{
				return panelWithTapesAndProgram;
			}
		}

		protected internal InstructionsView ProgramEditor
		{
			get
			{
				return instructionsView1;
			}
		}

		protected internal MemoGrid MemoryView
		{
			get
			{
				return memoGrid1;
			}
		}

		protected internal TapeView InputTape
		{
			get
			{
				return inputTape;
			}
		}

		protected internal TapeView OutputTape
		{
			get
			{
				return outputTape;
			}
		}

		/// <summary>
		/// True only while a program runs in maximum-speed mode.
		/// </summary>
		public bool IsProgramRunningInMaximumSpeed
		{
			get
			{
				return m_Machine.IsProgramRunning && m_RunMode == RunModes.RunWithMaximumSpeed;
			}
		}

		private bool IsRunToNextBreakpointMode
		{
			get
			{
				return m_RunMode == RunModes.RunToNextBreakPoint;
			}
		}

		private bool IsRunOneStepMode
		{
			get
			{
				return m_RunMode == RunModes.RunOneStep;
			}
		}

		/// <summary>
		/// Silent check before a run. Errors open the error pane, while success only closes it.
		/// </summary>
		private bool FirstProgramVerification() {
			if (!VerifyProgram(false)) {
				ShowErrorView(true);
				return false;
			}

			ShowErrorView(false);
			return true;
		}
	}
}
