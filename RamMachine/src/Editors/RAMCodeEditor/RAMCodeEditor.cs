using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using RamMachine.Metadata.RAMElements.Commands;
using RamMachine.Metadata.RAMElements.Program;

namespace RamMachine.Editors.RAMCodeEditor
{
	/// <summary>
	/// Represents user interface for RAM code execution
	/// </summary>
	public partial class RAMCodeEditor : RAMEditorBase
	{
		#region Load form designer

		/// <summary>
		/// A container for all components used. Required for autoclosing handles.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Input tape
		/// </summary>
		private RamMachine.Controls.TapeView inputTape;

		/// <summary>
		/// Output tape
		/// </summary>
		private RamMachine.Controls.TapeView outputTape;

		/// <summary>
		/// Source code view (let's call it so)
		/// </summary>
		private InstructionEditor.InstructionsView instructionsView1;

		/// <summary>
		/// Memory grid
		/// </summary>
		private RamMachine.Controls.MemoGrid memoGrid1;

		/// <summary>
		/// Error view
		/// </summary>
		private RamMachine.Controls.Errors.ErrorView errorView1;

		/// <summary>
		/// Dock Manager
		/// </summary>
		private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
		private RamMachine.Controls.Others.MySplitter splitter1;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RAMEditorBaseUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RAMEditorBaseUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RAMEditorBaseUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RAMEditorBaseUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _RAMEditorBaseAutoHideControl;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RAMEditorBase_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RAMEditorBase_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RAMEditorBase_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RAMEditorBase_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
		private System.Windows.Forms.Panel panelWithMemory;
		private System.Windows.Forms.Panel panelWithTapesAndProgram;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private System.Windows.Forms.Timer animationTimer;
		private Infragistics.Win.Misc.UltraGroupBox grbProcessor;
		private Infragistics.Win.Misc.UltraLabel lblInstruction;
		private Infragistics.Win.Misc.UltraLabel lblArgument;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtInstruction;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtArgument;
		private RamMachine.Metadata.RAMElements.RamMachine.Machine m_Machine;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private RamMachine.Editors.RAMCodeEditor.Animation.AnimationHelper m_AnimationHelper;
		/// <summary>
		/// Set while the animation timer's tick handler is running, so a tick arriving during a
		/// previous one can be recognised.
		/// </summary>
		private bool m_AmIInsindeTimerTick=false;

		/// <summary>
		/// Machine to run the code
		/// </summary>
		public RamMachine.Metadata.RAMElements.RamMachine.Machine Machine
		{
			// Read-only; the machine is replaced only by CreateMashine.
			get{ return m_Machine; }
		}

		#endregion

		#region Member variables

		/// <summary>
		/// Keyed collection of tools registered with this editor; a Hashtable holds one entry per
		/// key.
		/// </summary>
		private Hashtable m_RegisteredTools = new Hashtable();
		/// <summary>
		/// Print previews are created once with the editor and reused for every preview request.
		/// </summary>
		private RamMachine.Controls.PrintPreview.IOTapePreview m_InputTapePreview = new RamMachine.Controls.PrintPreview.IOTapePreview();
		private RamMachine.Controls.PrintPreview.IOTapePreview m_OutputTapePreview = new RamMachine.Controls.PrintPreview.IOTapePreview();
		private RamMachine.Controls.PrintPreview.MemoryPreview m_MemoryPreview = new RamMachine.Controls.PrintPreview.MemoryPreview();
		private RamMachine.Controls.Reports.PrintPreview.ReportPreview m_ReportPreview = new RamMachine.Controls.Reports.PrintPreview.ReportPreview();

		/// <summary>
		/// Shared lock object for work that may touch the editor both from m_Thread and from the UI
		/// thread.
		/// </summary>
		private object m_LockObject = new Object();
		
		/// <summary>
		/// Shall instructions be shown while executing program?
		/// </summary>
		protected internal bool m_ShowInstructionExecution = true;
		
		/// <summary>
		/// Shall we stop executing and let look user, how the information is passed from register to ...
		/// to processor
		/// </summary>
		protected internal bool m_ShowCopyingInstructionToProcessor = true;

		/// <summary>
		/// Shall program lines be marked while executing?
		/// </summary>
		private bool m_MarkProgramLinesDuringExecution = true;
		/// <summary>
		/// True while a run is paused, as opposed to stopped or finished.
		/// </summary>
		private bool m_IsProgramPaused = false;
		private bool m_PlaySoundAfterProgramVerification=true;
		private RamMachine.Editors.RAMCodeEditor.Menu.MenuHelper m_MenuHelper = new RamMachine.Editors.RAMCodeEditor.Menu.MenuHelper();

		/// <summary>
		/// Represents the mode that indicates what type of run program was instructed to run
		/// </summary>
		private RunModes m_RunMode;
		/// <summary>
		/// Worker thread for running the program, kept apart from the UI thread that owns the
		/// controls.
		/// </summary>
		private System.Threading.Thread m_Thread;

		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="ramProgram">Metadata, that was created in the Edit Metadata Mode</param>
		public RAMCodeEditor( RamMachine.Metadata.RAMElements.Program.RAMProgram ramProgram )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Stores the program metadata in the base editor; CreateMashine reads it right after.
			Init(ramProgram);
			// The machine is built from m_RAMProgram, so Init must run first; swapping these two
			// calls would hand the machine whatever m_RAMProgram held before Init.
			CreateMashine();
		}

		/// <summary>
		/// Creates a new mashine
		/// </summary>
		private void CreateMashine()
		{
			// The "as" cast yields null when the program passed in is not a RAMCode, and the
			// machine is then built with a null program rather than failing here.
			m_Machine = new RamMachine.Metadata.RAMElements.RamMachine.Machine(this.m_RAMProgram as RAMCode);
			// The animation helper keeps this editor and the machine just created, so it must be
			// made after m_Machine is assigned.
			m_AnimationHelper = new Editors.RAMCodeEditor.Animation.AnimationHelper(this, this.m_Machine);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}

			// The base class must still release its own resources whatever the value of disposing.
			base.Dispose( disposing );
		}
	}
}
