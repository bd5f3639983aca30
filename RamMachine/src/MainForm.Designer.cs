namespace RamMachine
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("beda9d01-782f-4d91-a270-830f74715e01"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("b6822a1d-fcf2-44dc-950d-b96c9c3e1ec9"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("beda9d01-782f-4d91-a270-830f74715e01"), -1);
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainToolbar");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool_File = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool_View = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool_Tools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool_Help = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool_File2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_file_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("file_new");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_file_open = new Infragistics.Win.UltraWinToolbars.ButtonTool("file_open");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_file_pageSettings = new Infragistics.Win.UltraWinToolbars.ButtonTool("page_settings");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_file_exit = new Infragistics.Win.UltraWinToolbars.ButtonTool("file_exit");
			Infragistics.Win.UltraWinToolbars.ButtonTool _file_exit_UndoConversion = new Infragistics.Win.UltraWinToolbars.ButtonTool("file_exit");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool_Help2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_Help_about = new Infragistics.Win.UltraWinToolbars.ButtonTool("help_about");
			Infragistics.Win.UltraWinToolbars.ButtonTool _Help_about_UndoConversion = new Infragistics.Win.UltraWinToolbars.ButtonTool("help_about");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool_View2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
			Infragistics.Win.UltraWinToolbars.StateButtonTool buttonTool_View_ComplexityReport = new Infragistics.Win.UltraWinToolbars.StateButtonTool("view_complexity_report", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool _View_ComplexityReport_UndoConversion = new Infragistics.Win.UltraWinToolbars.StateButtonTool("view_complexity_report", "");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool_Tools2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_Tools_Options = new Infragistics.Win.UltraWinToolbars.ButtonTool("tools_options");
			Infragistics.Win.UltraWinToolbars.ButtonTool _Tools_Options_UndoConversion = new Infragistics.Win.UltraWinToolbars.ButtonTool("tools_options");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool _file_new_UndoConversion = new Infragistics.Win.UltraWinToolbars.ButtonTool("file_new");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool _file_open_UndoConversion = new Infragistics.Win.UltraWinToolbars.ButtonTool("file_open");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool _page_settings_UndoConversion = new Infragistics.Win.UltraWinToolbars.ButtonTool("page_settings");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			this.ramCodeReportControl1 = new RamMachine.Controls.Reports.RAMCodeReportControl();
			this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._Form1UnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._Form1UnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._Form1UnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._Form1UnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._Form1AutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
			this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._MainForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MainForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MainForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MainForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.printDocumentForPageSetup = new System.Drawing.Printing.PrintDocument();
			this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
			this._Form1AutoHideControl.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// ramCodeReportControl1
			// 
			resources.ApplyResources(this.ramCodeReportControl1, "ramCodeReportControl1");
			this.ramCodeReportControl1.BackColor = System.Drawing.Color.AntiqueWhite;
			this.ramCodeReportControl1.GroupBoxForeColor = System.Drawing.Color.Black;
			this.ramCodeReportControl1.Name = "ramCodeReportControl1";
			// 
			// ultraDockManager1
			// 
			dockableControlPane1.Control = this.ramCodeReportControl1;
			dockableControlPane1.FlyoutSize = new System.Drawing.Size(221, -1);
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(312, 56, 224, 344);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockableControlPane1.Pinned = false;
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
			dockAreaPane1.Size = new System.Drawing.Size(221, 408);
			resources.ApplyResources(dockAreaPane1, "dockAreaPane1");
			this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
			this.ultraDockManager1.DragWindowColor = System.Drawing.Color.Empty;
			this.ultraDockManager1.HostControl = this;
			this.ultraDockManager1.SplitterBarWidth = 3;
			this.ultraDockManager1.AfterPaneButtonClick += new Infragistics.Win.UltraWinDock.PaneButtonEventHandler(this.ultraDockManager1_AfterPaneButtonClick);
			// 
			// _Form1UnpinnedTabAreaLeft
			// 
			resources.ApplyResources(this._Form1UnpinnedTabAreaLeft, "_Form1UnpinnedTabAreaLeft");
			this._Form1UnpinnedTabAreaLeft.Name = "_Form1UnpinnedTabAreaLeft";
			this._Form1UnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
			// 
			// _Form1UnpinnedTabAreaRight
			// 
			resources.ApplyResources(this._Form1UnpinnedTabAreaRight, "_Form1UnpinnedTabAreaRight");
			this._Form1UnpinnedTabAreaRight.Name = "_Form1UnpinnedTabAreaRight";
			this._Form1UnpinnedTabAreaRight.Owner = this.ultraDockManager1;
			// 
			// _Form1UnpinnedTabAreaTop
			// 
			resources.ApplyResources(this._Form1UnpinnedTabAreaTop, "_Form1UnpinnedTabAreaTop");
			this._Form1UnpinnedTabAreaTop.Name = "_Form1UnpinnedTabAreaTop";
			this._Form1UnpinnedTabAreaTop.Owner = this.ultraDockManager1;
			// 
			// _Form1UnpinnedTabAreaBottom
			// 
			resources.ApplyResources(this._Form1UnpinnedTabAreaBottom, "_Form1UnpinnedTabAreaBottom");
			this._Form1UnpinnedTabAreaBottom.Name = "_Form1UnpinnedTabAreaBottom";
			this._Form1UnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
			// 
			// _Form1AutoHideControl
			// 
			resources.ApplyResources(this._Form1AutoHideControl, "_Form1AutoHideControl");
			this._Form1AutoHideControl.Controls.Add(this.dockableWindow1);
			this._Form1AutoHideControl.Name = "_Form1AutoHideControl";
			this._Form1AutoHideControl.Owner = this.ultraDockManager1;
			// 
			// dockableWindow1
			// 
			resources.ApplyResources(this.dockableWindow1, "dockableWindow1");
			this.dockableWindow1.Controls.Add(this.ramCodeReportControl1);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.ultraDockManager1;
			// 
			// ultraTabbedMdiManager1
			// 
			this.ultraTabbedMdiManager1.MdiParent = this;
			this.ultraTabbedMdiManager1.InitializeTab += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(this.ultraTabbedMdiManager1_InitializeTab);
			this.ultraTabbedMdiManager1.TabSelected += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(this.ultraTabbedMdiManager1_TabSelected);
			this.ultraTabbedMdiManager1.TabClosed += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(this.ultraTabbedMdiManager1_TabClosed);
			// 
			// ultraStatusBar1
			// 
			resources.ApplyResources(this.ultraStatusBar1, "ultraStatusBar1");
			appearance1.BorderColor = System.Drawing.Color.Gray;
			ultraStatusPanel1.Appearance = appearance1;
			resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1});
			this.ultraStatusBar1.SetStatusBarText(this, "RAM Machine");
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
			ultraToolbar1.IsMainMenuBar = true;
			ultraToolbar1.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
			ultraToolbar1.Text = resources.GetString("ultraToolbar1.Text");
			ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool_File,
            popupMenuTool_View,
            popupMenuTool_Tools,
            popupMenuTool_Help});
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			popupMenuTool_File2.SharedProps.Caption = resources.GetString("resource.Caption");
			popupMenuTool_File2.SharedProps.Category = resources.GetString("resource.Category");
			popupMenuTool_File2.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption");
			popupMenuTool_File2.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription");
			popupMenuTool_File2.SharedProps.MergeType = Infragistics.Win.UltraWinToolbars.MenuMergeType.MergeItems;
			popupMenuTool_File2.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText");
			buttonTool_file_new.InstanceProps.Caption = resources.GetString("resource.Caption1");
			buttonTool_file_new.InstanceProps.IsFirstInGroup = true;
			buttonTool_file_open.InstanceProps.Caption = resources.GetString("resource.Caption2");
			buttonTool_file_open.InstanceProps.IsFirstInGroup = true;
			buttonTool_file_exit.InstanceProps.Caption = resources.GetString("resource.Caption3");
			buttonTool_file_exit.InstanceProps.IsFirstInGroup = true;
			popupMenuTool_File2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool_file_new,
            buttonTool_file_open,
            buttonTool_file_pageSettings,
            buttonTool_file_exit});
			appearance2.Image = resources.GetObject("appearance2.Image");
			_file_exit_UndoConversion.SharedProps.AppearancesSmall.Appearance = appearance2;
			_file_exit_UndoConversion.SharedProps.Caption = resources.GetString("resource.Caption4");
			_file_exit_UndoConversion.SharedProps.Category = resources.GetString("resource.Category1");
			_file_exit_UndoConversion.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption1");
			_file_exit_UndoConversion.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription1");
			_file_exit_UndoConversion.SharedProps.MergeOrder = 10;
			_file_exit_UndoConversion.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltF4;
			_file_exit_UndoConversion.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText1");
			popupMenuTool_Help2.SharedProps.Caption = resources.GetString("resource.Caption5");
			popupMenuTool_Help2.SharedProps.Category = resources.GetString("resource.Category2");
			popupMenuTool_Help2.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption2");
			popupMenuTool_Help2.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription2");
			popupMenuTool_Help2.SharedProps.MergeOrder = 10;
			popupMenuTool_Help2.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText2");
			popupMenuTool_Help2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool_Help_about});
			appearance3.Image = resources.GetObject("appearance3.Image");
			_Help_about_UndoConversion.SharedProps.AppearancesSmall.Appearance = appearance3;
			_Help_about_UndoConversion.SharedProps.Caption = resources.GetString("resource.Caption6");
			_Help_about_UndoConversion.SharedProps.Category = resources.GetString("resource.Category3");
			_Help_about_UndoConversion.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption3");
			_Help_about_UndoConversion.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription3");
			_Help_about_UndoConversion.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F1;
			_Help_about_UndoConversion.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText3");
			popupMenuTool_View2.SharedProps.Caption = resources.GetString("resource.Caption7");
			popupMenuTool_View2.SharedProps.Category = resources.GetString("resource.Category4");
			popupMenuTool_View2.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption4");
			popupMenuTool_View2.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription4");
			popupMenuTool_View2.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText4");
			buttonTool_View_ComplexityReport.Checked = true;
			buttonTool_View_ComplexityReport.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			popupMenuTool_View2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool_View_ComplexityReport});
			_View_ComplexityReport_UndoConversion.Checked = true;
			_View_ComplexityReport_UndoConversion.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			_View_ComplexityReport_UndoConversion.SharedProps.Caption = resources.GetString("resource.Caption8");
			_View_ComplexityReport_UndoConversion.SharedProps.Category = resources.GetString("resource.Category5");
			_View_ComplexityReport_UndoConversion.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption5");
			_View_ComplexityReport_UndoConversion.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription5");
			_View_ComplexityReport_UndoConversion.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F3;
			_View_ComplexityReport_UndoConversion.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText5");
			popupMenuTool_Tools2.SharedProps.Caption = resources.GetString("resource.Caption9");
			popupMenuTool_Tools2.SharedProps.Category = resources.GetString("resource.Category6");
			popupMenuTool_Tools2.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption6");
			popupMenuTool_Tools2.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription6");
			popupMenuTool_Tools2.SharedProps.MergeOrder = 9;
			popupMenuTool_Tools2.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText6");
			popupMenuTool_Tools2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool_Tools_Options});
			appearance4.Image = resources.GetObject("appearance4.Image");
			_Tools_Options_UndoConversion.SharedProps.AppearancesSmall.Appearance = appearance4;
			_Tools_Options_UndoConversion.SharedProps.Caption = resources.GetString("resource.Caption10");
			_Tools_Options_UndoConversion.SharedProps.Category = resources.GetString("resource.Category7");
			_Tools_Options_UndoConversion.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption7");
			_Tools_Options_UndoConversion.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription7");
			_Tools_Options_UndoConversion.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText7");
			appearance5.Image = resources.GetObject("appearance5.Image");
			_file_new_UndoConversion.SharedProps.AppearancesSmall.Appearance = appearance5;
			_file_new_UndoConversion.SharedProps.Caption = resources.GetString("resource.Caption11");
			_file_new_UndoConversion.SharedProps.Category = resources.GetString("resource.Category8");
			_file_new_UndoConversion.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption8");
			_file_new_UndoConversion.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription8");
			_file_new_UndoConversion.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			_file_new_UndoConversion.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText8");
			appearance6.Image = resources.GetObject("appearance6.Image");
			_file_open_UndoConversion.SharedProps.AppearancesSmall.Appearance = appearance6;
			_file_open_UndoConversion.SharedProps.Caption = resources.GetString("resource.Caption12");
			_file_open_UndoConversion.SharedProps.Category = resources.GetString("resource.Category9");
			_file_open_UndoConversion.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption9");
			_file_open_UndoConversion.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription9");
			_file_open_UndoConversion.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			_file_open_UndoConversion.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText9");
			appearance7.Image = resources.GetObject("appearance7.Image");
			_page_settings_UndoConversion.SharedProps.AppearancesSmall.Appearance = appearance7;
			_page_settings_UndoConversion.SharedProps.Caption = resources.GetString("resource.Caption13");
			_page_settings_UndoConversion.SharedProps.Category = resources.GetString("resource.Category10");
			_page_settings_UndoConversion.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption10");
			_page_settings_UndoConversion.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription10");
			_page_settings_UndoConversion.SharedProps.MergeOrder = 9;
			_page_settings_UndoConversion.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText10");
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool_File2,
            _file_exit_UndoConversion,
            popupMenuTool_Help2,
            _Help_about_UndoConversion,
            popupMenuTool_View2,
            _View_ComplexityReport_UndoConversion,
            popupMenuTool_Tools2,
            _Tools_Options_UndoConversion,
            _file_new_UndoConversion,
            _file_open_UndoConversion,
            _page_settings_UndoConversion});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// _MainForm_Toolbars_Dock_Area_Left
			// 
			this._MainForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._MainForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._MainForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this._MainForm_Toolbars_Dock_Area_Left, "_MainForm_Toolbars_Dock_Area_Left");
			this._MainForm_Toolbars_Dock_Area_Left.Name = "_MainForm_Toolbars_Dock_Area_Left";
			this._MainForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _MainForm_Toolbars_Dock_Area_Right
			// 
			this._MainForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._MainForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._MainForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this._MainForm_Toolbars_Dock_Area_Right, "_MainForm_Toolbars_Dock_Area_Right");
			this._MainForm_Toolbars_Dock_Area_Right.Name = "_MainForm_Toolbars_Dock_Area_Right";
			this._MainForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _MainForm_Toolbars_Dock_Area_Top
			// 
			this._MainForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._MainForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._MainForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this._MainForm_Toolbars_Dock_Area_Top, "_MainForm_Toolbars_Dock_Area_Top");
			this._MainForm_Toolbars_Dock_Area_Top.Name = "_MainForm_Toolbars_Dock_Area_Top";
			this._MainForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _MainForm_Toolbars_Dock_Area_Bottom
			// 
			this._MainForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._MainForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._MainForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this._MainForm_Toolbars_Dock_Area_Bottom, "_MainForm_Toolbars_Dock_Area_Bottom");
			this._MainForm_Toolbars_Dock_Area_Bottom.Name = "_MainForm_Toolbars_Dock_Area_Bottom";
			this._MainForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// windowDockingArea1
			// 
			resources.ApplyResources(this.windowDockingArea1, "windowDockingArea1");
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.ultraDockManager1;
			// 
			// pageSetupDialog1
			// 
			this.pageSetupDialog1.Document = this.printDocumentForPageSetup;
			// 
			// ultraPrintPreviewDialog1
			// 
			this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
			// 
			// MainForm
			// 
			this.AllowDrop = true;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this._Form1AutoHideControl);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._Form1UnpinnedTabAreaTop);
			this.Controls.Add(this._Form1UnpinnedTabAreaBottom);
			this.Controls.Add(this._Form1UnpinnedTabAreaLeft);
			this.Controls.Add(this._Form1UnpinnedTabAreaRight);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.ultraStatusBar1);
			this.IsMdiContainer = true;
			this.Name = "MainForm";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.DragOver += new System.Windows.Forms.DragEventHandler(this.MainForm_DragOver);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
			this._Form1AutoHideControl.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);

		}

		private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Form1UnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Form1UnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Form1UnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Form1UnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _Form1AutoHideControl;
		private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Bottom;
	    private RamMachine.Controls.Reports.RAMCodeReportControl ramCodeReportControl1;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		
		#endregion
	}
}
