using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win;
using RamMachine;
using RamMachine.Editors;
using RamMachine.Controls;
using RamMachine.Metadata.RAMElements.ErrorList;
using RamMachine.Metadata.RAMElements.Tape;

namespace RamMachine.Editors.RAMCodeEditor
{
	/// <summary>
	/// RAM Code Editor
	/// </summary>
	public partial class RAMCodeEditor : RAMEditorBase
	{     
		/// <summary>
		/// Initializes form elements.
		/// </summary>
		private new void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RamMachine.Editors.RAMCodeEditor.RAMCodeEditor));
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("64df2671-5a04-4c01-80c2-3527848568b2"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("211f3461-3f8f-4ebd-97f1-f13ac0a93d7b"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("64df2671-5a04-4c01-80c2-3527848568b2"), -1);
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("RamCodeToolbar");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("verify_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("run_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stop_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("run_step_by_step");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("run_to_next_breakpoint");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("set_remove_breakpoint");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("undo_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("redo_program");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainToolbar");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Program");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool42 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Data Exchange");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("InputTapeToolbar");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Input Tape Menu");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar4 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainContextToolbar");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Main Context Menu");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar5 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("OutputTapeToolbar");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Output Tape Menu");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar6 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MemoryToolbar");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Memory Menu");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar7 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ProgramToolbar");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Program Menu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("verify_program");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("run_program");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stop_program");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("run_step_by_step");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("run_to_next_breakpoint");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("set_remove_breakpoint");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("redo_program");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("undo_program");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save_program_as");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Print");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Print_Preview");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save_program");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Data Exchange");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Memory");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Input_Tape");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Output_Tape");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Program_Editor");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Complexity_Report");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Memory");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("memory_clear");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("export_memory");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Input_Tape");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("input_tape_clear");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("import_input_tape");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("export_input_tape");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Output_Tape");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("output_tape_clear");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("export_output_tape");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("export_output_tape");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("export_input_tape");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("import_input_tape");
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("export_memory");
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Print");
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_memory");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_input_tape");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_output_tape");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_complexity_report");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_program");
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_input_tape");
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_output_tape");
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Print_Preview");
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_preview_memory");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_preview_input_tape");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_preview_output_tape");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_preview_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_preview_complexity_report");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_preview_program");
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_preview_input_tape");
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_preview_output_tape");
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("undo_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("redo_program");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("view_line_number_column", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("view_comment_column", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("view_execution_counter_column", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("view_execution_percent_column", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("view_execution_counter_column", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("view_execution_percent_column", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("view_line_number_column", "");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool24 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Program_Editor");
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("data_clear_execution_statistics");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("data_clear_execution_statistics");
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("input_tape_clear");
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("output_tape_clear");
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save_program_as");
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool25 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("verify_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("run_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stop_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("run_step_by_step");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("run_to_next_breakpoint");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("set_remove_breakpoint");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("clear_all_breakpoints");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("run_program_with_maximum_speed");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_preview_memory");
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_memory");
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_complexity_report");
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("print_preview_complexity_report");
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool26 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Complexity_Report");
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("complexity_report_clear");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("export_complexity_report");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("complexity_report_clear");
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("export_complexity_report");
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("memory_clear");
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("clear_all_breakpoints");
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool27 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Input Tape Menu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("input_tape_clear");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("import_input_tape");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("export_input_tape");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("context_print_input_tape");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("context_print_preview_input_tape");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool28 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Main Context Menu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool29 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool30 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool31 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Program");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool32 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Data Exchange");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool33 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Output Tape Menu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("output_tape_clear");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool82 = new Infragistics.Win.UltraWinToolbars.ButtonTool("export_output_tape");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool83 = new Infragistics.Win.UltraWinToolbars.ButtonTool("context_print_output_tape");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84 = new Infragistics.Win.UltraWinToolbars.ButtonTool("context_print_preview_output_tape");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool34 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Memory Menu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool86 = new Infragistics.Win.UltraWinToolbars.ButtonTool("memory_clear");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool87 = new Infragistics.Win.UltraWinToolbars.ButtonTool("export_memory");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool88 = new Infragistics.Win.UltraWinToolbars.ButtonTool("context_print_memory");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool89 = new Infragistics.Win.UltraWinToolbars.ButtonTool("context_print_preview_memory");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool90 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool35 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Program Menu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool91 = new Infragistics.Win.UltraWinToolbars.ButtonTool("verify_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool92 = new Infragistics.Win.UltraWinToolbars.ButtonTool("run_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool93 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stop_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool94 = new Infragistics.Win.UltraWinToolbars.ButtonTool("run_step_by_step");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool95 = new Infragistics.Win.UltraWinToolbars.ButtonTool("run_to_next_breakpoint");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool96 = new Infragistics.Win.UltraWinToolbars.ButtonTool("set_remove_breakpoint");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool97 = new Infragistics.Win.UltraWinToolbars.ButtonTool("clear_all_breakpoints");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool98 = new Infragistics.Win.UltraWinToolbars.ButtonTool("run_program_with_maximum_speed");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool99 = new Infragistics.Win.UltraWinToolbars.ButtonTool("undo_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool100 = new Infragistics.Win.UltraWinToolbars.ButtonTool("redo_program");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("view_line_number_column", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("view_comment_column", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool10 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("view_execution_counter_column", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool11 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("view_execution_percent_column", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool101 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool102 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save_program_as");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool103 = new Infragistics.Win.UltraWinToolbars.ButtonTool("context_print_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool104 = new Infragistics.Win.UltraWinToolbars.ButtonTool("context_print_preview_program");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool105 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool106 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool107 = new Infragistics.Win.UltraWinToolbars.ButtonTool("context_print_input_tape");
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool108 = new Infragistics.Win.UltraWinToolbars.ButtonTool("context_print_output_tape");
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool109 = new Infragistics.Win.UltraWinToolbars.ButtonTool("context_print_memory");
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool110 = new Infragistics.Win.UltraWinToolbars.ButtonTool("context_print_program");
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool111 = new Infragistics.Win.UltraWinToolbars.ButtonTool("context_print_preview_input_tape");
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool112 = new Infragistics.Win.UltraWinToolbars.ButtonTool("context_print_preview_output_tape");
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool113 = new Infragistics.Win.UltraWinToolbars.ButtonTool("context_print_preview_memory");
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool114 = new Infragistics.Win.UltraWinToolbars.ButtonTool("context_print_preview_program");
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool115 = new Infragistics.Win.UltraWinToolbars.ButtonTool("run_program_with_maximum_speed");
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool12 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("view_comment_column", "");
			this.errorView1 = new RamMachine.Controls.Errors.ErrorView();
			this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.panelWithMemory = new System.Windows.Forms.Panel();
			this.grbProcessor = new Infragistics.Win.Misc.UltraGroupBox();
			this.txtArgument = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtInstruction = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblArgument = new Infragistics.Win.Misc.UltraLabel();
			this.lblInstruction = new Infragistics.Win.Misc.UltraLabel();
			this.memoGrid1 = new RamMachine.Controls.MemoGrid();
			this.splitter1 = new RamMachine.Controls.Others.MySplitter();
			this.panelWithTapesAndProgram = new System.Windows.Forms.Panel();
			this.instructionsView1 = new InstructionEditor.InstructionsView();
			this.outputTape = new RamMachine.Controls.TapeView();
			this.inputTape = new RamMachine.Controls.TapeView();
			this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._RAMEditorBaseUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._RAMEditorBaseUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._RAMEditorBaseUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._RAMEditorBaseUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._RAMEditorBaseAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._RAMEditorBase_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._RAMEditorBase_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._RAMEditorBase_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.animationTimer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			this.panelWithMemory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grbProcessor)).BeginInit();
			this.grbProcessor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtArgument)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstruction)).BeginInit();
			this.panelWithTapesAndProgram.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.SuspendLayout();
			// 
			// errorView1
			// 
			this.errorView1.AccessibleDescription = ((string)(resources.GetObject("errorView1.AccessibleDescription")));
			this.errorView1.AccessibleName = ((string)(resources.GetObject("errorView1.AccessibleName")));
			this.errorView1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("errorView1.Anchor")));
			this.errorView1.AutoScroll = ((bool)(resources.GetObject("errorView1.AutoScroll")));
			this.errorView1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("errorView1.AutoScrollMargin")));
			this.errorView1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("errorView1.AutoScrollMinSize")));
			this.errorView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("errorView1.BackgroundImage")));
			this.errorView1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("errorView1.Dock")));
			this.errorView1.Enabled = ((bool)(resources.GetObject("errorView1.Enabled")));
			this.errorView1.Font = ((System.Drawing.Font)(resources.GetObject("errorView1.Font")));
			this.errorView1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("errorView1.ImeMode")));
			this.errorView1.Location = ((System.Drawing.Point)(resources.GetObject("errorView1.Location")));
			this.errorView1.Name = "errorView1";
			this.errorView1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("errorView1.RightToLeft")));
			this.errorView1.Size = ((System.Drawing.Size)(resources.GetObject("errorView1.Size")));
			this.errorView1.TabIndex = ((int)(resources.GetObject("errorView1.TabIndex")));
			this.errorView1.Visible = ((bool)(resources.GetObject("errorView1.Visible")));
			// 
			// ultraDataSource1
			// 
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
																		 ultraDataColumn1});
			// 
			// panelWithMemory
			// 
			this.panelWithMemory.AccessibleDescription = ((string)(resources.GetObject("panelWithMemory.AccessibleDescription")));
			this.panelWithMemory.AccessibleName = ((string)(resources.GetObject("panelWithMemory.AccessibleName")));
			this.panelWithMemory.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelWithMemory.Anchor")));
			this.panelWithMemory.AutoScroll = ((bool)(resources.GetObject("panelWithMemory.AutoScroll")));
			this.panelWithMemory.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelWithMemory.AutoScrollMargin")));
			this.panelWithMemory.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelWithMemory.AutoScrollMinSize")));
			this.panelWithMemory.BackColor = System.Drawing.Color.LightSkyBlue;
			this.panelWithMemory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelWithMemory.BackgroundImage")));
			this.panelWithMemory.Controls.Add(this.grbProcessor);
			this.panelWithMemory.Controls.Add(this.memoGrid1);
			this.panelWithMemory.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelWithMemory.Dock")));
			this.panelWithMemory.Enabled = ((bool)(resources.GetObject("panelWithMemory.Enabled")));
			this.panelWithMemory.Font = ((System.Drawing.Font)(resources.GetObject("panelWithMemory.Font")));
			this.panelWithMemory.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelWithMemory.ImeMode")));
			this.panelWithMemory.Location = ((System.Drawing.Point)(resources.GetObject("panelWithMemory.Location")));
			this.panelWithMemory.Name = "panelWithMemory";
			this.panelWithMemory.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelWithMemory.RightToLeft")));
			this.panelWithMemory.Size = ((System.Drawing.Size)(resources.GetObject("panelWithMemory.Size")));
			this.panelWithMemory.TabIndex = ((int)(resources.GetObject("panelWithMemory.TabIndex")));
			this.panelWithMemory.Text = resources.GetString("panelWithMemory.Text");
			this.panelWithMemory.Visible = ((bool)(resources.GetObject("panelWithMemory.Visible")));
			// 
			// grbProcessor
			// 
			this.grbProcessor.AccessibleDescription = ((string)(resources.GetObject("grbProcessor.AccessibleDescription")));
			this.grbProcessor.AccessibleName = ((string)(resources.GetObject("grbProcessor.AccessibleName")));
			this.grbProcessor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grbProcessor.Anchor")));
			appearance.FontData.BoldAsString = ((string)(resources.GetObject("resource.BoldAsString")));
			appearance.FontData.ItalicAsString = ((string)(resources.GetObject("resource.ItalicAsString")));
			appearance.FontData.Name = ((string)(resources.GetObject("resource.Name")));
			appearance.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance.FontData.StrikeoutAsString = ((string)(resources.GetObject("resource.StrikeoutAsString")));
			appearance.FontData.UnderlineAsString = ((string)(resources.GetObject("resource.UnderlineAsString")));
			this.grbProcessor.Appearance = appearance;
			this.grbProcessor.BackColor = System.Drawing.Color.LightYellow;
			this.grbProcessor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grbProcessor.BackgroundImage")));
			this.grbProcessor.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
			this.grbProcessor.Controls.Add(this.txtArgument);
			this.grbProcessor.Controls.Add(this.txtInstruction);
			this.grbProcessor.Controls.Add(this.lblArgument);
			this.grbProcessor.Controls.Add(this.lblInstruction);
			this.grbProcessor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grbProcessor.Dock")));
			this.grbProcessor.Enabled = ((bool)(resources.GetObject("grbProcessor.Enabled")));
			this.grbProcessor.Font = ((System.Drawing.Font)(resources.GetObject("grbProcessor.Font")));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.grbProcessor.HeaderAppearance = appearance1;
			this.grbProcessor.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.grbProcessor.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
			this.grbProcessor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grbProcessor.ImeMode")));
			this.grbProcessor.Location = ((System.Drawing.Point)(resources.GetObject("grbProcessor.Location")));
			this.grbProcessor.Name = "grbProcessor";
			this.grbProcessor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grbProcessor.RightToLeft")));
			this.grbProcessor.Size = ((System.Drawing.Size)(resources.GetObject("grbProcessor.Size")));
			this.grbProcessor.SupportThemes = false;
			this.grbProcessor.TabIndex = ((int)(resources.GetObject("grbProcessor.TabIndex")));
			this.grbProcessor.Text = resources.GetString("grbProcessor.Text");
			this.grbProcessor.Visible = ((bool)(resources.GetObject("grbProcessor.Visible")));
			// 
			// txtArgument
			// 
			this.txtArgument.AccessibleDescription = ((string)(resources.GetObject("txtArgument.AccessibleDescription")));
			this.txtArgument.AccessibleName = ((string)(resources.GetObject("txtArgument.AccessibleName")));
			this.txtArgument.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtArgument.Anchor")));
			appearance2.FontData.BoldAsString = ((string)(resources.GetObject("resource.BoldAsString1")));
			appearance2.FontData.ItalicAsString = ((string)(resources.GetObject("resource.ItalicAsString1")));
			appearance2.FontData.Name = ((string)(resources.GetObject("resource.Name1")));
			appearance2.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
			appearance2.FontData.StrikeoutAsString = ((string)(resources.GetObject("resource.StrikeoutAsString1")));
			appearance2.FontData.UnderlineAsString = ((string)(resources.GetObject("resource.UnderlineAsString1")));
			appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.txtArgument.Appearance = appearance2;
			this.txtArgument.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtArgument.BackgroundImage")));
			this.txtArgument.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.txtArgument.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtArgument.Dock")));
			this.txtArgument.Enabled = ((bool)(resources.GetObject("txtArgument.Enabled")));
			this.txtArgument.Font = ((System.Drawing.Font)(resources.GetObject("txtArgument.Font")));
			this.txtArgument.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtArgument.ImeMode")));
			this.txtArgument.Location = ((System.Drawing.Point)(resources.GetObject("txtArgument.Location")));
			this.txtArgument.Name = "txtArgument";
			this.txtArgument.ReadOnly = true;
			this.txtArgument.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtArgument.RightToLeft")));
			this.txtArgument.Size = ((System.Drawing.Size)(resources.GetObject("txtArgument.Size")));
			this.txtArgument.TabIndex = ((int)(resources.GetObject("txtArgument.TabIndex")));
			this.txtArgument.Text = resources.GetString("txtArgument.Text");
			this.txtArgument.Visible = ((bool)(resources.GetObject("txtArgument.Visible")));
			// 
			// txtInstruction
			// 
			this.txtInstruction.AccessibleDescription = ((string)(resources.GetObject("txtInstruction.AccessibleDescription")));
			this.txtInstruction.AccessibleName = ((string)(resources.GetObject("txtInstruction.AccessibleName")));
			this.txtInstruction.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtInstruction.Anchor")));
			appearance3.FontData.BoldAsString = ((string)(resources.GetObject("resource.BoldAsString2")));
			appearance3.FontData.ItalicAsString = ((string)(resources.GetObject("resource.ItalicAsString2")));
			appearance3.FontData.Name = ((string)(resources.GetObject("resource.Name2")));
			appearance3.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
			appearance3.FontData.StrikeoutAsString = ((string)(resources.GetObject("resource.StrikeoutAsString2")));
			appearance3.FontData.UnderlineAsString = ((string)(resources.GetObject("resource.UnderlineAsString2")));
			appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.txtInstruction.Appearance = appearance3;
			this.txtInstruction.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtInstruction.BackgroundImage")));
			this.txtInstruction.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.txtInstruction.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtInstruction.Dock")));
			this.txtInstruction.Enabled = ((bool)(resources.GetObject("txtInstruction.Enabled")));
			this.txtInstruction.Font = ((System.Drawing.Font)(resources.GetObject("txtInstruction.Font")));
			this.txtInstruction.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtInstruction.ImeMode")));
			this.txtInstruction.Location = ((System.Drawing.Point)(resources.GetObject("txtInstruction.Location")));
			this.txtInstruction.Name = "txtInstruction";
			this.txtInstruction.ReadOnly = true;
			this.txtInstruction.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtInstruction.RightToLeft")));
			this.txtInstruction.Size = ((System.Drawing.Size)(resources.GetObject("txtInstruction.Size")));
			this.txtInstruction.TabIndex = ((int)(resources.GetObject("txtInstruction.TabIndex")));
			this.txtInstruction.Text = resources.GetString("txtInstruction.Text");
			this.txtInstruction.Visible = ((bool)(resources.GetObject("txtInstruction.Visible")));
			// 
			// lblArgument
			// 
			this.lblArgument.AccessibleDescription = ((string)(resources.GetObject("lblArgument.AccessibleDescription")));
			this.lblArgument.AccessibleName = ((string)(resources.GetObject("lblArgument.AccessibleName")));
			this.lblArgument.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblArgument.Anchor")));
			appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblArgument.Appearance = appearance4;
			this.lblArgument.AutoSize = ((bool)(resources.GetObject("lblArgument.AutoSize")));
			this.lblArgument.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblArgument.BackgroundImage")));
			this.lblArgument.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblArgument.Dock")));
			this.lblArgument.Enabled = ((bool)(resources.GetObject("lblArgument.Enabled")));
			this.lblArgument.Font = ((System.Drawing.Font)(resources.GetObject("lblArgument.Font")));
			this.lblArgument.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblArgument.ImeMode")));
			this.lblArgument.Location = ((System.Drawing.Point)(resources.GetObject("lblArgument.Location")));
			this.lblArgument.Name = "lblArgument";
			this.lblArgument.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblArgument.RightToLeft")));
			this.lblArgument.Size = ((System.Drawing.Size)(resources.GetObject("lblArgument.Size")));
			this.lblArgument.TabIndex = ((int)(resources.GetObject("lblArgument.TabIndex")));
			this.lblArgument.Text = resources.GetString("lblArgument.Text");
			this.lblArgument.Visible = ((bool)(resources.GetObject("lblArgument.Visible")));
			// 
			// lblInstruction
			// 
			this.lblInstruction.AccessibleDescription = ((string)(resources.GetObject("lblInstruction.AccessibleDescription")));
			this.lblInstruction.AccessibleName = ((string)(resources.GetObject("lblInstruction.AccessibleName")));
			this.lblInstruction.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblInstruction.Anchor")));
			appearance5.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblInstruction.Appearance = appearance5;
			this.lblInstruction.AutoSize = ((bool)(resources.GetObject("lblInstruction.AutoSize")));
			this.lblInstruction.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblInstruction.BackgroundImage")));
			this.lblInstruction.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblInstruction.Dock")));
			this.lblInstruction.Enabled = ((bool)(resources.GetObject("lblInstruction.Enabled")));
			this.lblInstruction.Font = ((System.Drawing.Font)(resources.GetObject("lblInstruction.Font")));
			this.lblInstruction.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblInstruction.ImeMode")));
			this.lblInstruction.Location = ((System.Drawing.Point)(resources.GetObject("lblInstruction.Location")));
			this.lblInstruction.Name = "lblInstruction";
			this.lblInstruction.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblInstruction.RightToLeft")));
			this.lblInstruction.Size = ((System.Drawing.Size)(resources.GetObject("lblInstruction.Size")));
			this.lblInstruction.TabIndex = ((int)(resources.GetObject("lblInstruction.TabIndex")));
			this.lblInstruction.Text = resources.GetString("lblInstruction.Text");
			this.lblInstruction.Visible = ((bool)(resources.GetObject("lblInstruction.Visible")));
			// 
			// memoGrid1
			// 
			this.memoGrid1.AccessibleDescription = ((string)(resources.GetObject("memoGrid1.AccessibleDescription")));
			this.memoGrid1.AccessibleName = ((string)(resources.GetObject("memoGrid1.AccessibleName")));
			this.memoGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("memoGrid1.Anchor")));
			this.memoGrid1.AutoScroll = ((bool)(resources.GetObject("memoGrid1.AutoScroll")));
			this.memoGrid1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("memoGrid1.AutoScrollMargin")));
			this.memoGrid1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("memoGrid1.AutoScrollMinSize")));
			this.memoGrid1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("memoGrid1.BackgroundImage")));
			this.ultraToolbarsManager1.SetContextMenuUltra(this.memoGrid1, "Memory Menu");
			this.memoGrid1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("memoGrid1.Dock")));
			this.memoGrid1.Enabled = ((bool)(resources.GetObject("memoGrid1.Enabled")));
			this.memoGrid1.Font = ((System.Drawing.Font)(resources.GetObject("memoGrid1.Font")));
			this.memoGrid1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("memoGrid1.ImeMode")));
			this.memoGrid1.Location = ((System.Drawing.Point)(resources.GetObject("memoGrid1.Location")));
			this.memoGrid1.Name = "memoGrid1";
			this.memoGrid1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("memoGrid1.RightToLeft")));
			this.memoGrid1.Size = ((System.Drawing.Size)(resources.GetObject("memoGrid1.Size")));
			this.memoGrid1.TabIndex = ((int)(resources.GetObject("memoGrid1.TabIndex")));
			this.memoGrid1.Visible = ((bool)(resources.GetObject("memoGrid1.Visible")));
			// 
			// splitter1
			// 
			this.splitter1.AccessibleDescription = ((string)(resources.GetObject("splitter1.AccessibleDescription")));
			this.splitter1.AccessibleName = ((string)(resources.GetObject("splitter1.AccessibleName")));
			this.splitter1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter1.Anchor")));
			this.splitter1.BackColor = System.Drawing.Color.LightBlue;
			this.splitter1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter1.BackgroundImage")));
			this.splitter1.BorderColor = System.Drawing.Color.DimGray;
			this.splitter1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter1.Dock")));
			this.splitter1.Enabled = ((bool)(resources.GetObject("splitter1.Enabled")));
			this.splitter1.Font = ((System.Drawing.Font)(resources.GetObject("splitter1.Font")));
			this.splitter1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter1.ImeMode")));
			this.splitter1.Location = ((System.Drawing.Point)(resources.GetObject("splitter1.Location")));
			this.splitter1.MinExtra = ((int)(resources.GetObject("splitter1.MinExtra")));
			this.splitter1.MinSize = ((int)(resources.GetObject("splitter1.MinSize")));
			this.splitter1.Name = "splitter1";
			this.splitter1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter1.RightToLeft")));
			this.splitter1.Size = ((System.Drawing.Size)(resources.GetObject("splitter1.Size")));
			this.splitter1.TabIndex = ((int)(resources.GetObject("splitter1.TabIndex")));
			this.splitter1.TabStop = false;
			this.splitter1.Visible = ((bool)(resources.GetObject("splitter1.Visible")));
			// 
			// panelWithTapesAndProgram
			// 
			this.panelWithTapesAndProgram.AccessibleDescription = ((string)(resources.GetObject("panelWithTapesAndProgram.AccessibleDescription")));
			this.panelWithTapesAndProgram.AccessibleName = ((string)(resources.GetObject("panelWithTapesAndProgram.AccessibleName")));
			this.panelWithTapesAndProgram.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelWithTapesAndProgram.Anchor")));
			this.panelWithTapesAndProgram.AutoScroll = ((bool)(resources.GetObject("panelWithTapesAndProgram.AutoScroll")));
			this.panelWithTapesAndProgram.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelWithTapesAndProgram.AutoScrollMargin")));
			this.panelWithTapesAndProgram.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelWithTapesAndProgram.AutoScrollMinSize")));
			this.panelWithTapesAndProgram.BackColor = System.Drawing.Color.LightSkyBlue;
			this.panelWithTapesAndProgram.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelWithTapesAndProgram.BackgroundImage")));
			this.panelWithTapesAndProgram.Controls.Add(this.instructionsView1);
			this.panelWithTapesAndProgram.Controls.Add(this.outputTape);
			this.panelWithTapesAndProgram.Controls.Add(this.inputTape);
			this.panelWithTapesAndProgram.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelWithTapesAndProgram.Dock")));
			this.panelWithTapesAndProgram.Enabled = ((bool)(resources.GetObject("panelWithTapesAndProgram.Enabled")));
			this.panelWithTapesAndProgram.Font = ((System.Drawing.Font)(resources.GetObject("panelWithTapesAndProgram.Font")));
			this.panelWithTapesAndProgram.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelWithTapesAndProgram.ImeMode")));
			this.panelWithTapesAndProgram.Location = ((System.Drawing.Point)(resources.GetObject("panelWithTapesAndProgram.Location")));
			this.panelWithTapesAndProgram.Name = "panelWithTapesAndProgram";
			this.panelWithTapesAndProgram.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelWithTapesAndProgram.RightToLeft")));
			this.panelWithTapesAndProgram.Size = ((System.Drawing.Size)(resources.GetObject("panelWithTapesAndProgram.Size")));
			this.panelWithTapesAndProgram.TabIndex = ((int)(resources.GetObject("panelWithTapesAndProgram.TabIndex")));
			this.panelWithTapesAndProgram.Text = resources.GetString("panelWithTapesAndProgram.Text");
			this.panelWithTapesAndProgram.Visible = ((bool)(resources.GetObject("panelWithTapesAndProgram.Visible")));
			this.panelWithTapesAndProgram.Resize += new System.EventHandler(this.panelWithTapesAndProgram_Resize);
			this.panelWithTapesAndProgram.Paint += new System.Windows.Forms.PaintEventHandler(this.panelWithTapesAndProgram_Paint);
			// 
			// instructionsView1
			// 
			this.instructionsView1.AccessibleDescription = ((string)(resources.GetObject("instructionsView1.AccessibleDescription")));
			this.instructionsView1.AccessibleName = ((string)(resources.GetObject("instructionsView1.AccessibleName")));
			this.instructionsView1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("instructionsView1.Anchor")));
			this.instructionsView1.AutoScroll = ((bool)(resources.GetObject("instructionsView1.AutoScroll")));
			this.instructionsView1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("instructionsView1.AutoScrollMargin")));
			this.instructionsView1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("instructionsView1.AutoScrollMinSize")));
			this.instructionsView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("instructionsView1.BackgroundImage")));
			this.ultraToolbarsManager1.SetContextMenuUltra(this.instructionsView1, "Program Menu");
			this.instructionsView1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("instructionsView1.Dock")));
			this.instructionsView1.Enabled = ((bool)(resources.GetObject("instructionsView1.Enabled")));
			this.instructionsView1.Font = ((System.Drawing.Font)(resources.GetObject("instructionsView1.Font")));
			this.instructionsView1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("instructionsView1.ImeMode")));
			this.instructionsView1.IsCommentColumnHidden = false;
			this.instructionsView1.IsExecCountColumnHidden = true;
			this.instructionsView1.IsExecPercentColumnHidden = true;
			this.instructionsView1.IsLineNumberColumnHidden = false;
			this.instructionsView1.Location = ((System.Drawing.Point)(resources.GetObject("instructionsView1.Location")));
			this.instructionsView1.Name = "instructionsView1";
			this.instructionsView1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("instructionsView1.RightToLeft")));
			this.instructionsView1.Size = ((System.Drawing.Size)(resources.GetObject("instructionsView1.Size")));
			this.instructionsView1.TabIndex = ((int)(resources.GetObject("instructionsView1.TabIndex")));
			this.instructionsView1.Visible = ((bool)(resources.GetObject("instructionsView1.Visible")));
			// 
			// outputTape
			// 
			this.outputTape.AccessibleDescription = ((string)(resources.GetObject("outputTape.AccessibleDescription")));
			this.outputTape.AccessibleName = ((string)(resources.GetObject("outputTape.AccessibleName")));
			this.outputTape.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("outputTape.Anchor")));
			this.outputTape.AutoScroll = ((bool)(resources.GetObject("outputTape.AutoScroll")));
			this.outputTape.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("outputTape.AutoScrollMargin")));
			this.outputTape.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("outputTape.AutoScrollMinSize")));
			this.outputTape.BackColor = System.Drawing.Color.LightSkyBlue;
			this.outputTape.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("outputTape.BackgroundImage")));
			this.ultraToolbarsManager1.SetContextMenuUltra(this.outputTape, "Output Tape Menu");
			this.outputTape.ControlsCount = 5;
			this.outputTape.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("outputTape.Dock")));
			this.outputTape.Enabled = ((bool)(resources.GetObject("outputTape.Enabled")));
			this.outputTape.Font = ((System.Drawing.Font)(resources.GetObject("outputTape.Font")));
			this.outputTape.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("outputTape.ImeMode")));
			this.outputTape.IsInEditMode = true;
			this.outputTape.Location = ((System.Drawing.Point)(resources.GetObject("outputTape.Location")));
			this.outputTape.Name = "outputTape";
			this.outputTape.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("outputTape.RightToLeft")));
			this.outputTape.Size = ((System.Drawing.Size)(resources.GetObject("outputTape.Size")));
			this.outputTape.TabIndex = ((int)(resources.GetObject("outputTape.TabIndex")));
			this.outputTape.Tape = null;
			this.outputTape.Visible = ((bool)(resources.GetObject("outputTape.Visible")));
			// 
			// inputTape
			// 
			this.inputTape.AccessibleDescription = ((string)(resources.GetObject("inputTape.AccessibleDescription")));
			this.inputTape.AccessibleName = ((string)(resources.GetObject("inputTape.AccessibleName")));
			this.inputTape.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("inputTape.Anchor")));
			this.inputTape.AutoScroll = ((bool)(resources.GetObject("inputTape.AutoScroll")));
			this.inputTape.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("inputTape.AutoScrollMargin")));
			this.inputTape.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("inputTape.AutoScrollMinSize")));
			this.inputTape.BackColor = System.Drawing.Color.LightSkyBlue;
			this.inputTape.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("inputTape.BackgroundImage")));
			this.ultraToolbarsManager1.SetContextMenuUltra(this.inputTape, "Input Tape Menu");
			this.inputTape.ControlsCount = 5;
			this.inputTape.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("inputTape.Dock")));
			this.inputTape.Enabled = ((bool)(resources.GetObject("inputTape.Enabled")));
			this.inputTape.Font = ((System.Drawing.Font)(resources.GetObject("inputTape.Font")));
			this.inputTape.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("inputTape.ImeMode")));
			this.inputTape.IsInEditMode = true;
			this.inputTape.Location = ((System.Drawing.Point)(resources.GetObject("inputTape.Location")));
			this.inputTape.Name = "inputTape";
			this.inputTape.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("inputTape.RightToLeft")));
			this.inputTape.Size = ((System.Drawing.Size)(resources.GetObject("inputTape.Size")));
			this.inputTape.TabIndex = ((int)(resources.GetObject("inputTape.TabIndex")));
			this.inputTape.Tape = null;
			this.inputTape.Visible = ((bool)(resources.GetObject("inputTape.Visible")));
			// 
			// ultraDockManager1
			// 
			dockableControlPane1.Closed = true;
			dockableControlPane1.Control = this.errorView1;
			dockableControlPane1.FlyoutSize = new System.Drawing.Size(-1, 133);
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(160, 16, 512, 184);
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			dockableControlPane1.Text = resources.GetString("dockableControlPane1.Text");
			dockableControlPane1.TextTab = resources.GetString("dockableControlPane1.TextTab");
			dockableControlPane1.ToolTipCaption = resources.GetString("dockableControlPane1.ToolTipCaption");
			dockableControlPane1.ToolTipTab = resources.GetString("dockableControlPane1.ToolTipTab");
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
																								  dockableControlPane1});
			dockAreaPane1.Size = new System.Drawing.Size(716, 133);
			dockAreaPane1.Text = resources.GetString("dockAreaPane1.Text");
			dockAreaPane1.TextTab = resources.GetString("dockAreaPane1.TextTab");
			dockAreaPane1.ToolTipCaption = resources.GetString("dockAreaPane1.ToolTipCaption");
			dockAreaPane1.ToolTipTab = resources.GetString("dockAreaPane1.ToolTipTab");
			this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
																										   dockAreaPane1});
			this.ultraDockManager1.HostControl = this;
			// 
			// _RAMEditorBaseUnpinnedTabAreaLeft
			// 
			this._RAMEditorBaseUnpinnedTabAreaLeft.AccessibleDescription = ((string)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaLeft.AccessibleDescription")));
			this._RAMEditorBaseUnpinnedTabAreaLeft.AccessibleName = ((string)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaLeft.AccessibleName")));
			this._RAMEditorBaseUnpinnedTabAreaLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaLeft.Anchor")));
			this._RAMEditorBaseUnpinnedTabAreaLeft.AutoScroll = ((bool)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaLeft.AutoScroll")));
			this._RAMEditorBaseUnpinnedTabAreaLeft.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaLeft.AutoScrollMargin")));
			this._RAMEditorBaseUnpinnedTabAreaLeft.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaLeft.AutoScrollMinSize")));
			this._RAMEditorBaseUnpinnedTabAreaLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaLeft.BackgroundImage")));
			this._RAMEditorBaseUnpinnedTabAreaLeft.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaLeft.Dock")));
			this._RAMEditorBaseUnpinnedTabAreaLeft.Enabled = ((bool)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaLeft.Enabled")));
			this._RAMEditorBaseUnpinnedTabAreaLeft.Font = ((System.Drawing.Font)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaLeft.Font")));
			this._RAMEditorBaseUnpinnedTabAreaLeft.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaLeft.ImeMode")));
			this._RAMEditorBaseUnpinnedTabAreaLeft.Location = ((System.Drawing.Point)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaLeft.Location")));
			this._RAMEditorBaseUnpinnedTabAreaLeft.Name = "_RAMEditorBaseUnpinnedTabAreaLeft";
			this._RAMEditorBaseUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
			this._RAMEditorBaseUnpinnedTabAreaLeft.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaLeft.RightToLeft")));
			this._RAMEditorBaseUnpinnedTabAreaLeft.Size = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaLeft.Size")));
			this._RAMEditorBaseUnpinnedTabAreaLeft.TabIndex = ((int)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaLeft.TabIndex")));
			this._RAMEditorBaseUnpinnedTabAreaLeft.Text = resources.GetString("_RAMEditorBaseUnpinnedTabAreaLeft.Text");
			this._RAMEditorBaseUnpinnedTabAreaLeft.Visible = ((bool)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaLeft.Visible")));
			// 
			// _RAMEditorBaseUnpinnedTabAreaRight
			// 
			this._RAMEditorBaseUnpinnedTabAreaRight.AccessibleDescription = ((string)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaRight.AccessibleDescription")));
			this._RAMEditorBaseUnpinnedTabAreaRight.AccessibleName = ((string)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaRight.AccessibleName")));
			this._RAMEditorBaseUnpinnedTabAreaRight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaRight.Anchor")));
			this._RAMEditorBaseUnpinnedTabAreaRight.AutoScroll = ((bool)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaRight.AutoScroll")));
			this._RAMEditorBaseUnpinnedTabAreaRight.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaRight.AutoScrollMargin")));
			this._RAMEditorBaseUnpinnedTabAreaRight.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaRight.AutoScrollMinSize")));
			this._RAMEditorBaseUnpinnedTabAreaRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaRight.BackgroundImage")));
			this._RAMEditorBaseUnpinnedTabAreaRight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaRight.Dock")));
			this._RAMEditorBaseUnpinnedTabAreaRight.Enabled = ((bool)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaRight.Enabled")));
			this._RAMEditorBaseUnpinnedTabAreaRight.Font = ((System.Drawing.Font)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaRight.Font")));
			this._RAMEditorBaseUnpinnedTabAreaRight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaRight.ImeMode")));
			this._RAMEditorBaseUnpinnedTabAreaRight.Location = ((System.Drawing.Point)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaRight.Location")));
			this._RAMEditorBaseUnpinnedTabAreaRight.Name = "_RAMEditorBaseUnpinnedTabAreaRight";
			this._RAMEditorBaseUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
			this._RAMEditorBaseUnpinnedTabAreaRight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaRight.RightToLeft")));
			this._RAMEditorBaseUnpinnedTabAreaRight.Size = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaRight.Size")));
			this._RAMEditorBaseUnpinnedTabAreaRight.TabIndex = ((int)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaRight.TabIndex")));
			this._RAMEditorBaseUnpinnedTabAreaRight.Text = resources.GetString("_RAMEditorBaseUnpinnedTabAreaRight.Text");
			this._RAMEditorBaseUnpinnedTabAreaRight.Visible = ((bool)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaRight.Visible")));
			// 
			// _RAMEditorBaseUnpinnedTabAreaTop
			// 
			this._RAMEditorBaseUnpinnedTabAreaTop.AccessibleDescription = ((string)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaTop.AccessibleDescription")));
			this._RAMEditorBaseUnpinnedTabAreaTop.AccessibleName = ((string)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaTop.AccessibleName")));
			this._RAMEditorBaseUnpinnedTabAreaTop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaTop.Anchor")));
			this._RAMEditorBaseUnpinnedTabAreaTop.AutoScroll = ((bool)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaTop.AutoScroll")));
			this._RAMEditorBaseUnpinnedTabAreaTop.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaTop.AutoScrollMargin")));
			this._RAMEditorBaseUnpinnedTabAreaTop.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaTop.AutoScrollMinSize")));
			this._RAMEditorBaseUnpinnedTabAreaTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaTop.BackgroundImage")));
			this._RAMEditorBaseUnpinnedTabAreaTop.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaTop.Dock")));
			this._RAMEditorBaseUnpinnedTabAreaTop.Enabled = ((bool)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaTop.Enabled")));
			this._RAMEditorBaseUnpinnedTabAreaTop.Font = ((System.Drawing.Font)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaTop.Font")));
			this._RAMEditorBaseUnpinnedTabAreaTop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaTop.ImeMode")));
			this._RAMEditorBaseUnpinnedTabAreaTop.Location = ((System.Drawing.Point)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaTop.Location")));
			this._RAMEditorBaseUnpinnedTabAreaTop.Name = "_RAMEditorBaseUnpinnedTabAreaTop";
			this._RAMEditorBaseUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
			this._RAMEditorBaseUnpinnedTabAreaTop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaTop.RightToLeft")));
			this._RAMEditorBaseUnpinnedTabAreaTop.Size = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaTop.Size")));
			this._RAMEditorBaseUnpinnedTabAreaTop.TabIndex = ((int)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaTop.TabIndex")));
			this._RAMEditorBaseUnpinnedTabAreaTop.Text = resources.GetString("_RAMEditorBaseUnpinnedTabAreaTop.Text");
			this._RAMEditorBaseUnpinnedTabAreaTop.Visible = ((bool)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaTop.Visible")));
			// 
			// _RAMEditorBaseUnpinnedTabAreaBottom
			// 
			this._RAMEditorBaseUnpinnedTabAreaBottom.AccessibleDescription = ((string)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaBottom.AccessibleDescription")));
			this._RAMEditorBaseUnpinnedTabAreaBottom.AccessibleName = ((string)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaBottom.AccessibleName")));
			this._RAMEditorBaseUnpinnedTabAreaBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaBottom.Anchor")));
			this._RAMEditorBaseUnpinnedTabAreaBottom.AutoScroll = ((bool)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaBottom.AutoScroll")));
			this._RAMEditorBaseUnpinnedTabAreaBottom.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaBottom.AutoScrollMargin")));
			this._RAMEditorBaseUnpinnedTabAreaBottom.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaBottom.AutoScrollMinSize")));
			this._RAMEditorBaseUnpinnedTabAreaBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaBottom.BackgroundImage")));
			this._RAMEditorBaseUnpinnedTabAreaBottom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaBottom.Dock")));
			this._RAMEditorBaseUnpinnedTabAreaBottom.Enabled = ((bool)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaBottom.Enabled")));
			this._RAMEditorBaseUnpinnedTabAreaBottom.Font = ((System.Drawing.Font)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaBottom.Font")));
			this._RAMEditorBaseUnpinnedTabAreaBottom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaBottom.ImeMode")));
			this._RAMEditorBaseUnpinnedTabAreaBottom.Location = ((System.Drawing.Point)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaBottom.Location")));
			this._RAMEditorBaseUnpinnedTabAreaBottom.Name = "_RAMEditorBaseUnpinnedTabAreaBottom";
			this._RAMEditorBaseUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
			this._RAMEditorBaseUnpinnedTabAreaBottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaBottom.RightToLeft")));
			this._RAMEditorBaseUnpinnedTabAreaBottom.Size = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaBottom.Size")));
			this._RAMEditorBaseUnpinnedTabAreaBottom.TabIndex = ((int)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaBottom.TabIndex")));
			this._RAMEditorBaseUnpinnedTabAreaBottom.Text = resources.GetString("_RAMEditorBaseUnpinnedTabAreaBottom.Text");
			this._RAMEditorBaseUnpinnedTabAreaBottom.Visible = ((bool)(resources.GetObject("_RAMEditorBaseUnpinnedTabAreaBottom.Visible")));
			// 
			// _RAMEditorBaseAutoHideControl
			// 
			this._RAMEditorBaseAutoHideControl.AccessibleDescription = ((string)(resources.GetObject("_RAMEditorBaseAutoHideControl.AccessibleDescription")));
			this._RAMEditorBaseAutoHideControl.AccessibleName = ((string)(resources.GetObject("_RAMEditorBaseAutoHideControl.AccessibleName")));
			this._RAMEditorBaseAutoHideControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RAMEditorBaseAutoHideControl.Anchor")));
			this._RAMEditorBaseAutoHideControl.AutoScroll = ((bool)(resources.GetObject("_RAMEditorBaseAutoHideControl.AutoScroll")));
			this._RAMEditorBaseAutoHideControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBaseAutoHideControl.AutoScrollMargin")));
			this._RAMEditorBaseAutoHideControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBaseAutoHideControl.AutoScrollMinSize")));
			this._RAMEditorBaseAutoHideControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RAMEditorBaseAutoHideControl.BackgroundImage")));
			this._RAMEditorBaseAutoHideControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_RAMEditorBaseAutoHideControl.Dock")));
			this._RAMEditorBaseAutoHideControl.Enabled = ((bool)(resources.GetObject("_RAMEditorBaseAutoHideControl.Enabled")));
			this._RAMEditorBaseAutoHideControl.Font = ((System.Drawing.Font)(resources.GetObject("_RAMEditorBaseAutoHideControl.Font")));
			this._RAMEditorBaseAutoHideControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RAMEditorBaseAutoHideControl.ImeMode")));
			this._RAMEditorBaseAutoHideControl.Location = ((System.Drawing.Point)(resources.GetObject("_RAMEditorBaseAutoHideControl.Location")));
			this._RAMEditorBaseAutoHideControl.Name = "_RAMEditorBaseAutoHideControl";
			this._RAMEditorBaseAutoHideControl.Owner = this.ultraDockManager1;
			this._RAMEditorBaseAutoHideControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RAMEditorBaseAutoHideControl.RightToLeft")));
			this._RAMEditorBaseAutoHideControl.Size = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBaseAutoHideControl.Size")));
			this._RAMEditorBaseAutoHideControl.TabIndex = ((int)(resources.GetObject("_RAMEditorBaseAutoHideControl.TabIndex")));
			this._RAMEditorBaseAutoHideControl.Text = resources.GetString("_RAMEditorBaseAutoHideControl.Text");
			this._RAMEditorBaseAutoHideControl.Visible = ((bool)(resources.GetObject("_RAMEditorBaseAutoHideControl.Visible")));
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
			this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.Text = resources.GetString("ultraToolbar1.Text");
			buttonTool11.InstanceProps.Caption = resources.GetString("resource.Caption");
			buttonTool11.InstanceProps.IsFirstInGroup = true;
			buttonTool32.InstanceProps.Caption = resources.GetString("resource.Caption1");
			buttonTool32.InstanceProps.IsFirstInGroup = true;
			buttonTool33.InstanceProps.Caption = resources.GetString("resource.Caption2");
			buttonTool33.InstanceProps.IsFirstInGroup = true;
			buttonTool35.InstanceProps.Caption = resources.GetString("resource.Caption3");
			buttonTool35.InstanceProps.IsFirstInGroup = true;
			buttonTool37.InstanceProps.Caption = resources.GetString("resource.Caption4");
			buttonTool37.InstanceProps.IsFirstInGroup = true;
			buttonTool38.InstanceProps.Caption = resources.GetString("resource.Caption5");
			buttonTool38.InstanceProps.IsFirstInGroup = true;
			ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																							  buttonTool11,
																							  buttonTool32,
																							  buttonTool33,
																							  buttonTool34,
																							  buttonTool35,
																							  buttonTool36,
																							  buttonTool37,
																							  buttonTool38,
																							  buttonTool39});
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 1;
			ultraToolbar2.IsMainMenuBar = true;
			ultraToolbar2.ShowInToolbarList = false;
			ultraToolbar2.Text = resources.GetString("ultraToolbar2.Text");
			ultraToolbar2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																							  popupMenuTool1,
																							  popupMenuTool10,
																							  popupMenuTool17,
																							  popupMenuTool42});
			ultraToolbar3.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Floating;
			ultraToolbar3.FloatingLocation = new System.Drawing.Point(60, 294);
			ultraToolbar3.FloatingSize = new System.Drawing.Size(108, 44);
			ultraToolbar3.ShowInToolbarList = false;
			ultraToolbar3.Text = resources.GetString("ultraToolbar3.Text");
			ultraToolbar3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																							  popupMenuTool2});
			ultraToolbar3.Visible = false;
			ultraToolbar4.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Floating;
			ultraToolbar4.FloatingLocation = new System.Drawing.Point(141, 211);
			ultraToolbar4.FloatingSize = new System.Drawing.Size(119, 44);
			ultraToolbar4.ShowInToolbarList = false;
			ultraToolbar4.Text = resources.GetString("ultraToolbar4.Text");
			ultraToolbar4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																							  popupMenuTool3});
			ultraToolbar4.Visible = false;
			ultraToolbar5.DockedColumn = 0;
			ultraToolbar5.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Floating;
			ultraToolbar5.DockedRow = 0;
			ultraToolbar5.FloatingLocation = new System.Drawing.Point(56, 413);
			ultraToolbar5.FloatingSize = new System.Drawing.Size(116, 44);
			ultraToolbar5.ShowInToolbarList = false;
			ultraToolbar5.Text = resources.GetString("ultraToolbar5.Text");
			ultraToolbar5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																							  popupMenuTool4});
			ultraToolbar5.Visible = false;
			ultraToolbar6.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Floating;
			ultraToolbar6.FloatingLocation = new System.Drawing.Point(61, 293);
			ultraToolbar6.FloatingSize = new System.Drawing.Size(102, 44);
			ultraToolbar6.ShowInToolbarList = false;
			ultraToolbar6.Text = resources.GetString("ultraToolbar6.Text");
			ultraToolbar6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																							  popupMenuTool5});
			ultraToolbar6.Visible = false;
			ultraToolbar7.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Floating;
			ultraToolbar7.FloatingLocation = new System.Drawing.Point(147, 247);
			ultraToolbar7.FloatingSize = new System.Drawing.Size(102, 44);
			ultraToolbar7.ShowInToolbarList = false;
			ultraToolbar7.Text = resources.GetString("ultraToolbar7.Text");
			ultraToolbar7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																							  popupMenuTool6});
			ultraToolbar7.Visible = false;
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																												  ultraToolbar1,
																												  ultraToolbar2,
																												  ultraToolbar3,
																												  ultraToolbar4,
																												  ultraToolbar5,
																												  ultraToolbar6,
																												  ultraToolbar7});
			appearance6.Image = ((object)(resources.GetObject("appearance7.Image")));
			buttonTool1.SharedProps.AppearancesSmall.Appearance = appearance6;
			buttonTool1.SharedProps.Caption = resources.GetString("resource.Caption6");
			buttonTool1.SharedProps.Category = resources.GetString("resource.Category");
			buttonTool1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption");
			buttonTool1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription");
			buttonTool1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F7;
			buttonTool1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText");
			appearance7.Image = ((object)(resources.GetObject("appearance8.Image")));
			buttonTool2.SharedProps.AppearancesSmall.Appearance = appearance7;
			buttonTool2.SharedProps.Caption = resources.GetString("resource.Caption7");
			buttonTool2.SharedProps.Category = resources.GetString("resource.Category1");
			buttonTool2.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption1");
			buttonTool2.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription1");
			buttonTool2.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF5;
			buttonTool2.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText1");
			appearance8.Image = ((object)(resources.GetObject("appearance9.Image")));
			buttonTool3.SharedProps.AppearancesSmall.Appearance = appearance8;
			buttonTool3.SharedProps.Caption = resources.GetString("resource.Caption8");
			buttonTool3.SharedProps.Category = resources.GetString("resource.Category2");
			buttonTool3.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption2");
			buttonTool3.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription2");
			buttonTool3.SharedProps.Shortcut = System.Windows.Forms.Shortcut.ShiftF10;
			buttonTool3.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText2");
			appearance9.Image = ((object)(resources.GetObject("appearance10.Image")));
			buttonTool4.SharedProps.AppearancesSmall.Appearance = appearance9;
			buttonTool4.SharedProps.Caption = resources.GetString("resource.Caption9");
			buttonTool4.SharedProps.Category = resources.GetString("resource.Category3");
			buttonTool4.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption3");
			buttonTool4.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription3");
			buttonTool4.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F10;
			buttonTool4.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText3");
			appearance10.Image = ((object)(resources.GetObject("appearance11.Image")));
			buttonTool5.SharedProps.AppearancesSmall.Appearance = appearance10;
			buttonTool5.SharedProps.Caption = resources.GetString("resource.Caption10");
			buttonTool5.SharedProps.Category = resources.GetString("resource.Category4");
			buttonTool5.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption4");
			buttonTool5.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription4");
			buttonTool5.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F5;
			buttonTool5.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText4");
			appearance11.Image = ((object)(resources.GetObject("appearance12.Image")));
			buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance11;
			buttonTool6.SharedProps.Caption = resources.GetString("resource.Caption11");
			buttonTool6.SharedProps.Category = resources.GetString("resource.Category5");
			buttonTool6.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption5");
			buttonTool6.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription5");
			buttonTool6.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F9;
			buttonTool6.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText5");
			appearance12.Image = ((object)(resources.GetObject("appearance13.Image")));
			buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance12;
			buttonTool7.SharedProps.Caption = resources.GetString("resource.Caption12");
			buttonTool7.SharedProps.Category = resources.GetString("resource.Category6");
			buttonTool7.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption6");
			buttonTool7.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription6");
			buttonTool7.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlY;
			buttonTool7.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText6");
			appearance13.Image = ((object)(resources.GetObject("appearance14.Image")));
			buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance13;
			buttonTool8.SharedProps.Caption = resources.GetString("resource.Caption13");
			buttonTool8.SharedProps.Category = resources.GetString("resource.Category7");
			buttonTool8.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption7");
			buttonTool8.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription7");
			buttonTool8.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
			buttonTool8.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText7");
			popupMenuTool7.SharedProps.Caption = resources.GetString("resource.Caption14");
			popupMenuTool7.SharedProps.Category = resources.GetString("resource.Category8");
			popupMenuTool7.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption8");
			popupMenuTool7.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription8");
			popupMenuTool7.SharedProps.MergeType = Infragistics.Win.UltraWinToolbars.MenuMergeType.Add;
			popupMenuTool7.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText8");
			buttonTool9.InstanceProps.Caption = resources.GetString("resource.Caption15");
			buttonTool9.InstanceProps.IsFirstInGroup = true;
			popupMenuTool8.InstanceProps.Caption = resources.GetString("resource.Caption16");
			popupMenuTool8.InstanceProps.IsFirstInGroup = true;
			popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																							   buttonTool9,
																							   buttonTool10,
																							   popupMenuTool8,
																							   popupMenuTool9});
			appearance14.Image = ((object)(resources.GetObject("appearance15.Image")));
			buttonTool12.SharedProps.AppearancesSmall.Appearance = appearance14;
			buttonTool12.SharedProps.Caption = resources.GetString("resource.Caption17");
			buttonTool12.SharedProps.Category = resources.GetString("resource.Category9");
			buttonTool12.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption9");
			buttonTool12.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription9");
			buttonTool12.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			buttonTool12.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText9");
			popupMenuTool11.SharedProps.Caption = resources.GetString("resource.Caption18");
			popupMenuTool11.SharedProps.Category = resources.GetString("resource.Category10");
			popupMenuTool11.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption10");
			popupMenuTool11.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription10");
			popupMenuTool11.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText10");
			popupMenuTool13.InstanceProps.Caption = resources.GetString("resource.Caption19");
			popupMenuTool13.InstanceProps.IsFirstInGroup = true;
			popupMenuTool15.InstanceProps.Caption = resources.GetString("resource.Caption20");
			popupMenuTool15.InstanceProps.IsFirstInGroup = true;
			popupMenuTool16.InstanceProps.Caption = resources.GetString("resource.Caption21");
			popupMenuTool16.InstanceProps.IsFirstInGroup = true;
			popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								popupMenuTool12,
																								popupMenuTool13,
																								popupMenuTool14,
																								popupMenuTool15,
																								popupMenuTool16});
			appearance15.Image = ((object)(resources.GetObject("appearance16.Image")));
			popupMenuTool18.SharedProps.AppearancesSmall.Appearance = appearance15;
			popupMenuTool18.SharedProps.Caption = resources.GetString("resource.Caption22");
			popupMenuTool18.SharedProps.Category = resources.GetString("resource.Category11");
			popupMenuTool18.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption11");
			popupMenuTool18.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription11");
			popupMenuTool18.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText11");
			buttonTool14.InstanceProps.Caption = resources.GetString("resource.Caption23");
			buttonTool14.InstanceProps.IsFirstInGroup = true;
			popupMenuTool18.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								buttonTool13,
																								buttonTool14});
			appearance16.Image = ((object)(resources.GetObject("appearance17.Image")));
			popupMenuTool19.SharedProps.AppearancesSmall.Appearance = appearance16;
			popupMenuTool19.SharedProps.Caption = resources.GetString("resource.Caption24");
			popupMenuTool19.SharedProps.Category = resources.GetString("resource.Category12");
			popupMenuTool19.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption12");
			popupMenuTool19.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription12");
			popupMenuTool19.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText12");
			buttonTool16.InstanceProps.Caption = resources.GetString("resource.Caption25");
			buttonTool16.InstanceProps.IsFirstInGroup = true;
			popupMenuTool19.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								buttonTool15,
																								buttonTool16,
																								buttonTool17});
			appearance17.Image = ((object)(resources.GetObject("appearance18.Image")));
			popupMenuTool20.SharedProps.AppearancesSmall.Appearance = appearance17;
			popupMenuTool20.SharedProps.Caption = resources.GetString("resource.Caption26");
			popupMenuTool20.SharedProps.Category = resources.GetString("resource.Category13");
			popupMenuTool20.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption13");
			popupMenuTool20.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription13");
			popupMenuTool20.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText13");
			buttonTool19.InstanceProps.Caption = resources.GetString("resource.Caption27");
			buttonTool19.InstanceProps.IsFirstInGroup = true;
			popupMenuTool20.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								buttonTool18,
																								buttonTool19});
			appearance18.Image = ((object)(resources.GetObject("appearance19.Image")));
			buttonTool20.SharedProps.AppearancesSmall.Appearance = appearance18;
			buttonTool20.SharedProps.Caption = resources.GetString("resource.Caption28");
			buttonTool20.SharedProps.Category = resources.GetString("resource.Category14");
			buttonTool20.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption14");
			buttonTool20.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription14");
			buttonTool20.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText14");
			appearance19.Image = ((object)(resources.GetObject("appearance20.Image")));
			buttonTool21.SharedProps.AppearancesSmall.Appearance = appearance19;
			buttonTool21.SharedProps.Caption = resources.GetString("resource.Caption29");
			buttonTool21.SharedProps.Category = resources.GetString("resource.Category15");
			buttonTool21.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption15");
			buttonTool21.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription15");
			buttonTool21.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText15");
			appearance20.Image = ((object)(resources.GetObject("appearance21.Image")));
			buttonTool22.SharedProps.AppearancesSmall.Appearance = appearance20;
			buttonTool22.SharedProps.Caption = resources.GetString("resource.Caption30");
			buttonTool22.SharedProps.Category = resources.GetString("resource.Category16");
			buttonTool22.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption16");
			buttonTool22.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription16");
			buttonTool22.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText16");
			appearance21.Image = ((object)(resources.GetObject("appearance22.Image")));
			buttonTool23.SharedProps.AppearancesSmall.Appearance = appearance21;
			buttonTool23.SharedProps.Caption = resources.GetString("resource.Caption31");
			buttonTool23.SharedProps.Category = resources.GetString("resource.Category17");
			buttonTool23.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption17");
			buttonTool23.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription17");
			buttonTool23.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText17");
			appearance22.Image = ((object)(resources.GetObject("appearance23.Image")));
			popupMenuTool21.SharedProps.AppearancesSmall.Appearance = appearance22;
			popupMenuTool21.SharedProps.Caption = resources.GetString("resource.Caption32");
			popupMenuTool21.SharedProps.Category = resources.GetString("resource.Category18");
			popupMenuTool21.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption18");
			popupMenuTool21.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription18");
			popupMenuTool21.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText18");
			buttonTool26.InstanceProps.Caption = resources.GetString("resource.Caption33");
			buttonTool26.InstanceProps.IsFirstInGroup = true;
			buttonTool27.InstanceProps.Caption = resources.GetString("resource.Caption34");
			buttonTool27.InstanceProps.IsFirstInGroup = true;
			buttonTool28.InstanceProps.Caption = resources.GetString("resource.Caption35");
			buttonTool28.InstanceProps.IsFirstInGroup = true;
			popupMenuTool21.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								buttonTool24,
																								buttonTool25,
																								buttonTool26,
																								buttonTool27,
																								buttonTool28});
			appearance23.Image = ((object)(resources.GetObject("appearance24.Image")));
			buttonTool29.SharedProps.AppearancesSmall.Appearance = appearance23;
			buttonTool29.SharedProps.Caption = resources.GetString("resource.Caption36");
			buttonTool29.SharedProps.Category = resources.GetString("resource.Category19");
			buttonTool29.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption19");
			buttonTool29.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription19");
			buttonTool29.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText19");
			appearance24.Image = ((object)(resources.GetObject("appearance25.Image")));
			buttonTool30.SharedProps.AppearancesSmall.Appearance = appearance24;
			buttonTool30.SharedProps.Caption = resources.GetString("resource.Caption37");
			buttonTool30.SharedProps.Category = resources.GetString("resource.Category20");
			buttonTool30.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption20");
			buttonTool30.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription20");
			buttonTool30.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText20");
			appearance25.Image = ((object)(resources.GetObject("appearance26.Image")));
			buttonTool31.SharedProps.AppearancesSmall.Appearance = appearance25;
			buttonTool31.SharedProps.Caption = resources.GetString("resource.Caption38");
			buttonTool31.SharedProps.Category = resources.GetString("resource.Category21");
			buttonTool31.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption21");
			buttonTool31.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription21");
			buttonTool31.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText21");
			appearance26.Image = ((object)(resources.GetObject("appearance27.Image")));
			popupMenuTool22.SharedProps.AppearancesSmall.Appearance = appearance26;
			popupMenuTool22.SharedProps.Caption = resources.GetString("resource.Caption39");
			popupMenuTool22.SharedProps.Category = resources.GetString("resource.Category22");
			popupMenuTool22.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption22");
			popupMenuTool22.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription22");
			popupMenuTool22.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText22");
			buttonTool41.InstanceProps.Caption = resources.GetString("resource.Caption40");
			buttonTool41.InstanceProps.IsFirstInGroup = true;
			buttonTool44.InstanceProps.Caption = resources.GetString("resource.Caption41");
			buttonTool44.InstanceProps.IsFirstInGroup = true;
			buttonTool45.InstanceProps.Caption = resources.GetString("resource.Caption42");
			buttonTool45.InstanceProps.IsFirstInGroup = true;
			popupMenuTool22.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								buttonTool40,
																								buttonTool41,
																								buttonTool43,
																								buttonTool44,
																								buttonTool45});
			appearance27.Image = ((object)(resources.GetObject("appearance28.Image")));
			buttonTool46.SharedProps.AppearancesSmall.Appearance = appearance27;
			buttonTool46.SharedProps.Caption = resources.GetString("resource.Caption43");
			buttonTool46.SharedProps.Category = resources.GetString("resource.Category23");
			buttonTool46.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption23");
			buttonTool46.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription23");
			buttonTool46.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText23");
			appearance28.Image = ((object)(resources.GetObject("appearance29.Image")));
			buttonTool47.SharedProps.AppearancesSmall.Appearance = appearance28;
			buttonTool47.SharedProps.Caption = resources.GetString("resource.Caption44");
			buttonTool47.SharedProps.Category = resources.GetString("resource.Category24");
			buttonTool47.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption24");
			buttonTool47.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription24");
			buttonTool47.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText24");
			appearance29.Image = ((object)(resources.GetObject("appearance30.Image")));
			buttonTool48.SharedProps.AppearancesSmall.Appearance = appearance29;
			buttonTool48.SharedProps.Caption = resources.GetString("resource.Caption45");
			buttonTool48.SharedProps.Category = resources.GetString("resource.Category25");
			buttonTool48.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption25");
			buttonTool48.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription25");
			buttonTool48.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText25");
			popupMenuTool23.SharedProps.Caption = resources.GetString("resource.Caption46");
			popupMenuTool23.SharedProps.Category = resources.GetString("resource.Category26");
			popupMenuTool23.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption26");
			popupMenuTool23.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription26");
			popupMenuTool23.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText26");
			buttonTool49.InstanceProps.Caption = resources.GetString("resource.Caption47");
			buttonTool49.InstanceProps.IsFirstInGroup = true;
			stateButtonTool1.Checked = true;
			stateButtonTool1.InstanceProps.Caption = resources.GetString("resource.Caption48");
			stateButtonTool1.InstanceProps.IsFirstInGroup = true;
			stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool2.Checked = true;
			stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool4.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			popupMenuTool23.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								buttonTool49,
																								buttonTool50,
																								stateButtonTool1,
																								stateButtonTool2,
																								stateButtonTool3,
																								stateButtonTool4});
			stateButtonTool5.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool5.SharedProps.Caption = resources.GetString("resource.Caption49");
			stateButtonTool5.SharedProps.Category = resources.GetString("resource.Category27");
			stateButtonTool5.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption27");
			stateButtonTool5.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription27");
			stateButtonTool5.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl6;
			stateButtonTool5.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText27");
			stateButtonTool6.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool6.SharedProps.Caption = resources.GetString("resource.Caption50");
			stateButtonTool6.SharedProps.Category = resources.GetString("resource.Category28");
			stateButtonTool6.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption28");
			stateButtonTool6.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription28");
			stateButtonTool6.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl7;
			stateButtonTool6.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText28");
			stateButtonTool7.Checked = true;
			stateButtonTool7.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool7.SharedProps.Caption = resources.GetString("resource.Caption51");
			stateButtonTool7.SharedProps.Category = resources.GetString("resource.Category29");
			stateButtonTool7.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption29");
			stateButtonTool7.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription29");
			stateButtonTool7.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl1;
			stateButtonTool7.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText29");
			appearance30.Image = ((object)(resources.GetObject("appearance31.Image")));
			popupMenuTool24.SharedProps.AppearancesSmall.Appearance = appearance30;
			popupMenuTool24.SharedProps.Caption = resources.GetString("resource.Caption52");
			popupMenuTool24.SharedProps.Category = resources.GetString("resource.Category30");
			popupMenuTool24.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption30");
			popupMenuTool24.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription30");
			popupMenuTool24.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText30");
			popupMenuTool24.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								buttonTool51});
			appearance31.Image = ((object)(resources.GetObject("appearance32.Image")));
			buttonTool52.SharedProps.AppearancesSmall.Appearance = appearance31;
			buttonTool52.SharedProps.Caption = resources.GetString("resource.Caption53");
			buttonTool52.SharedProps.Category = resources.GetString("resource.Category31");
			buttonTool52.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption31");
			buttonTool52.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription31");
			buttonTool52.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText31");
			appearance32.Image = ((object)(resources.GetObject("appearance33.Image")));
			buttonTool53.SharedProps.AppearancesSmall.Appearance = appearance32;
			buttonTool53.SharedProps.Caption = resources.GetString("resource.Caption54");
			buttonTool53.SharedProps.Category = resources.GetString("resource.Category32");
			buttonTool53.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption32");
			buttonTool53.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription32");
			buttonTool53.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText32");
			appearance33.Image = ((object)(resources.GetObject("appearance34.Image")));
			buttonTool54.SharedProps.AppearancesSmall.Appearance = appearance33;
			buttonTool54.SharedProps.Caption = resources.GetString("resource.Caption55");
			buttonTool54.SharedProps.Category = resources.GetString("resource.Category33");
			buttonTool54.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption33");
			buttonTool54.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription33");
			buttonTool54.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText33");
			appearance34.Image = ((object)(resources.GetObject("appearance35.Image")));
			buttonTool55.SharedProps.AppearancesSmall.Appearance = appearance34;
			buttonTool55.SharedProps.Caption = resources.GetString("resource.Caption56");
			buttonTool55.SharedProps.Category = resources.GetString("resource.Category34");
			buttonTool55.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption34");
			buttonTool55.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription34");
			buttonTool55.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText34");
			popupMenuTool25.SharedProps.Caption = resources.GetString("resource.Caption57");
			popupMenuTool25.SharedProps.Category = resources.GetString("resource.Category35");
			popupMenuTool25.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption35");
			popupMenuTool25.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription35");
			popupMenuTool25.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText35");
			buttonTool57.InstanceProps.Caption = resources.GetString("resource.Caption58");
			buttonTool57.InstanceProps.IsFirstInGroup = true;
			buttonTool59.InstanceProps.Caption = resources.GetString("resource.Caption59");
			buttonTool59.InstanceProps.IsFirstInGroup = true;
			buttonTool61.InstanceProps.Caption = resources.GetString("resource.Caption60");
			buttonTool61.InstanceProps.IsFirstInGroup = true;
			buttonTool63.InstanceProps.Caption = resources.GetString("resource.Caption61");
			buttonTool63.InstanceProps.IsFirstInGroup = true;
			popupMenuTool25.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								buttonTool56,
																								buttonTool57,
																								buttonTool58,
																								buttonTool59,
																								buttonTool60,
																								buttonTool61,
																								buttonTool62,
																								buttonTool63});
			appearance35.Image = ((object)(resources.GetObject("appearance36.Image")));
			buttonTool64.SharedProps.AppearancesSmall.Appearance = appearance35;
			buttonTool64.SharedProps.Caption = resources.GetString("resource.Caption62");
			buttonTool64.SharedProps.Category = resources.GetString("resource.Category36");
			buttonTool64.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption36");
			buttonTool64.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription36");
			buttonTool64.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText36");
			appearance36.Image = ((object)(resources.GetObject("appearance37.Image")));
			buttonTool65.SharedProps.AppearancesSmall.Appearance = appearance36;
			buttonTool65.SharedProps.Caption = resources.GetString("resource.Caption63");
			buttonTool65.SharedProps.Category = resources.GetString("resource.Category37");
			buttonTool65.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption37");
			buttonTool65.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription37");
			buttonTool65.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText37");
			appearance37.Image = ((object)(resources.GetObject("appearance38.Image")));
			buttonTool66.SharedProps.AppearancesSmall.Appearance = appearance37;
			buttonTool66.SharedProps.Caption = resources.GetString("resource.Caption64");
			buttonTool66.SharedProps.Category = resources.GetString("resource.Category38");
			buttonTool66.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption38");
			buttonTool66.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription38");
			buttonTool66.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText38");
			appearance38.Image = ((object)(resources.GetObject("appearance39.Image")));
			buttonTool67.SharedProps.AppearancesSmall.Appearance = appearance38;
			buttonTool67.SharedProps.Caption = resources.GetString("resource.Caption65");
			buttonTool67.SharedProps.Category = resources.GetString("resource.Category39");
			buttonTool67.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption39");
			buttonTool67.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription39");
			buttonTool67.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText39");
			appearance39.Image = ((object)(resources.GetObject("appearance40.Image")));
			popupMenuTool26.SharedProps.AppearancesSmall.Appearance = appearance39;
			popupMenuTool26.SharedProps.Caption = resources.GetString("resource.Caption66");
			popupMenuTool26.SharedProps.Category = resources.GetString("resource.Category40");
			popupMenuTool26.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption40");
			popupMenuTool26.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription40");
			popupMenuTool26.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText40");
			buttonTool69.InstanceProps.Caption = resources.GetString("resource.Caption67");
			buttonTool69.InstanceProps.IsFirstInGroup = true;
			popupMenuTool26.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								buttonTool68,
																								buttonTool69});
			appearance40.Image = ((object)(resources.GetObject("appearance41.Image")));
			buttonTool70.SharedProps.AppearancesSmall.Appearance = appearance40;
			buttonTool70.SharedProps.Caption = resources.GetString("resource.Caption68");
			buttonTool70.SharedProps.Category = resources.GetString("resource.Category41");
			buttonTool70.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption41");
			buttonTool70.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription41");
			buttonTool70.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText41");
			appearance41.Image = ((object)(resources.GetObject("appearance42.Image")));
			buttonTool71.SharedProps.AppearancesSmall.Appearance = appearance41;
			buttonTool71.SharedProps.Caption = resources.GetString("resource.Caption69");
			buttonTool71.SharedProps.Category = resources.GetString("resource.Category42");
			buttonTool71.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption42");
			buttonTool71.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription42");
			buttonTool71.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText42");
			appearance42.Image = ((object)(resources.GetObject("appearance43.Image")));
			buttonTool72.SharedProps.AppearancesSmall.Appearance = appearance42;
			buttonTool72.SharedProps.Caption = resources.GetString("resource.Caption70");
			buttonTool72.SharedProps.Category = resources.GetString("resource.Category43");
			buttonTool72.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption43");
			buttonTool72.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription43");
			buttonTool72.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText43");
			appearance43.Image = ((object)(resources.GetObject("appearance44.Image")));
			buttonTool73.SharedProps.AppearancesSmall.Appearance = appearance43;
			buttonTool73.SharedProps.Caption = resources.GetString("resource.Caption71");
			buttonTool73.SharedProps.Category = resources.GetString("resource.Category44");
			buttonTool73.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption44");
			buttonTool73.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription44");
			buttonTool73.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF9;
			buttonTool73.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText44");
			popupMenuTool27.SharedProps.Caption = resources.GetString("resource.Caption72");
			popupMenuTool27.SharedProps.Category = resources.GetString("resource.Category45");
			popupMenuTool27.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption45");
			popupMenuTool27.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription45");
			popupMenuTool27.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText45");
			buttonTool75.InstanceProps.Caption = resources.GetString("resource.Caption73");
			buttonTool75.InstanceProps.IsFirstInGroup = true;
			buttonTool77.InstanceProps.Caption = resources.GetString("resource.Caption74");
			buttonTool77.InstanceProps.IsFirstInGroup = true;
			buttonTool79.InstanceProps.Caption = resources.GetString("resource.Caption75");
			buttonTool79.InstanceProps.IsFirstInGroup = true;
			popupMenuTool27.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								buttonTool74,
																								buttonTool75,
																								buttonTool76,
																								buttonTool77,
																								buttonTool78,
																								buttonTool79});
			popupMenuTool28.SharedProps.Caption = resources.GetString("resource.Caption76");
			popupMenuTool28.SharedProps.Category = resources.GetString("resource.Category46");
			popupMenuTool28.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption46");
			popupMenuTool28.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription46");
			popupMenuTool28.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText46");
			buttonTool80.InstanceProps.Caption = resources.GetString("resource.Caption77");
			buttonTool80.InstanceProps.IsFirstInGroup = true;
			popupMenuTool28.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								popupMenuTool29,
																								popupMenuTool30,
																								popupMenuTool31,
																								popupMenuTool32,
																								buttonTool80});
			popupMenuTool33.SharedProps.Caption = resources.GetString("resource.Caption78");
			popupMenuTool33.SharedProps.Category = resources.GetString("resource.Category47");
			popupMenuTool33.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption47");
			popupMenuTool33.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription47");
			popupMenuTool33.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText47");
			buttonTool82.InstanceProps.Caption = resources.GetString("resource.Caption79");
			buttonTool82.InstanceProps.IsFirstInGroup = true;
			buttonTool83.InstanceProps.Caption = resources.GetString("resource.Caption80");
			buttonTool83.InstanceProps.IsFirstInGroup = true;
			buttonTool85.InstanceProps.Caption = resources.GetString("resource.Caption81");
			buttonTool85.InstanceProps.IsFirstInGroup = true;
			popupMenuTool33.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								buttonTool81,
																								buttonTool82,
																								buttonTool83,
																								buttonTool84,
																								buttonTool85});
			popupMenuTool34.SharedProps.Caption = resources.GetString("resource.Caption82");
			popupMenuTool34.SharedProps.Category = resources.GetString("resource.Category48");
			popupMenuTool34.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption48");
			popupMenuTool34.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription48");
			popupMenuTool34.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText48");
			buttonTool87.InstanceProps.Caption = resources.GetString("resource.Caption83");
			buttonTool87.InstanceProps.IsFirstInGroup = true;
			buttonTool88.InstanceProps.Caption = resources.GetString("resource.Caption84");
			buttonTool88.InstanceProps.IsFirstInGroup = true;
			buttonTool90.InstanceProps.Caption = resources.GetString("resource.Caption85");
			buttonTool90.InstanceProps.IsFirstInGroup = true;
			popupMenuTool34.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								buttonTool86,
																								buttonTool87,
																								buttonTool88,
																								buttonTool89,
																								buttonTool90});
			popupMenuTool35.SharedProps.Caption = resources.GetString("resource.Caption86");
			popupMenuTool35.SharedProps.Category = resources.GetString("resource.Category49");
			popupMenuTool35.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption49");
			popupMenuTool35.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription49");
			popupMenuTool35.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText49");
			buttonTool92.InstanceProps.Caption = resources.GetString("resource.Caption87");
			buttonTool92.InstanceProps.IsFirstInGroup = true;
			buttonTool94.InstanceProps.Caption = resources.GetString("resource.Caption88");
			buttonTool94.InstanceProps.IsFirstInGroup = true;
			buttonTool96.InstanceProps.Caption = resources.GetString("resource.Caption89");
			buttonTool96.InstanceProps.IsFirstInGroup = true;
			buttonTool98.InstanceProps.Caption = resources.GetString("resource.Caption90");
			buttonTool98.InstanceProps.IsFirstInGroup = true;
			buttonTool99.InstanceProps.Caption = resources.GetString("resource.Caption91");
			buttonTool99.InstanceProps.IsFirstInGroup = true;
			stateButtonTool8.Checked = true;
			stateButtonTool8.InstanceProps.Caption = resources.GetString("resource.Caption92");
			stateButtonTool8.InstanceProps.IsFirstInGroup = true;
			stateButtonTool8.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool9.Checked = true;
			stateButtonTool9.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool10.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool11.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			buttonTool101.InstanceProps.Caption = resources.GetString("resource.Caption93");
			buttonTool101.InstanceProps.IsFirstInGroup = true;
			buttonTool103.InstanceProps.Caption = resources.GetString("resource.Caption94");
			buttonTool103.InstanceProps.IsFirstInGroup = true;
			buttonTool105.InstanceProps.Caption = resources.GetString("resource.Caption95");
			buttonTool105.InstanceProps.IsFirstInGroup = true;
			popupMenuTool35.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								buttonTool91,
																								buttonTool92,
																								buttonTool93,
																								buttonTool94,
																								buttonTool95,
																								buttonTool96,
																								buttonTool97,
																								buttonTool98,
																								buttonTool99,
																								buttonTool100,
																								stateButtonTool8,
																								stateButtonTool9,
																								stateButtonTool10,
																								stateButtonTool11,
																								buttonTool101,
																								buttonTool102,
																								buttonTool103,
																								buttonTool104,
																								buttonTool105});
			buttonTool106.SharedProps.Caption = resources.GetString("resource.Caption96");
			buttonTool106.SharedProps.Category = resources.GetString("resource.Category50");
			buttonTool106.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption50");
			buttonTool106.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription50");
			buttonTool106.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText50");
			appearance44.Image = ((object)(resources.GetObject("appearance45.Image")));
			buttonTool107.SharedProps.AppearancesSmall.Appearance = appearance44;
			buttonTool107.SharedProps.Caption = resources.GetString("resource.Caption97");
			buttonTool107.SharedProps.Category = resources.GetString("resource.Category51");
			buttonTool107.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption51");
			buttonTool107.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription51");
			buttonTool107.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText51");
			appearance45.Image = ((object)(resources.GetObject("appearance46.Image")));
			buttonTool108.SharedProps.AppearancesSmall.Appearance = appearance45;
			buttonTool108.SharedProps.Caption = resources.GetString("resource.Caption98");
			buttonTool108.SharedProps.Category = resources.GetString("resource.Category52");
			buttonTool108.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption52");
			buttonTool108.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription52");
			buttonTool108.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText52");
			appearance46.Image = ((object)(resources.GetObject("appearance47.Image")));
			buttonTool109.SharedProps.AppearancesSmall.Appearance = appearance46;
			buttonTool109.SharedProps.Caption = resources.GetString("resource.Caption99");
			buttonTool109.SharedProps.Category = resources.GetString("resource.Category53");
			buttonTool109.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption53");
			buttonTool109.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription53");
			buttonTool109.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText53");
			appearance47.Image = ((object)(resources.GetObject("appearance48.Image")));
			buttonTool110.SharedProps.AppearancesSmall.Appearance = appearance47;
			buttonTool110.SharedProps.Caption = resources.GetString("resource.Caption100");
			buttonTool110.SharedProps.Category = resources.GetString("resource.Category54");
			buttonTool110.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption54");
			buttonTool110.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription54");
			buttonTool110.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText54");
			appearance48.Image = ((object)(resources.GetObject("appearance49.Image")));
			buttonTool111.SharedProps.AppearancesSmall.Appearance = appearance48;
			buttonTool111.SharedProps.Caption = resources.GetString("resource.Caption101");
			buttonTool111.SharedProps.Category = resources.GetString("resource.Category55");
			buttonTool111.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption55");
			buttonTool111.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription55");
			buttonTool111.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText55");
			appearance49.Image = ((object)(resources.GetObject("appearance50.Image")));
			buttonTool112.SharedProps.AppearancesSmall.Appearance = appearance49;
			buttonTool112.SharedProps.Caption = resources.GetString("resource.Caption102");
			buttonTool112.SharedProps.Category = resources.GetString("resource.Category56");
			buttonTool112.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption56");
			buttonTool112.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription56");
			buttonTool112.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText56");
			appearance50.Image = ((object)(resources.GetObject("appearance51.Image")));
			buttonTool113.SharedProps.AppearancesSmall.Appearance = appearance50;
			buttonTool113.SharedProps.Caption = resources.GetString("resource.Caption103");
			buttonTool113.SharedProps.Category = resources.GetString("resource.Category57");
			buttonTool113.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption57");
			buttonTool113.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription57");
			buttonTool113.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText57");
			appearance51.Image = ((object)(resources.GetObject("appearance52.Image")));
			buttonTool114.SharedProps.AppearancesSmall.Appearance = appearance51;
			buttonTool114.SharedProps.Caption = resources.GetString("resource.Caption104");
			buttonTool114.SharedProps.Category = resources.GetString("resource.Category58");
			buttonTool114.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption58");
			buttonTool114.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription58");
			buttonTool114.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText58");
			appearance52.Image = ((object)(resources.GetObject("appearance53.Image")));
			buttonTool115.SharedProps.AppearancesSmall.Appearance = appearance52;
			buttonTool115.SharedProps.Caption = resources.GetString("resource.Caption105");
			buttonTool115.SharedProps.Category = resources.GetString("resource.Category59");
			buttonTool115.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption59");
			buttonTool115.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription59");
			buttonTool115.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF5;
			buttonTool115.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText59");
			stateButtonTool12.Checked = true;
			stateButtonTool12.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool12.SharedProps.Caption = resources.GetString("resource.Caption106");
			stateButtonTool12.SharedProps.Category = resources.GetString("resource.Category60");
			stateButtonTool12.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption60");
			stateButtonTool12.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription60");
			stateButtonTool12.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Ctrl5;
			stateButtonTool12.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText60");
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										   buttonTool1,
																										   buttonTool2,
																										   buttonTool3,
																										   buttonTool4,
																										   buttonTool5,
																										   buttonTool6,
																										   buttonTool7,
																										   buttonTool8,
																										   popupMenuTool7,
																										   buttonTool12,
																										   popupMenuTool11,
																										   popupMenuTool18,
																										   popupMenuTool19,
																										   popupMenuTool20,
																										   buttonTool20,
																										   buttonTool21,
																										   buttonTool22,
																										   buttonTool23,
																										   popupMenuTool21,
																										   buttonTool29,
																										   buttonTool30,
																										   buttonTool31,
																										   popupMenuTool22,
																										   buttonTool46,
																										   buttonTool47,
																										   buttonTool48,
																										   popupMenuTool23,
																										   stateButtonTool5,
																										   stateButtonTool6,
																										   stateButtonTool7,
																										   popupMenuTool24,
																										   buttonTool52,
																										   buttonTool53,
																										   buttonTool54,
																										   buttonTool55,
																										   popupMenuTool25,
																										   buttonTool64,
																										   buttonTool65,
																										   buttonTool66,
																										   buttonTool67,
																										   popupMenuTool26,
																										   buttonTool70,
																										   buttonTool71,
																										   buttonTool72,
																										   buttonTool73,
																										   popupMenuTool27,
																										   popupMenuTool28,
																										   popupMenuTool33,
																										   popupMenuTool34,
																										   popupMenuTool35,
																										   buttonTool106,
																										   buttonTool107,
																										   buttonTool108,
																										   buttonTool109,
																										   buttonTool110,
																										   buttonTool111,
																										   buttonTool112,
																										   buttonTool113,
																										   buttonTool114,
																										   buttonTool115,
																										   stateButtonTool12});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// _RAMEditorBase_Toolbars_Dock_Area_Left
			// 
			this._RAMEditorBase_Toolbars_Dock_Area_Left.AccessibleDescription = ((string)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Left.AccessibleDescription")));
			this._RAMEditorBase_Toolbars_Dock_Area_Left.AccessibleName = ((string)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Left.AccessibleName")));
			this._RAMEditorBase_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RAMEditorBase_Toolbars_Dock_Area_Left.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Left.Anchor")));
			this._RAMEditorBase_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(229)), ((System.Byte)(215)));
			this._RAMEditorBase_Toolbars_Dock_Area_Left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Left.BackgroundImage")));
			this._RAMEditorBase_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._RAMEditorBase_Toolbars_Dock_Area_Left.Enabled = ((bool)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Left.Enabled")));
			this._RAMEditorBase_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RAMEditorBase_Toolbars_Dock_Area_Left.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Left.ImeMode")));
			this._RAMEditorBase_Toolbars_Dock_Area_Left.Location = ((System.Drawing.Point)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Left.Location")));
			this._RAMEditorBase_Toolbars_Dock_Area_Left.Name = "_RAMEditorBase_Toolbars_Dock_Area_Left";
			this._RAMEditorBase_Toolbars_Dock_Area_Left.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Left.RightToLeft")));
			this._RAMEditorBase_Toolbars_Dock_Area_Left.Size = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Left.Size")));
			this._RAMEditorBase_Toolbars_Dock_Area_Left.Text = resources.GetString("_RAMEditorBase_Toolbars_Dock_Area_Left.Text");
			this._RAMEditorBase_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			this._RAMEditorBase_Toolbars_Dock_Area_Left.Visible = ((bool)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Left.Visible")));
			// 
			// _RAMEditorBase_Toolbars_Dock_Area_Right
			// 
			this._RAMEditorBase_Toolbars_Dock_Area_Right.AccessibleDescription = ((string)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Right.AccessibleDescription")));
			this._RAMEditorBase_Toolbars_Dock_Area_Right.AccessibleName = ((string)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Right.AccessibleName")));
			this._RAMEditorBase_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RAMEditorBase_Toolbars_Dock_Area_Right.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Right.Anchor")));
			this._RAMEditorBase_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(229)), ((System.Byte)(215)));
			this._RAMEditorBase_Toolbars_Dock_Area_Right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Right.BackgroundImage")));
			this._RAMEditorBase_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._RAMEditorBase_Toolbars_Dock_Area_Right.Enabled = ((bool)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Right.Enabled")));
			this._RAMEditorBase_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RAMEditorBase_Toolbars_Dock_Area_Right.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Right.ImeMode")));
			this._RAMEditorBase_Toolbars_Dock_Area_Right.Location = ((System.Drawing.Point)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Right.Location")));
			this._RAMEditorBase_Toolbars_Dock_Area_Right.Name = "_RAMEditorBase_Toolbars_Dock_Area_Right";
			this._RAMEditorBase_Toolbars_Dock_Area_Right.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Right.RightToLeft")));
			this._RAMEditorBase_Toolbars_Dock_Area_Right.Size = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Right.Size")));
			this._RAMEditorBase_Toolbars_Dock_Area_Right.Text = resources.GetString("_RAMEditorBase_Toolbars_Dock_Area_Right.Text");
			this._RAMEditorBase_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			this._RAMEditorBase_Toolbars_Dock_Area_Right.Visible = ((bool)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Right.Visible")));
			// 
			// _RAMEditorBase_Toolbars_Dock_Area_Top
			// 
			this._RAMEditorBase_Toolbars_Dock_Area_Top.AccessibleDescription = ((string)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Top.AccessibleDescription")));
			this._RAMEditorBase_Toolbars_Dock_Area_Top.AccessibleName = ((string)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Top.AccessibleName")));
			this._RAMEditorBase_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RAMEditorBase_Toolbars_Dock_Area_Top.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Top.Anchor")));
			this._RAMEditorBase_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(229)), ((System.Byte)(215)));
			this._RAMEditorBase_Toolbars_Dock_Area_Top.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Top.BackgroundImage")));
			this._RAMEditorBase_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._RAMEditorBase_Toolbars_Dock_Area_Top.Enabled = ((bool)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Top.Enabled")));
			this._RAMEditorBase_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RAMEditorBase_Toolbars_Dock_Area_Top.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Top.ImeMode")));
			this._RAMEditorBase_Toolbars_Dock_Area_Top.Location = ((System.Drawing.Point)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Top.Location")));
			this._RAMEditorBase_Toolbars_Dock_Area_Top.Name = "_RAMEditorBase_Toolbars_Dock_Area_Top";
			this._RAMEditorBase_Toolbars_Dock_Area_Top.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Top.RightToLeft")));
			this._RAMEditorBase_Toolbars_Dock_Area_Top.Size = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Top.Size")));
			this._RAMEditorBase_Toolbars_Dock_Area_Top.Text = resources.GetString("_RAMEditorBase_Toolbars_Dock_Area_Top.Text");
			this._RAMEditorBase_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			this._RAMEditorBase_Toolbars_Dock_Area_Top.Visible = ((bool)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Top.Visible")));
			// 
			// _RAMEditorBase_Toolbars_Dock_Area_Bottom
			// 
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom.AccessibleDescription = ((string)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Bottom.AccessibleDescription")));
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom.AccessibleName = ((string)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Bottom.AccessibleName")));
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Bottom.Anchor")));
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(229)), ((System.Byte)(215)));
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Bottom.BackgroundImage")));
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom.Enabled = ((bool)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Bottom.Enabled")));
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Bottom.ImeMode")));
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom.Location = ((System.Drawing.Point)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Bottom.Location")));
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom.Name = "_RAMEditorBase_Toolbars_Dock_Area_Bottom";
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Bottom.RightToLeft")));
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom.Size = ((System.Drawing.Size)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Bottom.Size")));
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom.Text = resources.GetString("_RAMEditorBase_Toolbars_Dock_Area_Bottom.Text");
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			this._RAMEditorBase_Toolbars_Dock_Area_Bottom.Visible = ((bool)(resources.GetObject("_RAMEditorBase_Toolbars_Dock_Area_Bottom.Visible")));
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.AccessibleDescription = ((string)(resources.GetObject("windowDockingArea1.AccessibleDescription")));
			this.windowDockingArea1.AccessibleName = ((string)(resources.GetObject("windowDockingArea1.AccessibleName")));
			this.windowDockingArea1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("windowDockingArea1.Anchor")));
			this.windowDockingArea1.AutoScroll = ((bool)(resources.GetObject("windowDockingArea1.AutoScroll")));
			this.windowDockingArea1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("windowDockingArea1.AutoScrollMargin")));
			this.windowDockingArea1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("windowDockingArea1.AutoScrollMinSize")));
			this.windowDockingArea1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("windowDockingArea1.BackgroundImage")));
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			this.windowDockingArea1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("windowDockingArea1.Dock")));
			this.windowDockingArea1.Enabled = ((bool)(resources.GetObject("windowDockingArea1.Enabled")));
			this.windowDockingArea1.Font = ((System.Drawing.Font)(resources.GetObject("windowDockingArea1.Font")));
			this.windowDockingArea1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("windowDockingArea1.ImeMode")));
			this.windowDockingArea1.Location = ((System.Drawing.Point)(resources.GetObject("windowDockingArea1.Location")));
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.ultraDockManager1;
			this.windowDockingArea1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("windowDockingArea1.RightToLeft")));
			this.windowDockingArea1.Size = ((System.Drawing.Size)(resources.GetObject("windowDockingArea1.Size")));
			this.windowDockingArea1.TabIndex = ((int)(resources.GetObject("windowDockingArea1.TabIndex")));
			this.windowDockingArea1.Text = resources.GetString("windowDockingArea1.Text");
			this.windowDockingArea1.Visible = ((bool)(resources.GetObject("windowDockingArea1.Visible")));
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.AccessibleDescription = ((string)(resources.GetObject("dockableWindow1.AccessibleDescription")));
			this.dockableWindow1.AccessibleName = ((string)(resources.GetObject("dockableWindow1.AccessibleName")));
			this.dockableWindow1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dockableWindow1.Anchor")));
			this.dockableWindow1.AutoScroll = ((bool)(resources.GetObject("dockableWindow1.AutoScroll")));
			this.dockableWindow1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("dockableWindow1.AutoScrollMargin")));
			this.dockableWindow1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("dockableWindow1.AutoScrollMinSize")));
			this.dockableWindow1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dockableWindow1.BackgroundImage")));
			this.dockableWindow1.Controls.Add(this.errorView1);
			this.dockableWindow1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dockableWindow1.Dock")));
			this.dockableWindow1.Enabled = ((bool)(resources.GetObject("dockableWindow1.Enabled")));
			this.dockableWindow1.Font = ((System.Drawing.Font)(resources.GetObject("dockableWindow1.Font")));
			this.dockableWindow1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dockableWindow1.ImeMode")));
			this.dockableWindow1.Location = ((System.Drawing.Point)(resources.GetObject("dockableWindow1.Location")));
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.ultraDockManager1;
			this.dockableWindow1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dockableWindow1.RightToLeft")));
			this.dockableWindow1.Size = ((System.Drawing.Size)(resources.GetObject("dockableWindow1.Size")));
			this.dockableWindow1.TabIndex = ((int)(resources.GetObject("dockableWindow1.TabIndex")));
			this.dockableWindow1.Text = resources.GetString("dockableWindow1.Text");
			this.dockableWindow1.Visible = ((bool)(resources.GetObject("dockableWindow1.Visible")));
			// 
			// animationTimer
			// 
			this.animationTimer.Tick += new System.EventHandler(this.animationTimer_Tick);
			// 
			// RAMCodeEditor
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ultraToolbarsManager1.SetContextMenuUltra(this, "Main Context Menu");
			this.Controls.Add(this._RAMEditorBaseAutoHideControl);
			this.Controls.Add(this.panelWithTapesAndProgram);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.panelWithMemory);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._RAMEditorBaseUnpinnedTabAreaTop);
			this.Controls.Add(this._RAMEditorBaseUnpinnedTabAreaBottom);
			this.Controls.Add(this._RAMEditorBaseUnpinnedTabAreaLeft);
			this.Controls.Add(this._RAMEditorBaseUnpinnedTabAreaRight);
			this.Controls.Add(this._RAMEditorBase_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._RAMEditorBase_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._RAMEditorBase_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._RAMEditorBase_Toolbars_Dock_Area_Bottom);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "RAMCodeEditor";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.RAMCodeEditor_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			this.panelWithMemory.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grbProcessor)).EndInit();
			this.grbProcessor.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtArgument)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstruction)).EndInit();
			this.panelWithTapesAndProgram.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
