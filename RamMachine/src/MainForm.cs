using System;
using System.Collections;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.IO;
using System.Drawing.Printing;

namespace RamMachine
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		//THE NAME OF THE FILE TO OPEN AFTER THE FORM LOADED
		private string m_FileNameToOpenAfterStart=null; 

		//OPENED EDITORS
		private ArrayList m_OpenedEditors=new ArrayList();

		//REGISTERED TOOLS HANDLERS
		private Hashtable m_RegisteredTools=new Hashtable();

		//APPLICATION'S OPTIONS OBJECT
		#region PROPERT Options
		private static Metadata.Options.RAMOptions m_Options=new Metadata.Options.RAMOptions();
		/// <summary>
		/// ONE STATIC INSTANCE SHARED BY THE WHOLE APPLICATION. IT IS REPLACED, NOT EDITED, WHEN
		/// THE OPTIONS DIALOG RETURNS OK, SO READ THIS PROPERTY EACH TIME INSTEAD OF KEEPING THE
		/// OBJECT.
		/// </summary>
		public static RamMachine.Metadata.Options.RAMOptions Options
		{
			get
			{
				return m_Options;
			}
		}
		#endregion

		//CURRENT LANGUAGE ID
		private static string m_CurrentLanguageID;

		//SINGLETON INSTANCE
		private static MainForm m_Instance=null;

		#region CTOR
		/// <summary>
		/// DEFAULT CONSTRUCTOR
		/// </summary>
		public MainForm()
		{
			//CALL THE REQUIRED METHOD FOR THE FORM DESIGNER TO INIT COMPONENTS.
			InitializeComponent();

			//APPLY THE OPTIONS TO THE UI
			ApplyOptionsToUI();

			new Utils.UI.WindowStateRegistry.FormPersistence(this, Application.CompanyName + "\\" + Application.ProductName);
			
		}

		/// <summary>
		/// PUBLIC CONSTRUCTOR
		/// </summary>
		/// <param name="fileName"></param>
		public MainForm(string fileName):this()
		{
			// RUNS AFTER THE DEFAULT CONSTRUCTOR. THE FILE ITSELF IS OPENED ONLY IN MAINFORM_LOAD,
			// ONCE THE FORM AND ITS MDI MANAGER EXIST.
			m_FileNameToOpenAfterStart=fileName;
		}



		#endregion

		#region READ/SAVE OPTIONS FROM/TO XML FILE
		private static string RAMOptionsFileName
		{
			get
			{
				// THE OPTIONS FILE SITS BESIDE THE EXECUTABLE, E.G. STARTUPPATH "D:\RAM" GIVES
				// "D:\RAM\OPTIONS.XML".
				return Application.StartupPath + Path.DirectorySeparatorChar + "Options.xml";
			}

		}

		/// <summary>
		/// READ THE OPTIONS FROM XML FILE
		/// </summary>
		private static void ReadOptionsFromFile()
		{
			//READ THE OPTIONS FROM FILE
			try
			{
				// ANY LOAD ERROR IS REPORTED, AND BOTH AN EXCEPTION AND A NULL RESULT END IN
				// DEFAULT OPTIONS. STARTUP THEREFORE NEVER FAILS HERE.
				m_Options=Metadata.Options.RAMOptions.LoadFromFile(RAMOptionsFileName);
			}
			catch(Exception ex)
			{
				m_Options=null;
				Utils.UI.Messages.ShowError(ex.Message);
			}

			//CREATE A DEFAULT in-MEMORY OPTIONS OBJECT
			if(m_Options==null)
			{
				m_Options=new RamMachine.Metadata.Options.RAMOptions();
			}
		}

		/// <summary>
		/// SAVE THE OPTIONS TO XML FILE
		/// </summary>
		private void SaveOptionsToFile()
		{
			try
			{
				// A SAVE ERROR IS ONLY REPORTED. THE NEW OPTIONS ARE STILL APPLIED IN MEMORY.
				m_Options.SaveToFile(RAMOptionsFileName);
			}
			catch(Exception ex)
			{
				Utils.UI.Messages.ShowError(ex.Message);
			}
		}
		#endregion

		#region CHANGE THE CULTURE INFO FOR THE APPLICATION
		/// <summary>
		/// CHANGE THE CULTURE INFO FOR THE APPLICATION
		/// </summary>
		private static void ApplyLanguageIDToUI()
		{
			m_CurrentLanguageID=m_Options.MiscellaneousSettings.UILanguageID;
			try
			{
				// AN UNKNOWN LANGUAGE ID MAKES CULTUREINFO THROW. THE ERROR IS SWALLOWED AND THE
				// THREAD KEEPS ITS OLD CULTURE, BUT M_CURRENTLANGUAGEID STILL HOLDS THE REQUESTED
				// ID.
				Thread.CurrentThread.CurrentCulture=new CultureInfo(m_CurrentLanguageID);
				Thread.CurrentThread.CurrentUICulture=new CultureInfo(m_CurrentLanguageID);
			}
			catch{}
		}
		#endregion

		#region APPLY THE SELECTED OPTIONS TO UI
		/// <summary>
		/// APPLY THE SELECTED OPTIONS TO UI
		/// </summary>
		private void ApplyOptionsToUI()
		{
			//UPDATE THE OPEN EDITORS' APPEARANCE AND LANGUAGE ATTRIBUTES
			foreach(RamMachine.Editors.RAMEditorBase openEditor in this.OpenedEditors)
			{
				// DURING CONSTRUCTION NO EDITOR IS OPEN YET, SO ONLY THE REPORT COLOURS TAKE
				// EFFECT THEN.
				openEditor.UpdateOptionsToUI();
			}

			//UPDATE THE APPEARANCE SETTINGS OF THE COMPLEXITY REPORT
			ComplexityReport.BackColor=Options.AppearanceSettings.ComplexityReportBackColour;
			ComplexityReport.ForeColor=Options.AppearanceSettings.ComplexityReportTextColour;
			// GROUP BOX CAPTIONS USE THE SAME TEXT COLOUR AS THE REPORT BODY.
			ComplexityReport.GroupBoxForeColor=Options.AppearanceSettings.ComplexityReportTextColour;

		}
		#endregion

		#region MAIN FORM ENTRY POINT
		/// <summary>
		/// STA IS NEEDED FOR THE OLE-BASED PARTS OF WINDOWS FORMS USED HERE: DRAG-AND-DROP, THE
		/// FILE DIALOG AND THE PRINT DIALOGS. MAIN READS THE OPTIONS BEFORE SETTING THE CULTURE,
		/// AND SETS THE CULTURE BEFORE ANY FORM IS BUILT, SO THE LOCALIZED RESOURCES LOAD IN THE
		/// CHOSEN LANGUAGE.
		/// </summary>
		[STAThread]
		static void Main(string[] args) 
		{
			//READ THE CONFIGURATION FROM FILE
			ReadOptionsFromFile();

			//APPLY THE LANGUAGE ID TO THE UI
			ApplyLanguageIDToUI();

			//SHOW THE SPLASH SCREEN
			ShowSplashScreen();

			//RUN THE APPLICATION
			if(args.Length > 0)
			{
				// ONLY THE FIRST COMMAND-LINE ARGUMENT IS USED; ANY OTHERS ARE IGNORED.
				Application.Run(new MainForm(args[0]) );
			}
			else
			{
				Application.Run(new MainForm());
			}
		}
		#endregion

		#region PUBLIC Instance
		public static MainForm Instance
		{
			get
			{
				// NULL UNTIL MAINFORM_LOAD RUNS. GETFILENAMEFOROPEN USES IT AS THE DIALOG OWNER.
				return m_Instance;
			}
		}
		#endregion
		
		#region PRIVATE ComplexityReport
		private RamMachine.Controls.Reports.RAMCodeReportControl ComplexityReport
		{
			get
			{
				return ramCodeReportControl1;
			}
		}
		#endregion

		#region SHOW THE SPLASH SCREEN
		private static void ShowSplashScreen()
		{
			new Forms.Splash().Show();
			// LETS THE SPLASH PAINT BEFORE THE MAIN FORM IS BUILT. THE SPLASH IS NOT KEPT HERE, SO
			// IT MUST CLOSE ITSELF.
			Application.DoEvents(); //TO UPDATE THE ANIMATED-GIF PICTURE
		}
		#endregion

		#region PRIVATE MainForm_Load()
		/// <summary>
		/// PROCESS CODE AFTER THE MAIN FORM WAS LOADED
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			//SET THE PUBLIC INSTANCE
			m_Instance=this;

			//REGISTER THE MENU HANDLERS
			RegisterMenuToolHandlers();

			//OPEN THE RAMCODE FROM COMMAND LINE, IF REQUESTED
			OpenNewOrExistingFile();
		}

		/// <summary>
		/// OPEN A NEW RAM EDITOR OR AN EXISTING FILE(IF FILE NAME IS GIVEN)
		/// </summary>
		private void OpenNewOrExistingFile()
		{
			//OPEN A NEW RAM EDITOR
			if(m_FileNameToOpenAfterStart==null)
			{
				// HANDLERS CALLED DIRECTLY GET NULL EVENT ARGS AND MUST NOT READ THEM.
				this.ToolHandler_NewFile(null); 
				return;
			}

			//TRY TO OPEN THE FILE
			try
			{
				// THE FILE IS ALWAYS OPENED AS RAM CODE, WHATEVER ITS EXTENSION. A FAILURE IS
				// SHOWN TO THE USER INSTEAD OF STOPPING THE LOAD.
				OpenFile(m_FileNameToOpenAfterStart);
			}
			catch(Exception ex)
			{
				Utils.UI.Messages.ShowError(ex.Message);
			}
		}
		#endregion

		#region PUBLIC OpenNewRAMEditor()
		/// <summary>
		/// OPEN A NEW RAM EDITION ACCORDING TO THE PROGRAM'S TYPE
		/// </summary>
		/// <param name="ramProgram"></param>
		public void OpenNewRAMEditor(Metadata.RAMElements.Program.RAMProgram ramProgram)
		{

			//DECLARE A RAM EDITION
			Editors.RAMEditorBase openEditor=null;

			//OPEN A NEW RAM CODE EDITOR
			if(ramProgram is RamMachine.Metadata.RAMElements.Program.RAMCode)
			{
				openEditor=new Editors.RAMCodeEditor.RAMCodeEditor(ramProgram);
			}

			//OPEN A NEW RAM LANGUAGE EDITOR
			if(ramProgram is RamMachine.Metadata.RAMElements.Program.RAMLanguage)
			{
				openEditor=new Editors.RAMLanguageEditor.RAMLanguageEditor(ramProgram);
			}

			//FINISH FORM INITIALIZATION
			openEditor.MdiParent=this;
			// MDIPARENT MUST BE SET BEFORE SHOW SO THE EDITOR OPENS AS A TAB OF THE TABBED MDI
			// MANAGER.
			openEditor.Show();
		}
		#endregion

		#region ultraTabbedMdiManager1_InitializeTab
		private void ultraTabbedMdiManager1_InitializeTab(object sender, Infragistics.Win.UltraWinTabbedMdi.MdiTabEventArgs e)
		{
			// THE TAB KEY TAKES THE FORM CAPTION AS IT IS WHEN THE TAB IS CREATED.
			e.Tab.Key=e.Tab.Form.Text;
			e.Tab.Settings.DisplayFormIcon=Infragistics.Win.DefaultableBoolean.True;
		}
		#endregion

		#region FORM'S DRAG EVENTS TO SUPPORT RAM-CODE-FILES DROP
		private class DraggedFileInfo
		{
			/// <summary>
			/// DraggedFileInfo CTOR
			/// </summary>
			/// <param name="fileName"></param>
			/// <param name="fileType"></param>
			public DraggedFileInfo(string fileName, Type fileType)
			{
				FileName=fileName;
				FileType=fileType;
			}

			public string FileName;
			public Type FileType;
		}


		private void MainForm_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			//OPEN DROPPED RAM ELEMENT FILES
			foreach(DraggedFileInfo draggedFileInfo in GetDraggedFileList(e.Data))
			{
				/* OPEN RAMCODE */
				if((draggedFileInfo.FileType==typeof(Metadata.RAMElements.Program.RAMCode)) && 
					(null == this.GetOpenedEditorForThisFile(draggedFileInfo.FileName, true)) )				
				{
					// AN ALREADY OPEN FILE IS ACTIVATED BY THE CHECK ABOVE INSTEAD OF GETTING A
					// SECOND EDITOR.
					this.OpenNewRAMEditor(new Metadata.RAMElements.Program.RAMCode(new Metadata.Folders.File(null, draggedFileInfo.FileName, false)));
				}

				/* OPEN RAMLANGUAGE */
				if((draggedFileInfo.FileType==typeof(Metadata.RAMElements.Program.RAMLanguage)) && 
					(null == this.GetOpenedEditorForThisFile(draggedFileInfo.FileName, true)) )
				{
					this.OpenNewRAMEditor(new Metadata.RAMElements.Program.RAMLanguage(new Metadata.Folders.File(null, draggedFileInfo.FileName, false)));
				}
			}
		}

		/// <summary>
		/// GET THE OPENED EDITOR FOR THIS FILE NAME
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="activate"></param>
		/// <returns></returns>
		private Editors.RAMEditorBase GetOpenedEditorForThisFile(string fileName, bool activate)
		{
			//GET THE FULL NAME OF THE FILE
			string thisFileFullName=new FileInfo(fileName).FullName;
			// FULL PATHS ARE COMPARED WITHOUT REGARD TO CASE, SO "PROG.RAMCODE" GIVEN RELATIVE TO
			// THE WORKING FOLDER MATCHES AN EDITOR THAT OPENED ITS FULL PATH IN UPPER CASE.
			// EDITORS FOR NEW, UNSAVED FILES ARE SKIPPED.
			string openedEditorFileFullName;

			//SEARCH THE OPENED EDITORS LIST
			foreach(RamMachine.Editors.RAMEditorBase openedEditor in this.OpenedEditors)
			{
				//DON'T CHECK NEW OPENED EDITORS
				if(openedEditor.Program.IsNewFile)
					continue;

				//GET OPENED EDITOR'S FILENAME
				openedEditorFileFullName=openedEditor.Program.File.FullName;

				//CHECK FOR OPEN FILE
				if(openedEditorFileFullName.ToLower() == thisFileFullName.ToLower())
				{
					//ACTIVATE THE OPENED EDITOR IF NEEDED
					if(activate)
						openedEditor.Activate();

					//RETURN THE FOUND OPENED EDITOR
					return openedEditor;
				}
			}				
				
			/* NOT FOUND */
			return null;
		}

		private void MainForm_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			//CHECK FOR OPEN-ABLE FILES
			if(this.GetDraggedFileList(e.Data).Count > 0)
			{
				// DRAGOVER FIRES REPEATEDLY AND REBUILDS THE LIST EACH TIME. WHEN NOTHING USABLE
				// IS DRAGGED, THE EFFECT IS LEFT UNTOUCHED, SO THE DROP IS REFUSED.
				e.Effect=System.Windows.Forms.DragDropEffects.Copy;
				return;
			}
		}

		/// <summary>
		/// GET THE LIST OF ELEMENT FILES DRAGGED INTO THE MAIN FORM
		/// </summary>
		/// <param name="dataObject"></param>
		/// <returns></returns>
		private ArrayList GetDraggedFileList(IDataObject dataObject)
		{
			//GET THE DRAGGED FILES
			Array files = dataObject.GetData(DataFormats.FileDrop) as System.Array;
			// A DRAG THAT CARRIES NO FILES YIELDS NULL HERE AND GIVES AN EMPTY LIST, NOT AN ERROR.
			if (files == null || files.Length == 0)
				return new ArrayList();

			//BUILD THE LIST OF OPEN-ABLE FILES
			ArrayList fileList=new ArrayList();
			FileInfo file;
			foreach (string fileName in files) 
			{	
				// A NAME MADE ONLY OF THE EXTENSION, SUCH AS ".RAMCODE", FAILS THE LENGTH CHECK
				// BELOW AND IS SKIPPED. EXTENSIONS MATCH IN ANY CASE, SO "A.ramcode" IS ACCEPTED.
				file=new FileInfo(fileName);
				//ADD TO DRAGGED FILES LIST
				if(file.Name.Length > file.Extension.Length)
				{
					/* RAM CODE */
					if(file.Extension.ToLower() == ".RAMCode".ToLower())
					{
						fileList.Add(new DraggedFileInfo(fileName, typeof(Metadata.RAMElements.Program.RAMCode)));
					}

					/* RAM LANGUAGE */
					if(file.Extension.ToLower() == ".RAMLanguage".ToLower())
					{
						fileList.Add(new DraggedFileInfo(fileName, typeof(Metadata.RAMElements.Program.RAMLanguage)));
					}
				}				
			}

			return fileList;
		}
		#endregion

		#region GET OPENED EDITORS
		/// <summary>
		/// GET THE LIST OF OPENED EDITORS
		/// </summary>
		public System.Collections.ArrayList OpenedEditors
		{
			get
			{
				return m_OpenedEditors;
			}
		}
		#endregion

		#region TOOLS HANDLER METHODS TO IMPLEMENT BUTTONS AND MENUS ACTIONS
		/// <summary>
		/// REGISTER THE MENU HANDLERS (WHEN A MENU IS CLICKED, FIRE APPROPRIATE HANDLER)
		/// </summary>
		private void RegisterMenuToolHandlers()
		{
			// THESE KEYS MUST MATCH THE TOOL KEYS SET IN THE DESIGNER. HASHTABLE.ADD THROWS ON A
			// DUPLICATE KEY, SO THIS MUST RUN ONLY ONCE PER FORM.
			m_RegisteredTools.Add("file_new", new ToolHandlerDelegate(this.ToolHandler_NewFile));
			m_RegisteredTools.Add("file_open", new ToolHandlerDelegate(this.ToolHandler_OpenFile));
			m_RegisteredTools.Add("page_settings", new ToolHandlerDelegate(this.ToolHandler_PageSettings));
			m_RegisteredTools.Add("file_exit", new ToolHandlerDelegate(this.ToolHandler_Exit));
			m_RegisteredTools.Add("view_complexity_report", new ToolHandlerDelegate(this.ToolHandler_ViewComplexityReport));
			m_RegisteredTools.Add("help_about", new ToolHandlerDelegate(this.ToolHandler_About));
			m_RegisteredTools.Add("tools_options", new ToolHandlerDelegate(this.ToolHandler_ToolsOptions));
		}

		/// <summary>
		/// SET ONLY WHILE THE PANE-BUTTON HANDLER CHANGES THE TOOL'S CHECKED STATE. A CLICK EVENT
		/// RAISED BY THAT CHANGE IS THEN IGNORED INSTEAD OF TOGGLING THE PANE BACK.
		/// </summary>
		private bool m_HoldOnFiringTools=false;

		/// <summary>
		/// DELEGATE FOR TOOL HANDLER
		/// </summary>
		/// <param name="e"></param>
		private delegate void ToolHandlerDelegate(Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e);

		/// <summary>
		/// THE TOOL WAS CLICKED: FIRE THE APPROPRIATE TOOL-HANDLER
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			//CHECK FOR NO-FIRES
			if(m_HoldOnFiringTools)
			{
				return;
			}

			//GET THE HANDLER FOR THE CLICKED TOOL
			ToolHandlerDelegate toolHandler=m_RegisteredTools[e.Tool.Key] as ToolHandlerDelegate;
			// KEYS WITH NO HANDLER, SUCH AS THE TOP-LEVEL "FILE" OR "VIEW" MENUS, FALL THROUGH
			// HERE AND DO NOTHING.
			if(toolHandler != null)
			{
				//RUN THE TOOL HANDLER
				toolHandler(e);
			}
		}

		/// <summary>
		/// CREATE A NEW FILE AND OPEN A NEW RAM PROGRAM EDITOR FOR THE FILE
		/// </summary>
		/// <param name="e"></param>
		private void ToolHandler_NewFile(Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			//BUILD A NEW RAMCODE FILE
			Metadata.Folders.File file=new Metadata.Folders.File(null, "New RAMCode", true);
			
			//BUILD THE RAM-CODE
			Metadata.RAMElements.Program.RAMCode newFile=new Metadata.RAMElements.Program.RAMCode(file);
				
			//OPEN A NEW EDITOR
			OpenNewRAMEditor(newFile);
		}

		private System.Windows.Forms.OpenFileDialog openFileDialog1;

		/// <summary>
		/// GET THE FILENAME FOR OPEN
		/// </summary>
		/// <returns></returns>
		private string GetFileNameForOpen()
		{
			//CREATE FILE-DIALOG
			openFileDialog1=new OpenFileDialog();

			//SET FILE-DIALOG PROPERTIES
			openFileDialog1.DefaultExt="RAMCode";
			openFileDialog1.Filter="RAM Code File|*.RAMCode|All files|*.*";
			openFileDialog1.Title="Select File Name...";

			//SHOW IT
			if(DialogResult.OK == openFileDialog1.ShowDialog(MainForm.Instance))
			{
				return openFileDialog1.FileName;
			}
			
			//RETURN NO VALUE
			return null;
		}

		/// <summary>
		/// OPEN A SPECIFIC FILE
		/// </summary>
		/// <param name="fileName">THE FILE NAME TO OPEN</param>
		private void OpenFile(string fileName)
		{
			//BUILD THE FILE
			Metadata.Folders.File file=new RamMachine.Metadata.Folders.File(null, fileName, false);

			//BUILD THE RAM-CODE
			Metadata.RAMElements.Program.RAMCode ramCodeFile=new Metadata.RAMElements.Program.RAMCode(file);
				
			//OPEN A NEW EDITOR
			OpenNewRAMEditor(ramCodeFile);
		}

		/// <summary>
		/// OPEN AN EXISTING FILE
		/// </summary>
		/// <param name="e"></param>
		private void ToolHandler_OpenFile(Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			//GET THE FILENAME FROM USER
			try
			{
				string fileName=GetFileNameForOpen();
				if(fileName==null)
					return;
				
				//CHECK WHETHER THE FILE WAS ALREADY OPENED - ELSE OPEN IT
				if(this.GetOpenedEditorForThisFile(fileName, true) == null)
				{
					OpenFile(fileName);
				}
			}
			catch(Exception ex)
			{
				Utils.UI.Messages.ShowError(ex.Message);
			}
		}

		/// <summary>
		/// OPEN PAGE-SETUP DIALOG FOR PRINTING
		/// </summary>
		/// <param name="e"></param>
		private void ToolHandler_PageSettings(Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			//DISPLAY THE PAGE SETUP DIALOG
			pageSetupDialog1.ShowDialog(this);
		}

		/// <summary>
		/// EXIT THE PROGRAM
		/// </summary>
		/// <param name="e"></param>
		private void ToolHandler_Exit(Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// CLOSING THE MAIN FORM ENDS APPLICATION.RUN.
			Close();
		}

		/// <summary>
		/// COMPLEXITY REPORT PANE
		/// </summary>
		private Infragistics.Win.UltraWinDock.DockableControlPane ComplexityReportPane
		{
			get
			{
				return ultraDockManager1.ControlPanes[this.ComplexityReport];
			}
		}

		/// <summary>
		/// TOGGLE THE COMPLEXITY REPORT PANE
		/// </summary>
		/// <param name="e"></param>
		private void ToolHandler_ViewComplexityReport(Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			//CHANGE THE 'CLOSED' STATE OF THE COMPLEXITY REPORT
			this.ComplexityReportPane.Closed= ! this.ComplexityReportPane.Closed;
		}

		/// <summary>
		/// DISPLAY THE ABOUT BOX
		/// </summary>
		/// <param name="e"></param>
		private void ToolHandler_About(Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			//UPDATE ABOUT BOX
			About aboutBox=new About();
			
			//SHOW ABOUT BOX
			aboutBox.ShowDialog(this);			
			aboutBox.Dispose();

		}

		/// <summary>
		/// OPEN THE OPTIONS DIALOG
		/// </summary>
		/// <param name="e"></param>
		private void ToolHandler_ToolsOptions(Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// THE DIALOG IS GIVEN THE CURRENT OPTIONS. ITS RESULT REPLACES THEM ONLY ON OK.
			Forms.Options options=new RamMachine.Forms.Options(m_Options, m_CurrentLanguageID);
			if(options.ShowDialog(this)==DialogResult.OK)
			{
				//SAVE THE NEW OPTIONS IN MEMORY
				m_Options=options.RAMOptions;

				//SAVE THE NEW OPTIONS TO FILE
				SaveOptionsToFile();

				//APPLY THE OPTIONS TO THE UI
				ApplyOptionsToUI();
			}
			options.Dispose();
		}


		/// <summary>
		/// THE COMPLEXITY REPORT TOOL
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.StateButtonTool ComplexityReportTool
		{
			get
			{
				// FINDS THE TOOL BY THE DESIGNER KEYS "MAINTOOLBAR", "VIEW" AND
				// "VIEW_COMPLEXITY_REPORT". RENAMING ANY OF THEM MAKES THIS LOOKUP FAIL.
				Infragistics.Win.UltraWinToolbars.PopupMenuTool view=ultraToolbarsManager1.Toolbars["MainToolbar"].Tools["View"] as Infragistics.Win.UltraWinToolbars.PopupMenuTool;
				return view.Tools["view_complexity_report"] as Infragistics.Win.UltraWinToolbars.StateButtonTool;
			}
		}

		/// <summary>
		/// THE COMPLEXITY REPORT WINDOW WAS CLOSED: UPDATE COMPLEXITY-REPORT TOOL ACCORDINGLY
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ultraDockManager1_AfterPaneButtonClick(object sender, Infragistics.Win.UltraWinDock.PaneButtonEventArgs e)
		{

			//ON THE TOOL-FIRES: DO NOT CALL ontool-fires
			this.m_HoldOnFiringTools=true;

			//CHECK THE PANE IS THE COMPLEXITY REPORT
			if(e.Pane==this.ComplexityReportPane)
			{
				//UPDATE THE COMPLEXITY REPORT TOOL ACCORDING TO PANE STATE
				ComplexityReportTool.Checked=! this.ComplexityReportPane.Closed;
			}

			//ON THE TOOL-FIRES: CALL ONTOOL-FIRES
			this.m_HoldOnFiringTools=false;
		}
		#endregion

		#region Update Complexity Report
		/// <summary>
		/// EDITORS THAT ARE NOT ON THE ACTIVE TAB DO NOT CHANGE THE REPORT.
		/// </summary>
		public void UpdateComplexityReportData(Editors.RAMCodeEditor.RAMCodeEditor ramCodeEditor)
		{
			//UPDATE THE COMPLEXITY REPORT IF THE SELECTED EDITOR IS ACTIVE EDITOR
			if(this.ultraTabbedMdiManager1.ActiveTab.Form==ramCodeEditor)
			{
				ComplexityReport.UpdateData(ramCodeEditor.Machine);
			}
		}

		#region TAB SELECTED
		private void ultraTabbedMdiManager1_TabSelected(object sender, Infragistics.Win.UltraWinTabbedMdi.MdiTabEventArgs e)
		{
			//CHECK FOR RAM-CODE EDITOR
			Editors.RAMCodeEditor.RAMCodeEditor ramCodeEditor=e.Tab.Form as RamMachine.Editors.RAMCodeEditor.RAMCodeEditor;
			if(ramCodeEditor==null)
			{
				// A LANGUAGE EDITOR TAB, OR ANY OTHER NON-CODE TAB, CLEARS THE REPORT.
				ComplexityReport.UpdateData(null);
				return;
			}
		
			//REFRESH THE COMPLEXITY REPORT
			ComplexityReport.UpdateData(ramCodeEditor.Machine);

		}
		#endregion

		#region TAB CLOSED
		private void ultraTabbedMdiManager1_TabClosed(object sender, Infragistics.Win.UltraWinTabbedMdi.MdiTabEventArgs e)
		{
			//CLEAR THE COMPLEXITY REPORT IF NO MORE RAMCODE FILES ARE OPEN - SO CLEAR THE DATA
			if(this.OpenedEditors.Count==0)
			{
				// THE COUNT OF OPENEDEDITORS, NOT THE COUNT OF TABS, DECIDES WHEN THE REPORT IS
				// CLEARED.
				ComplexityReport.UpdateData(null);
			}
		}
		#endregion
		#endregion

		#region SHOW THE HELLO WINDOW
		/// <summary>
		/// SHOW THE HELLO WINDOW
		/// </summary>
		private void ShowHelloWindow()
		{
			Forms.Hello helloWindow=new Forms.Hello();
			helloWindow.ShowDialog(this);
			// WINDOWRESULT IS READ AFTER THE MODAL DIALOG CLOSES. ANY OTHER RESULT DOES NOTHING.
			switch(helloWindow.WindowResult)
			{
				case Forms.HelloWindowResults.CreateNewProgram:
					this.ToolHandler_NewFile(null);
					break;
					
				case Forms.HelloWindowResults.OpenExistingFile:
					this.ToolHandler_OpenFile(null);
					break;
			}
			helloWindow.Dispose();

		}
		#endregion

		#region SHOW THE PRINT-PREVIEW DIALOG
		/// <summary>
		/// SHOW THE PRINT PREVIEW DIALOG
		/// </summary>
		/// <param name="printDocument"></param>
		public void ShowPrintPreviewDialog(PrintDocument printDocument)
		{
			if(printDocument == null) 
				return;

			//PREPARE THE PRINT PREVIEW DIALOG 
			PrintPreviewDialog.Document=printDocument;
			// THE DOCUMENT TAKES THE PAGE AND PRINTER SETTINGS LAST CHOSEN IN PAGE SETUP, SO THE
			// PREVIEW MATCHES WHAT WILL PRINT.
			PrintPreviewDialog.Document.DefaultPageSettings=PageSetupDialog.PageSettings; 
			PrintPreviewDialog.Document.PrinterSettings=PageSetupDialog.PrinterSettings;

			//SHOW THE PRINT PREVIEW DIALOG 
			PrintPreviewDialog.ShowDialog(this);
		}

		#endregion

		#region SHOW THE PRINT DIALOG
		/// <summary>
		/// SHOW THE PRINT DIALOG
		/// </summary>
		/// <param name="printDocument"></param>
		public void ShowPrintDialog(PrintDocument printDocument)
		{
			if(printDocument == null) 
				return;

			// SAME SETTINGS AS THE PREVIEW, SO PRINTING AND PREVIEW AGREE. THEY ARE SET BEFORE THE
			// DIALOG TAKES THE DOCUMENT, SO THE DIALOG CHANGES THE SETTINGS THE DOCUMENT PRINTS WITH.
			printDocument.DefaultPageSettings=PageSetupDialog.PageSettings; 
			printDocument.PrinterSettings=PageSetupDialog.PrinterSettings;

			//USE WINDOWS PRINT DIALOG UNDERLYING GRAPHICS
			PrintDialog.Document=printDocument;

			//SHOW THE PRINT DIALOG
			if(DialogResult.OK == PrintDialog.ShowDialog(this))
			{
				//START PRINTING
				printDocument.Print(); 
			}			
		}
		#endregion

		#region THE DIALOGS FOR PRINTING
		private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;

		/// <summary>
		/// RETURN THE PRINT-PREVIEW-DIALOG OBJECT
		/// </summary>
		private Infragistics.Win.Printing.UltraPrintPreviewDialog PrintPreviewDialog
		{
			get
			{
				return this.ultraPrintPreviewDialog1;
			}
		}

		private System.Windows.Forms.PrintDialog printDialog1;
		/// <summary>
		/// RETURN THE PRINT-DIALOG OBJECT
		/// </summary>
		private System.Windows.Forms.PrintDialog PrintDialog
		{
			get
			{
				return this.printDialog1;
			}
		}

		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
		/// <summary>
		/// PAGESETUPDIALOG NEEDS A DOCUMENT TO SHOW. THIS ONE ONLY CARRIES THE SETTINGS THAT ARE
		/// LATER COPIED TO REAL DOCUMENTS.
		/// </summary>
		private System.Drawing.Printing.PrintDocument printDocumentForPageSetup;

		/// <summary>
		/// RETURN THE PAGE-SETUP-DIALOG OBJECT
		/// </summary>
		private System.Windows.Forms.PageSetupDialog PageSetupDialog
		{
			get
			{
				return this.pageSetupDialog1;
			}
		}
		
		#endregion
	}
}
