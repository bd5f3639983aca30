/*
 * Hosts an editable grid of program lines backed by an UltraDataSource, loads it from a RAMCode
 * and hands its rows back as raw instructions or program lines. Edits are committed to the data
 * source with UpdateData. Inserts and deletions renumber rows through RefreshLineNumbers, label
 * edits rebuild the Argument dropdown, and changes end in SetModified, which asks the
 * GridStateManager to record a state and then raises Modified or Unmodified. Key handling branches
 * on whether the grid is at a cell or at a row, and the lock flag set by LockControl blocks
 * changes while still allowing navigation and copy. Callers set per-row guids, breakpoints and
 * execution counts, and the counts can tint rows along a colour gradient. InitControl must run
 * before anything reaches SetModified, undo or redo, because it creates the state manager they
 * use.
 */
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid;
using InstructionEditor.RedoUndo;
using RamMachine.Metadata.Options;
using RamMachine.Metadata.RAMElements.Command;
using RamMachine.Metadata.RAMElements.Instruction;
using RamMachine.Metadata.RAMElements.Program;
using RamMachine.Metadata.RAMElements.SimpleLine;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace InstructionEditor
{
    /// <summary>
    /// Grid editor for program lines. It keeps line numbers, the label dropdown, breakpoints and
    /// undo state in step with every edit.
    /// </summary>
    public class InstructionsView : UserControl
    {
        /// <summary>
        /// These keys must match the column keys set in InitializeComponent for both the grid and
        /// the data source.
        /// </summary>
        protected internal const string m_ColumnLabel = "Label";
        /// <summary>
        /// Instruction gets its dropdown in InitInstructionColumn, and Argument gets the label list
        /// from UpdateArgumentColumnList.
        /// </summary>
        protected internal const string m_ColumnInstruction = "Instruction";
        protected internal const string m_ColumnArgument = "Argument";
        /// <summary>
        /// Breakpoint is a hidden bool column, so the row selector icon set by UpdateRowIcon is its
        /// only visible sign.
        /// </summary>
        protected internal const string m_ColumnBreakpoint = "Breakpoint";
        /// <summary>
        /// LineNumber cannot be edited. Only RefreshLineNumbers and InitControl write it, and
        /// GetProgramLines reads it back.
        /// </summary>
        protected internal const string m_ColumnLineNumber = "LineNumber";
        protected internal const string m_ColumnComment = "Comment";
        /// <summary>
        /// Guid is a hidden column written by SetRowGUID and searched by SelectRowWithGuid.
        /// </summary>
        protected internal const string m_ColumnGuid = "Guid";
        /// <summary>
        /// ExecCount and ExecPercent start hidden and read-only. UpdateExecutiveCounter fills them
        /// and ResetStatistics zeroes them.
        /// </summary>
        protected internal const string m_ColumnExecCount = "ExecCount";
        protected internal const string m_ColumnExecPercent = "ExecPercent";

        /// <summary>
        /// Name of the value list that InitInstructionColumn builds once for the Instruction
        /// column.
        /// </summary>
        private const string m_ValueListName = "Instructions";
        /// <summary>
        /// The label list under this name is removed and re-created on every label change.
        /// </summary>
        private const string m_ValueListNameForArgumentColumn = "ValidLabels";

        /// <summary>
        /// Gradient start colour. A line that ran zero times gets exactly this colour.
        /// </summary>
        private static System.Drawing.Color m_StartColour = System.Drawing.Color.White;
        /// <summary>
        /// Static, like m_StartColour, so UpdateUI on any InstructionsView changes the gradient
        /// target for every instance.
        /// </summary>
        private static System.Drawing.Color m_TargetColour = System.Drawing.Color.FromArgb(255, 90, 90);
        /// <summary>
        /// Kept from InitControl. Its lines are read only there, when the grid is filled, and later
        /// edits live in the grid rows.
        /// </summary>
        private RamMachine.Metadata.RAMElements.Program.RAMCode m_Program;
        /// <summary>
        /// Created at the end of InitControl. SetModified, Undo, Redo and ClearModifiedAfterSave
        /// all call into it, so none of them can run before InitControl.
        /// </summary>
        private GridStateManager m_StateManager;
        /// <summary>
        /// Set only while GoToPreviousCell performs PrevCell, to tell the edit-mode handler where
        /// to place the caret.
        /// </summary>
        private bool m_GoToPreviousCellAction;

        /// <summary>
        /// Owns imageList1 and the print document, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The grid whose Rows, cells and layout every method here reads and writes.
        /// </summary>
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        /// <summary>
        /// Backing store for the grid. Rows are added and inserted here, then appear in
        /// ultraGrid1.Rows at the same index.
        /// </summary>
        protected internal Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// Row selector images. Image 0 marks a breakpoint.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Exposed through PrintDocument. Its BeginPrint, PageFooterPrinting and PrintPage events
        /// drive the page counter and footer text.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;

        /// <summary>
        /// Builds the controls and columns only. Rows come from InitControl and from the blank row
        /// added in Load.
        /// </summary>
        public InstructionsView()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        public void InitControl(RAMCode program)
        {
            // Rows are replaced only when the program has lines. An empty program keeps the
            // current rows.
            m_Program = program;

            if (m_Program.SimpleLines.Count != 0)
            {
                // Layout is held while the rows are added, then resumed once after the loop.
                ultraGrid1.SuspendLayout();
                ultraDataSource1.Rows.Clear();
                for (int i = 0; i < m_Program.SimpleLines.Count; i++)
                {
                    ProgramLine programLine = m_Program.SimpleLines[i] as ProgramLine;
                    // Rows.Add fills columns not set below with their defaults: breakpoint false,
                    // counts zero and an empty guid.
                    Infragistics.Win.UltraWinDataSource.UltraDataRow row = ultraDataSource1.Rows.Add();
                    row[InstructionsView.m_ColumnLabel] = programLine.Label;
                    row[InstructionsView.m_ColumnInstruction] = programLine.Command;
                    row[InstructionsView.m_ColumnArgument] = programLine.Argument;
                    row[InstructionsView.m_ColumnComment] = programLine.Comment;
                    // Loaded lines are numbered from 1 in program order.
                    row[InstructionsView.m_ColumnLineNumber] = i + 1;
                }
                ultraGrid1.ResumeLayout();
                // Runs after every row is in, since the label list is read from the grid rows.
                UpdateArgumentColumnList();

                // Leaves no row active after loading.
                ultraGrid1.ActiveRow = null;
            }

            // The state manager is created only after the rows are loaded.
            m_StateManager = new GridStateManager(this);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container only exists once InitializeComponent has run, hence the null check.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(InstructionsView));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(m_ColumnBreakpoint);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(m_ColumnLineNumber);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(m_ColumnLabel);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(m_ColumnInstruction);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(m_ColumnArgument);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(m_ColumnComment);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(m_ColumnGuid);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(m_ColumnExecCount);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(m_ColumnExecPercent);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn(m_ColumnBreakpoint);
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn(m_ColumnLineNumber);
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn(m_ColumnLabel);
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn(m_ColumnInstruction);
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn(m_ColumnArgument);
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn(m_ColumnComment);
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn(m_ColumnGuid);
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn(m_ColumnExecCount);
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn(m_ColumnExecPercent);
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.AccessibleDescription = resources.GetString("ultraGrid1.AccessibleDescription");
            this.ultraGrid1.AccessibleName = resources.GetString("ultraGrid1.AccessibleName");
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraGrid1.Anchor")));
            this.ultraGrid1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraGrid1.BackgroundImage")));
            this.ultraGrid1.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.AutoFitColumns = true;
            ultraGridBand1.AddButtonCaption = resources.GetString("ultraGridBand1.AddButtonCaption");
            ultraGridBand1.AddButtonToolTipText = resources.GetString("ultraGridBand1.AddButtonToolTipText");
            ultraGridColumn1.Format = resources.GetString("ultraGridColumn1.Format");
            ultraGridColumn1.Header.Caption = resources.GetString("resource.Caption");
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.MaskInput = resources.GetString("ultraGridColumn1.MaskInput");
            ultraGridColumn1.NullText = resources.GetString("ultraGridColumn1.NullText");
            ultraGridColumn1.Width = 48;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.BorderColor = System.Drawing.Color.DimGray;
            appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance2.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
            appearance2.FontData.Name = resources.GetString("resource.Name");
            appearance2.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance2.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
            appearance2.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraGridColumn2.CellAppearance = appearance2;
            ultraGridColumn2.Format = resources.GetString("ultraGridColumn2.Format");
            appearance3.BackColor = System.Drawing.Color.LightBlue;
            ultraGridColumn2.Header.Appearance = appearance3;
            ultraGridColumn2.Header.Caption = resources.GetString("resource.Caption1");
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MaskInput = resources.GetString("ultraGridColumn2.MaskInput");
            ultraGridColumn2.MinWidth = 10;
            ultraGridColumn2.NullText = resources.GetString("ultraGridColumn2.NullText");
            ultraGridColumn2.Width = 22;
            appearance4.BorderColor = System.Drawing.Color.DimGray;
            appearance4.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
            appearance4.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString1");
            appearance4.FontData.Name = resources.GetString("resource.Name1");
            appearance4.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
            appearance4.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString1");
            appearance4.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraGridColumn3.CellAppearance = appearance4;
            ultraGridColumn3.Format = resources.GetString("ultraGridColumn3.Format");
            appearance5.BackColor = System.Drawing.Color.LightBlue;
            ultraGridColumn3.Header.Appearance = appearance5;
            ultraGridColumn3.Header.Caption = resources.GetString("resource.Caption2");
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaskInput = resources.GetString("ultraGridColumn3.MaskInput");
            ultraGridColumn3.MinWidth = 10;
            ultraGridColumn3.NullText = resources.GetString("ultraGridColumn3.NullText");
            ultraGridColumn3.Width = 82;
            appearance6.BorderColor = System.Drawing.Color.DimGray;
            appearance6.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
            appearance6.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString2");
            appearance6.FontData.Name = resources.GetString("resource.Name2");
            appearance6.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
            appearance6.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString2");
            appearance6.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString2");
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraGridColumn4.CellAppearance = appearance6;
            ultraGridColumn4.Format = resources.GetString("ultraGridColumn4.Format");
            appearance7.BackColor = System.Drawing.Color.LightBlue;
            ultraGridColumn4.Header.Appearance = appearance7;
            ultraGridColumn4.Header.Caption = resources.GetString("resource.Caption3");
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.MaskInput = resources.GetString("ultraGridColumn4.MaskInput");
            ultraGridColumn4.MinWidth = 10;
            ultraGridColumn4.NullText = resources.GetString("ultraGridColumn4.NullText");
            ultraGridColumn4.Width = 89;
            appearance8.BorderColor = System.Drawing.Color.DimGray;
            appearance8.FontData.BoldAsString = resources.GetString("resource.BoldAsString3");
            appearance8.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString3");
            appearance8.FontData.Name = resources.GetString("resource.Name3");
            appearance8.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints3")));
            appearance8.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString3");
            appearance8.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString3");
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraGridColumn5.CellAppearance = appearance8;
            ultraGridColumn5.Format = resources.GetString("ultraGridColumn5.Format");
            appearance9.BackColor = System.Drawing.Color.LightBlue;
            ultraGridColumn5.Header.Appearance = appearance9;
            ultraGridColumn5.Header.Caption = resources.GetString("resource.Caption4");
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.MaskInput = resources.GetString("ultraGridColumn5.MaskInput");
            ultraGridColumn5.MinWidth = 10;
            ultraGridColumn5.NullText = resources.GetString("ultraGridColumn5.NullText");
            ultraGridColumn5.Width = 83;
            appearance10.BorderColor = System.Drawing.Color.DimGray;
            appearance10.FontData.BoldAsString = resources.GetString("resource.BoldAsString4");
            appearance10.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString4");
            appearance10.FontData.Name = resources.GetString("resource.Name4");
            appearance10.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints4")));
            appearance10.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString4");
            appearance10.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString4");
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraGridColumn6.CellAppearance = appearance10;
            ultraGridColumn6.Format = resources.GetString("ultraGridColumn6.Format");
            appearance11.BackColor = System.Drawing.Color.LightBlue;
            ultraGridColumn6.Header.Appearance = appearance11;
            ultraGridColumn6.Header.Caption = resources.GetString("resource.Caption5");
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.MaskInput = resources.GetString("ultraGridColumn6.MaskInput");
            ultraGridColumn6.MinWidth = 10;
            ultraGridColumn6.NullText = resources.GetString("ultraGridColumn6.NullText");
            ultraGridColumn6.Width = 78;
            ultraGridColumn7.Format = resources.GetString("ultraGridColumn7.Format");
            ultraGridColumn7.Header.Caption = resources.GetString("resource.Caption6");
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.MaskInput = resources.GetString("ultraGridColumn7.MaskInput");
            ultraGridColumn7.NullText = resources.GetString("ultraGridColumn7.NullText");
            ultraGridColumn7.Width = 35;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance12.BackColor = System.Drawing.Color.LightGray;
            appearance12.BorderColor = System.Drawing.Color.DimGray;
            appearance12.FontData.BoldAsString = resources.GetString("resource.BoldAsString5");
            appearance12.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString5");
            appearance12.FontData.Name = resources.GetString("resource.Name5");
            appearance12.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints5")));
            appearance12.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString5");
            appearance12.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString5");
            appearance12.TextHAlign = Infragistics.Win.HAlign.Right;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraGridColumn8.CellAppearance = appearance12;
            ultraGridColumn8.Format = resources.GetString("ultraGridColumn8.Format");
            appearance13.BackColor = System.Drawing.Color.LightBlue;
            ultraGridColumn8.Header.Appearance = appearance13;
            ultraGridColumn8.Header.Caption = resources.GetString("resource.Caption7");
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.MaskInput = resources.GetString("ultraGridColumn8.MaskInput");
            ultraGridColumn8.NullText = resources.GetString("ultraGridColumn8.NullText");
            ultraGridColumn8.TabStop = false;
            ultraGridColumn8.Width = 49;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance14.BackColor = System.Drawing.Color.LightGray;
            appearance14.BorderColor = System.Drawing.Color.DimGray;
            appearance14.FontData.BoldAsString = resources.GetString("resource.BoldAsString6");
            appearance14.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString6");
            appearance14.FontData.Name = resources.GetString("resource.Name6");
            appearance14.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints6")));
            appearance14.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString6");
            appearance14.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString6");
            appearance14.TextHAlign = Infragistics.Win.HAlign.Right;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraGridColumn9.CellAppearance = appearance14;
            ultraGridColumn9.Format = resources.GetString("ultraGridColumn9.Format");
            appearance15.BackColor = System.Drawing.Color.LightBlue;
            ultraGridColumn9.Header.Appearance = appearance15;
            ultraGridColumn9.Header.Caption = resources.GetString("resource.Caption8");
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.MaskInput = resources.GetString("ultraGridColumn9.MaskInput");
            ultraGridColumn9.NullText = resources.GetString("ultraGridColumn9.NullText");
            ultraGridColumn9.TabStop = false;
            ultraGridColumn9.Width = 58;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            appearance16.BackColor = System.Drawing.Color.LightBlue;
            appearance16.FontData.BoldAsString = resources.GetString("resource.BoldAsString7");
            appearance16.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString7");
            appearance16.FontData.Name = resources.GetString("resource.Name7");
            appearance16.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints7")));
            appearance16.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString7");
            appearance16.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString7");
            ultraGridBand1.Header.Appearance = appearance16;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption9");
            ultraGridBand1.HeaderVisible = true;
            ultraGridBand1.Override.GroupByRowDescriptionMask = resources.GetString("resource.GroupByRowDescriptionMask");
            ultraGridBand1.Override.NullText = resources.GetString("resource.NullText");
            appearance17.BorderColor = System.Drawing.Color.Gainsboro;
            ultraGridBand1.Override.RowAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.LightBlue;
            ultraGridBand1.Override.RowSelectorAppearance = appearance18;
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            ultraGridBand1.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            ultraGridBand1.SummaryFooterCaption = resources.GetString("ultraGridBand1.SummaryFooterCaption");
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.Raised;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            appearance19.BackColor = System.Drawing.Color.LightBlue;
            scrollBarLook1.Appearance = appearance19;
            scrollBarLook1.MinMaxButtonsVisible = true;
            this.ultraGrid1.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.ultraGrid1.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            appearance20.BackColor = System.Drawing.Color.LightBlue;
            this.ultraGrid1.DisplayLayout.SplitterBarHorizontalAppearance = appearance20;
            this.ultraGrid1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraGrid1.Dock")));
            this.ultraGrid1.Enabled = ((bool)(resources.GetObject("ultraGrid1.Enabled")));
            this.ultraGrid1.Font = ((System.Drawing.Font)(resources.GetObject("ultraGrid1.Font")));
            this.ultraGrid1.ImageList = this.imageList1;
            this.ultraGrid1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraGrid1.ImeMode")));
            this.ultraGrid1.Location = ((System.Drawing.Point)(resources.GetObject("ultraGrid1.Location")));
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraGrid1.RightToLeft")));
            this.ultraGrid1.Size = ((System.Drawing.Size)(resources.GetObject("ultraGrid1.Size")));
            this.ultraGrid1.SupportThemes = false;
            this.ultraGrid1.TabIndex = ((int)(resources.GetObject("ultraGrid1.TabIndex")));
            this.ultraGrid1.Text = resources.GetString("ultraGrid1.Text");
            this.ultraGrid1.Visible = ((bool)(resources.GetObject("ultraGrid1.Visible")));
            this.ultraGrid1.AfterEnterEditMode += new System.EventHandler(this.ultraGrid1_AfterEnterEditMode);
            this.ultraGrid1.AfterExitEditMode += new System.EventHandler(this.ultraGrid1_AfterExitEditMode);
            this.ultraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ultraGrid1_BeforeRowsDeleted);
            this.ultraGrid1.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_CellChange);
            this.ultraGrid1.AfterRowRegionScroll += new Infragistics.Win.UltraWinGrid.RowScrollRegionEventHandler(this.ultraGrid1_AfterRowRegionScroll);
            this.ultraGrid1.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_CellListSelect);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            this.ultraGrid1.BeforePerformAction += new Infragistics.Win.UltraWinGrid.BeforeUltraGridPerformActionEventHandler(this.ultraGrid1_BeforePerformAction);
            this.ultraGrid1.AfterRowsDeleted += new System.EventHandler(this.ultraGrid1_AfterRowsDeleted);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(bool);
            ultraDataColumn1.DefaultValue = false;
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn2.DefaultValue = 0;
            ultraDataColumn3.DefaultValue = "";
            ultraDataColumn4.DefaultValue = "";
            ultraDataColumn5.DefaultValue = "";
            ultraDataColumn6.DefaultValue = "";
            ultraDataColumn7.DefaultValue = "";
            ultraDataColumn8.DataType = typeof(int);
            ultraDataColumn8.DefaultValue = 0;
            ultraDataColumn9.DataType = typeof(double);
            ultraDataColumn9.DefaultValue = 0;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList1.ImageSize")));
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.DocumentName = "RAM Machine Program";
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Footer.Padding.Top = 4;
            this.ultraGridPrintDocument1.Footer.TextLeft = "Page: {0}";
            this.ultraGridPrintDocument1.Footer.TextRight = "Date & Time";
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            this.ultraGridPrintDocument1.Header.Padding.Bottom = 4;
            this.ultraGridPrintDocument1.Header.TextCenter = "";
            this.ultraGridPrintDocument1.Header.TextLeft = "RAM Machine 2006 [ Alex Sample, Institute of Computer Science, Example University " +
                "]";
            this.ultraGridPrintDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.ultraGridPrintDocument1_BeginPrint);
            this.ultraGridPrintDocument1.PageFooterPrinting += new Infragistics.Win.Printing.HeaderFooterPrintingEventHandler(this.ultraGridPrintDocument1_PageFooterPrinting);
            this.ultraGridPrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.ultraGridPrintDocument1_PrintPage);
            // 
            // InstructionsView
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.ultraGrid1);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "InstructionsView";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.Load += new System.EventHandler(this.InstructionsView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Runs when the control loads. It builds the Instruction dropdown, adds a trailing blank
        /// row and renumbers.
        /// </summary>
        private void InstructionsView_Load(object sender, EventArgs e)
        {
            // Built before the blank row is added, so that row already has the dropdown.
            InitInstructionColumn();

            // Appends one empty row after any existing rows, then renumbers.
            this.ultraDataSource1.Rows.Add();
            // Renumbers with layout suspended, giving the new blank row the number after the last
            // loaded line. Example: with 4 loaded lines it shows 5.
            RefreshLineNumbers(true);
        }

        /// <summary>
        /// Fills the Instruction dropdown from the RAMValidCommands singleton, one item per command
        /// index that has a text form.
        /// </summary>
        private void InitInstructionColumn()
        {
            ValueList valueList = ultraGrid1.DisplayLayout.ValueLists.Add(m_ValueListName);
            int i;
            string instructionName;
            // The singleton is fetched again on every use, and the loop covers indices 0 to
            // ValidCommandsCount - 1.
            for (i = 0; i < RAMValidCommands.Instance().ValidCommandsCount; i++)
            {
                instructionName = RAMValidCommands.Instance()[i].TextVersion;
                // Commands with no text form are left out of the dropdown.
                if (instructionName != string.Empty)
                {
                    // The text form serves as both the stored value and the shown text of the
                    // item.
                    valueList.ValueListItems.Add(instructionName, RAMValidCommands.Instance()[i].TextVersion);
                }
            }

            // The dropdown is as tall as the list, so every instruction shows without scrolling.
            valueList.MaxDropDownItems = valueList.ValueListItems.Count;

            // Attaches the list to the Instruction column of the only band.
            UltraGridColumn gridColumn = ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnInstruction];
            gridColumn.ValueList = valueList;
            gridColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
        }

        /// <summary>
        /// Runs before every grid action and adds a row when the user tabs past the end of the
        /// program.
        /// </summary>
        private void ultraGrid1_BeforePerformAction(object sender, BeforeUltraGridPerformActionEventArgs e)
        {
            // While locked, grid actions are left alone and no rows are added.
            if (m_IsControlLocked)
            {
                return;
            }

            // Tabbing forward out of the last editable column of the last row adds a new row, so a
            // program can be extended by typing alone. The last editable column is Argument when
            // Comment is hidden and Comment otherwise. The exec columns count too when the focus
            // is on them.
            if (e.UltraGridAction == Infragistics.Win.UltraWinGrid.UltraGridAction.NextCell &&
                this.ultraGrid1.ActiveCell.Row.Index + 1 == this.ultraGrid1.Rows.Count)
            {
                // && binds tighter than ||, so each column check pairs only with its own
                // visibility test. Example: tabbing from Argument with Comment visible goes on to
                // Comment and adds no row.
                if (this.ultraGrid1.ActiveCell.Column.Key == m_ColumnArgument && IsCommentColumnHidden || 
                    this.ultraGrid1.ActiveCell.Column.Key == m_ColumnComment && !IsCommentColumnHidden || 
                    this.ultraGrid1.ActiveCell.Column.Key == m_ColumnExecCount || this.ultraGrid1.ActiveCell.Column.Key == m_ColumnExecPercent)
                {
                    // The row is appended before the grid performs NextCell, so the action has a
                    // row to move into.
                    this.ultraDataSource1.Rows.Add();
                    // Gives the appended row its number.
                    RefreshLineNumbers(true);
                    SetModified();
                }
            }
        }

        #region KeyDown

        // Copy/paste

        private bool IsPasteOperation(KeyEventArgs e)
        {
            // Ctrl+V or Shift+Insert. e.Modifiers is compared exactly, so Ctrl+Shift+V doesn't
            // count as paste.
            return (e.Modifiers == Keys.Control && e.KeyCode == Keys.V || e.Modifiers == Keys.Shift && e.KeyCode == Keys.Insert);
        }

        private bool IsCopyOperation(KeyEventArgs e)
        {
            // Ctrl+C or Ctrl+Insert. Plain Insert is the row insert handled by IsInsertOperation.
            return e.Modifiers == Keys.Control && (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert);
        }
        private bool IsCutOperation(KeyEventArgs e)
        {
            // Ctrl+X with no other modifier.
            return e.Modifiers == Keys.Control && e.KeyCode == Keys.X;
        }
        private bool IsInsertOperation(KeyEventArgs e)
        {
            // Reads the live Control.ModifierKeys instead of e.Modifiers. Insert counts only with
            // no modifier held, which keeps it apart from Ctrl+Insert and Shift+Insert.
            return e.KeyCode == Keys.Insert && Control.ModifierKeys == Keys.None;
        }
        private bool IsSelectAllOperation(KeyEventArgs e)
        {
            // Ctrl+A with no other modifier held.
            return e.KeyCode == Keys.A && Control.ModifierKeys == Keys.Control;
        }
        private bool IsEnterOperation(KeyEventArgs e)
        {
            // Matches Return whatever modifiers are held.
            return e.KeyCode == Keys.Return;
        }

        // Arrows

        private bool IsUpOperation(KeyEventArgs e)
        {
            // Arrow checks ignore modifiers, so Shift+Up is handled like Up.
            return e.KeyCode == Keys.Up;
        }
        private bool IsDownOperation(KeyEventArgs e)
        {
            return e.KeyCode == Keys.Down;
        }
        private bool IsLeftOperation(KeyEventArgs e)
        {
            return e.KeyCode == Keys.Left;
        }
        private bool IsRightOperation(KeyEventArgs e)
        {
            return e.KeyCode == Keys.Right;
        }

        // Undo/Redo

        private bool IsUndoOperation(KeyEventArgs e)
        {
            // Ctrl+Z with only Ctrl held.
            return e.KeyCode == Keys.Z && Control.ModifierKeys == Keys.Control;
        }
        private bool IsRedoOperation(KeyEventArgs e)
        {
            // Ctrl+Y with only Ctrl held.
            return e.KeyCode == Keys.Y && Control.ModifierKeys == Keys.Control;
        }
        #endregion

        // Does the currently selected UI element represent a grid cell?
        private bool IsCellAsCurrentGridState
        {
            get
            {
                // CurrentState is a flag set, so each of these properties tests one bit with a
                // mask.
                return (ultraGrid1.CurrentState & UltraGridState.Cell) == UltraGridState.Cell;
            }
        }

        // Is grid cell currently in edit mode
        private bool IsInEditAsCurrentGridState
        {
            get
            {
                // Set while a cell editor holds the focus.
                return (ultraGrid1.CurrentState & UltraGridState.InEdit) == UltraGridState.InEdit;
            }
        }

        /// <summary>
        /// True when a row is active, which the KeyDown handler treats as row mode.
        /// </summary>
        private bool IsRowAsCurrentGridState
        {
            get
            {
                // Checked only after the cell test fails, so a state with both bits set takes the
                // cell path.
                return (ultraGrid1.CurrentState & UltraGridState.Row) == UltraGridState.Row;
            }
        }

        /// <summary>
        /// Routes keys to the row and cell helpers. The cell branch takes precedence, and the row
        /// branch handles paste, cut and copy.
        /// </summary>
        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Each helper's result is OR-ed in, so one helper returning true is enough to consume
            // the key.
            bool eventHandled = false;

            if (this.IsCellAsCurrentGridState)
            {
                // Both indices are taken before any helper moves the active cell.
                int activeRowIndex = this.ultraGrid1.ActiveCell.Row.Index;
                int activeColumnIndex = this.ultraGrid1.ActiveCell.Column.Index;


                //
                // Arrows
                //
                if (IsUpOperation(e))
                {
                    // Arrow keys are handled even while locked, so a locked program can still be
                    // browsed.
                    eventHandled |= this.GoToUpperRow(activeRowIndex, activeColumnIndex);
                }
                if (IsDownOperation(e))
                {
                    eventHandled |= this.GoToLowerRow(activeRowIndex, activeColumnIndex);
                }
                if (IsLeftOperation(e))
                {
                    eventHandled |= this.GoToPreviousCell();
                }
                if (IsRightOperation(e))
                {
                    eventHandled |= this.GoToNextCell();
                }

                // Inserting rows and selecting all are refused while locked.
                if (!m_IsControlLocked)
                {
                    //
                    // Insert one empty row, select first cell.
                    //
                    if (IsInsertOperation(e))
                    {
                        // Insert puts a blank row above and keeps the same column.
                        eventHandled |= InsertOneRowAndSelectCell(activeRowIndex, activeColumnIndex);
                    }

                    //
                    // Select all cells.
                    //
                    if (IsSelectAllOperation(e))
                    {
                        // Ctrl+A in a cell selects every row instead of the cell's text.
                        eventHandled |= SelectAllRows(activeRowIndex);
                    }

                    //
                    // Insert one new empty row, select first cell in it.
                    //
                    if (IsEnterOperation(e))
                    {
                        // Enter adds a row below the current one.
                        eventHandled |= InsertOneRowBelowAndSelectCell(activeRowIndex, activeColumnIndex);
                    }
                }
            }
            else if (IsRowAsCurrentGridState)
            {
                // Row mode has no active cell, so the index comes from ActiveRow.
                int activeRowIndex = this.ultraGrid1.ActiveRow.Index;
                if (!m_IsControlLocked)
                {
                    //
                    // Insert one empty row, select it.
                    //
                    if (IsInsertOperation(e))
                    {
                        // In row mode Insert adds a blank row above and selects the whole row.
                        eventHandled |= InsertOneRowAndSelectIt(activeRowIndex);
                    }

                    //
                    // Paste program.
                    //
                    if (IsPasteOperation(e))
                    {
                        // Clipboard keys act on rows only outside edit mode, so copy and paste
                        // inside a cell keep their normal text behaviour.
                        if (!IsInEditAsCurrentGridState)
                        {
                            // Pasted lines go in at the active row, or at the top selected row.
                            eventHandled |= PasteProgram(activeRowIndex);
                        }
                    }

                    //
                    // Cut selected rows.
                    //
                    if (IsCutOperation(e))
                    {
                        if (!IsInEditAsCurrentGridState)
                        {
                            // Cut changes the program, so it sits inside the lock check.
                            eventHandled |= CutProgram();
                        }
                    }
                }

                //
                // Copy selected rows.
                //
                if (IsCopyOperation(e))
                {
                    // Copy only reads rows, so it works even while locked.
                    if (!IsInEditAsCurrentGridState)
                    {
                        eventHandled |= CopyProgram();
                    }
                }

                //
                // Select all rows.
                //
                if (IsSelectAllOperation(e))
                {
                    // Select all is allowed in row mode whether or not the editor is locked.
                    eventHandled |= SelectAllRows(activeRowIndex);
                }
            }

            // Keys not handled here fall through to the grid's default handling.
            e.Handled = eventHandled;
        }

        /// <summary>
        /// Selects every row while keeping the previously active row active.
        /// </summary>
        private bool SelectAllRows(int activeRowIndex)
        {
            foreach (UltraGridRow ultraGridRow in this.ultraGrid1.Rows)
            {
                ultraGridRow.Selected = true;
            }

            // Clearing the active cell switches the grid to row state, so the next copy or cut
            // takes the row path.
            this.ultraGrid1.ActiveCell = null;
            // The row at activeRowIndex stays active, so later row actions start from it.
            this.ultraGrid1.ActiveRow = this.ultraGrid1.DisplayLayout.Rows[activeRowIndex];
            return true;
        }

        /// <summary>
        /// Adds a row to an empty grid and starts editing its Label cell. Callers reach it only
        /// when Rows.Count is zero, so the new row is row 0.
        /// </summary>
        private void AddFirstRowAndFocusFirstCell(bool setModified)
        {
            this.ultraGrid1.SuspendLayout();

            this.ultraDataSource1.Rows.Add();
            this.ultraGrid1.ActiveCell = this.ultraGrid1.DisplayLayout.Rows[0].Cells[m_ColumnLabel];
            // Edit mode starts at once, so typing goes straight into the Label cell.
            this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);

            this.ultraGrid1.ResumeLayout();
            if (setModified)
            {
                SetModified();
            }
        }

        /// <summary>
        /// Inserts a blank row above the active cell and keeps the caret in the same column of the
        /// new row.
        /// </summary>
        private bool InsertOneRowAndSelectCell(int activeRowIndex, int activeColumnIndex)
        {
            this.ultraGrid1.SuspendLayout();

            // Inserting at the active index puts the new row above the current one.
            this.ultraDataSource1.Rows.Insert(activeRowIndex);
            // Passes false because layout is already suspended above.
            RefreshLineNumbers(false);

            // The new row took the old index, so the same column in that row is the new row's
            // cell.
            this.ultraGrid1.ActiveCell = this.ultraGrid1.DisplayLayout.Rows[activeRowIndex].Cells[activeColumnIndex];
            // Commits the insert and the line numbers before editing begins.
            this.ultraGrid1.UpdateData();
            // Enters edit mode so the user types straight into the new row.
            this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);

            this.ultraGrid1.ResumeLayout();

            SetModified();
            return true;
        }

        /// <summary>
        /// Enter handler. It inserts a blank row just below the active row.
        /// </summary>
        private bool InsertOneRowBelowAndSelectCell(int activeRowIndex, int activeColumnIndex)
        {
            this.ultraGrid1.SuspendLayout();

            // Enter adds the row below and always focuses its Label cell, whatever column was
            // active.
            this.ultraDataSource1.Rows.Insert(activeRowIndex + 1);
            // Rows after the insert point move down one, so every row is renumbered.
            RefreshLineNumbers(false);

            // The new row sits at activeRowIndex + 1.
            this.ultraGrid1.ActiveCell = this.ultraGrid1.DisplayLayout.Rows[activeRowIndex + 1].Cells[m_ColumnLabel];
            this.ultraGrid1.UpdateData();
            this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);

            this.ultraGrid1.ResumeLayout();

            SetModified();
            return true;
        }

        /// <summary>
        /// Moves the caret to the same column one row up and keeps editing.
        /// </summary>
        private bool GoToUpperRow(int activeRowIndex, int activeColumnIndex)
        {
            // On the first row Up is still reported as handled, so the grid doesn't leave the
            // cell. Down on the last row behaves the same way.
            if (activeRowIndex == 0)
            {
                return true;
            }

            // Row index minus one, with the column index unchanged.
            this.ultraGrid1.ActiveCell = this.ultraGrid1.DisplayLayout.Rows[activeRowIndex - 1].Cells[activeColumnIndex];
            // Starts editing the target cell, which calls AfterEnterEditMode and puts the caret at
            // the start.
            this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
            return true;
        }

        /// <summary>
        /// Moves the caret to the same column one row down and keeps editing.
        /// </summary>
        private bool GoToLowerRow(int activeRowIndex, int activeColumnIndex)
        {
            // Index + 1 equal to the row count means the active row is the last one.
            if (activeRowIndex + 1 >= this.ultraGrid1.Rows.Count)
            {
                return true;
            }

            this.ultraGrid1.ActiveCell = this.ultraGrid1.DisplayLayout.Rows[activeRowIndex + 1].Cells[activeColumnIndex];
            this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
            return true;
        }

        private bool GoToPreviousCell()
        {
            // The active cell's resolved editor, read for its caret and selection.
            EditorWithText editor = this.ultraGrid1.ActiveCell.EditorResolved as EditorWithText;

            // Moves left only when the caret is at the start with nothing selected. Otherwise the
            // arrow goes back to the editor and moves the caret inside the text.
            if (!editor.IsInEditMode ||
                editor.SelectionStart > 0 ||
                editor.SelectionLength > 0)
            {
                return false;
            }

            // The flag is read by ultraGrid1_AfterEnterEditMode while PrevCell runs. It must be
            // set before PerformAction and cleared after, so only this move puts the caret at the
            // end of the text.
            m_GoToPreviousCellAction = true;
            this.ultraGrid1.PerformAction(UltraGridAction.PrevCell);
            m_GoToPreviousCellAction = false;
            return true;
        }

        /// <summary>
        /// Leaves the cell to the right once the caret is past the end of the text.
        /// </summary>
        private bool GoToNextCell()
        {
            // Same editor lookup as GoToPreviousCell.
            EditorWithText editor = this.ultraGrid1.ActiveCell.EditorResolved as EditorWithText;

            // Moves right only when the caret is past the last character with nothing selected.
            // Otherwise the key moves the caret within the text.
            if (!editor.IsInEditMode ||
                editor.SelectionStart < editor.TextLength ||
                editor.SelectionLength > 0)
            {
                return false;
            }

            // No flag is set here, so the next cell opens with the caret at the start.
            this.ultraGrid1.PerformAction(UltraGridAction.NextCell);
            return true;
        }

        /// <summary>
        /// Row-mode Insert. It inserts a blank row above the active row and makes it the only
        /// selected row.
        /// </summary>
        private bool InsertOneRowAndSelectIt(int activeRowIndex)
        {
            this.ultraGrid1.SuspendLayout();
            // Old selections are cleared first, so only the new row ends up selected.
            this.ultraGrid1.Selected.Rows.Clear();

            // The new row takes activeRowIndex, and the old active row moves down one.
            this.ultraDataSource1.Rows.Insert(activeRowIndex);
            RefreshLineNumbers(false);

            this.ultraGrid1.ActiveRow = this.ultraGrid1.DisplayLayout.Rows[activeRowIndex];
            // Selecting the row keeps the grid in row mode for the next key.
            this.ultraGrid1.ActiveRow.Selected = true;
            // Commits the inserted row before layout resumes.
            this.ultraGrid1.UpdateData();

            this.ultraGrid1.ResumeLayout();

            SetModified();
            return true;
        }

        private void ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Deletion never shows the grid's confirmation prompt, and it is refused while the
            // editor is locked.
            e.DisplayPromptMsg = false;
            if (m_IsControlLocked)
            {
                // Cancelling stops the delete before any row is removed.
                e.Cancel = true;
            }
        }

        private void ultraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            // The grid always keeps at least one row. The refill passes false because SetModified
            // is called below anyway.
            if (this.ultraGrid1.Rows.Count == 0)
            {
                AddFirstRowAndFocusFirstCell(false);
            }

            // The removed rows may have held labels, so the dropdown is rebuilt from the remaining
            // rows.
            UpdateArgumentColumnList();
            // Closes the gaps in numbering left by the removed rows.
            RefreshLineNumbers(true);
            SetModified();
        }

        private void ultraGrid1_CellChange(object sender, CellEventArgs e)
        {
            // Commits each keystroke to the data source, so the label list and the recorded state
            // see the current text.
            this.ultraGrid1.UpdateData();

            // Only Label edits can change the set of valid labels, so only they rebuild the
            // Argument dropdown.
            if (e.Cell.Column.Key == m_ColumnLabel)
            {
                UpdateArgumentColumnList();
            }

            SetModified();
        }

        /// <summary>
        /// A pick from a dropdown list is committed and recorded at once, without waiting for edit
        /// mode to end.
        /// </summary>
        private void ultraGrid1_CellListSelect(object sender, CellEventArgs e)
        {
            this.ultraGrid1.UpdateData();
            SetModified();
        }

        /// <summary>
        /// On leaving a cell editor, strips unwanted characters from Label, Instruction and
        /// Argument and writes the result back.
        /// </summary>
        private void ultraGrid1_AfterExitEditMode(object sender, EventArgs e)
        {
            // Text and key are read from ActiveCell, which is still the cell that was being
            // edited.
            string text = this.ultraGrid1.ActiveCell.Text;
            string columnKey = this.ultraGrid1.ActiveCell.Column.Key;

            // Only Label, Instruction and Argument are cleaned. Comments are kept exactly as
            // typed.
            if (columnKey != m_ColumnLabel && columnKey != m_ColumnInstruction && columnKey != m_ColumnArgument)
            {
                return;
            }

            // The cleaned value replaces the typed one and is then committed.
            this.ultraGrid1.ActiveCell.Value = GetParsedCell(text, columnKey);
            this.ultraGrid1.UpdateData();

            // A cleaned label can differ from the one in the list, so the list is rebuilt.
            if (columnKey == m_ColumnLabel)
            {
                UpdateArgumentColumnList();
            }
        }

        /// <summary>
        /// Builds a new string one character at a time. Whitespace is always skipped, then the
        /// switch drops characters the column doesn't allow. A key outside the three cases keeps
        /// every non-whitespace character.
        /// </summary>
        private string GetParsedCell(string text, string columnKey)
        {
            StringBuilder parsedText = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (!char.IsWhiteSpace(c))
                {
                    switch (columnKey)
                    {
                        case m_ColumnLabel:
                            // Labels keep only letters, digits and underscore, and whitespace is
                            // dropped in every column. Example: " loop 1 " becomes "loop1".
                            if (!(char.IsLetterOrDigit(c) || c == '_'))
                            {
                                continue;
                            }
                            break;

                        // Instructions keep letters only.
                        case m_ColumnInstruction:
                            // char.IsLetter accepts any Unicode letter. Example: "lo ad1" becomes
                            // "load".
                            if (!char.IsLetter(c))
                            {
                                continue;
                            }
                            break;

                        case m_ColumnArgument:
                            // Arguments also keep '-', '=' and '^'. Example: "= 5" becomes "=5".
                            if (!(char.IsLetterOrDigit(c) || c == '_' || c == '-' 
                                || c == '=' || c == '^'))
                            {
                                continue;
                            }
                            break;
                    }

                    // Reached only by characters that passed the column's test.
                    parsedText.Append(c);
                }
            }

            // Empty or all-filtered input gives an empty string.
            return parsedText.ToString();
        }

        /// <summary>
        /// Rebuilds the Argument dropdown from the valid labels currently in the grid, in row
        /// order.
        /// </summary>
        protected internal void UpdateArgumentColumnList()
        {
            // The list is rebuilt from scratch each time, so the old one is removed first to free
            // its name.
            if (ultraGrid1.DisplayLayout.ValueLists.Exists(m_ValueListNameForArgumentColumn))
            {
                this.ultraGrid1.DisplayLayout.ValueLists.Remove(m_ValueListNameForArgumentColumn);
            }

            // A new empty list under the freed name.
            ValueList valueList = this.ultraGrid1.DisplayLayout.ValueLists.Add(m_ValueListNameForArgumentColumn);

            // Holds lower-cased labels already added. StringCollection.Contains compares exactly,
            // so lower-casing first makes the check ignore case.
            StringCollection addedLabels = new StringCollection();
            foreach (UltraGridRow row in this.ultraGrid1.Rows)
            {
                // Uses the cell's Text, so the list matches what the grid shows.
                string label = row.Cells[m_ColumnLabel].Text;
                // Labels rejected by RAMInstructionBase.IsLabelValid never reach the dropdown.
                if (RAMInstructionBase.IsLabelValid(label))
                {
                    // Duplicates are detected case-insensitively, and the first spelling found
                    // wins. Example: "Loop" then "LOOP" adds only "Loop".
                    string lowerLabel = label.ToLower();
                    if (!addedLabels.Contains(lowerLabel))
                    {
                        addedLabels.Add(lowerLabel);
                        valueList.ValueListItems.Add(label);
                    }
                }
            }
            {
                UltraGridColumn gridColumn = this.ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnArgument];
                // With no valid labels, no list is attached instead of an empty one.
                if (valueList.ValueListItems.Count == 0)
                {
                    valueList = null;
                }
                // Setting null removes any earlier list from the column.
                gridColumn.ValueList = valueList;
                // Argument stays a dropdown-style column even when no list is attached.
                gridColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            }
        }

        #region Executing Program

        // get ArrayList with RAMRawInstruction objects
        public ArrayList RawInstructionsParsed
        {
            // Every row as a RAMRawInstruction, built with tryToParse true.
            get
            {
                return GetRawInstructions(true);
            }
        }

        /// <summary>
        /// Same rows and order as RawInstructionsParsed, but built with tryToParse false.
        /// </summary>
        protected internal ArrayList RawInstructionsNotParsed
        {
            get
            {
                return GetRawInstructions(false);
            }
        }

        /// <summary>
        /// Builds one RAMRawInstruction per grid row. The tryToParse flag is handed to each
        /// constructor unchanged.
        /// </summary>
        private ArrayList GetRawInstructions(bool tryToParse)
        {
            ArrayList result = new ArrayList();
            // One entry per grid row in display order, empty rows included, so the list index
            // matches the row index.
            for (int i = 0; i < this.ultraGrid1.Rows.Count; i++)
            {
                UltraGridRow row = this.ultraGrid1.Rows[i];
                // Text rather than Value, so each field is taken as the grid displays it.
                string pLabel = row.Cells[m_ColumnLabel].Text;
                string pInstruction = row.Cells[m_ColumnInstruction].Text;
                string pArgument = row.Cells[m_ColumnArgument].Text;
                string pComment = row.Cells[m_ColumnComment].Text;
                // The breakpoint column is typed bool with default false, so the cast holds for
                // new rows.
                bool pBreakpoint = (bool)row.Cells[m_ColumnBreakpoint].Value;

                // The breakpoint flag travels with each instruction.
                RAMRawInstruction instr = new RAMRawInstruction(pLabel, pInstruction, pArgument, pComment, pBreakpoint, tryToParse);

                result.Add(instr);
            }

            return result;
        }

        /// <summary>
        /// All rows as ProgramLine objects, built with tryToParse true and ordered by
        /// GetProgramLines.
        /// </summary>
        public ArrayList ProgramLines
        {
            get
            {
                // A fresh enumerator over every row, which GetProgramLines resets before use.
                return GetProgramLines(this.ultraGrid1.Rows.GetEnumerator(), true);
            }
        }

        // Sets all breakpoints to false.
        public void ClearAllBreakpoints()
        {
            // Clears every row, including rows that had no breakpoint.
            bool setBreakpoint = false;
            foreach (UltraGridRow row in this.ultraGrid1.Rows)
            {
                row.Cells[m_ColumnBreakpoint].Value = setBreakpoint;
                // The breakpoint column is hidden, so the icon must change with the value.
                UpdateRowIcon(row, setBreakpoint);
            }

            // Counts as an edit, so breakpoint changes enter the undo history.
            SetModified();
            this.ultraGrid1.UpdateData();
        }

        /// <summary>
        /// Toggles breakpoints on the selected rows, or on the active row or cell when nothing is
        /// selected.
        /// </summary>
        public void EnableOrDisableBreakpointInSelectedRows()
        {
            // With no row selected, only the active row or cell is toggled, and only if it is on
            // screen.
            if (this.ultraGrid1.Selected.Rows.Count == 0)
            {
                TrySetBreakpointInActiveRowOrCell();
            }
            else
            {
                int rowsWithBreakpoint = 0;
                foreach (UltraGridRow row in this.ultraGrid1.Selected.Rows)
                {
                    // The cast holds because the column is bool with default false.
                    if ((bool)row.Cells[m_ColumnBreakpoint].Value)
                    {
                        rowsWithBreakpoint++;
                    }
                }

                // If every selected row already has a breakpoint, all are cleared. Otherwise all
                // are set. Example: 3 selected with 2 set sets all three.
                bool setBreakpoint = rowsWithBreakpoint < this.ultraGrid1.Selected.Rows.Count;

                foreach (UltraGridRow row in this.ultraGrid1.Selected.Rows)
                {
                    row.Cells[m_ColumnBreakpoint].Value = setBreakpoint;
                    UpdateRowIcon(row, setBreakpoint);
                }

                SetModified();
            }

            // Commits the breakpoint values in both branches.
            this.ultraGrid1.UpdateData();
        }

        /// <summary>
        /// Snapshot of every row's breakpoint flag at the time of the call.
        /// </summary>
        public bool[] CurrentlyBreakpointList
        {
            get
            {
                // Indexed by grid row index, one entry per row.
                bool[] breakpoints = new bool[ultraGrid1.Rows.Count];
                foreach (UltraGridRow row in this.ultraGrid1.Rows)
                {
                    // row.Index places each flag at its grid position.
                    breakpoints[row.Index] = (bool)row.Cells[m_ColumnBreakpoint].Value;
                }
                return breakpoints;
            }
        }

        /// <summary>
        /// Flips the breakpoint of the active cell's row, or of the active row when no cell is
        /// active.
        /// </summary>
        private void TrySetBreakpointInActiveRowOrCell()
        {
            //
            // break point will be set only if active row or cell lies on screen.
            //

            if (this.ultraGrid1.ActiveCell != null)
            {
                // A null UI element means the row isn't drawn, so nothing is toggled.
                if (this.ultraGrid1.ActiveCell.Row.GetUIElement() == null)
                {
                    return;
                }

                // Negates the stored flag, so each call flips it.
                bool pBreakpoint = !(bool)this.ultraGrid1.ActiveCell.Row.Cells[m_ColumnBreakpoint].Value;
                this.ultraGrid1.ActiveCell.Row.Cells[m_ColumnBreakpoint].Value = pBreakpoint;
                UpdateRowIcon(this.ultraGrid1.ActiveCell.Row, pBreakpoint);
                SetModified();
            }
            else if (this.ultraGrid1.ActiveRow != null)
            {
                if (this.ultraGrid1.ActiveRow.GetUIElement() == null)
                {
                    return;
                }

                bool pBreakpoint = !(bool)this.ultraGrid1.ActiveRow.Cells[m_ColumnBreakpoint].Value;
                this.ultraGrid1.ActiveRow.Cells[m_ColumnBreakpoint].Value = pBreakpoint;
                UpdateRowIcon(this.ultraGrid1.ActiveRow, pBreakpoint);
                SetModified();
            }
        }

        /// <summary>
        /// Shows or clears the breakpoint marker in a row's selector.
        /// </summary>
        protected internal void UpdateRowIcon(UltraGridRow row, bool setBreakpoint)
        {
            Image image = null;
            if (setBreakpoint)
            {
                // The first image is the breakpoint marker. Passing false clears it.
                image = this.imageList1.Images[0];
            }

            // The image is set on the row's own appearance, so it stays with the row when rows
            // move.
            row.RowSelectorAppearance.Image = image;
        }

        /// <summary>
        /// Writes i + 1 into LineNumber for every row so the numbers follow the current row order.
        /// </summary>
        protected internal void RefreshLineNumbers(bool suspendLayout)
        {
            // Callers that already suspended layout pass false, so the suspend and resume calls
            // don't nest.
            if (suspendLayout)
            {
                this.ultraGrid1.SuspendLayout();
            }

            // Example: after inserting at index 2 in a 5-row grid, the 6 rows read 1 to 6 again.
            for (int i = 0; i < this.ultraGrid1.Rows.Count; i++)
            {
                // Line numbers are one-based. Row i shows i + 1.
                this.ultraGrid1.Rows[i].Cells[m_ColumnLineNumber].Value = i + 1;
                // Commits after every row, so each number reaches the data source as it is
                // written.
                this.ultraGrid1.UpdateData();
            }

            if (suspendLayout)
            {
                this.ultraGrid1.ResumeLayout();
            }
        }

        /// <param name="activeRowIndex">Index of active Row</param>
        private bool PasteProgram(int activeRowIndex)
        {
            if (this.ultraGrid1.Selected.Rows.Count > 0)
            {
                // For multiple user-selected rows set start insert index to min index of selected rows.
                int min = activeRowIndex;
                foreach (UltraGridRow row in this.ultraGrid1.Selected.Rows)
                {
                    // Example: active row 7 with rows 3 and 5 selected gives an insert index of 3.
                    min = Math.Min(min, row.Index);
                }
                activeRowIndex = min;
            }

            // Reads the current clipboard contents.
            IDataObject iData = Clipboard.GetDataObject();
            // Only text is accepted, and other formats fall through.
            if (iData.GetDataPresent(DataFormats.Text))
            {
                // The clipboard text is parsed by the overload below.
                string pastedText = iData.GetData(DataFormats.Text).ToString();
                PasteProgram(pastedText, activeRowIndex);
                return true;
            }
            // Returning false leaves the key unhandled when the clipboard holds no text.
            return false;
        }

        /// <summary>
        /// Insert program lines parsed from text at the given row and select them
        /// </summary>
        /// <param name="pastedText">Text (in previous grid format) representing program lines</param>
        /// <param name="activeRowIndex">Index of active Row - where pasted data will be stored</param>
        private void PasteProgram(string pastedText, int activeRowIndex)
        {
            // Parsing is done by RAMCode, and each element is used as a ProgramLine below.
            ArrayList programLines = RAMCode.ConvertStringToProgramLines(pastedText);

            // A paste that parses to no lines leaves the grid untouched and records no state.
            if (programLines.Count == 0)
            {
                return;
            }

            this.ultraGrid1.SuspendLayout();

            // Every empty row goes in at the same index, and each insert pushes the earlier ones
            // down, so n rows end up at activeRowIndex..activeRowIndex+n-1. Example: pasting 3
            // lines at row 2 fills rows 2, 3 and 4, and the old row 2 becomes row 5.
            for (int i = 0; i < programLines.Count; i++)
            {
                // Inserts go to the data source, and the grid rows follow at the same indices.
                this.ultraDataSource1.Rows.Insert(activeRowIndex);
            }
            // Renumbered before the cells are filled, so the line numbers already match the final
            // row positions.
            RefreshLineNumbers(false);

            for (int i = 0; i < programLines.Count; i++)
            {
                ProgramLine programLine = programLines[i] as ProgramLine;

                // Row activeRowIndex + i takes pasted line i, so the pasted order is kept.
                UltraGridRow row = this.ultraGrid1.Rows[i + activeRowIndex];
                row.Cells[m_ColumnLabel].Value = programLine.Label;
                row.Cells[m_ColumnInstruction].Value = programLine.Command;
                row.Cells[m_ColumnArgument].Value = programLine.Argument;
                row.Cells[m_ColumnComment].Value = programLine.Comment;
                // Commits each filled row before the next one.
                this.ultraGrid1.UpdateData();
            }

            // Selects exactly the pasted block, so an immediate cut or copy acts on it.
            this.ultraGrid1.Selected.Rows.Clear();
            // The first pasted row becomes the active row.
            this.ultraGrid1.ActiveRow = this.ultraGrid1.DisplayLayout.Rows[activeRowIndex];
            for (int i = 0; i < programLines.Count; i++)
            {
                this.ultraGrid1.Rows[i + activeRowIndex].Selected = true;
            }

            this.ultraGrid1.ResumeLayout();

            // Pasted lines may bring new labels, so the dropdown is rebuilt.
            UpdateArgumentColumnList();
            SetModified();
        }


        // Copy/Paste/Cut methods
        /// <summary>
        /// Copy all selected Rows
        /// </summary>
        private bool CopyProgram()
        {
            // copy only selected rows
            ArrayList programLines = GetProgramLines(this.ultraGrid1.Selected.Rows.GetEnumerator(), true);

            // Returning false leaves Ctrl+C unhandled when no rows are selected.
            if (programLines.Count == 0)
            {
                return false;
            }

            // Puts the selected lines on the clipboard as text.
            CopyProgram(programLines);
            return true;
        }

        /// <summary>
        /// Turns the rows yielded by the enumerator into ProgramLine objects carrying their shown
        /// line numbers, then sorts them with ProgramLinesComparer.
        /// </summary>
        private ArrayList GetProgramLines(RowEnumerator rowEnumerator, bool tryToParse)
        {
            ArrayList programLines = new ArrayList();

            // Reset lets the caller pass an enumerator that has already been used.
            rowEnumerator.Reset();
            while (rowEnumerator.MoveNext())
            {
                UltraGridRow row = rowEnumerator.Current;
                string pLabel = row.Cells[m_ColumnLabel].Text;
                string pInstruction = row.Cells[m_ColumnInstruction].Text;
                string pArgument = row.Cells[m_ColumnArgument].Text;
                string pComment = row.Cells[m_ColumnComment].Text;

                ProgramLine pLine =
                    new ProgramLine(pLabel, pInstruction, pArgument, pComment, tryToParse);

                // The cast holds because LineNumber is an int column with default 0.
                pLine.LineNumber = (int)row.Cells[m_ColumnLineNumber].Value;

                programLines.Add(pLine);
            }

            // Rows are sorted after they are collected, so the enumerator's order doesn't decide
            // the result. LineNumber is filled in before the sort.
            programLines.Sort(new ProgramLinesComparer());

            return programLines;
        }

        private void CopyProgram(ArrayList programLines)
        {
            // RAMCode formats the lines as text, the same text that PasteProgram parses back.
            string clipBoardData = RAMCode.ConvertProgramLinesToString(programLines);

            // Passing true keeps the text on the clipboard after the application exits.
            Clipboard.SetDataObject(clipBoardData, true);
        }

        /// <summary>
        /// Copy and delete all selected Rows
        /// </summary>
        private bool CutProgram()
        {
            // With nothing selected the key is left to the grid.
            if (this.ultraGrid1.Selected.Rows.Count == 0)
            {
                return false;
            }

            // copy only selected rows
            CopyProgram();

            // Copies before deleting. The delete goes through the grid, so the row-deletion
            // handlers renumber lines and refresh the label list.
            this.ultraGrid1.PerformAction(UltraGridAction.DeleteRows);
            // Records the cut as an edit.
            SetModified();

            return true;
        }
        #endregion

        #region Undo/Redo

        /// <summary>
        /// Raised when the current state differs from the saved one.
        /// </summary>
        public event ModifiedDelegate Modified;
        /// <summary>
        /// Raised when undo or redo returns to the saved state.
        /// </summary>
        public event UnmodifiedDelegate Unmodified;

        public delegate void ModifiedDelegate(object sender);
        public delegate void UnmodifiedDelegate(object sender);

        /// <summary>
        /// Set only by FireModified and ClearModifiedAfterSave.
        /// </summary>
        private bool m_IsModified = false;

        public bool IsModified
        {
            get
            {
                return m_IsModified;
            }
        }

        /// <summary>
        /// Doesn't raise Unmodified. The caller is expected to update its own display after saving.
        /// </summary>
        public void ClearModifiedAfterSave()
        {
            // The saved mark is set before the flag is cleared, so later undo and redo compare
            // against this state.
            m_StateManager.MarkCurrentStateAsSaved();
            m_IsModified = false;
        }

        private void SetModified()
        {
            // Listeners are notified only when the state manager records a new state.
            if (m_StateManager.AddCurrentState())
            {
                FireModified();
            }
        }

        private void FireModified()
        {
            // The flag follows whether the current state is the saved one. Undoing back to the
            // saved state therefore raises Unmodified, not Modified.
            m_IsModified = !m_StateManager.IsSavedState;
            if (this.IsModified)
            {
                if (Modified != null)
                {
                    Modified(this);
                }
            }
            else
            {
                if (Unmodified != null)
                {
                    Unmodified(this);
                }
            }
        }

        public bool CanUndo
        {
            get
            {
                // Undo and redo are unavailable while the editor is locked.
                if (m_IsControlLocked)
                {
                    return false;
                }

                // Otherwise the state manager decides.
                return m_StateManager.CanUndo;
            }
        }
        /// <summary>
        /// Steps back through the state manager, then raises Modified or Unmodified by comparing
        /// the new state with the saved one.
        /// </summary>
        public void Undo()
        {
            if (this.CanUndo)
            {
                m_StateManager.Undo();
                FireModified();
            }
        }

        /// <summary>
        /// Like CanUndo, redo is off while the editor is locked.
        /// </summary>
        public bool CanRedo
        {
            get
            {
                if (m_IsControlLocked)
                {
                    return false;
                }

                return m_StateManager.CanRedo;
            }
        }
        /// <summary>
        /// Steps forward through the state manager and re-raises the modified state.
        /// </summary>
        public void Redo()
        {
            if (this.CanRedo)
            {
                m_StateManager.Redo();
                FireModified();
            }
        }
        #endregion

        #region Execution

        /// <summary>
        /// lineNumber here is the zero-based row index, unlike the one-based LineNumber column.
        /// </summary>
        public void SetRowGUID(int lineNumber, string guid)
        {
            // Committed at once, so SelectRowWithGuid sees the guid.
            this.ultraGrid1.Rows[lineNumber].Cells[m_ColumnGuid].Value = guid;
            this.ultraGrid1.UpdateData();
        }

        // It is done in this way, because ultraGrid rows don't support "sets" in its iterator
        //   and we cannot use RawInsructionsParsed.Find(RAMInstruction).
        public void SelectRowWithGuid(string guid)
        {
            // The first row with a matching guid wins. With no match, selection and scrolling are
            // left unchanged.
            foreach (UltraGridRow row in this.ultraGrid1.Rows)
            {
                // The cell value is cast to string and compared by content.
                if ((string)row.Cells[m_ColumnGuid].Value == guid)
                {
                    this.ultraGrid1.Selected.Rows.Clear();
                    row.Selected = true;
                    this.ultraGrid1.ActiveRow = row;
                    // Scrolls the matched row into view in the active scroll region.
                    this.ultraGrid1.ActiveRowScrollRegion.ScrollRowIntoView(row);
                    return;
                }
            }
        }

        // Returns point value (absolute to Main Form) for Mouse Arrow
        public Point GetRowPosition(int rowIndex)
        {
            // Returns (-1, -1) when the index is out of range or the row isn't on screen.
            if (rowIndex < 0 || this.ultraGrid1.Rows.Count <= rowIndex)
            {
                return new Point(-1, -1);
            }

            // Null when the row isn't drawn.
            UIElement uiElement = this.ultraGrid1.Rows[rowIndex].GetUIElement();
            if (uiElement == null)
            {
                return new Point(-1, -1);
            }

            // Y is the row's vertical middle. Example: Top 40, row top 100 and height 18 give 40 +
            // 100 + 9 = 149.
            return new Point(this.Left, this.Top + uiElement.Rect.Top + (uiElement.Rect.Height >> 1));
        }

        public void SetFirstRowVisibleAndFocus()
        {
            // Expects at least one row in the grid.
            this.ultraGrid1.ActiveRowScrollRegion.FirstRow = this.ultraGrid1.Rows[0];
            this.ultraGrid1.Selected.Rows.Clear();
            // No active row is left, so no row looks current.
            this.ultraGrid1.ActiveRow = null;
            // Gives the grid keyboard focus.
            this.ultraGrid1.Focus();
        }

        /// <summary>
        /// Raised after each row scroll, so listeners can re-place anything drawn against row
        /// positions.
        /// </summary>
        public event OnProgramLinesScrolledDelegate OnProgramLinesScrolled;
        public delegate void OnProgramLinesScrolledDelegate();

        private void ultraGrid1_AfterRowRegionScroll(object sender, RowScrollRegionEventArgs e)
        {
            // With no subscriber, the scroll is simply not reported.
            if (OnProgramLinesScrolled != null)
            {
                OnProgramLinesScrolled();
            }
        }
        #endregion

        public void EnsureRowIsVisible(int rowIndex)
        {
            // Indices past the last row are ignored.
            if (rowIndex >= this.ultraGrid1.Rows.Count)
            {
                return;
            }

            // Scrolls only as far as needed to show the row.
            this.ultraGrid1.ActiveRowScrollRegion.ScrollRowIntoView(this.ultraGrid1.Rows[rowIndex]);
        }

        /// <summary>
        /// Read by BeforePerformAction, the KeyDown handler, BeforeRowsDeleted, CanUndo and
        /// CanRedo.
        /// </summary>
        private bool m_IsControlLocked = false;

        /// <summary>
        /// Switches the four user-editable columns between ActivateOnly and AllowEdit, and stores
        /// the flag that blocks inserts, deletes, paste, cut, undo and redo.
        /// </summary>
        public void LockControl(bool lockEditor)
        {
            m_IsControlLocked = lockEditor;
            // Edit mode is ended before activation changes, so no cell stays mid-edit once editing
            // is locked.
            this.ultraGrid1.PerformAction(UltraGridAction.ExitEditMode);
            if (lockEditor)
            {
                // ActivateOnly still lets cells be focused and selected, so navigation and copy
                // keep working during a run.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnLabel].CellActivation = Activation.ActivateOnly;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnInstruction].CellActivation = Activation.ActivateOnly;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnArgument].CellActivation = Activation.ActivateOnly;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnComment].CellActivation = Activation.ActivateOnly;
            }
            else
            {
                // Unlocking touches only these four columns. LineNumber and the exec columns keep
                // the activation set in InitializeComponent.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnLabel].CellActivation = Activation.AllowEdit;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnInstruction].CellActivation = Activation.AllowEdit;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnArgument].CellActivation = Activation.AllowEdit;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnComment].CellActivation = Activation.AllowEdit;
            }
        }

        /// <summary>
        /// Writes each row's run count and share, and can tint the row's Label, Instruction and
        /// Argument cells by count.
        /// </summary>
        public void UpdateExecutiveCounter(int[] executiveCounters, int maxExecutiveCounter, int totalExecutiveCounter, bool markProgramLines)
        {
            // The divisor is at least 10, so a line run only a few times gets a faint tint, not
            // full colour. Example: with counts of 1 and 2, the larger gets 2/10 of the gradient
            // instead of all of it.
            maxExecutiveCounter = Math.Max(maxExecutiveCounter, 10);
                    
            foreach (UltraGridRow row in this.ultraGrid1.Rows)
            {
                // executiveCounters is indexed by grid row index and needs at least one entry per
                // row.
                int executiveCounter = executiveCounters[row.Index];
                // Stores the raw count for this row.
                row.Cells[m_ColumnExecCount].Value = executiveCounter;
                // Stored as a fraction, not a percentage, so 25 of 200 runs gives 0.125. The cast
                // makes this a double division, so a total of zero gives NaN or infinity instead
                // of throwing.
                row.Cells[m_ColumnExecPercent].Value = (double)executiveCounter / totalExecutiveCounter;
                // Commits the counts row by row.
                this.ultraGrid1.UpdateData();

                // Without marking, counts change but earlier colours stay as they were.
                if (markProgramLines)
                {
                    // With the default colours and a max of 10, a count of 5 gives (255,173,173),
                    // as traced in GetColour.
                    Color colour = GetColour(m_StartColour, m_TargetColour, executiveCounter, maxExecutiveCounter);
                    row.Cells[m_ColumnLabel].Appearance.BackColor = colour;
                    row.Cells[m_ColumnInstruction].Appearance.BackColor = colour;
                    row.Cells[m_ColumnArgument].Appearance.BackColor = colour;
                }
            }
        }

        /// <summary>
        /// Clears the gradient colours and, unless resetOnlyLineColours is true, also zeroes the
        /// exec columns.
        /// </summary>
        public void ResetStatistics(bool resetOnlyLineColours)
        {
            foreach (UltraGridRow row in this.ultraGrid1.Rows)
            {
                // Only the Label, Instruction and Argument cells are coloured, so only those are
                // reset.
                row.Cells[m_ColumnLabel].Appearance.ResetBackColor();
                row.Cells[m_ColumnInstruction].Appearance.ResetBackColor();
                row.Cells[m_ColumnArgument].Appearance.ResetBackColor();

                // Counts are kept when only the colours are cleared.
                if (!resetOnlyLineColours)
                {
                    row.Cells[m_ColumnExecCount].Value = 0;
                    // 0.0 keeps the value a double, matching the column type.
                    row.Cells[m_ColumnExecPercent].Value = 0.0;
                    this.ultraGrid1.UpdateData();
                }
            }
        }

        /// <summary>
        /// Interpolates each channel separately, with integer division that truncates toward zero.
        /// Example: from white (255,255,255) to (255,90,90) at step 5 of 10, G and B move by
        /// -165*5/10 = -82, giving (255,173,173). totalSteps must not be zero. step must stay
        /// within 0..totalSteps, or a channel leaves 0–255 and Color.FromArgb throws.
        /// </summary>
        private static Color GetColour(Color startColour, Color targetColour, int step, int totalSteps)
        {
            int diffR = targetColour.R - startColour.R;
            int diffG = targetColour.G - startColour.G;
            int diffB = targetColour.B - startColour.B;

            // Multiplying before dividing keeps precision. Example: -165 at step 3 of 10 gives
            // -495 / 10 = -49.
            diffR = step * diffR / totalSteps;
            diffG = step * diffG / totalSteps;
            diffB = step * diffB / totalSteps;

            // Alpha is left at 255 by this FromArgb overload.
            return Color.FromArgb(startColour.R + diffR, startColour.G + diffG, startColour.B + diffB);
        }

        /// <summary>
        /// Shows or hides the line-number column directly on the grid band.
        /// </summary>
        public bool IsLineNumberColumnHidden
        {
            get
            {
                return this.ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnLineNumber].Hidden;
            }
            set
            {
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnLineNumber].Hidden = value;
            }
        }

        /// <summary>
        /// Also decides which column counts as last when BeforePerformAction adds a row on Tab.
        /// </summary>
        public bool IsCommentColumnHidden
        {
            get
            {
                return this.ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnComment].Hidden;
            }
            set
            {
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnComment].Hidden = value;
            }
        }

        /// <summary>
        /// Hidden at start. Its value is filled by UpdateExecutiveCounter whether or not it is
        /// visible.
        /// </summary>
        public bool IsExecCountColumnHidden
        {
            get
            {
                return this.ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnExecCount].Hidden;
            }
            set
            {
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnExecCount].Hidden = value;
            }
        }

        /// <summary>
        /// Hidden at start. The value shown is a fraction of all runs.
        /// </summary>
        public bool IsExecPercentColumnHidden
        {
            get
            {
                return this.ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnExecPercent].Hidden;
            }
            set
            {
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[m_ColumnExecPercent].Hidden = value;
            }
        }

        /// <summary>
        /// Applies header and accent colours from the options, and sets the gradient target used
        /// when lines are marked.
        /// </summary>
        public void UpdateUI(RAMOptions options)
        {
            // header appearance
            this.ultraGrid1.DisplayLayout.Bands[0].Header.Appearance.ForeColor = options.AppearanceSettings.ProgramEditorHeaderTextColour;
            // Band header colours come from the options' header settings.
            this.ultraGrid1.DisplayLayout.Bands[0].Header.Appearance.BackColor = options.AppearanceSettings.ProgramEditorHeaderBackColour;
            // Column headers carry their own appearance objects from InitializeComponent, so each
            // one is set as well.
            foreach (UltraGridColumn column in this.ultraGrid1.DisplayLayout.Bands[0].Columns)
            {
                column.Header.Appearance.ForeColor = options.AppearanceSettings.ProgramEditorHeaderTextColour;
                column.Header.Appearance.BackColor = options.AppearanceSettings.ProgramEditorHeaderBackColour;
            }

            // selection appearance
            this.ultraGrid1.DisplayLayout.Bands[0].Override.RowSelectorAppearance.BackColor = options.AppearanceSettings.ProgramEditorHeaderBackColour;
            // The scroll bar and splitter share the header background colour.
            this.ultraGrid1.DisplayLayout.ScrollBarLook.Appearance.BackColor = options.AppearanceSettings.ProgramEditorHeaderBackColour;
            this.ultraGrid1.DisplayLayout.SplitterBarHorizontalAppearance.BackColor = options.AppearanceSettings.ProgramEditorHeaderBackColour;

            // marked program lines colour
            m_TargetColour = options.MiscellaneousSettings.MarkedProgramLinesGradientColour;
        }

        /// <summary>
        /// The print document bound to this grid, for the caller to print or preview.
        /// </summary>
        public UltraGridPrintDocument PrintDocument
        {
            get
            {
                return this.ultraGridPrintDocument1;
            }
        }

        /// <summary>
        /// Page number shown in the footer, reset at each BeginPrint.
        /// </summary>
        private int m_PageCounter;
        /// <summary>
        /// Time captured when a print job starts.
        /// </summary>
        private DateTime m_CurrentTime;

        private void ultraGridPrintDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // The time is captured once per print job, so every page footer shows the same time.
            m_PageCounter = 1;
            m_CurrentTime = DateTime.Now;
        }

        /// <summary>
        /// Rewrites both footer texts before each page's footer is drawn, replacing the
        /// placeholders set in InitializeComponent.
        /// </summary>
        private void ultraGridPrintDocument1_PageFooterPrinting(object sender, HeaderFooterPrintingEventArgs e)
        {
            // Shows the current page counter.
            this.ultraGridPrintDocument1.Footer.TextLeft = string.Format("Page: {0}", m_PageCounter);
            // Invariant culture keeps the footer in English whatever the machine's locale. The
            // text is weekday, two-digit day, month name and year, then the short time.
            this.ultraGridPrintDocument1.Footer.TextRight = m_CurrentTime.ToString("dddd, dd MMMM yyyy, ", DateTimeFormatInfo.InvariantInfo) +
                                                            m_CurrentTime.ToString("t", DateTimeFormatInfo.InvariantInfo);
        }

        private void ultraGridPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The footer counter starts at 1 and goes up once per printed page.
            m_PageCounter++;
        }

        /// <summary>
        /// Places the caret whenever a cell editor opens, with no text selected.
        /// </summary>
        private void ultraGrid1_AfterEnterEditMode(object sender, EventArgs e)
        {
            // The editor of the cell now being edited.
            EditorWithText editor = this.ultraGrid1.ActiveCell.EditorResolved as EditorWithText;
            if (editor.IsInEditMode)
            {
                // Clears any selection, so entering a cell never starts with its text highlighted.
                editor.SelectionLength = 0;
                // The caret goes to the end when arriving by the left arrow and to the start in
                // every other case.
                editor.SelectionStart = m_GoToPreviousCellAction ? editor.TextLength : 0;
            }
        }
    }
}
