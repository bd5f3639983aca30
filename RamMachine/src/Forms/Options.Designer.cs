using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RamMachine.Forms {
	public partial class Options : System.Windows.Forms.Form {
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowCopyingInstructionToProcessor;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// Range 2 to 200 with a default of 50; ticks and small steps are 5 apart.
		/// </summary>
		private System.Windows.Forms.TrackBar trkAnimationSpeed;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowInstructionExcution;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel19;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colOutputTapeViewButtonColour;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colOutputTapeViewBackColour;
		private Infragistics.Win.Misc.UltraLabel ultraLabel21;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colOutputTapeViewTextColour;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colInputTapeViewButtonColour;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colInputTapeViewBackColour;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colInputTapeViewTextColour;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colEditorBackColour;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colProcessorTextColour;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colProcessorBackColour;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colComplexityReportTextColour;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colComplexityReportBackColour;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel25;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colMemoryViewAddressTextColour;
		private Infragistics.Win.Misc.UltraLabel ultraLabel23;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colMemoryViewAccumulatorColour;
		private Infragistics.Win.Misc.UltraLabel ultraLabel24;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colMemoryViewGradientColour;
		private Infragistics.Win.Misc.UltraLabel ultraLabel22;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colMemoryViewButtonTextColour;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colMemoryViewButtonColour;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colMemoryViewHeaderBackColour;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colMemoryViewHeaderTextColour;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colProgramEditorHeaderBackColour;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colProgramEditorHeaderTextColour;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private System.Windows.Forms.Panel panel3;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		/// <summary>
		/// Closes with DialogResult Cancel and has no click handler. As the CancelButton it also
		/// answers Escape.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton btnCancel;
		/// <summary>
		/// Has DialogResult OK and also a click handler, and is the form's AcceptButton, so Enter
		/// runs the same path as clicking it.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton btnOK;
		/// <summary>
		/// Not a dialog-result button, so restoring defaults leaves the form open.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton btnSetDefaultSettings;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPlaySoundAfterProgramVerification;
		private Infragistics.Win.Misc.UltraLabel ultraLabel26;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker colMarkedProgramLinesGradientColour;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		/// <summary>
		/// Accepts 1 to 20 fields, default 5; the input tape count keeps the same limits.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numOutputTapeFieldsCount;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numInputTapeFieldsCount;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		/// <summary>
		/// Language picker bound to dsLanguages: the hidden "ID" column is the value and "Language"
		/// is the shown text. It is a drop-down list, so only listed rows can be chosen. Its layout
		/// and row-selection handlers live elsewhere in the class.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraCombo cmbLanguage;
		/// <summary>
		/// Adding and deleting rows are switched off for the data source, so its two columns, "ID"
		/// and "Language", must be filled in code.
		/// </summary>
		private Infragistics.Win.UltraWinDataSource.UltraDataSource dsLanguages;
		/// <summary>
		/// Holds the images for the language combo; the combo's appearance starts at image index 0.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAskBeforeRunningProgramAtFullSpeed;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMarkProgramLines;
		/// <summary>
		/// Nearly all layout, text and visibility come from the form's resource file, so a
		/// localized resource set can move or relabel controls without touching this code. Values
		/// set directly here (ranges, colours, defaults) apply to every language. Every BeginInit
		/// and SuspendLayout must be matched by the EndInit and ResumeLayout at the end.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Options));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Language");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Language");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.chkShowCopyingInstructionToProcessor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.trkAnimationSpeed = new System.Windows.Forms.TrackBar();
			this.chkShowInstructionExcution = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panel2 = new System.Windows.Forms.Panel();
			this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.colOutputTapeViewButtonColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.colOutputTapeViewBackColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.colOutputTapeViewTextColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.colInputTapeViewButtonColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.colInputTapeViewBackColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.colInputTapeViewTextColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.colEditorBackColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.colProcessorTextColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.colProcessorBackColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.colComplexityReportTextColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.colComplexityReportBackColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
			this.colMemoryViewAddressTextColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this.colMemoryViewAccumulatorColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this.colMemoryViewGradientColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.colMemoryViewButtonTextColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.colMemoryViewButtonColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.colMemoryViewHeaderBackColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.colMemoryViewHeaderTextColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.colProgramEditorHeaderBackColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.colProgramEditorHeaderTextColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panel3 = new System.Windows.Forms.Panel();
			this.chkPlaySoundAfterProgramVerification = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
			this.colMarkedProgramLinesGradientColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.numOutputTapeFieldsCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.numInputTapeFieldsCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.cmbLanguage = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.dsLanguages = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.chkAskBeforeRunningProgramAtFullSpeed = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkMarkProgramLines = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.btnOK = new Infragistics.Win.Misc.UltraButton();
			this.btnSetDefaultSettings = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabPageControl1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trkAnimationSpeed)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
			this.ultraGroupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.colOutputTapeViewButtonColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colOutputTapeViewBackColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colOutputTapeViewTextColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
			this.ultraGroupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.colInputTapeViewButtonColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colInputTapeViewBackColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colInputTapeViewTextColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
			this.ultraGroupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.colEditorBackColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
			this.ultraGroupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.colProcessorTextColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colProcessorBackColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
			this.ultraGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.colComplexityReportTextColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colComplexityReportBackColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.colMemoryViewAddressTextColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colMemoryViewAccumulatorColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colMemoryViewGradientColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colMemoryViewButtonTextColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colMemoryViewButtonColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colMemoryViewHeaderBackColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colMemoryViewHeaderTextColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.colProgramEditorHeaderBackColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colProgramEditorHeaderTextColour)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.colMarkedProgramLinesGradientColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numOutputTapeFieldsCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numInputTapeFieldsCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLanguage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsLanguages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.AccessibleDescription = resources.GetString("ultraTabPageControl1.AccessibleDescription");
			this.ultraTabPageControl1.AccessibleName = resources.GetString("ultraTabPageControl1.AccessibleName");
			this.ultraTabPageControl1.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl1.AutoScroll")));
			this.ultraTabPageControl1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.AutoScrollMargin")));
			this.ultraTabPageControl1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.AutoScrollMinSize")));
			this.ultraTabPageControl1.Controls.Add(this.panel1);
			this.ultraTabPageControl1.Enabled = ((bool)(resources.GetObject("ultraTabPageControl1.Enabled")));
			this.ultraTabPageControl1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl1.Font")));
			this.ultraTabPageControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl1.ImeMode")));
			this.ultraTabPageControl1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl1.Location")));
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl1.RightToLeft")));
			this.ultraTabPageControl1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.Size")));
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
			this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
			this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
			this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
			this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.Add(this.chkShowCopyingInstructionToProcessor);
			this.panel1.Controls.Add(this.ultraGroupBox1);
			this.panel1.Controls.Add(this.chkShowInstructionExcution);
			this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
			this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
			this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
			this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
			this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
			this.panel1.Name = "panel1";
			this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
			this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
			this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
			this.panel1.Text = resources.GetString("panel1.Text");
			this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
			// 
			// chkShowCopyingInstructionToProcessor
			// 
			this.chkShowCopyingInstructionToProcessor.AccessibleDescription = resources.GetString("chkShowCopyingInstructionToProcessor.AccessibleDescription");
			this.chkShowCopyingInstructionToProcessor.AccessibleName = resources.GetString("chkShowCopyingInstructionToProcessor.AccessibleName");
			this.chkShowCopyingInstructionToProcessor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkShowCopyingInstructionToProcessor.Anchor")));
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.chkShowCopyingInstructionToProcessor.Appearance = appearance1;
			this.chkShowCopyingInstructionToProcessor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkShowCopyingInstructionToProcessor.BackgroundImage")));
			this.chkShowCopyingInstructionToProcessor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkShowCopyingInstructionToProcessor.Dock")));
			this.chkShowCopyingInstructionToProcessor.Enabled = ((bool)(resources.GetObject("chkShowCopyingInstructionToProcessor.Enabled")));
			this.chkShowCopyingInstructionToProcessor.Font = ((System.Drawing.Font)(resources.GetObject("chkShowCopyingInstructionToProcessor.Font")));
			this.chkShowCopyingInstructionToProcessor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkShowCopyingInstructionToProcessor.ImeMode")));
			this.chkShowCopyingInstructionToProcessor.Location = ((System.Drawing.Point)(resources.GetObject("chkShowCopyingInstructionToProcessor.Location")));
			this.chkShowCopyingInstructionToProcessor.Name = "chkShowCopyingInstructionToProcessor";
			this.chkShowCopyingInstructionToProcessor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkShowCopyingInstructionToProcessor.RightToLeft")));
			this.chkShowCopyingInstructionToProcessor.Size = ((System.Drawing.Size)(resources.GetObject("chkShowCopyingInstructionToProcessor.Size")));
			this.chkShowCopyingInstructionToProcessor.TabIndex = ((int)(resources.GetObject("chkShowCopyingInstructionToProcessor.TabIndex")));
			this.chkShowCopyingInstructionToProcessor.Text = resources.GetString("chkShowCopyingInstructionToProcessor.Text");
			this.chkShowCopyingInstructionToProcessor.UseMnemonics = true;
			this.chkShowCopyingInstructionToProcessor.Visible = ((bool)(resources.GetObject("chkShowCopyingInstructionToProcessor.Visible")));
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.AccessibleDescription = resources.GetString("ultraGroupBox1.AccessibleDescription");
			this.ultraGroupBox1.AccessibleName = resources.GetString("ultraGroupBox1.AccessibleName");
			this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraGroupBox1.Anchor")));
			this.ultraGroupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraGroupBox1.BackgroundImage")));
			this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
			this.ultraGroupBox1.Controls.Add(this.trkAnimationSpeed);
			this.ultraGroupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraGroupBox1.Dock")));
			this.ultraGroupBox1.Enabled = ((bool)(resources.GetObject("ultraGroupBox1.Enabled")));
			this.ultraGroupBox1.Font = ((System.Drawing.Font)(resources.GetObject("ultraGroupBox1.Font")));
			appearance18.ForeColor = System.Drawing.Color.Black;
			this.ultraGroupBox1.HeaderAppearance = appearance18;
			this.ultraGroupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraGroupBox1.ImeMode")));
			this.ultraGroupBox1.Location = ((System.Drawing.Point)(resources.GetObject("ultraGroupBox1.Location")));
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraGroupBox1.RightToLeft")));
			this.ultraGroupBox1.Size = ((System.Drawing.Size)(resources.GetObject("ultraGroupBox1.Size")));
			this.ultraGroupBox1.SupportThemes = false;
			this.ultraGroupBox1.TabIndex = ((int)(resources.GetObject("ultraGroupBox1.TabIndex")));
			this.ultraGroupBox1.Text = resources.GetString("ultraGroupBox1.Text");
			this.ultraGroupBox1.Visible = ((bool)(resources.GetObject("ultraGroupBox1.Visible")));
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.AccessibleDescription = resources.GetString("ultraLabel2.AccessibleDescription");
			this.ultraLabel2.AccessibleName = resources.GetString("ultraLabel2.AccessibleName");
			this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel2.Anchor")));
			appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel2.Appearance = appearance2;
			this.ultraLabel2.AutoSize = ((bool)(resources.GetObject("ultraLabel2.AutoSize")));
			this.ultraLabel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel2.BackgroundImage")));
			this.ultraLabel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel2.Dock")));
			this.ultraLabel2.Enabled = ((bool)(resources.GetObject("ultraLabel2.Enabled")));
			this.ultraLabel2.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel2.Font")));
			this.ultraLabel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel2.ImeMode")));
			this.ultraLabel2.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel2.Location")));
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel2.RightToLeft")));
			this.ultraLabel2.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel2.Size")));
			this.ultraLabel2.TabIndex = ((int)(resources.GetObject("ultraLabel2.TabIndex")));
			this.ultraLabel2.Text = resources.GetString("ultraLabel2.Text");
			this.ultraLabel2.Visible = ((bool)(resources.GetObject("ultraLabel2.Visible")));
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AccessibleDescription = resources.GetString("ultraLabel1.AccessibleDescription");
			this.ultraLabel1.AccessibleName = resources.GetString("ultraLabel1.AccessibleName");
			this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel1.Anchor")));
			this.ultraLabel1.AutoSize = ((bool)(resources.GetObject("ultraLabel1.AutoSize")));
			this.ultraLabel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel1.BackgroundImage")));
			this.ultraLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel1.Dock")));
			this.ultraLabel1.Enabled = ((bool)(resources.GetObject("ultraLabel1.Enabled")));
			this.ultraLabel1.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel1.Font")));
			this.ultraLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel1.ImeMode")));
			this.ultraLabel1.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel1.Location")));
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel1.RightToLeft")));
			this.ultraLabel1.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel1.Size")));
			this.ultraLabel1.TabIndex = ((int)(resources.GetObject("ultraLabel1.TabIndex")));
			this.ultraLabel1.Text = resources.GetString("ultraLabel1.Text");
			this.ultraLabel1.Visible = ((bool)(resources.GetObject("ultraLabel1.Visible")));
			// 
			// trkAnimationSpeed
			// 
			this.trkAnimationSpeed.AccessibleDescription = resources.GetString("trkAnimationSpeed.AccessibleDescription");
			this.trkAnimationSpeed.AccessibleName = resources.GetString("trkAnimationSpeed.AccessibleName");
			this.trkAnimationSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("trkAnimationSpeed.Anchor")));
			this.trkAnimationSpeed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("trkAnimationSpeed.BackgroundImage")));
			this.trkAnimationSpeed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("trkAnimationSpeed.Dock")));
			this.trkAnimationSpeed.Enabled = ((bool)(resources.GetObject("trkAnimationSpeed.Enabled")));
			this.trkAnimationSpeed.Font = ((System.Drawing.Font)(resources.GetObject("trkAnimationSpeed.Font")));
			this.trkAnimationSpeed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("trkAnimationSpeed.ImeMode")));
			this.trkAnimationSpeed.Location = ((System.Drawing.Point)(resources.GetObject("trkAnimationSpeed.Location")));
			this.trkAnimationSpeed.Maximum = 200;
			this.trkAnimationSpeed.Minimum = 2;
			this.trkAnimationSpeed.Name = "trkAnimationSpeed";
			this.trkAnimationSpeed.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trkAnimationSpeed.Orientation")));
			this.trkAnimationSpeed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("trkAnimationSpeed.RightToLeft")));
			this.trkAnimationSpeed.Size = ((System.Drawing.Size)(resources.GetObject("trkAnimationSpeed.Size")));
			this.trkAnimationSpeed.SmallChange = 5;
			this.trkAnimationSpeed.TabIndex = ((int)(resources.GetObject("trkAnimationSpeed.TabIndex")));
			this.trkAnimationSpeed.Text = resources.GetString("trkAnimationSpeed.Text");
			this.trkAnimationSpeed.TickFrequency = 5;
			this.trkAnimationSpeed.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.trkAnimationSpeed.Value = 50;
			this.trkAnimationSpeed.Visible = ((bool)(resources.GetObject("trkAnimationSpeed.Visible")));
			// 
			// chkShowInstructionExcution
			// 
			this.chkShowInstructionExcution.AccessibleDescription = resources.GetString("chkShowInstructionExcution.AccessibleDescription");
			this.chkShowInstructionExcution.AccessibleName = resources.GetString("chkShowInstructionExcution.AccessibleName");
			this.chkShowInstructionExcution.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkShowInstructionExcution.Anchor")));
			appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.chkShowInstructionExcution.Appearance = appearance3;
			this.chkShowInstructionExcution.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkShowInstructionExcution.BackgroundImage")));
			this.chkShowInstructionExcution.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkShowInstructionExcution.Dock")));
			this.chkShowInstructionExcution.Enabled = ((bool)(resources.GetObject("chkShowInstructionExcution.Enabled")));
			this.chkShowInstructionExcution.Font = ((System.Drawing.Font)(resources.GetObject("chkShowInstructionExcution.Font")));
			this.chkShowInstructionExcution.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkShowInstructionExcution.ImeMode")));
			this.chkShowInstructionExcution.Location = ((System.Drawing.Point)(resources.GetObject("chkShowInstructionExcution.Location")));
			this.chkShowInstructionExcution.Name = "chkShowInstructionExcution";
			this.chkShowInstructionExcution.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkShowInstructionExcution.RightToLeft")));
			this.chkShowInstructionExcution.Size = ((System.Drawing.Size)(resources.GetObject("chkShowInstructionExcution.Size")));
			this.chkShowInstructionExcution.TabIndex = ((int)(resources.GetObject("chkShowInstructionExcution.TabIndex")));
			this.chkShowInstructionExcution.Text = resources.GetString("chkShowInstructionExcution.Text");
			this.chkShowInstructionExcution.UseMnemonics = true;
			this.chkShowInstructionExcution.Visible = ((bool)(resources.GetObject("chkShowInstructionExcution.Visible")));
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.AccessibleDescription = resources.GetString("ultraTabPageControl2.AccessibleDescription");
			this.ultraTabPageControl2.AccessibleName = resources.GetString("ultraTabPageControl2.AccessibleName");
			this.ultraTabPageControl2.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl2.AutoScroll")));
			this.ultraTabPageControl2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.AutoScrollMargin")));
			this.ultraTabPageControl2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.AutoScrollMinSize")));
			this.ultraTabPageControl2.Controls.Add(this.panel2);
			this.ultraTabPageControl2.Enabled = ((bool)(resources.GetObject("ultraTabPageControl2.Enabled")));
			this.ultraTabPageControl2.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl2.Font")));
			this.ultraTabPageControl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl2.ImeMode")));
			this.ultraTabPageControl2.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl2.Location")));
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl2.RightToLeft")));
			this.ultraTabPageControl2.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.Size")));
			// 
			// panel2
			// 
			this.panel2.AccessibleDescription = resources.GetString("panel2.AccessibleDescription");
			this.panel2.AccessibleName = resources.GetString("panel2.AccessibleName");
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel2.Anchor")));
			this.panel2.AutoScroll = ((bool)(resources.GetObject("panel2.AutoScroll")));
			this.panel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMargin")));
			this.panel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMinSize")));
			this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
			this.panel2.Controls.Add(this.ultraGroupBox8);
			this.panel2.Controls.Add(this.ultraGroupBox7);
			this.panel2.Controls.Add(this.ultraGroupBox6);
			this.panel2.Controls.Add(this.ultraGroupBox5);
			this.panel2.Controls.Add(this.ultraGroupBox4);
			this.panel2.Controls.Add(this.ultraGroupBox3);
			this.panel2.Controls.Add(this.ultraGroupBox2);
			this.panel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel2.Dock")));
			this.panel2.Enabled = ((bool)(resources.GetObject("panel2.Enabled")));
			this.panel2.Font = ((System.Drawing.Font)(resources.GetObject("panel2.Font")));
			this.panel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel2.ImeMode")));
			this.panel2.Location = ((System.Drawing.Point)(resources.GetObject("panel2.Location")));
			this.panel2.Name = "panel2";
			this.panel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel2.RightToLeft")));
			this.panel2.Size = ((System.Drawing.Size)(resources.GetObject("panel2.Size")));
			this.panel2.TabIndex = ((int)(resources.GetObject("panel2.TabIndex")));
			this.panel2.Text = resources.GetString("panel2.Text");
			this.panel2.Visible = ((bool)(resources.GetObject("panel2.Visible")));
			// 
			// ultraGroupBox8
			// 
			this.ultraGroupBox8.AccessibleDescription = resources.GetString("ultraGroupBox8.AccessibleDescription");
			this.ultraGroupBox8.AccessibleName = resources.GetString("ultraGroupBox8.AccessibleName");
			this.ultraGroupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraGroupBox8.Anchor")));
			this.ultraGroupBox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraGroupBox8.BackgroundImage")));
			this.ultraGroupBox8.Controls.Add(this.ultraLabel19);
			this.ultraGroupBox8.Controls.Add(this.colOutputTapeViewButtonColour);
			this.ultraGroupBox8.Controls.Add(this.ultraLabel20);
			this.ultraGroupBox8.Controls.Add(this.colOutputTapeViewBackColour);
			this.ultraGroupBox8.Controls.Add(this.ultraLabel21);
			this.ultraGroupBox8.Controls.Add(this.colOutputTapeViewTextColour);
			this.ultraGroupBox8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraGroupBox8.Dock")));
			this.ultraGroupBox8.Enabled = ((bool)(resources.GetObject("ultraGroupBox8.Enabled")));
			this.ultraGroupBox8.Font = ((System.Drawing.Font)(resources.GetObject("ultraGroupBox8.Font")));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.ultraGroupBox8.HeaderAppearance = appearance4;
			this.ultraGroupBox8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraGroupBox8.ImeMode")));
			this.ultraGroupBox8.Location = ((System.Drawing.Point)(resources.GetObject("ultraGroupBox8.Location")));
			this.ultraGroupBox8.Name = "ultraGroupBox8";
			this.ultraGroupBox8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraGroupBox8.RightToLeft")));
			this.ultraGroupBox8.Size = ((System.Drawing.Size)(resources.GetObject("ultraGroupBox8.Size")));
			this.ultraGroupBox8.SupportThemes = false;
			this.ultraGroupBox8.TabIndex = ((int)(resources.GetObject("ultraGroupBox8.TabIndex")));
			this.ultraGroupBox8.Text = resources.GetString("ultraGroupBox8.Text");
			this.ultraGroupBox8.Visible = ((bool)(resources.GetObject("ultraGroupBox8.Visible")));
			// 
			// ultraLabel19
			// 
			this.ultraLabel19.AccessibleDescription = resources.GetString("ultraLabel19.AccessibleDescription");
			this.ultraLabel19.AccessibleName = resources.GetString("ultraLabel19.AccessibleName");
			this.ultraLabel19.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel19.Anchor")));
			this.ultraLabel19.AutoSize = ((bool)(resources.GetObject("ultraLabel19.AutoSize")));
			this.ultraLabel19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel19.BackgroundImage")));
			this.ultraLabel19.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel19.Dock")));
			this.ultraLabel19.Enabled = ((bool)(resources.GetObject("ultraLabel19.Enabled")));
			this.ultraLabel19.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel19.Font")));
			this.ultraLabel19.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel19.ImeMode")));
			this.ultraLabel19.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel19.Location")));
			this.ultraLabel19.Name = "ultraLabel19";
			this.ultraLabel19.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel19.RightToLeft")));
			this.ultraLabel19.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel19.Size")));
			this.ultraLabel19.TabIndex = ((int)(resources.GetObject("ultraLabel19.TabIndex")));
			this.ultraLabel19.Text = resources.GetString("ultraLabel19.Text");
			this.ultraLabel19.Visible = ((bool)(resources.GetObject("ultraLabel19.Visible")));
			// 
			// colOutputTapeViewButtonColour
			// 
			this.colOutputTapeViewButtonColour.AccessibleDescription = resources.GetString("colOutputTapeViewButtonColour.AccessibleDescription");
			this.colOutputTapeViewButtonColour.AccessibleName = resources.GetString("colOutputTapeViewButtonColour.AccessibleName");
			this.colOutputTapeViewButtonColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colOutputTapeViewButtonColour.Anchor")));
			this.colOutputTapeViewButtonColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colOutputTapeViewButtonColour.BackgroundImage")));
			this.colOutputTapeViewButtonColour.Color = System.Drawing.Color.Turquoise;
			this.colOutputTapeViewButtonColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colOutputTapeViewButtonColour.Dock")));
			this.colOutputTapeViewButtonColour.Enabled = ((bool)(resources.GetObject("colOutputTapeViewButtonColour.Enabled")));
			this.colOutputTapeViewButtonColour.Font = ((System.Drawing.Font)(resources.GetObject("colOutputTapeViewButtonColour.Font")));
			this.colOutputTapeViewButtonColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colOutputTapeViewButtonColour.ImeMode")));
			this.colOutputTapeViewButtonColour.Location = ((System.Drawing.Point)(resources.GetObject("colOutputTapeViewButtonColour.Location")));
			this.colOutputTapeViewButtonColour.Name = "colOutputTapeViewButtonColour";
			this.colOutputTapeViewButtonColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colOutputTapeViewButtonColour.RightToLeft")));
			this.colOutputTapeViewButtonColour.Size = ((System.Drawing.Size)(resources.GetObject("colOutputTapeViewButtonColour.Size")));
			this.colOutputTapeViewButtonColour.TabIndex = ((int)(resources.GetObject("colOutputTapeViewButtonColour.TabIndex")));
			this.colOutputTapeViewButtonColour.Text = resources.GetString("colOutputTapeViewButtonColour.Text");
			this.colOutputTapeViewButtonColour.Visible = ((bool)(resources.GetObject("colOutputTapeViewButtonColour.Visible")));
			// 
			// ultraLabel20
			// 
			this.ultraLabel20.AccessibleDescription = resources.GetString("ultraLabel20.AccessibleDescription");
			this.ultraLabel20.AccessibleName = resources.GetString("ultraLabel20.AccessibleName");
			this.ultraLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel20.Anchor")));
			this.ultraLabel20.AutoSize = ((bool)(resources.GetObject("ultraLabel20.AutoSize")));
			this.ultraLabel20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel20.BackgroundImage")));
			this.ultraLabel20.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel20.Dock")));
			this.ultraLabel20.Enabled = ((bool)(resources.GetObject("ultraLabel20.Enabled")));
			this.ultraLabel20.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel20.Font")));
			this.ultraLabel20.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel20.ImeMode")));
			this.ultraLabel20.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel20.Location")));
			this.ultraLabel20.Name = "ultraLabel20";
			this.ultraLabel20.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel20.RightToLeft")));
			this.ultraLabel20.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel20.Size")));
			this.ultraLabel20.TabIndex = ((int)(resources.GetObject("ultraLabel20.TabIndex")));
			this.ultraLabel20.Text = resources.GetString("ultraLabel20.Text");
			this.ultraLabel20.Visible = ((bool)(resources.GetObject("ultraLabel20.Visible")));
			// 
			// colOutputTapeViewBackColour
			// 
			this.colOutputTapeViewBackColour.AccessibleDescription = resources.GetString("colOutputTapeViewBackColour.AccessibleDescription");
			this.colOutputTapeViewBackColour.AccessibleName = resources.GetString("colOutputTapeViewBackColour.AccessibleName");
			this.colOutputTapeViewBackColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colOutputTapeViewBackColour.Anchor")));
			this.colOutputTapeViewBackColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colOutputTapeViewBackColour.BackgroundImage")));
			this.colOutputTapeViewBackColour.Color = System.Drawing.Color.Yellow;
			this.colOutputTapeViewBackColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colOutputTapeViewBackColour.Dock")));
			this.colOutputTapeViewBackColour.Enabled = ((bool)(resources.GetObject("colOutputTapeViewBackColour.Enabled")));
			this.colOutputTapeViewBackColour.Font = ((System.Drawing.Font)(resources.GetObject("colOutputTapeViewBackColour.Font")));
			this.colOutputTapeViewBackColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colOutputTapeViewBackColour.ImeMode")));
			this.colOutputTapeViewBackColour.Location = ((System.Drawing.Point)(resources.GetObject("colOutputTapeViewBackColour.Location")));
			this.colOutputTapeViewBackColour.Name = "colOutputTapeViewBackColour";
			this.colOutputTapeViewBackColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colOutputTapeViewBackColour.RightToLeft")));
			this.colOutputTapeViewBackColour.Size = ((System.Drawing.Size)(resources.GetObject("colOutputTapeViewBackColour.Size")));
			this.colOutputTapeViewBackColour.TabIndex = ((int)(resources.GetObject("colOutputTapeViewBackColour.TabIndex")));
			this.colOutputTapeViewBackColour.Text = resources.GetString("colOutputTapeViewBackColour.Text");
			this.colOutputTapeViewBackColour.Visible = ((bool)(resources.GetObject("colOutputTapeViewBackColour.Visible")));
			// 
			// ultraLabel21
			// 
			this.ultraLabel21.AccessibleDescription = resources.GetString("ultraLabel21.AccessibleDescription");
			this.ultraLabel21.AccessibleName = resources.GetString("ultraLabel21.AccessibleName");
			this.ultraLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel21.Anchor")));
			this.ultraLabel21.AutoSize = ((bool)(resources.GetObject("ultraLabel21.AutoSize")));
			this.ultraLabel21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel21.BackgroundImage")));
			this.ultraLabel21.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel21.Dock")));
			this.ultraLabel21.Enabled = ((bool)(resources.GetObject("ultraLabel21.Enabled")));
			this.ultraLabel21.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel21.Font")));
			this.ultraLabel21.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel21.ImeMode")));
			this.ultraLabel21.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel21.Location")));
			this.ultraLabel21.Name = "ultraLabel21";
			this.ultraLabel21.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel21.RightToLeft")));
			this.ultraLabel21.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel21.Size")));
			this.ultraLabel21.TabIndex = ((int)(resources.GetObject("ultraLabel21.TabIndex")));
			this.ultraLabel21.Text = resources.GetString("ultraLabel21.Text");
			this.ultraLabel21.Visible = ((bool)(resources.GetObject("ultraLabel21.Visible")));
			// 
			// colOutputTapeViewTextColour
			// 
			this.colOutputTapeViewTextColour.AccessibleDescription = resources.GetString("colOutputTapeViewTextColour.AccessibleDescription");
			this.colOutputTapeViewTextColour.AccessibleName = resources.GetString("colOutputTapeViewTextColour.AccessibleName");
			this.colOutputTapeViewTextColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colOutputTapeViewTextColour.Anchor")));
			this.colOutputTapeViewTextColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colOutputTapeViewTextColour.BackgroundImage")));
			this.colOutputTapeViewTextColour.Color = System.Drawing.Color.Black;
			this.colOutputTapeViewTextColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colOutputTapeViewTextColour.Dock")));
			this.colOutputTapeViewTextColour.Enabled = ((bool)(resources.GetObject("colOutputTapeViewTextColour.Enabled")));
			this.colOutputTapeViewTextColour.Font = ((System.Drawing.Font)(resources.GetObject("colOutputTapeViewTextColour.Font")));
			this.colOutputTapeViewTextColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colOutputTapeViewTextColour.ImeMode")));
			this.colOutputTapeViewTextColour.Location = ((System.Drawing.Point)(resources.GetObject("colOutputTapeViewTextColour.Location")));
			this.colOutputTapeViewTextColour.Name = "colOutputTapeViewTextColour";
			this.colOutputTapeViewTextColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colOutputTapeViewTextColour.RightToLeft")));
			this.colOutputTapeViewTextColour.Size = ((System.Drawing.Size)(resources.GetObject("colOutputTapeViewTextColour.Size")));
			this.colOutputTapeViewTextColour.TabIndex = ((int)(resources.GetObject("colOutputTapeViewTextColour.TabIndex")));
			this.colOutputTapeViewTextColour.Text = resources.GetString("colOutputTapeViewTextColour.Text");
			this.colOutputTapeViewTextColour.Visible = ((bool)(resources.GetObject("colOutputTapeViewTextColour.Visible")));
			// 
			// ultraGroupBox7
			// 
			this.ultraGroupBox7.AccessibleDescription = resources.GetString("ultraGroupBox7.AccessibleDescription");
			this.ultraGroupBox7.AccessibleName = resources.GetString("ultraGroupBox7.AccessibleName");
			this.ultraGroupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraGroupBox7.Anchor")));
			this.ultraGroupBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraGroupBox7.BackgroundImage")));
			this.ultraGroupBox7.Controls.Add(this.ultraLabel7);
			this.ultraGroupBox7.Controls.Add(this.colInputTapeViewButtonColour);
			this.ultraGroupBox7.Controls.Add(this.ultraLabel17);
			this.ultraGroupBox7.Controls.Add(this.colInputTapeViewBackColour);
			this.ultraGroupBox7.Controls.Add(this.ultraLabel18);
			this.ultraGroupBox7.Controls.Add(this.colInputTapeViewTextColour);
			this.ultraGroupBox7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraGroupBox7.Dock")));
			this.ultraGroupBox7.Enabled = ((bool)(resources.GetObject("ultraGroupBox7.Enabled")));
			this.ultraGroupBox7.Font = ((System.Drawing.Font)(resources.GetObject("ultraGroupBox7.Font")));
			appearance5.ForeColor = System.Drawing.Color.Black;
			this.ultraGroupBox7.HeaderAppearance = appearance5;
			this.ultraGroupBox7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraGroupBox7.ImeMode")));
			this.ultraGroupBox7.Location = ((System.Drawing.Point)(resources.GetObject("ultraGroupBox7.Location")));
			this.ultraGroupBox7.Name = "ultraGroupBox7";
			this.ultraGroupBox7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraGroupBox7.RightToLeft")));
			this.ultraGroupBox7.Size = ((System.Drawing.Size)(resources.GetObject("ultraGroupBox7.Size")));
			this.ultraGroupBox7.SupportThemes = false;
			this.ultraGroupBox7.TabIndex = ((int)(resources.GetObject("ultraGroupBox7.TabIndex")));
			this.ultraGroupBox7.Text = resources.GetString("ultraGroupBox7.Text");
			this.ultraGroupBox7.Visible = ((bool)(resources.GetObject("ultraGroupBox7.Visible")));
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.AccessibleDescription = resources.GetString("ultraLabel7.AccessibleDescription");
			this.ultraLabel7.AccessibleName = resources.GetString("ultraLabel7.AccessibleName");
			this.ultraLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel7.Anchor")));
			this.ultraLabel7.AutoSize = ((bool)(resources.GetObject("ultraLabel7.AutoSize")));
			this.ultraLabel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel7.BackgroundImage")));
			this.ultraLabel7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel7.Dock")));
			this.ultraLabel7.Enabled = ((bool)(resources.GetObject("ultraLabel7.Enabled")));
			this.ultraLabel7.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel7.Font")));
			this.ultraLabel7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel7.ImeMode")));
			this.ultraLabel7.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel7.Location")));
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel7.RightToLeft")));
			this.ultraLabel7.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel7.Size")));
			this.ultraLabel7.TabIndex = ((int)(resources.GetObject("ultraLabel7.TabIndex")));
			this.ultraLabel7.Text = resources.GetString("ultraLabel7.Text");
			this.ultraLabel7.Visible = ((bool)(resources.GetObject("ultraLabel7.Visible")));
			// 
			// colInputTapeViewButtonColour
			// 
			this.colInputTapeViewButtonColour.AccessibleDescription = resources.GetString("colInputTapeViewButtonColour.AccessibleDescription");
			this.colInputTapeViewButtonColour.AccessibleName = resources.GetString("colInputTapeViewButtonColour.AccessibleName");
			this.colInputTapeViewButtonColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colInputTapeViewButtonColour.Anchor")));
			this.colInputTapeViewButtonColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colInputTapeViewButtonColour.BackgroundImage")));
			this.colInputTapeViewButtonColour.Color = System.Drawing.Color.Turquoise;
			this.colInputTapeViewButtonColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colInputTapeViewButtonColour.Dock")));
			this.colInputTapeViewButtonColour.Enabled = ((bool)(resources.GetObject("colInputTapeViewButtonColour.Enabled")));
			this.colInputTapeViewButtonColour.Font = ((System.Drawing.Font)(resources.GetObject("colInputTapeViewButtonColour.Font")));
			this.colInputTapeViewButtonColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colInputTapeViewButtonColour.ImeMode")));
			this.colInputTapeViewButtonColour.Location = ((System.Drawing.Point)(resources.GetObject("colInputTapeViewButtonColour.Location")));
			this.colInputTapeViewButtonColour.Name = "colInputTapeViewButtonColour";
			this.colInputTapeViewButtonColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colInputTapeViewButtonColour.RightToLeft")));
			this.colInputTapeViewButtonColour.Size = ((System.Drawing.Size)(resources.GetObject("colInputTapeViewButtonColour.Size")));
			this.colInputTapeViewButtonColour.TabIndex = ((int)(resources.GetObject("colInputTapeViewButtonColour.TabIndex")));
			this.colInputTapeViewButtonColour.Text = resources.GetString("colInputTapeViewButtonColour.Text");
			this.colInputTapeViewButtonColour.Visible = ((bool)(resources.GetObject("colInputTapeViewButtonColour.Visible")));
			// 
			// ultraLabel17
			// 
			this.ultraLabel17.AccessibleDescription = resources.GetString("ultraLabel17.AccessibleDescription");
			this.ultraLabel17.AccessibleName = resources.GetString("ultraLabel17.AccessibleName");
			this.ultraLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel17.Anchor")));
			this.ultraLabel17.AutoSize = ((bool)(resources.GetObject("ultraLabel17.AutoSize")));
			this.ultraLabel17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel17.BackgroundImage")));
			this.ultraLabel17.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel17.Dock")));
			this.ultraLabel17.Enabled = ((bool)(resources.GetObject("ultraLabel17.Enabled")));
			this.ultraLabel17.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel17.Font")));
			this.ultraLabel17.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel17.ImeMode")));
			this.ultraLabel17.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel17.Location")));
			this.ultraLabel17.Name = "ultraLabel17";
			this.ultraLabel17.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel17.RightToLeft")));
			this.ultraLabel17.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel17.Size")));
			this.ultraLabel17.TabIndex = ((int)(resources.GetObject("ultraLabel17.TabIndex")));
			this.ultraLabel17.Text = resources.GetString("ultraLabel17.Text");
			this.ultraLabel17.Visible = ((bool)(resources.GetObject("ultraLabel17.Visible")));
			// 
			// colInputTapeViewBackColour
			// 
			this.colInputTapeViewBackColour.AccessibleDescription = resources.GetString("colInputTapeViewBackColour.AccessibleDescription");
			this.colInputTapeViewBackColour.AccessibleName = resources.GetString("colInputTapeViewBackColour.AccessibleName");
			this.colInputTapeViewBackColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colInputTapeViewBackColour.Anchor")));
			this.colInputTapeViewBackColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colInputTapeViewBackColour.BackgroundImage")));
			this.colInputTapeViewBackColour.Color = System.Drawing.Color.Yellow;
			this.colInputTapeViewBackColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colInputTapeViewBackColour.Dock")));
			this.colInputTapeViewBackColour.Enabled = ((bool)(resources.GetObject("colInputTapeViewBackColour.Enabled")));
			this.colInputTapeViewBackColour.Font = ((System.Drawing.Font)(resources.GetObject("colInputTapeViewBackColour.Font")));
			this.colInputTapeViewBackColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colInputTapeViewBackColour.ImeMode")));
			this.colInputTapeViewBackColour.Location = ((System.Drawing.Point)(resources.GetObject("colInputTapeViewBackColour.Location")));
			this.colInputTapeViewBackColour.Name = "colInputTapeViewBackColour";
			this.colInputTapeViewBackColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colInputTapeViewBackColour.RightToLeft")));
			this.colInputTapeViewBackColour.Size = ((System.Drawing.Size)(resources.GetObject("colInputTapeViewBackColour.Size")));
			this.colInputTapeViewBackColour.TabIndex = ((int)(resources.GetObject("colInputTapeViewBackColour.TabIndex")));
			this.colInputTapeViewBackColour.Text = resources.GetString("colInputTapeViewBackColour.Text");
			this.colInputTapeViewBackColour.Visible = ((bool)(resources.GetObject("colInputTapeViewBackColour.Visible")));
			// 
			// ultraLabel18
			// 
			this.ultraLabel18.AccessibleDescription = resources.GetString("ultraLabel18.AccessibleDescription");
			this.ultraLabel18.AccessibleName = resources.GetString("ultraLabel18.AccessibleName");
			this.ultraLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel18.Anchor")));
			this.ultraLabel18.AutoSize = ((bool)(resources.GetObject("ultraLabel18.AutoSize")));
			this.ultraLabel18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel18.BackgroundImage")));
			this.ultraLabel18.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel18.Dock")));
			this.ultraLabel18.Enabled = ((bool)(resources.GetObject("ultraLabel18.Enabled")));
			this.ultraLabel18.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel18.Font")));
			this.ultraLabel18.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel18.ImeMode")));
			this.ultraLabel18.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel18.Location")));
			this.ultraLabel18.Name = "ultraLabel18";
			this.ultraLabel18.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel18.RightToLeft")));
			this.ultraLabel18.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel18.Size")));
			this.ultraLabel18.TabIndex = ((int)(resources.GetObject("ultraLabel18.TabIndex")));
			this.ultraLabel18.Text = resources.GetString("ultraLabel18.Text");
			this.ultraLabel18.Visible = ((bool)(resources.GetObject("ultraLabel18.Visible")));
			// 
			// colInputTapeViewTextColour
			// 
			this.colInputTapeViewTextColour.AccessibleDescription = resources.GetString("colInputTapeViewTextColour.AccessibleDescription");
			this.colInputTapeViewTextColour.AccessibleName = resources.GetString("colInputTapeViewTextColour.AccessibleName");
			this.colInputTapeViewTextColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colInputTapeViewTextColour.Anchor")));
			this.colInputTapeViewTextColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colInputTapeViewTextColour.BackgroundImage")));
			this.colInputTapeViewTextColour.Color = System.Drawing.Color.Black;
			this.colInputTapeViewTextColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colInputTapeViewTextColour.Dock")));
			this.colInputTapeViewTextColour.Enabled = ((bool)(resources.GetObject("colInputTapeViewTextColour.Enabled")));
			this.colInputTapeViewTextColour.Font = ((System.Drawing.Font)(resources.GetObject("colInputTapeViewTextColour.Font")));
			this.colInputTapeViewTextColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colInputTapeViewTextColour.ImeMode")));
			this.colInputTapeViewTextColour.Location = ((System.Drawing.Point)(resources.GetObject("colInputTapeViewTextColour.Location")));
			this.colInputTapeViewTextColour.Name = "colInputTapeViewTextColour";
			this.colInputTapeViewTextColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colInputTapeViewTextColour.RightToLeft")));
			this.colInputTapeViewTextColour.Size = ((System.Drawing.Size)(resources.GetObject("colInputTapeViewTextColour.Size")));
			this.colInputTapeViewTextColour.TabIndex = ((int)(resources.GetObject("colInputTapeViewTextColour.TabIndex")));
			this.colInputTapeViewTextColour.Text = resources.GetString("colInputTapeViewTextColour.Text");
			this.colInputTapeViewTextColour.Visible = ((bool)(resources.GetObject("colInputTapeViewTextColour.Visible")));
			// 
			// ultraGroupBox6
			// 
			this.ultraGroupBox6.AccessibleDescription = resources.GetString("ultraGroupBox6.AccessibleDescription");
			this.ultraGroupBox6.AccessibleName = resources.GetString("ultraGroupBox6.AccessibleName");
			this.ultraGroupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraGroupBox6.Anchor")));
			this.ultraGroupBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraGroupBox6.BackgroundImage")));
			this.ultraGroupBox6.Controls.Add(this.ultraLabel6);
			this.ultraGroupBox6.Controls.Add(this.colEditorBackColour);
			this.ultraGroupBox6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraGroupBox6.Dock")));
			this.ultraGroupBox6.Enabled = ((bool)(resources.GetObject("ultraGroupBox6.Enabled")));
			this.ultraGroupBox6.Font = ((System.Drawing.Font)(resources.GetObject("ultraGroupBox6.Font")));
			appearance6.ForeColor = System.Drawing.Color.Black;
			this.ultraGroupBox6.HeaderAppearance = appearance6;
			this.ultraGroupBox6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraGroupBox6.ImeMode")));
			this.ultraGroupBox6.Location = ((System.Drawing.Point)(resources.GetObject("ultraGroupBox6.Location")));
			this.ultraGroupBox6.Name = "ultraGroupBox6";
			this.ultraGroupBox6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraGroupBox6.RightToLeft")));
			this.ultraGroupBox6.Size = ((System.Drawing.Size)(resources.GetObject("ultraGroupBox6.Size")));
			this.ultraGroupBox6.SupportThemes = false;
			this.ultraGroupBox6.TabIndex = ((int)(resources.GetObject("ultraGroupBox6.TabIndex")));
			this.ultraGroupBox6.Text = resources.GetString("ultraGroupBox6.Text");
			this.ultraGroupBox6.Visible = ((bool)(resources.GetObject("ultraGroupBox6.Visible")));
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.AccessibleDescription = resources.GetString("ultraLabel6.AccessibleDescription");
			this.ultraLabel6.AccessibleName = resources.GetString("ultraLabel6.AccessibleName");
			this.ultraLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel6.Anchor")));
			this.ultraLabel6.AutoSize = ((bool)(resources.GetObject("ultraLabel6.AutoSize")));
			this.ultraLabel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel6.BackgroundImage")));
			this.ultraLabel6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel6.Dock")));
			this.ultraLabel6.Enabled = ((bool)(resources.GetObject("ultraLabel6.Enabled")));
			this.ultraLabel6.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel6.Font")));
			this.ultraLabel6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel6.ImeMode")));
			this.ultraLabel6.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel6.Location")));
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel6.RightToLeft")));
			this.ultraLabel6.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel6.Size")));
			this.ultraLabel6.TabIndex = ((int)(resources.GetObject("ultraLabel6.TabIndex")));
			this.ultraLabel6.Text = resources.GetString("ultraLabel6.Text");
			this.ultraLabel6.Visible = ((bool)(resources.GetObject("ultraLabel6.Visible")));
			// 
			// colEditorBackColour
			// 
			this.colEditorBackColour.AccessibleDescription = resources.GetString("colEditorBackColour.AccessibleDescription");
			this.colEditorBackColour.AccessibleName = resources.GetString("colEditorBackColour.AccessibleName");
			this.colEditorBackColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colEditorBackColour.Anchor")));
			this.colEditorBackColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colEditorBackColour.BackgroundImage")));
			this.colEditorBackColour.Color = System.Drawing.Color.DeepSkyBlue;
			this.colEditorBackColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colEditorBackColour.Dock")));
			this.colEditorBackColour.Enabled = ((bool)(resources.GetObject("colEditorBackColour.Enabled")));
			this.colEditorBackColour.Font = ((System.Drawing.Font)(resources.GetObject("colEditorBackColour.Font")));
			this.colEditorBackColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colEditorBackColour.ImeMode")));
			this.colEditorBackColour.Location = ((System.Drawing.Point)(resources.GetObject("colEditorBackColour.Location")));
			this.colEditorBackColour.Name = "colEditorBackColour";
			this.colEditorBackColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colEditorBackColour.RightToLeft")));
			this.colEditorBackColour.Size = ((System.Drawing.Size)(resources.GetObject("colEditorBackColour.Size")));
			this.colEditorBackColour.TabIndex = ((int)(resources.GetObject("colEditorBackColour.TabIndex")));
			this.colEditorBackColour.Text = resources.GetString("colEditorBackColour.Text");
			this.colEditorBackColour.Visible = ((bool)(resources.GetObject("colEditorBackColour.Visible")));
			// 
			// ultraGroupBox5
			// 
			this.ultraGroupBox5.AccessibleDescription = resources.GetString("ultraGroupBox5.AccessibleDescription");
			this.ultraGroupBox5.AccessibleName = resources.GetString("ultraGroupBox5.AccessibleName");
			this.ultraGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraGroupBox5.Anchor")));
			this.ultraGroupBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraGroupBox5.BackgroundImage")));
			this.ultraGroupBox5.Controls.Add(this.ultraLabel4);
			this.ultraGroupBox5.Controls.Add(this.ultraLabel8);
			this.ultraGroupBox5.Controls.Add(this.colProcessorTextColour);
			this.ultraGroupBox5.Controls.Add(this.colProcessorBackColour);
			this.ultraGroupBox5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraGroupBox5.Dock")));
			this.ultraGroupBox5.Enabled = ((bool)(resources.GetObject("ultraGroupBox5.Enabled")));
			this.ultraGroupBox5.Font = ((System.Drawing.Font)(resources.GetObject("ultraGroupBox5.Font")));
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.ultraGroupBox5.HeaderAppearance = appearance7;
			this.ultraGroupBox5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraGroupBox5.ImeMode")));
			this.ultraGroupBox5.Location = ((System.Drawing.Point)(resources.GetObject("ultraGroupBox5.Location")));
			this.ultraGroupBox5.Name = "ultraGroupBox5";
			this.ultraGroupBox5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraGroupBox5.RightToLeft")));
			this.ultraGroupBox5.Size = ((System.Drawing.Size)(resources.GetObject("ultraGroupBox5.Size")));
			this.ultraGroupBox5.SupportThemes = false;
			this.ultraGroupBox5.TabIndex = ((int)(resources.GetObject("ultraGroupBox5.TabIndex")));
			this.ultraGroupBox5.Text = resources.GetString("ultraGroupBox5.Text");
			this.ultraGroupBox5.Visible = ((bool)(resources.GetObject("ultraGroupBox5.Visible")));
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.AccessibleDescription = resources.GetString("ultraLabel4.AccessibleDescription");
			this.ultraLabel4.AccessibleName = resources.GetString("ultraLabel4.AccessibleName");
			this.ultraLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel4.Anchor")));
			this.ultraLabel4.AutoSize = ((bool)(resources.GetObject("ultraLabel4.AutoSize")));
			this.ultraLabel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel4.BackgroundImage")));
			this.ultraLabel4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel4.Dock")));
			this.ultraLabel4.Enabled = ((bool)(resources.GetObject("ultraLabel4.Enabled")));
			this.ultraLabel4.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel4.Font")));
			this.ultraLabel4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel4.ImeMode")));
			this.ultraLabel4.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel4.Location")));
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel4.RightToLeft")));
			this.ultraLabel4.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel4.Size")));
			this.ultraLabel4.TabIndex = ((int)(resources.GetObject("ultraLabel4.TabIndex")));
			this.ultraLabel4.Text = resources.GetString("ultraLabel4.Text");
			this.ultraLabel4.Visible = ((bool)(resources.GetObject("ultraLabel4.Visible")));
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.AccessibleDescription = resources.GetString("ultraLabel8.AccessibleDescription");
			this.ultraLabel8.AccessibleName = resources.GetString("ultraLabel8.AccessibleName");
			this.ultraLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel8.Anchor")));
			this.ultraLabel8.AutoSize = ((bool)(resources.GetObject("ultraLabel8.AutoSize")));
			this.ultraLabel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel8.BackgroundImage")));
			this.ultraLabel8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel8.Dock")));
			this.ultraLabel8.Enabled = ((bool)(resources.GetObject("ultraLabel8.Enabled")));
			this.ultraLabel8.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel8.Font")));
			this.ultraLabel8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel8.ImeMode")));
			this.ultraLabel8.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel8.Location")));
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel8.RightToLeft")));
			this.ultraLabel8.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel8.Size")));
			this.ultraLabel8.TabIndex = ((int)(resources.GetObject("ultraLabel8.TabIndex")));
			this.ultraLabel8.Text = resources.GetString("ultraLabel8.Text");
			this.ultraLabel8.Visible = ((bool)(resources.GetObject("ultraLabel8.Visible")));
			// 
			// colProcessorTextColour
			// 
			this.colProcessorTextColour.AccessibleDescription = resources.GetString("colProcessorTextColour.AccessibleDescription");
			this.colProcessorTextColour.AccessibleName = resources.GetString("colProcessorTextColour.AccessibleName");
			this.colProcessorTextColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colProcessorTextColour.Anchor")));
			this.colProcessorTextColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colProcessorTextColour.BackgroundImage")));
			this.colProcessorTextColour.Color = System.Drawing.Color.Black;
			this.colProcessorTextColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colProcessorTextColour.Dock")));
			this.colProcessorTextColour.Enabled = ((bool)(resources.GetObject("colProcessorTextColour.Enabled")));
			this.colProcessorTextColour.Font = ((System.Drawing.Font)(resources.GetObject("colProcessorTextColour.Font")));
			this.colProcessorTextColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colProcessorTextColour.ImeMode")));
			this.colProcessorTextColour.Location = ((System.Drawing.Point)(resources.GetObject("colProcessorTextColour.Location")));
			this.colProcessorTextColour.Name = "colProcessorTextColour";
			this.colProcessorTextColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colProcessorTextColour.RightToLeft")));
			this.colProcessorTextColour.Size = ((System.Drawing.Size)(resources.GetObject("colProcessorTextColour.Size")));
			this.colProcessorTextColour.TabIndex = ((int)(resources.GetObject("colProcessorTextColour.TabIndex")));
			this.colProcessorTextColour.Text = resources.GetString("colProcessorTextColour.Text");
			this.colProcessorTextColour.Visible = ((bool)(resources.GetObject("colProcessorTextColour.Visible")));
			// 
			// colProcessorBackColour
			// 
			this.colProcessorBackColour.AccessibleDescription = resources.GetString("colProcessorBackColour.AccessibleDescription");
			this.colProcessorBackColour.AccessibleName = resources.GetString("colProcessorBackColour.AccessibleName");
			this.colProcessorBackColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colProcessorBackColour.Anchor")));
			this.colProcessorBackColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colProcessorBackColour.BackgroundImage")));
			this.colProcessorBackColour.Color = System.Drawing.Color.Yellow;
			this.colProcessorBackColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colProcessorBackColour.Dock")));
			this.colProcessorBackColour.Enabled = ((bool)(resources.GetObject("colProcessorBackColour.Enabled")));
			this.colProcessorBackColour.Font = ((System.Drawing.Font)(resources.GetObject("colProcessorBackColour.Font")));
			this.colProcessorBackColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colProcessorBackColour.ImeMode")));
			this.colProcessorBackColour.Location = ((System.Drawing.Point)(resources.GetObject("colProcessorBackColour.Location")));
			this.colProcessorBackColour.Name = "colProcessorBackColour";
			this.colProcessorBackColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colProcessorBackColour.RightToLeft")));
			this.colProcessorBackColour.Size = ((System.Drawing.Size)(resources.GetObject("colProcessorBackColour.Size")));
			this.colProcessorBackColour.TabIndex = ((int)(resources.GetObject("colProcessorBackColour.TabIndex")));
			this.colProcessorBackColour.Text = resources.GetString("colProcessorBackColour.Text");
			this.colProcessorBackColour.Visible = ((bool)(resources.GetObject("colProcessorBackColour.Visible")));
			// 
			// ultraGroupBox4
			// 
			this.ultraGroupBox4.AccessibleDescription = resources.GetString("ultraGroupBox4.AccessibleDescription");
			this.ultraGroupBox4.AccessibleName = resources.GetString("ultraGroupBox4.AccessibleName");
			this.ultraGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraGroupBox4.Anchor")));
			this.ultraGroupBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraGroupBox4.BackgroundImage")));
			this.ultraGroupBox4.Controls.Add(this.ultraLabel15);
			this.ultraGroupBox4.Controls.Add(this.ultraLabel16);
			this.ultraGroupBox4.Controls.Add(this.colComplexityReportTextColour);
			this.ultraGroupBox4.Controls.Add(this.colComplexityReportBackColour);
			this.ultraGroupBox4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraGroupBox4.Dock")));
			this.ultraGroupBox4.Enabled = ((bool)(resources.GetObject("ultraGroupBox4.Enabled")));
			this.ultraGroupBox4.Font = ((System.Drawing.Font)(resources.GetObject("ultraGroupBox4.Font")));
			appearance8.ForeColor = System.Drawing.Color.Black;
			this.ultraGroupBox4.HeaderAppearance = appearance8;
			this.ultraGroupBox4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraGroupBox4.ImeMode")));
			this.ultraGroupBox4.Location = ((System.Drawing.Point)(resources.GetObject("ultraGroupBox4.Location")));
			this.ultraGroupBox4.Name = "ultraGroupBox4";
			this.ultraGroupBox4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraGroupBox4.RightToLeft")));
			this.ultraGroupBox4.Size = ((System.Drawing.Size)(resources.GetObject("ultraGroupBox4.Size")));
			this.ultraGroupBox4.SupportThemes = false;
			this.ultraGroupBox4.TabIndex = ((int)(resources.GetObject("ultraGroupBox4.TabIndex")));
			this.ultraGroupBox4.Text = resources.GetString("ultraGroupBox4.Text");
			this.ultraGroupBox4.Visible = ((bool)(resources.GetObject("ultraGroupBox4.Visible")));
			// 
			// ultraLabel15
			// 
			this.ultraLabel15.AccessibleDescription = resources.GetString("ultraLabel15.AccessibleDescription");
			this.ultraLabel15.AccessibleName = resources.GetString("ultraLabel15.AccessibleName");
			this.ultraLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel15.Anchor")));
			this.ultraLabel15.AutoSize = ((bool)(resources.GetObject("ultraLabel15.AutoSize")));
			this.ultraLabel15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel15.BackgroundImage")));
			this.ultraLabel15.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel15.Dock")));
			this.ultraLabel15.Enabled = ((bool)(resources.GetObject("ultraLabel15.Enabled")));
			this.ultraLabel15.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel15.Font")));
			this.ultraLabel15.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel15.ImeMode")));
			this.ultraLabel15.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel15.Location")));
			this.ultraLabel15.Name = "ultraLabel15";
			this.ultraLabel15.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel15.RightToLeft")));
			this.ultraLabel15.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel15.Size")));
			this.ultraLabel15.TabIndex = ((int)(resources.GetObject("ultraLabel15.TabIndex")));
			this.ultraLabel15.Text = resources.GetString("ultraLabel15.Text");
			this.ultraLabel15.Visible = ((bool)(resources.GetObject("ultraLabel15.Visible")));
			// 
			// ultraLabel16
			// 
			this.ultraLabel16.AccessibleDescription = resources.GetString("ultraLabel16.AccessibleDescription");
			this.ultraLabel16.AccessibleName = resources.GetString("ultraLabel16.AccessibleName");
			this.ultraLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel16.Anchor")));
			this.ultraLabel16.AutoSize = ((bool)(resources.GetObject("ultraLabel16.AutoSize")));
			this.ultraLabel16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel16.BackgroundImage")));
			this.ultraLabel16.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel16.Dock")));
			this.ultraLabel16.Enabled = ((bool)(resources.GetObject("ultraLabel16.Enabled")));
			this.ultraLabel16.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel16.Font")));
			this.ultraLabel16.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel16.ImeMode")));
			this.ultraLabel16.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel16.Location")));
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel16.RightToLeft")));
			this.ultraLabel16.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel16.Size")));
			this.ultraLabel16.TabIndex = ((int)(resources.GetObject("ultraLabel16.TabIndex")));
			this.ultraLabel16.Text = resources.GetString("ultraLabel16.Text");
			this.ultraLabel16.Visible = ((bool)(resources.GetObject("ultraLabel16.Visible")));
			// 
			// colComplexityReportTextColour
			// 
			this.colComplexityReportTextColour.AccessibleDescription = resources.GetString("colComplexityReportTextColour.AccessibleDescription");
			this.colComplexityReportTextColour.AccessibleName = resources.GetString("colComplexityReportTextColour.AccessibleName");
			this.colComplexityReportTextColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colComplexityReportTextColour.Anchor")));
			this.colComplexityReportTextColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colComplexityReportTextColour.BackgroundImage")));
			this.colComplexityReportTextColour.Color = System.Drawing.Color.Black;
			this.colComplexityReportTextColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colComplexityReportTextColour.Dock")));
			this.colComplexityReportTextColour.Enabled = ((bool)(resources.GetObject("colComplexityReportTextColour.Enabled")));
			this.colComplexityReportTextColour.Font = ((System.Drawing.Font)(resources.GetObject("colComplexityReportTextColour.Font")));
			this.colComplexityReportTextColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colComplexityReportTextColour.ImeMode")));
			this.colComplexityReportTextColour.Location = ((System.Drawing.Point)(resources.GetObject("colComplexityReportTextColour.Location")));
			this.colComplexityReportTextColour.Name = "colComplexityReportTextColour";
			this.colComplexityReportTextColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colComplexityReportTextColour.RightToLeft")));
			this.colComplexityReportTextColour.Size = ((System.Drawing.Size)(resources.GetObject("colComplexityReportTextColour.Size")));
			this.colComplexityReportTextColour.TabIndex = ((int)(resources.GetObject("colComplexityReportTextColour.TabIndex")));
			this.colComplexityReportTextColour.Text = resources.GetString("colComplexityReportTextColour.Text");
			this.colComplexityReportTextColour.Visible = ((bool)(resources.GetObject("colComplexityReportTextColour.Visible")));
			// 
			// colComplexityReportBackColour
			// 
			this.colComplexityReportBackColour.AccessibleDescription = resources.GetString("colComplexityReportBackColour.AccessibleDescription");
			this.colComplexityReportBackColour.AccessibleName = resources.GetString("colComplexityReportBackColour.AccessibleName");
			this.colComplexityReportBackColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colComplexityReportBackColour.Anchor")));
			this.colComplexityReportBackColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colComplexityReportBackColour.BackgroundImage")));
			this.colComplexityReportBackColour.Color = System.Drawing.Color.SandyBrown;
			this.colComplexityReportBackColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colComplexityReportBackColour.Dock")));
			this.colComplexityReportBackColour.Enabled = ((bool)(resources.GetObject("colComplexityReportBackColour.Enabled")));
			this.colComplexityReportBackColour.Font = ((System.Drawing.Font)(resources.GetObject("colComplexityReportBackColour.Font")));
			this.colComplexityReportBackColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colComplexityReportBackColour.ImeMode")));
			this.colComplexityReportBackColour.Location = ((System.Drawing.Point)(resources.GetObject("colComplexityReportBackColour.Location")));
			this.colComplexityReportBackColour.Name = "colComplexityReportBackColour";
			this.colComplexityReportBackColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colComplexityReportBackColour.RightToLeft")));
			this.colComplexityReportBackColour.Size = ((System.Drawing.Size)(resources.GetObject("colComplexityReportBackColour.Size")));
			this.colComplexityReportBackColour.TabIndex = ((int)(resources.GetObject("colComplexityReportBackColour.TabIndex")));
			this.colComplexityReportBackColour.Text = resources.GetString("colComplexityReportBackColour.Text");
			this.colComplexityReportBackColour.Visible = ((bool)(resources.GetObject("colComplexityReportBackColour.Visible")));
			// 
			// ultraGroupBox3
			// 
			this.ultraGroupBox3.AccessibleDescription = resources.GetString("ultraGroupBox3.AccessibleDescription");
			this.ultraGroupBox3.AccessibleName = resources.GetString("ultraGroupBox3.AccessibleName");
			this.ultraGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraGroupBox3.Anchor")));
			this.ultraGroupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraGroupBox3.BackgroundImage")));
			this.ultraGroupBox3.Controls.Add(this.ultraLabel25);
			this.ultraGroupBox3.Controls.Add(this.colMemoryViewAddressTextColour);
			this.ultraGroupBox3.Controls.Add(this.ultraLabel23);
			this.ultraGroupBox3.Controls.Add(this.colMemoryViewAccumulatorColour);
			this.ultraGroupBox3.Controls.Add(this.ultraLabel24);
			this.ultraGroupBox3.Controls.Add(this.colMemoryViewGradientColour);
			this.ultraGroupBox3.Controls.Add(this.ultraLabel22);
			this.ultraGroupBox3.Controls.Add(this.colMemoryViewButtonTextColour);
			this.ultraGroupBox3.Controls.Add(this.ultraLabel3);
			this.ultraGroupBox3.Controls.Add(this.colMemoryViewButtonColour);
			this.ultraGroupBox3.Controls.Add(this.ultraLabel13);
			this.ultraGroupBox3.Controls.Add(this.colMemoryViewHeaderBackColour);
			this.ultraGroupBox3.Controls.Add(this.ultraLabel14);
			this.ultraGroupBox3.Controls.Add(this.colMemoryViewHeaderTextColour);
			this.ultraGroupBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraGroupBox3.Dock")));
			this.ultraGroupBox3.Enabled = ((bool)(resources.GetObject("ultraGroupBox3.Enabled")));
			this.ultraGroupBox3.Font = ((System.Drawing.Font)(resources.GetObject("ultraGroupBox3.Font")));
			appearance9.ForeColor = System.Drawing.Color.Black;
			this.ultraGroupBox3.HeaderAppearance = appearance9;
			this.ultraGroupBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraGroupBox3.ImeMode")));
			this.ultraGroupBox3.Location = ((System.Drawing.Point)(resources.GetObject("ultraGroupBox3.Location")));
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraGroupBox3.RightToLeft")));
			this.ultraGroupBox3.Size = ((System.Drawing.Size)(resources.GetObject("ultraGroupBox3.Size")));
			this.ultraGroupBox3.SupportThemes = false;
			this.ultraGroupBox3.TabIndex = ((int)(resources.GetObject("ultraGroupBox3.TabIndex")));
			this.ultraGroupBox3.Text = resources.GetString("ultraGroupBox3.Text");
			this.ultraGroupBox3.Visible = ((bool)(resources.GetObject("ultraGroupBox3.Visible")));
			// 
			// ultraLabel25
			// 
			this.ultraLabel25.AccessibleDescription = resources.GetString("ultraLabel25.AccessibleDescription");
			this.ultraLabel25.AccessibleName = resources.GetString("ultraLabel25.AccessibleName");
			this.ultraLabel25.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel25.Anchor")));
			this.ultraLabel25.AutoSize = ((bool)(resources.GetObject("ultraLabel25.AutoSize")));
			this.ultraLabel25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel25.BackgroundImage")));
			this.ultraLabel25.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel25.Dock")));
			this.ultraLabel25.Enabled = ((bool)(resources.GetObject("ultraLabel25.Enabled")));
			this.ultraLabel25.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel25.Font")));
			this.ultraLabel25.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel25.ImeMode")));
			this.ultraLabel25.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel25.Location")));
			this.ultraLabel25.Name = "ultraLabel25";
			this.ultraLabel25.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel25.RightToLeft")));
			this.ultraLabel25.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel25.Size")));
			this.ultraLabel25.TabIndex = ((int)(resources.GetObject("ultraLabel25.TabIndex")));
			this.ultraLabel25.Text = resources.GetString("ultraLabel25.Text");
			this.ultraLabel25.Visible = ((bool)(resources.GetObject("ultraLabel25.Visible")));
			// 
			// colMemoryViewAddressTextColour
			// 
			this.colMemoryViewAddressTextColour.AccessibleDescription = resources.GetString("colMemoryViewAddressTextColour.AccessibleDescription");
			this.colMemoryViewAddressTextColour.AccessibleName = resources.GetString("colMemoryViewAddressTextColour.AccessibleName");
			this.colMemoryViewAddressTextColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colMemoryViewAddressTextColour.Anchor")));
			this.colMemoryViewAddressTextColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colMemoryViewAddressTextColour.BackgroundImage")));
			this.colMemoryViewAddressTextColour.Color = System.Drawing.Color.Yellow;
			this.colMemoryViewAddressTextColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colMemoryViewAddressTextColour.Dock")));
			this.colMemoryViewAddressTextColour.Enabled = ((bool)(resources.GetObject("colMemoryViewAddressTextColour.Enabled")));
			this.colMemoryViewAddressTextColour.Font = ((System.Drawing.Font)(resources.GetObject("colMemoryViewAddressTextColour.Font")));
			this.colMemoryViewAddressTextColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colMemoryViewAddressTextColour.ImeMode")));
			this.colMemoryViewAddressTextColour.Location = ((System.Drawing.Point)(resources.GetObject("colMemoryViewAddressTextColour.Location")));
			this.colMemoryViewAddressTextColour.Name = "colMemoryViewAddressTextColour";
			this.colMemoryViewAddressTextColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colMemoryViewAddressTextColour.RightToLeft")));
			this.colMemoryViewAddressTextColour.Size = ((System.Drawing.Size)(resources.GetObject("colMemoryViewAddressTextColour.Size")));
			this.colMemoryViewAddressTextColour.TabIndex = ((int)(resources.GetObject("colMemoryViewAddressTextColour.TabIndex")));
			this.colMemoryViewAddressTextColour.Text = resources.GetString("colMemoryViewAddressTextColour.Text");
			this.colMemoryViewAddressTextColour.Visible = ((bool)(resources.GetObject("colMemoryViewAddressTextColour.Visible")));
			// 
			// ultraLabel23
			// 
			this.ultraLabel23.AccessibleDescription = resources.GetString("ultraLabel23.AccessibleDescription");
			this.ultraLabel23.AccessibleName = resources.GetString("ultraLabel23.AccessibleName");
			this.ultraLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel23.Anchor")));
			this.ultraLabel23.AutoSize = ((bool)(resources.GetObject("ultraLabel23.AutoSize")));
			this.ultraLabel23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel23.BackgroundImage")));
			this.ultraLabel23.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel23.Dock")));
			this.ultraLabel23.Enabled = ((bool)(resources.GetObject("ultraLabel23.Enabled")));
			this.ultraLabel23.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel23.Font")));
			this.ultraLabel23.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel23.ImeMode")));
			this.ultraLabel23.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel23.Location")));
			this.ultraLabel23.Name = "ultraLabel23";
			this.ultraLabel23.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel23.RightToLeft")));
			this.ultraLabel23.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel23.Size")));
			this.ultraLabel23.TabIndex = ((int)(resources.GetObject("ultraLabel23.TabIndex")));
			this.ultraLabel23.Text = resources.GetString("ultraLabel23.Text");
			this.ultraLabel23.Visible = ((bool)(resources.GetObject("ultraLabel23.Visible")));
			// 
			// colMemoryViewAccumulatorColour
			// 
			this.colMemoryViewAccumulatorColour.AccessibleDescription = resources.GetString("colMemoryViewAccumulatorColour.AccessibleDescription");
			this.colMemoryViewAccumulatorColour.AccessibleName = resources.GetString("colMemoryViewAccumulatorColour.AccessibleName");
			this.colMemoryViewAccumulatorColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colMemoryViewAccumulatorColour.Anchor")));
			this.colMemoryViewAccumulatorColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colMemoryViewAccumulatorColour.BackgroundImage")));
			this.colMemoryViewAccumulatorColour.Color = System.Drawing.Color.Black;
			this.colMemoryViewAccumulatorColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colMemoryViewAccumulatorColour.Dock")));
			this.colMemoryViewAccumulatorColour.Enabled = ((bool)(resources.GetObject("colMemoryViewAccumulatorColour.Enabled")));
			this.colMemoryViewAccumulatorColour.Font = ((System.Drawing.Font)(resources.GetObject("colMemoryViewAccumulatorColour.Font")));
			this.colMemoryViewAccumulatorColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colMemoryViewAccumulatorColour.ImeMode")));
			this.colMemoryViewAccumulatorColour.Location = ((System.Drawing.Point)(resources.GetObject("colMemoryViewAccumulatorColour.Location")));
			this.colMemoryViewAccumulatorColour.Name = "colMemoryViewAccumulatorColour";
			this.colMemoryViewAccumulatorColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colMemoryViewAccumulatorColour.RightToLeft")));
			this.colMemoryViewAccumulatorColour.Size = ((System.Drawing.Size)(resources.GetObject("colMemoryViewAccumulatorColour.Size")));
			this.colMemoryViewAccumulatorColour.TabIndex = ((int)(resources.GetObject("colMemoryViewAccumulatorColour.TabIndex")));
			this.colMemoryViewAccumulatorColour.Text = resources.GetString("colMemoryViewAccumulatorColour.Text");
			this.colMemoryViewAccumulatorColour.Visible = ((bool)(resources.GetObject("colMemoryViewAccumulatorColour.Visible")));
			// 
			// ultraLabel24
			// 
			this.ultraLabel24.AccessibleDescription = resources.GetString("ultraLabel24.AccessibleDescription");
			this.ultraLabel24.AccessibleName = resources.GetString("ultraLabel24.AccessibleName");
			this.ultraLabel24.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel24.Anchor")));
			this.ultraLabel24.AutoSize = ((bool)(resources.GetObject("ultraLabel24.AutoSize")));
			this.ultraLabel24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel24.BackgroundImage")));
			this.ultraLabel24.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel24.Dock")));
			this.ultraLabel24.Enabled = ((bool)(resources.GetObject("ultraLabel24.Enabled")));
			this.ultraLabel24.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel24.Font")));
			this.ultraLabel24.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel24.ImeMode")));
			this.ultraLabel24.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel24.Location")));
			this.ultraLabel24.Name = "ultraLabel24";
			this.ultraLabel24.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel24.RightToLeft")));
			this.ultraLabel24.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel24.Size")));
			this.ultraLabel24.TabIndex = ((int)(resources.GetObject("ultraLabel24.TabIndex")));
			this.ultraLabel24.Text = resources.GetString("ultraLabel24.Text");
			this.ultraLabel24.Visible = ((bool)(resources.GetObject("ultraLabel24.Visible")));
			// 
			// colMemoryViewGradientColour
			// 
			this.colMemoryViewGradientColour.AccessibleDescription = resources.GetString("colMemoryViewGradientColour.AccessibleDescription");
			this.colMemoryViewGradientColour.AccessibleName = resources.GetString("colMemoryViewGradientColour.AccessibleName");
			this.colMemoryViewGradientColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colMemoryViewGradientColour.Anchor")));
			this.colMemoryViewGradientColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colMemoryViewGradientColour.BackgroundImage")));
			this.colMemoryViewGradientColour.Color = System.Drawing.Color.Yellow;
			this.colMemoryViewGradientColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colMemoryViewGradientColour.Dock")));
			this.colMemoryViewGradientColour.Enabled = ((bool)(resources.GetObject("colMemoryViewGradientColour.Enabled")));
			this.colMemoryViewGradientColour.Font = ((System.Drawing.Font)(resources.GetObject("colMemoryViewGradientColour.Font")));
			this.colMemoryViewGradientColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colMemoryViewGradientColour.ImeMode")));
			this.colMemoryViewGradientColour.Location = ((System.Drawing.Point)(resources.GetObject("colMemoryViewGradientColour.Location")));
			this.colMemoryViewGradientColour.Name = "colMemoryViewGradientColour";
			this.colMemoryViewGradientColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colMemoryViewGradientColour.RightToLeft")));
			this.colMemoryViewGradientColour.Size = ((System.Drawing.Size)(resources.GetObject("colMemoryViewGradientColour.Size")));
			this.colMemoryViewGradientColour.TabIndex = ((int)(resources.GetObject("colMemoryViewGradientColour.TabIndex")));
			this.colMemoryViewGradientColour.Text = resources.GetString("colMemoryViewGradientColour.Text");
			this.colMemoryViewGradientColour.Visible = ((bool)(resources.GetObject("colMemoryViewGradientColour.Visible")));
			// 
			// ultraLabel22
			// 
			this.ultraLabel22.AccessibleDescription = resources.GetString("ultraLabel22.AccessibleDescription");
			this.ultraLabel22.AccessibleName = resources.GetString("ultraLabel22.AccessibleName");
			this.ultraLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel22.Anchor")));
			this.ultraLabel22.AutoSize = ((bool)(resources.GetObject("ultraLabel22.AutoSize")));
			this.ultraLabel22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel22.BackgroundImage")));
			this.ultraLabel22.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel22.Dock")));
			this.ultraLabel22.Enabled = ((bool)(resources.GetObject("ultraLabel22.Enabled")));
			this.ultraLabel22.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel22.Font")));
			this.ultraLabel22.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel22.ImeMode")));
			this.ultraLabel22.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel22.Location")));
			this.ultraLabel22.Name = "ultraLabel22";
			this.ultraLabel22.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel22.RightToLeft")));
			this.ultraLabel22.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel22.Size")));
			this.ultraLabel22.TabIndex = ((int)(resources.GetObject("ultraLabel22.TabIndex")));
			this.ultraLabel22.Text = resources.GetString("ultraLabel22.Text");
			this.ultraLabel22.Visible = ((bool)(resources.GetObject("ultraLabel22.Visible")));
			// 
			// colMemoryViewButtonTextColour
			// 
			this.colMemoryViewButtonTextColour.AccessibleDescription = resources.GetString("colMemoryViewButtonTextColour.AccessibleDescription");
			this.colMemoryViewButtonTextColour.AccessibleName = resources.GetString("colMemoryViewButtonTextColour.AccessibleName");
			this.colMemoryViewButtonTextColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colMemoryViewButtonTextColour.Anchor")));
			this.colMemoryViewButtonTextColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colMemoryViewButtonTextColour.BackgroundImage")));
			this.colMemoryViewButtonTextColour.Color = System.Drawing.Color.Black;
			this.colMemoryViewButtonTextColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colMemoryViewButtonTextColour.Dock")));
			this.colMemoryViewButtonTextColour.Enabled = ((bool)(resources.GetObject("colMemoryViewButtonTextColour.Enabled")));
			this.colMemoryViewButtonTextColour.Font = ((System.Drawing.Font)(resources.GetObject("colMemoryViewButtonTextColour.Font")));
			this.colMemoryViewButtonTextColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colMemoryViewButtonTextColour.ImeMode")));
			this.colMemoryViewButtonTextColour.Location = ((System.Drawing.Point)(resources.GetObject("colMemoryViewButtonTextColour.Location")));
			this.colMemoryViewButtonTextColour.Name = "colMemoryViewButtonTextColour";
			this.colMemoryViewButtonTextColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colMemoryViewButtonTextColour.RightToLeft")));
			this.colMemoryViewButtonTextColour.Size = ((System.Drawing.Size)(resources.GetObject("colMemoryViewButtonTextColour.Size")));
			this.colMemoryViewButtonTextColour.TabIndex = ((int)(resources.GetObject("colMemoryViewButtonTextColour.TabIndex")));
			this.colMemoryViewButtonTextColour.Text = resources.GetString("colMemoryViewButtonTextColour.Text");
			this.colMemoryViewButtonTextColour.Visible = ((bool)(resources.GetObject("colMemoryViewButtonTextColour.Visible")));
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.AccessibleDescription = resources.GetString("ultraLabel3.AccessibleDescription");
			this.ultraLabel3.AccessibleName = resources.GetString("ultraLabel3.AccessibleName");
			this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel3.Anchor")));
			this.ultraLabel3.AutoSize = ((bool)(resources.GetObject("ultraLabel3.AutoSize")));
			this.ultraLabel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel3.BackgroundImage")));
			this.ultraLabel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel3.Dock")));
			this.ultraLabel3.Enabled = ((bool)(resources.GetObject("ultraLabel3.Enabled")));
			this.ultraLabel3.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel3.Font")));
			this.ultraLabel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel3.ImeMode")));
			this.ultraLabel3.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel3.Location")));
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel3.RightToLeft")));
			this.ultraLabel3.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel3.Size")));
			this.ultraLabel3.TabIndex = ((int)(resources.GetObject("ultraLabel3.TabIndex")));
			this.ultraLabel3.Text = resources.GetString("ultraLabel3.Text");
			this.ultraLabel3.Visible = ((bool)(resources.GetObject("ultraLabel3.Visible")));
			// 
			// colMemoryViewButtonColour
			// 
			this.colMemoryViewButtonColour.AccessibleDescription = resources.GetString("colMemoryViewButtonColour.AccessibleDescription");
			this.colMemoryViewButtonColour.AccessibleName = resources.GetString("colMemoryViewButtonColour.AccessibleName");
			this.colMemoryViewButtonColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colMemoryViewButtonColour.Anchor")));
			this.colMemoryViewButtonColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colMemoryViewButtonColour.BackgroundImage")));
			this.colMemoryViewButtonColour.Color = System.Drawing.Color.Turquoise;
			this.colMemoryViewButtonColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colMemoryViewButtonColour.Dock")));
			this.colMemoryViewButtonColour.Enabled = ((bool)(resources.GetObject("colMemoryViewButtonColour.Enabled")));
			this.colMemoryViewButtonColour.Font = ((System.Drawing.Font)(resources.GetObject("colMemoryViewButtonColour.Font")));
			this.colMemoryViewButtonColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colMemoryViewButtonColour.ImeMode")));
			this.colMemoryViewButtonColour.Location = ((System.Drawing.Point)(resources.GetObject("colMemoryViewButtonColour.Location")));
			this.colMemoryViewButtonColour.Name = "colMemoryViewButtonColour";
			this.colMemoryViewButtonColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colMemoryViewButtonColour.RightToLeft")));
			this.colMemoryViewButtonColour.Size = ((System.Drawing.Size)(resources.GetObject("colMemoryViewButtonColour.Size")));
			this.colMemoryViewButtonColour.TabIndex = ((int)(resources.GetObject("colMemoryViewButtonColour.TabIndex")));
			this.colMemoryViewButtonColour.Text = resources.GetString("colMemoryViewButtonColour.Text");
			this.colMemoryViewButtonColour.Visible = ((bool)(resources.GetObject("colMemoryViewButtonColour.Visible")));
			// 
			// ultraLabel13
			// 
			this.ultraLabel13.AccessibleDescription = resources.GetString("ultraLabel13.AccessibleDescription");
			this.ultraLabel13.AccessibleName = resources.GetString("ultraLabel13.AccessibleName");
			this.ultraLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel13.Anchor")));
			this.ultraLabel13.AutoSize = ((bool)(resources.GetObject("ultraLabel13.AutoSize")));
			this.ultraLabel13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel13.BackgroundImage")));
			this.ultraLabel13.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel13.Dock")));
			this.ultraLabel13.Enabled = ((bool)(resources.GetObject("ultraLabel13.Enabled")));
			this.ultraLabel13.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel13.Font")));
			this.ultraLabel13.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel13.ImeMode")));
			this.ultraLabel13.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel13.Location")));
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel13.RightToLeft")));
			this.ultraLabel13.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel13.Size")));
			this.ultraLabel13.TabIndex = ((int)(resources.GetObject("ultraLabel13.TabIndex")));
			this.ultraLabel13.Text = resources.GetString("ultraLabel13.Text");
			this.ultraLabel13.Visible = ((bool)(resources.GetObject("ultraLabel13.Visible")));
			// 
			// colMemoryViewHeaderBackColour
			// 
			this.colMemoryViewHeaderBackColour.AccessibleDescription = resources.GetString("colMemoryViewHeaderBackColour.AccessibleDescription");
			this.colMemoryViewHeaderBackColour.AccessibleName = resources.GetString("colMemoryViewHeaderBackColour.AccessibleName");
			this.colMemoryViewHeaderBackColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colMemoryViewHeaderBackColour.Anchor")));
			this.colMemoryViewHeaderBackColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colMemoryViewHeaderBackColour.BackgroundImage")));
			this.colMemoryViewHeaderBackColour.Color = System.Drawing.Color.YellowGreen;
			this.colMemoryViewHeaderBackColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colMemoryViewHeaderBackColour.Dock")));
			this.colMemoryViewHeaderBackColour.Enabled = ((bool)(resources.GetObject("colMemoryViewHeaderBackColour.Enabled")));
			this.colMemoryViewHeaderBackColour.Font = ((System.Drawing.Font)(resources.GetObject("colMemoryViewHeaderBackColour.Font")));
			this.colMemoryViewHeaderBackColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colMemoryViewHeaderBackColour.ImeMode")));
			this.colMemoryViewHeaderBackColour.Location = ((System.Drawing.Point)(resources.GetObject("colMemoryViewHeaderBackColour.Location")));
			this.colMemoryViewHeaderBackColour.Name = "colMemoryViewHeaderBackColour";
			this.colMemoryViewHeaderBackColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colMemoryViewHeaderBackColour.RightToLeft")));
			this.colMemoryViewHeaderBackColour.Size = ((System.Drawing.Size)(resources.GetObject("colMemoryViewHeaderBackColour.Size")));
			this.colMemoryViewHeaderBackColour.TabIndex = ((int)(resources.GetObject("colMemoryViewHeaderBackColour.TabIndex")));
			this.colMemoryViewHeaderBackColour.Text = resources.GetString("colMemoryViewHeaderBackColour.Text");
			this.colMemoryViewHeaderBackColour.Visible = ((bool)(resources.GetObject("colMemoryViewHeaderBackColour.Visible")));
			// 
			// ultraLabel14
			// 
			this.ultraLabel14.AccessibleDescription = resources.GetString("ultraLabel14.AccessibleDescription");
			this.ultraLabel14.AccessibleName = resources.GetString("ultraLabel14.AccessibleName");
			this.ultraLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel14.Anchor")));
			this.ultraLabel14.AutoSize = ((bool)(resources.GetObject("ultraLabel14.AutoSize")));
			this.ultraLabel14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel14.BackgroundImage")));
			this.ultraLabel14.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel14.Dock")));
			this.ultraLabel14.Enabled = ((bool)(resources.GetObject("ultraLabel14.Enabled")));
			this.ultraLabel14.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel14.Font")));
			this.ultraLabel14.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel14.ImeMode")));
			this.ultraLabel14.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel14.Location")));
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel14.RightToLeft")));
			this.ultraLabel14.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel14.Size")));
			this.ultraLabel14.TabIndex = ((int)(resources.GetObject("ultraLabel14.TabIndex")));
			this.ultraLabel14.Text = resources.GetString("ultraLabel14.Text");
			this.ultraLabel14.Visible = ((bool)(resources.GetObject("ultraLabel14.Visible")));
			// 
			// colMemoryViewHeaderTextColour
			// 
			this.colMemoryViewHeaderTextColour.AccessibleDescription = resources.GetString("colMemoryViewHeaderTextColour.AccessibleDescription");
			this.colMemoryViewHeaderTextColour.AccessibleName = resources.GetString("colMemoryViewHeaderTextColour.AccessibleName");
			this.colMemoryViewHeaderTextColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colMemoryViewHeaderTextColour.Anchor")));
			this.colMemoryViewHeaderTextColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colMemoryViewHeaderTextColour.BackgroundImage")));
			this.colMemoryViewHeaderTextColour.Color = System.Drawing.Color.Black;
			this.colMemoryViewHeaderTextColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colMemoryViewHeaderTextColour.Dock")));
			this.colMemoryViewHeaderTextColour.Enabled = ((bool)(resources.GetObject("colMemoryViewHeaderTextColour.Enabled")));
			this.colMemoryViewHeaderTextColour.Font = ((System.Drawing.Font)(resources.GetObject("colMemoryViewHeaderTextColour.Font")));
			this.colMemoryViewHeaderTextColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colMemoryViewHeaderTextColour.ImeMode")));
			this.colMemoryViewHeaderTextColour.Location = ((System.Drawing.Point)(resources.GetObject("colMemoryViewHeaderTextColour.Location")));
			this.colMemoryViewHeaderTextColour.Name = "colMemoryViewHeaderTextColour";
			this.colMemoryViewHeaderTextColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colMemoryViewHeaderTextColour.RightToLeft")));
			this.colMemoryViewHeaderTextColour.Size = ((System.Drawing.Size)(resources.GetObject("colMemoryViewHeaderTextColour.Size")));
			this.colMemoryViewHeaderTextColour.TabIndex = ((int)(resources.GetObject("colMemoryViewHeaderTextColour.TabIndex")));
			this.colMemoryViewHeaderTextColour.Text = resources.GetString("colMemoryViewHeaderTextColour.Text");
			this.colMemoryViewHeaderTextColour.Visible = ((bool)(resources.GetObject("colMemoryViewHeaderTextColour.Visible")));
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.AccessibleDescription = resources.GetString("ultraGroupBox2.AccessibleDescription");
			this.ultraGroupBox2.AccessibleName = resources.GetString("ultraGroupBox2.AccessibleName");
			this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraGroupBox2.Anchor")));
			this.ultraGroupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraGroupBox2.BackgroundImage")));
			this.ultraGroupBox2.Controls.Add(this.ultraLabel11);
			this.ultraGroupBox2.Controls.Add(this.colProgramEditorHeaderBackColour);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel12);
			this.ultraGroupBox2.Controls.Add(this.colProgramEditorHeaderTextColour);
			this.ultraGroupBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraGroupBox2.Dock")));
			this.ultraGroupBox2.Enabled = ((bool)(resources.GetObject("ultraGroupBox2.Enabled")));
			this.ultraGroupBox2.Font = ((System.Drawing.Font)(resources.GetObject("ultraGroupBox2.Font")));
			appearance10.ForeColor = System.Drawing.Color.Black;
			this.ultraGroupBox2.HeaderAppearance = appearance10;
			this.ultraGroupBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraGroupBox2.ImeMode")));
			this.ultraGroupBox2.Location = ((System.Drawing.Point)(resources.GetObject("ultraGroupBox2.Location")));
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraGroupBox2.RightToLeft")));
			this.ultraGroupBox2.Size = ((System.Drawing.Size)(resources.GetObject("ultraGroupBox2.Size")));
			this.ultraGroupBox2.SupportThemes = false;
			this.ultraGroupBox2.TabIndex = ((int)(resources.GetObject("ultraGroupBox2.TabIndex")));
			this.ultraGroupBox2.Text = resources.GetString("ultraGroupBox2.Text");
			this.ultraGroupBox2.Visible = ((bool)(resources.GetObject("ultraGroupBox2.Visible")));
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.AccessibleDescription = resources.GetString("ultraLabel11.AccessibleDescription");
			this.ultraLabel11.AccessibleName = resources.GetString("ultraLabel11.AccessibleName");
			this.ultraLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel11.Anchor")));
			this.ultraLabel11.AutoSize = ((bool)(resources.GetObject("ultraLabel11.AutoSize")));
			this.ultraLabel11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel11.BackgroundImage")));
			this.ultraLabel11.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel11.Dock")));
			this.ultraLabel11.Enabled = ((bool)(resources.GetObject("ultraLabel11.Enabled")));
			this.ultraLabel11.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel11.Font")));
			this.ultraLabel11.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel11.ImeMode")));
			this.ultraLabel11.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel11.Location")));
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel11.RightToLeft")));
			this.ultraLabel11.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel11.Size")));
			this.ultraLabel11.TabIndex = ((int)(resources.GetObject("ultraLabel11.TabIndex")));
			this.ultraLabel11.Text = resources.GetString("ultraLabel11.Text");
			this.ultraLabel11.Visible = ((bool)(resources.GetObject("ultraLabel11.Visible")));
			// 
			// colProgramEditorHeaderBackColour
			// 
			this.colProgramEditorHeaderBackColour.AccessibleDescription = resources.GetString("colProgramEditorHeaderBackColour.AccessibleDescription");
			this.colProgramEditorHeaderBackColour.AccessibleName = resources.GetString("colProgramEditorHeaderBackColour.AccessibleName");
			this.colProgramEditorHeaderBackColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colProgramEditorHeaderBackColour.Anchor")));
			this.colProgramEditorHeaderBackColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colProgramEditorHeaderBackColour.BackgroundImage")));
			this.colProgramEditorHeaderBackColour.Color = System.Drawing.Color.Yellow;
			this.colProgramEditorHeaderBackColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colProgramEditorHeaderBackColour.Dock")));
			this.colProgramEditorHeaderBackColour.Enabled = ((bool)(resources.GetObject("colProgramEditorHeaderBackColour.Enabled")));
			this.colProgramEditorHeaderBackColour.Font = ((System.Drawing.Font)(resources.GetObject("colProgramEditorHeaderBackColour.Font")));
			this.colProgramEditorHeaderBackColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colProgramEditorHeaderBackColour.ImeMode")));
			this.colProgramEditorHeaderBackColour.Location = ((System.Drawing.Point)(resources.GetObject("colProgramEditorHeaderBackColour.Location")));
			this.colProgramEditorHeaderBackColour.Name = "colProgramEditorHeaderBackColour";
			this.colProgramEditorHeaderBackColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colProgramEditorHeaderBackColour.RightToLeft")));
			this.colProgramEditorHeaderBackColour.Size = ((System.Drawing.Size)(resources.GetObject("colProgramEditorHeaderBackColour.Size")));
			this.colProgramEditorHeaderBackColour.TabIndex = ((int)(resources.GetObject("colProgramEditorHeaderBackColour.TabIndex")));
			this.colProgramEditorHeaderBackColour.Text = resources.GetString("colProgramEditorHeaderBackColour.Text");
			this.colProgramEditorHeaderBackColour.Visible = ((bool)(resources.GetObject("colProgramEditorHeaderBackColour.Visible")));
			// 
			// ultraLabel12
			// 
			this.ultraLabel12.AccessibleDescription = resources.GetString("ultraLabel12.AccessibleDescription");
			this.ultraLabel12.AccessibleName = resources.GetString("ultraLabel12.AccessibleName");
			this.ultraLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel12.Anchor")));
			this.ultraLabel12.AutoSize = ((bool)(resources.GetObject("ultraLabel12.AutoSize")));
			this.ultraLabel12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel12.BackgroundImage")));
			this.ultraLabel12.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel12.Dock")));
			this.ultraLabel12.Enabled = ((bool)(resources.GetObject("ultraLabel12.Enabled")));
			this.ultraLabel12.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel12.Font")));
			this.ultraLabel12.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel12.ImeMode")));
			this.ultraLabel12.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel12.Location")));
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel12.RightToLeft")));
			this.ultraLabel12.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel12.Size")));
			this.ultraLabel12.TabIndex = ((int)(resources.GetObject("ultraLabel12.TabIndex")));
			this.ultraLabel12.Text = resources.GetString("ultraLabel12.Text");
			this.ultraLabel12.Visible = ((bool)(resources.GetObject("ultraLabel12.Visible")));
			// 
			// colProgramEditorHeaderTextColour
			// 
			this.colProgramEditorHeaderTextColour.AccessibleDescription = resources.GetString("colProgramEditorHeaderTextColour.AccessibleDescription");
			this.colProgramEditorHeaderTextColour.AccessibleName = resources.GetString("colProgramEditorHeaderTextColour.AccessibleName");
			this.colProgramEditorHeaderTextColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colProgramEditorHeaderTextColour.Anchor")));
			this.colProgramEditorHeaderTextColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colProgramEditorHeaderTextColour.BackgroundImage")));
			this.colProgramEditorHeaderTextColour.Color = System.Drawing.Color.Black;
			this.colProgramEditorHeaderTextColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colProgramEditorHeaderTextColour.Dock")));
			this.colProgramEditorHeaderTextColour.Enabled = ((bool)(resources.GetObject("colProgramEditorHeaderTextColour.Enabled")));
			this.colProgramEditorHeaderTextColour.Font = ((System.Drawing.Font)(resources.GetObject("colProgramEditorHeaderTextColour.Font")));
			this.colProgramEditorHeaderTextColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colProgramEditorHeaderTextColour.ImeMode")));
			this.colProgramEditorHeaderTextColour.Location = ((System.Drawing.Point)(resources.GetObject("colProgramEditorHeaderTextColour.Location")));
			this.colProgramEditorHeaderTextColour.Name = "colProgramEditorHeaderTextColour";
			this.colProgramEditorHeaderTextColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colProgramEditorHeaderTextColour.RightToLeft")));
			this.colProgramEditorHeaderTextColour.Size = ((System.Drawing.Size)(resources.GetObject("colProgramEditorHeaderTextColour.Size")));
			this.colProgramEditorHeaderTextColour.TabIndex = ((int)(resources.GetObject("colProgramEditorHeaderTextColour.TabIndex")));
			this.colProgramEditorHeaderTextColour.Text = resources.GetString("colProgramEditorHeaderTextColour.Text");
			this.colProgramEditorHeaderTextColour.Visible = ((bool)(resources.GetObject("colProgramEditorHeaderTextColour.Visible")));
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.AccessibleDescription = resources.GetString("ultraTabPageControl3.AccessibleDescription");
			this.ultraTabPageControl3.AccessibleName = resources.GetString("ultraTabPageControl3.AccessibleName");
			this.ultraTabPageControl3.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl3.AutoScroll")));
			this.ultraTabPageControl3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.AutoScrollMargin")));
			this.ultraTabPageControl3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.AutoScrollMinSize")));
			this.ultraTabPageControl3.Controls.Add(this.panel3);
			this.ultraTabPageControl3.Enabled = ((bool)(resources.GetObject("ultraTabPageControl3.Enabled")));
			this.ultraTabPageControl3.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl3.Font")));
			this.ultraTabPageControl3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl3.ImeMode")));
			this.ultraTabPageControl3.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl3.Location")));
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl3.RightToLeft")));
			this.ultraTabPageControl3.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.Size")));
			// 
			// panel3
			// 
			this.panel3.AccessibleDescription = resources.GetString("panel3.AccessibleDescription");
			this.panel3.AccessibleName = resources.GetString("panel3.AccessibleName");
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel3.Anchor")));
			this.panel3.AutoScroll = ((bool)(resources.GetObject("panel3.AutoScroll")));
			this.panel3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel3.AutoScrollMargin")));
			this.panel3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel3.AutoScrollMinSize")));
			this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
			this.panel3.Controls.Add(this.chkPlaySoundAfterProgramVerification);
			this.panel3.Controls.Add(this.ultraLabel26);
			this.panel3.Controls.Add(this.colMarkedProgramLinesGradientColour);
			this.panel3.Controls.Add(this.ultraLabel10);
			this.panel3.Controls.Add(this.numOutputTapeFieldsCount);
			this.panel3.Controls.Add(this.ultraLabel9);
			this.panel3.Controls.Add(this.numInputTapeFieldsCount);
			this.panel3.Controls.Add(this.ultraLabel5);
			this.panel3.Controls.Add(this.cmbLanguage);
			this.panel3.Controls.Add(this.chkAskBeforeRunningProgramAtFullSpeed);
			this.panel3.Controls.Add(this.chkMarkProgramLines);
			this.panel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel3.Dock")));
			this.panel3.Enabled = ((bool)(resources.GetObject("panel3.Enabled")));
			this.panel3.Font = ((System.Drawing.Font)(resources.GetObject("panel3.Font")));
			this.panel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel3.ImeMode")));
			this.panel3.Location = ((System.Drawing.Point)(resources.GetObject("panel3.Location")));
			this.panel3.Name = "panel3";
			this.panel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel3.RightToLeft")));
			this.panel3.Size = ((System.Drawing.Size)(resources.GetObject("panel3.Size")));
			this.panel3.TabIndex = ((int)(resources.GetObject("panel3.TabIndex")));
			this.panel3.Text = resources.GetString("panel3.Text");
			this.panel3.Visible = ((bool)(resources.GetObject("panel3.Visible")));
			// 
			// chkPlaySoundAfterProgramVerification
			// 
			this.chkPlaySoundAfterProgramVerification.AccessibleDescription = resources.GetString("chkPlaySoundAfterProgramVerification.AccessibleDescription");
			this.chkPlaySoundAfterProgramVerification.AccessibleName = resources.GetString("chkPlaySoundAfterProgramVerification.AccessibleName");
			this.chkPlaySoundAfterProgramVerification.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkPlaySoundAfterProgramVerification.Anchor")));
			this.chkPlaySoundAfterProgramVerification.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkPlaySoundAfterProgramVerification.BackgroundImage")));
			this.chkPlaySoundAfterProgramVerification.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkPlaySoundAfterProgramVerification.Dock")));
			this.chkPlaySoundAfterProgramVerification.Enabled = ((bool)(resources.GetObject("chkPlaySoundAfterProgramVerification.Enabled")));
			this.chkPlaySoundAfterProgramVerification.Font = ((System.Drawing.Font)(resources.GetObject("chkPlaySoundAfterProgramVerification.Font")));
			this.chkPlaySoundAfterProgramVerification.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkPlaySoundAfterProgramVerification.ImeMode")));
			this.chkPlaySoundAfterProgramVerification.Location = ((System.Drawing.Point)(resources.GetObject("chkPlaySoundAfterProgramVerification.Location")));
			this.chkPlaySoundAfterProgramVerification.Name = "chkPlaySoundAfterProgramVerification";
			this.chkPlaySoundAfterProgramVerification.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkPlaySoundAfterProgramVerification.RightToLeft")));
			this.chkPlaySoundAfterProgramVerification.Size = ((System.Drawing.Size)(resources.GetObject("chkPlaySoundAfterProgramVerification.Size")));
			this.chkPlaySoundAfterProgramVerification.TabIndex = ((int)(resources.GetObject("chkPlaySoundAfterProgramVerification.TabIndex")));
			this.chkPlaySoundAfterProgramVerification.Text = resources.GetString("chkPlaySoundAfterProgramVerification.Text");
			this.chkPlaySoundAfterProgramVerification.UseMnemonics = true;
			this.chkPlaySoundAfterProgramVerification.Visible = ((bool)(resources.GetObject("chkPlaySoundAfterProgramVerification.Visible")));
			// 
			// ultraLabel26
			// 
			this.ultraLabel26.AccessibleDescription = resources.GetString("ultraLabel26.AccessibleDescription");
			this.ultraLabel26.AccessibleName = resources.GetString("ultraLabel26.AccessibleName");
			this.ultraLabel26.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel26.Anchor")));
			this.ultraLabel26.AutoSize = ((bool)(resources.GetObject("ultraLabel26.AutoSize")));
			this.ultraLabel26.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel26.BackgroundImage")));
			this.ultraLabel26.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel26.Dock")));
			this.ultraLabel26.Enabled = ((bool)(resources.GetObject("ultraLabel26.Enabled")));
			this.ultraLabel26.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel26.Font")));
			this.ultraLabel26.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel26.ImeMode")));
			this.ultraLabel26.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel26.Location")));
			this.ultraLabel26.Name = "ultraLabel26";
			this.ultraLabel26.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel26.RightToLeft")));
			this.ultraLabel26.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel26.Size")));
			this.ultraLabel26.TabIndex = ((int)(resources.GetObject("ultraLabel26.TabIndex")));
			this.ultraLabel26.Text = resources.GetString("ultraLabel26.Text");
			this.ultraLabel26.Visible = ((bool)(resources.GetObject("ultraLabel26.Visible")));
			// 
			// colMarkedProgramLinesGradientColour
			// 
			this.colMarkedProgramLinesGradientColour.AccessibleDescription = resources.GetString("colMarkedProgramLinesGradientColour.AccessibleDescription");
			this.colMarkedProgramLinesGradientColour.AccessibleName = resources.GetString("colMarkedProgramLinesGradientColour.AccessibleName");
			this.colMarkedProgramLinesGradientColour.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colMarkedProgramLinesGradientColour.Anchor")));
			this.colMarkedProgramLinesGradientColour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colMarkedProgramLinesGradientColour.BackgroundImage")));
			this.colMarkedProgramLinesGradientColour.Color = System.Drawing.Color.Tomato;
			this.colMarkedProgramLinesGradientColour.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colMarkedProgramLinesGradientColour.Dock")));
			this.colMarkedProgramLinesGradientColour.Enabled = ((bool)(resources.GetObject("colMarkedProgramLinesGradientColour.Enabled")));
			this.colMarkedProgramLinesGradientColour.Font = ((System.Drawing.Font)(resources.GetObject("colMarkedProgramLinesGradientColour.Font")));
			this.colMarkedProgramLinesGradientColour.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colMarkedProgramLinesGradientColour.ImeMode")));
			this.colMarkedProgramLinesGradientColour.Location = ((System.Drawing.Point)(resources.GetObject("colMarkedProgramLinesGradientColour.Location")));
			this.colMarkedProgramLinesGradientColour.Name = "colMarkedProgramLinesGradientColour";
			this.colMarkedProgramLinesGradientColour.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colMarkedProgramLinesGradientColour.RightToLeft")));
			this.colMarkedProgramLinesGradientColour.Size = ((System.Drawing.Size)(resources.GetObject("colMarkedProgramLinesGradientColour.Size")));
			this.colMarkedProgramLinesGradientColour.TabIndex = ((int)(resources.GetObject("colMarkedProgramLinesGradientColour.TabIndex")));
			this.colMarkedProgramLinesGradientColour.Text = resources.GetString("colMarkedProgramLinesGradientColour.Text");
			this.colMarkedProgramLinesGradientColour.Visible = ((bool)(resources.GetObject("colMarkedProgramLinesGradientColour.Visible")));
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.AccessibleDescription = resources.GetString("ultraLabel10.AccessibleDescription");
			this.ultraLabel10.AccessibleName = resources.GetString("ultraLabel10.AccessibleName");
			this.ultraLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel10.Anchor")));
			this.ultraLabel10.AutoSize = ((bool)(resources.GetObject("ultraLabel10.AutoSize")));
			this.ultraLabel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel10.BackgroundImage")));
			this.ultraLabel10.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel10.Dock")));
			this.ultraLabel10.Enabled = ((bool)(resources.GetObject("ultraLabel10.Enabled")));
			this.ultraLabel10.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel10.Font")));
			this.ultraLabel10.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel10.ImeMode")));
			this.ultraLabel10.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel10.Location")));
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel10.RightToLeft")));
			this.ultraLabel10.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel10.Size")));
			this.ultraLabel10.TabIndex = ((int)(resources.GetObject("ultraLabel10.TabIndex")));
			this.ultraLabel10.Text = resources.GetString("ultraLabel10.Text");
			this.ultraLabel10.Visible = ((bool)(resources.GetObject("ultraLabel10.Visible")));
			// 
			// numOutputTapeFieldsCount
			// 
			this.numOutputTapeFieldsCount.AccessibleDescription = resources.GetString("numOutputTapeFieldsCount.AccessibleDescription");
			this.numOutputTapeFieldsCount.AccessibleName = resources.GetString("numOutputTapeFieldsCount.AccessibleName");
			this.numOutputTapeFieldsCount.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numOutputTapeFieldsCount.Anchor")));
			this.numOutputTapeFieldsCount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("numOutputTapeFieldsCount.BackgroundImage")));
			this.numOutputTapeFieldsCount.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numOutputTapeFieldsCount.Dock")));
			this.numOutputTapeFieldsCount.Enabled = ((bool)(resources.GetObject("numOutputTapeFieldsCount.Enabled")));
			this.numOutputTapeFieldsCount.Font = ((System.Drawing.Font)(resources.GetObject("numOutputTapeFieldsCount.Font")));
			this.numOutputTapeFieldsCount.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numOutputTapeFieldsCount.ImeMode")));
			this.numOutputTapeFieldsCount.Location = ((System.Drawing.Point)(resources.GetObject("numOutputTapeFieldsCount.Location")));
			this.numOutputTapeFieldsCount.MaxValue = 20;
			this.numOutputTapeFieldsCount.MinValue = 1;
			this.numOutputTapeFieldsCount.Name = "numOutputTapeFieldsCount";
			this.numOutputTapeFieldsCount.PromptChar = ' ';
			this.numOutputTapeFieldsCount.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numOutputTapeFieldsCount.RightToLeft")));
			this.numOutputTapeFieldsCount.Size = ((System.Drawing.Size)(resources.GetObject("numOutputTapeFieldsCount.Size")));
			this.numOutputTapeFieldsCount.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.numOutputTapeFieldsCount.TabIndex = ((int)(resources.GetObject("numOutputTapeFieldsCount.TabIndex")));
			this.numOutputTapeFieldsCount.Value = 5;
			this.numOutputTapeFieldsCount.Visible = ((bool)(resources.GetObject("numOutputTapeFieldsCount.Visible")));
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.AccessibleDescription = resources.GetString("ultraLabel9.AccessibleDescription");
			this.ultraLabel9.AccessibleName = resources.GetString("ultraLabel9.AccessibleName");
			this.ultraLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel9.Anchor")));
			this.ultraLabel9.AutoSize = ((bool)(resources.GetObject("ultraLabel9.AutoSize")));
			this.ultraLabel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel9.BackgroundImage")));
			this.ultraLabel9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel9.Dock")));
			this.ultraLabel9.Enabled = ((bool)(resources.GetObject("ultraLabel9.Enabled")));
			this.ultraLabel9.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel9.Font")));
			this.ultraLabel9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel9.ImeMode")));
			this.ultraLabel9.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel9.Location")));
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel9.RightToLeft")));
			this.ultraLabel9.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel9.Size")));
			this.ultraLabel9.TabIndex = ((int)(resources.GetObject("ultraLabel9.TabIndex")));
			this.ultraLabel9.Text = resources.GetString("ultraLabel9.Text");
			this.ultraLabel9.Visible = ((bool)(resources.GetObject("ultraLabel9.Visible")));
			// 
			// numInputTapeFieldsCount
			// 
			this.numInputTapeFieldsCount.AccessibleDescription = resources.GetString("numInputTapeFieldsCount.AccessibleDescription");
			this.numInputTapeFieldsCount.AccessibleName = resources.GetString("numInputTapeFieldsCount.AccessibleName");
			this.numInputTapeFieldsCount.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numInputTapeFieldsCount.Anchor")));
			this.numInputTapeFieldsCount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("numInputTapeFieldsCount.BackgroundImage")));
			this.numInputTapeFieldsCount.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numInputTapeFieldsCount.Dock")));
			this.numInputTapeFieldsCount.Enabled = ((bool)(resources.GetObject("numInputTapeFieldsCount.Enabled")));
			this.numInputTapeFieldsCount.Font = ((System.Drawing.Font)(resources.GetObject("numInputTapeFieldsCount.Font")));
			this.numInputTapeFieldsCount.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numInputTapeFieldsCount.ImeMode")));
			this.numInputTapeFieldsCount.Location = ((System.Drawing.Point)(resources.GetObject("numInputTapeFieldsCount.Location")));
			this.numInputTapeFieldsCount.MaxValue = 20;
			this.numInputTapeFieldsCount.MinValue = 1;
			this.numInputTapeFieldsCount.Name = "numInputTapeFieldsCount";
			this.numInputTapeFieldsCount.PromptChar = ' ';
			this.numInputTapeFieldsCount.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numInputTapeFieldsCount.RightToLeft")));
			this.numInputTapeFieldsCount.Size = ((System.Drawing.Size)(resources.GetObject("numInputTapeFieldsCount.Size")));
			this.numInputTapeFieldsCount.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.numInputTapeFieldsCount.TabIndex = ((int)(resources.GetObject("numInputTapeFieldsCount.TabIndex")));
			this.numInputTapeFieldsCount.Value = 5;
			this.numInputTapeFieldsCount.Visible = ((bool)(resources.GetObject("numInputTapeFieldsCount.Visible")));
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.AccessibleDescription = resources.GetString("ultraLabel5.AccessibleDescription");
			this.ultraLabel5.AccessibleName = resources.GetString("ultraLabel5.AccessibleName");
			this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel5.Anchor")));
			this.ultraLabel5.AutoSize = ((bool)(resources.GetObject("ultraLabel5.AutoSize")));
			this.ultraLabel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel5.BackgroundImage")));
			this.ultraLabel5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel5.Dock")));
			this.ultraLabel5.Enabled = ((bool)(resources.GetObject("ultraLabel5.Enabled")));
			this.ultraLabel5.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel5.Font")));
			this.ultraLabel5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel5.ImeMode")));
			this.ultraLabel5.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel5.Location")));
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel5.RightToLeft")));
			this.ultraLabel5.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel5.Size")));
			this.ultraLabel5.TabIndex = ((int)(resources.GetObject("ultraLabel5.TabIndex")));
			this.ultraLabel5.Text = resources.GetString("ultraLabel5.Text");
			this.ultraLabel5.Visible = ((bool)(resources.GetObject("ultraLabel5.Visible")));
			// 
			// cmbLanguage
			// 
			this.cmbLanguage.AccessibleDescription = resources.GetString("cmbLanguage.AccessibleDescription");
			this.cmbLanguage.AccessibleName = resources.GetString("cmbLanguage.AccessibleName");
			this.cmbLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbLanguage.Anchor")));
			appearance23.Image = 0;
			this.cmbLanguage.Appearance = appearance23;
			this.cmbLanguage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbLanguage.BackgroundImage")));
			this.cmbLanguage.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cmbLanguage.DataSource = this.dsLanguages;
			this.cmbLanguage.DisplayLayout.AutoFitColumns = true;
			ultraGridBand1.AddButtonCaption = resources.GetString("ultraGridBand1.AddButtonCaption");
			ultraGridBand1.AddButtonToolTipText = resources.GetString("ultraGridBand1.AddButtonToolTipText");
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridColumn1.Format = resources.GetString("ultraGridColumn1.Format");
			ultraGridColumn1.Header.Caption = resources.GetString("resource.Caption");
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn1.MaskInput = resources.GetString("ultraGridColumn1.MaskInput");
			ultraGridColumn1.NullText = resources.GetString("ultraGridColumn1.NullText");
			ultraGridColumn2.Format = resources.GetString("ultraGridColumn2.Format");
			ultraGridColumn2.Header.Caption = resources.GetString("resource.Caption1");
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.MaskInput = resources.GetString("ultraGridColumn2.MaskInput");
			ultraGridColumn2.NullText = resources.GetString("ultraGridColumn2.NullText");
			ultraGridColumn2.Width = 141;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2});
			ultraGridBand1.SummaryFooterCaption = resources.GetString("ultraGridBand1.SummaryFooterCaption");
			this.cmbLanguage.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.cmbLanguage.DisplayMember = "Language";
			this.cmbLanguage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbLanguage.Dock")));
			this.cmbLanguage.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.cmbLanguage.Enabled = ((bool)(resources.GetObject("cmbLanguage.Enabled")));
			this.cmbLanguage.Font = ((System.Drawing.Font)(resources.GetObject("cmbLanguage.Font")));
			this.cmbLanguage.ImageList = this.imageList1;
			this.cmbLanguage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbLanguage.ImeMode")));
			this.cmbLanguage.Location = ((System.Drawing.Point)(resources.GetObject("cmbLanguage.Location")));
			this.cmbLanguage.Name = "cmbLanguage";
			this.cmbLanguage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbLanguage.RightToLeft")));
			this.cmbLanguage.Size = ((System.Drawing.Size)(resources.GetObject("cmbLanguage.Size")));
			this.cmbLanguage.TabIndex = ((int)(resources.GetObject("cmbLanguage.TabIndex")));
			this.cmbLanguage.Text = resources.GetString("cmbLanguage.Text");
			this.cmbLanguage.ValueMember = "ID";
			this.cmbLanguage.Visible = ((bool)(resources.GetObject("cmbLanguage.Visible")));
			this.cmbLanguage.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cmbLanguage_InitializeLayout);
			this.cmbLanguage.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.cmbLanguage_RowSelected);
			// 
			// dsLanguages
			// 
			this.dsLanguages.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.False;
			this.dsLanguages.Band.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.dsLanguages.Band.Columns.AddRange(new object[] {
																	ultraDataColumn1,
																	ultraDataColumn2});
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList1.ImageSize")));
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// chkAskBeforeRunningProgramAtFullSpeed
			// 
			this.chkAskBeforeRunningProgramAtFullSpeed.AccessibleDescription = resources.GetString("chkAskBeforeRunningProgramAtFullSpeed.AccessibleDescription");
			this.chkAskBeforeRunningProgramAtFullSpeed.AccessibleName = resources.GetString("chkAskBeforeRunningProgramAtFullSpeed.AccessibleName");
			this.chkAskBeforeRunningProgramAtFullSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkAskBeforeRunningProgramAtFullSpeed.Anchor")));
			this.chkAskBeforeRunningProgramAtFullSpeed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkAskBeforeRunningProgramAtFullSpeed.BackgroundImage")));
			this.chkAskBeforeRunningProgramAtFullSpeed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkAskBeforeRunningProgramAtFullSpeed.Dock")));
			this.chkAskBeforeRunningProgramAtFullSpeed.Enabled = ((bool)(resources.GetObject("chkAskBeforeRunningProgramAtFullSpeed.Enabled")));
			this.chkAskBeforeRunningProgramAtFullSpeed.Font = ((System.Drawing.Font)(resources.GetObject("chkAskBeforeRunningProgramAtFullSpeed.Font")));
			this.chkAskBeforeRunningProgramAtFullSpeed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkAskBeforeRunningProgramAtFullSpeed.ImeMode")));
			this.chkAskBeforeRunningProgramAtFullSpeed.Location = ((System.Drawing.Point)(resources.GetObject("chkAskBeforeRunningProgramAtFullSpeed.Location")));
			this.chkAskBeforeRunningProgramAtFullSpeed.Name = "chkAskBeforeRunningProgramAtFullSpeed";
			this.chkAskBeforeRunningProgramAtFullSpeed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkAskBeforeRunningProgramAtFullSpeed.RightToLeft")));
			this.chkAskBeforeRunningProgramAtFullSpeed.Size = ((System.Drawing.Size)(resources.GetObject("chkAskBeforeRunningProgramAtFullSpeed.Size")));
			this.chkAskBeforeRunningProgramAtFullSpeed.TabIndex = ((int)(resources.GetObject("chkAskBeforeRunningProgramAtFullSpeed.TabIndex")));
			this.chkAskBeforeRunningProgramAtFullSpeed.Text = resources.GetString("chkAskBeforeRunningProgramAtFullSpeed.Text");
			this.chkAskBeforeRunningProgramAtFullSpeed.UseMnemonics = true;
			this.chkAskBeforeRunningProgramAtFullSpeed.Visible = ((bool)(resources.GetObject("chkAskBeforeRunningProgramAtFullSpeed.Visible")));
			// 
			// chkMarkProgramLines
			// 
			this.chkMarkProgramLines.AccessibleDescription = resources.GetString("chkMarkProgramLines.AccessibleDescription");
			this.chkMarkProgramLines.AccessibleName = resources.GetString("chkMarkProgramLines.AccessibleName");
			this.chkMarkProgramLines.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkMarkProgramLines.Anchor")));
			appearance19.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.chkMarkProgramLines.Appearance = appearance19;
			this.chkMarkProgramLines.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkMarkProgramLines.BackgroundImage")));
			this.chkMarkProgramLines.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkMarkProgramLines.Dock")));
			this.chkMarkProgramLines.Enabled = ((bool)(resources.GetObject("chkMarkProgramLines.Enabled")));
			this.chkMarkProgramLines.Font = ((System.Drawing.Font)(resources.GetObject("chkMarkProgramLines.Font")));
			this.chkMarkProgramLines.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkMarkProgramLines.ImeMode")));
			this.chkMarkProgramLines.Location = ((System.Drawing.Point)(resources.GetObject("chkMarkProgramLines.Location")));
			this.chkMarkProgramLines.Name = "chkMarkProgramLines";
			this.chkMarkProgramLines.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkMarkProgramLines.RightToLeft")));
			this.chkMarkProgramLines.Size = ((System.Drawing.Size)(resources.GetObject("chkMarkProgramLines.Size")));
			this.chkMarkProgramLines.TabIndex = ((int)(resources.GetObject("chkMarkProgramLines.TabIndex")));
			this.chkMarkProgramLines.Text = resources.GetString("chkMarkProgramLines.Text");
			this.chkMarkProgramLines.UseMnemonics = true;
			this.chkMarkProgramLines.Visible = ((bool)(resources.GetObject("chkMarkProgramLines.Visible")));
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.AccessibleDescription = resources.GetString("ultraTabControl1.AccessibleDescription");
			this.ultraTabControl1.AccessibleName = resources.GetString("ultraTabControl1.AccessibleName");
			this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraTabControl1.Anchor")));
			this.ultraTabControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraTabControl1.BackgroundImage")));
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
			this.ultraTabControl1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraTabControl1.Dock")));
			this.ultraTabControl1.Enabled = ((bool)(resources.GetObject("ultraTabControl1.Enabled")));
			this.ultraTabControl1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabControl1.Font")));
			this.ultraTabControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabControl1.ImeMode")));
			this.ultraTabControl1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabControl1.Location")));
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabControl1.RightToLeft")));
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabControl1.Size")));
			this.ultraTabControl1.TabIndex = ((int)(resources.GetObject("ultraTabControl1.TabIndex")));
			appearance14.Image = resources.GetObject("appearance14.Image");
			ultraTab1.Appearance = appearance14;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = resources.GetString("ultraTab1.Text");
			ultraTab1.ToolTipText = resources.GetString("ultraTab1.ToolTipText");
			appearance15.Image = resources.GetObject("appearance15.Image");
			ultraTab2.Appearance = appearance15;
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = resources.GetString("ultraTab2.Text");
			ultraTab2.ToolTipText = resources.GetString("ultraTab2.ToolTipText");
			appearance16.Image = resources.GetObject("appearance16.Image");
			ultraTab3.Appearance = appearance16;
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = resources.GetString("ultraTab3.Text");
			ultraTab3.ToolTipText = resources.GetString("ultraTab3.ToolTipText");
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																									   ultraTab1,
																									   ultraTab2,
																									   ultraTab3});
			this.ultraTabControl1.TabStop = false;
			this.ultraTabControl1.Visible = ((bool)(resources.GetObject("ultraTabControl1.Visible")));
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.AccessibleDescription = resources.GetString("ultraTabSharedControlsPage1.AccessibleDescription");
			this.ultraTabSharedControlsPage1.AccessibleName = resources.GetString("ultraTabSharedControlsPage1.AccessibleName");
			this.ultraTabSharedControlsPage1.AutoScroll = ((bool)(resources.GetObject("ultraTabSharedControlsPage1.AutoScroll")));
			this.ultraTabSharedControlsPage1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.AutoScrollMargin")));
			this.ultraTabSharedControlsPage1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.AutoScrollMinSize")));
			this.ultraTabSharedControlsPage1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabSharedControlsPage1.Font")));
			this.ultraTabSharedControlsPage1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabSharedControlsPage1.ImeMode")));
			this.ultraTabSharedControlsPage1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabSharedControlsPage1.Location")));
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabSharedControlsPage1.RightToLeft")));
			this.ultraTabSharedControlsPage1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.Size")));
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleDescription = resources.GetString("btnCancel.AccessibleDescription");
			this.btnCancel.AccessibleName = resources.GetString("btnCancel.AccessibleName");
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnCancel.Anchor")));
			this.btnCancel.AutoSize = ((bool)(resources.GetObject("btnCancel.AutoSize")));
			this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnCancel.Dock")));
			this.btnCancel.Enabled = ((bool)(resources.GetObject("btnCancel.Enabled")));
			this.btnCancel.Font = ((System.Drawing.Font)(resources.GetObject("btnCancel.Font")));
			this.btnCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnCancel.ImeMode")));
			this.btnCancel.Location = ((System.Drawing.Point)(resources.GetObject("btnCancel.Location")));
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnCancel.RightToLeft")));
			this.btnCancel.Size = ((System.Drawing.Size)(resources.GetObject("btnCancel.Size")));
			this.btnCancel.TabIndex = ((int)(resources.GetObject("btnCancel.TabIndex")));
			this.btnCancel.Text = resources.GetString("btnCancel.Text");
			this.btnCancel.Visible = ((bool)(resources.GetObject("btnCancel.Visible")));
			// 
			// btnOK
			// 
			this.btnOK.AccessibleDescription = resources.GetString("btnOK.AccessibleDescription");
			this.btnOK.AccessibleName = resources.GetString("btnOK.AccessibleName");
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnOK.Anchor")));
			this.btnOK.AutoSize = ((bool)(resources.GetObject("btnOK.AutoSize")));
			this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnOK.Dock")));
			this.btnOK.Enabled = ((bool)(resources.GetObject("btnOK.Enabled")));
			this.btnOK.Font = ((System.Drawing.Font)(resources.GetObject("btnOK.Font")));
			this.btnOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnOK.ImeMode")));
			this.btnOK.Location = ((System.Drawing.Point)(resources.GetObject("btnOK.Location")));
			this.btnOK.Name = "btnOK";
			this.btnOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnOK.RightToLeft")));
			this.btnOK.Size = ((System.Drawing.Size)(resources.GetObject("btnOK.Size")));
			this.btnOK.TabIndex = ((int)(resources.GetObject("btnOK.TabIndex")));
			this.btnOK.Text = resources.GetString("btnOK.Text");
			this.btnOK.Visible = ((bool)(resources.GetObject("btnOK.Visible")));
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnSetDefaultSettings
			// 
			this.btnSetDefaultSettings.AccessibleDescription = resources.GetString("btnSetDefaultSettings.AccessibleDescription");
			this.btnSetDefaultSettings.AccessibleName = resources.GetString("btnSetDefaultSettings.AccessibleName");
			this.btnSetDefaultSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnSetDefaultSettings.Anchor")));
			this.btnSetDefaultSettings.AutoSize = ((bool)(resources.GetObject("btnSetDefaultSettings.AutoSize")));
			this.btnSetDefaultSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSetDefaultSettings.BackgroundImage")));
			this.btnSetDefaultSettings.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnSetDefaultSettings.Dock")));
			this.btnSetDefaultSettings.Enabled = ((bool)(resources.GetObject("btnSetDefaultSettings.Enabled")));
			this.btnSetDefaultSettings.Font = ((System.Drawing.Font)(resources.GetObject("btnSetDefaultSettings.Font")));
			this.btnSetDefaultSettings.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnSetDefaultSettings.ImeMode")));
			this.btnSetDefaultSettings.Location = ((System.Drawing.Point)(resources.GetObject("btnSetDefaultSettings.Location")));
			this.btnSetDefaultSettings.Name = "btnSetDefaultSettings";
			this.btnSetDefaultSettings.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnSetDefaultSettings.RightToLeft")));
			this.btnSetDefaultSettings.Size = ((System.Drawing.Size)(resources.GetObject("btnSetDefaultSettings.Size")));
			this.btnSetDefaultSettings.TabIndex = ((int)(resources.GetObject("btnSetDefaultSettings.TabIndex")));
			this.btnSetDefaultSettings.Text = resources.GetString("btnSetDefaultSettings.Text");
			this.btnSetDefaultSettings.Visible = ((bool)(resources.GetObject("btnSetDefaultSettings.Visible")));
			this.btnSetDefaultSettings.Click += new System.EventHandler(this.btnSetDefaultSettings_Click);
			// 
			// Options
			// 
			this.AcceptButton = this.btnOK;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.btnCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.btnSetDefaultSettings);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.ultraTabControl1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "Options";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.ultraTabPageControl1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trkAnimationSpeed)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
			this.ultraGroupBox8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.colOutputTapeViewButtonColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colOutputTapeViewBackColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colOutputTapeViewTextColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
			this.ultraGroupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.colInputTapeViewButtonColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colInputTapeViewBackColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colInputTapeViewTextColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
			this.ultraGroupBox6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.colEditorBackColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
			this.ultraGroupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.colProcessorTextColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colProcessorBackColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
			this.ultraGroupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.colComplexityReportTextColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colComplexityReportBackColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.colMemoryViewAddressTextColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colMemoryViewAccumulatorColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colMemoryViewGradientColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colMemoryViewButtonTextColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colMemoryViewButtonColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colMemoryViewHeaderBackColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colMemoryViewHeaderTextColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.colProgramEditorHeaderBackColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colProgramEditorHeaderTextColour)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.colMarkedProgramLinesGradientColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOutputTapeFieldsCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numInputTapeFieldsCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLanguage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsLanguages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
