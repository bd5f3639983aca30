using Infragistics.Win.UltraWinToolbars;

namespace RamMachine.Editors.RAMCodeEditor.Menu
{
	/// <summary>
	/// Enables the RAMCode editor's tools for the state of the run, as the tool handlers allow
	/// them. Tools not named here (saving, breakpoints, column views, printing the program) stay
	/// enabled in every state; undo and redo are set afterwards by the editor.
	/// </summary>
	public class MenuHelper
	{
		#region Tool keys
		/// <summary>
		/// Only while no program runs: verifying, and changing the tapes from outside.
		/// </summary>
		private static readonly string[] m_StoppedTools = new string[] {
			"verify_program", "input_tape_clear", "output_tape_clear", "import_input_tape", "undo_program", "redo_program" };

		/// <summary>
		/// While no program runs or the run is paused: starting or resuming a run, clearing the
		/// statistics, the memory and the report, and exporting.
		/// </summary>
		private static readonly string[] m_StoppedOrPausedTools = new string[] {
			"run_program", "run_step_by_step", "run_to_next_breakpoint", "run_program_with_maximum_speed",
			"data_clear_execution_statistics", "memory_clear", "complexity_report_clear",
			"export_memory", "export_output_tape", "export_input_tape", "export_complexity_report" };

		/// <summary>
		/// Only while a program runs.
		/// </summary>
		private static readonly string[] m_RunningTools = new string[] { "stop_program" };

		/// <summary>
		/// Printing the machine's data, which a run at maximum speed changes on its own thread
		/// while the print would read it; other runs change it only between timer ticks.
		/// </summary>
		private static readonly string[] m_MachineDataPrintTools = new string[] {
			"print_input_tape", "print_output_tape", "print_memory", "print_complexity_report",
			"print_preview_input_tape", "print_preview_output_tape", "print_preview_memory", "print_preview_complexity_report",
			"context_print_input_tape", "context_print_output_tape", "context_print_memory",
			"context_print_preview_input_tape", "context_print_preview_output_tape", "context_print_preview_memory" };
		#endregion

		public void UpdateMenu(bool isProgramRunning, bool isProgramPaused, UltraToolbarsManager toolbars, RunModes runMode)
		{
			bool isRunPaused = isProgramRunning && isProgramPaused;
			bool isRunningAtMaximumSpeed = isProgramRunning && !isProgramPaused && runMode == RunModes.RunWithMaximumSpeed;

			SetEnabled(toolbars, m_StoppedTools, !isProgramRunning);
			SetEnabled(toolbars, m_StoppedOrPausedTools, !isProgramRunning || isRunPaused);
			SetEnabled(toolbars, m_RunningTools, isProgramRunning);
			SetEnabled(toolbars, m_MachineDataPrintTools, !isRunningAtMaximumSpeed);
		}

		private static void SetEnabled(UltraToolbarsManager toolbars, string[] toolKeys, bool enabled)
		{
			foreach (string toolKey in toolKeys)
			{
				toolbars.Tools[toolKey].SharedProps.Enabled = enabled;
			}
		}
	}
}
