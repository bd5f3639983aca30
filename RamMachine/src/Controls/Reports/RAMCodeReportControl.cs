/*
 * Shows a RAM machine run's cost report in a Windows Forms user control: total time and space
 * costs under logarithmic and uniform measures, plus a uniform time cost for each of eleven
 * commands. UpdateData fills the fifteen read-only text boxes from a Machine, or writes "0" into
 * all of them when given null, which the constructor does so the control starts zeroed. Every text
 * box's ValueChanged is wired to OnTextChanged, so each value written by UpdateData also sets that
 * box's colour. GroupBoxForeColor recolours the headers of all three group boxes together.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Common.Classes;
using RamMachine.Metadata.RAMElements.Command;
using RamMachine.Metadata.RAMElements.RamMachine;

namespace RamMachine.Controls.Reports
{
	/// <summary>
	/// Summary description for RAMCodeReportControl.
	/// </summary>
	public class RAMCodeReportControl : System.Windows.Forms.UserControl
	{
		#region Controls

        /// <summary>
        /// These fifteen read-only boxes hold the report values, and in this class only UpdateData
        /// writes their text.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSpaceUniCost;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSpaceLogCost;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtJZERO;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtJGTZ;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtJUMP;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWRITE;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtREAD;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSTORE;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLOAD;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDIV;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMULT;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSUB;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtADD;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTimeUniCost;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTimeLogCost;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Each group box has its own HeaderAppearance object, which is why GroupBoxForeColor has
        /// to set all three.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grbSpaceComplexity;
        private Infragistics.Win.Misc.UltraGroupBox grbExecutedInstructionCount;
        private Infragistics.Win.Misc.UltraGroupBox grbTimeComplexity;

        #endregion

		#region Variables

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		#endregion

		#region ctor

		/// <summary>
		/// InitializeComponent must run before UpdateData, because UpdateData writes to text boxes
		/// that InitializeComponent creates. Passing null shows zeros until real data arrives.
		/// </summary>
		public RAMCodeReportControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			//Update data
			this.UpdateData(null);
		}

		#endregion
 
		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RAMCodeReportControl));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ultraLabel1_Appearance = new Infragistics.Win.Appearance();
            this.grbSpaceComplexity = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtSpaceUniCost = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSpaceLogCost = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.grbExecutedInstructionCount = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtJZERO = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtJGTZ = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtJUMP = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txtWRITE = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtREAD = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSTORE = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtLOAD = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDIV = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtMULT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSUB = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtADD = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.grbTimeComplexity = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtTimeUniCost = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTimeLogCost = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grbSpaceComplexity)).BeginInit();
            this.grbSpaceComplexity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpaceUniCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpaceLogCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbExecutedInstructionCount)).BeginInit();
            this.grbExecutedInstructionCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJZERO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGTZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJUMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWRITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREAD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTORE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLOAD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDIV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMULT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSUB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbTimeComplexity)).BeginInit();
            this.grbTimeComplexity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeUniCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLogCost)).BeginInit();
            this.SuspendLayout();
            // 
            // grbSpaceComplexity
            // 
            resources.ApplyResources(this.grbSpaceComplexity, "grbSpaceComplexity");
            this.grbSpaceComplexity.Controls.Add(this.txtSpaceUniCost);
            this.grbSpaceComplexity.Controls.Add(this.txtSpaceLogCost);
            this.grbSpaceComplexity.Controls.Add(this.ultraLabel3);
            this.grbSpaceComplexity.Controls.Add(this.ultraLabel4);
            appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance1.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
            appearance1.FontData.Name = resources.GetString("resource.Name");
            appearance1.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance1.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
            appearance1.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.grbSpaceComplexity.HeaderAppearance = appearance1;
            this.grbSpaceComplexity.Name = "grbSpaceComplexity";
            this.grbSpaceComplexity.SupportThemes = false;
            // 
            // txtSpaceUniCost
            // 
            resources.ApplyResources(this.txtSpaceUniCost, "txtSpaceUniCost");
            appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.txtSpaceUniCost.Appearance = appearance2;
            this.txtSpaceUniCost.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtSpaceUniCost.Name = "txtSpaceUniCost";
            this.txtSpaceUniCost.ReadOnly = true;
            this.txtSpaceUniCost.ValueChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // txtSpaceLogCost
            // 
            resources.ApplyResources(this.txtSpaceLogCost, "txtSpaceLogCost");
            appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.txtSpaceLogCost.Appearance = appearance3;
            this.txtSpaceLogCost.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtSpaceLogCost.Name = "txtSpaceLogCost";
            this.txtSpaceLogCost.ReadOnly = true;
            this.txtSpaceLogCost.ValueChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            appearance4.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            appearance5.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // grbExecutedInstructionCount
            // 
            resources.ApplyResources(this.grbExecutedInstructionCount, "grbExecutedInstructionCount");
            this.grbExecutedInstructionCount.Controls.Add(this.txtJZERO);
            this.grbExecutedInstructionCount.Controls.Add(this.txtJGTZ);
            this.grbExecutedInstructionCount.Controls.Add(this.ultraLabel13);
            this.grbExecutedInstructionCount.Controls.Add(this.ultraLabel14);
            this.grbExecutedInstructionCount.Controls.Add(this.txtJUMP);
            this.grbExecutedInstructionCount.Controls.Add(this.ultraLabel15);
            this.grbExecutedInstructionCount.Controls.Add(this.txtWRITE);
            this.grbExecutedInstructionCount.Controls.Add(this.txtREAD);
            this.grbExecutedInstructionCount.Controls.Add(this.ultraLabel9);
            this.grbExecutedInstructionCount.Controls.Add(this.ultraLabel10);
            this.grbExecutedInstructionCount.Controls.Add(this.txtSTORE);
            this.grbExecutedInstructionCount.Controls.Add(this.txtLOAD);
            this.grbExecutedInstructionCount.Controls.Add(this.ultraLabel11);
            this.grbExecutedInstructionCount.Controls.Add(this.ultraLabel12);
            this.grbExecutedInstructionCount.Controls.Add(this.txtDIV);
            this.grbExecutedInstructionCount.Controls.Add(this.txtMULT);
            this.grbExecutedInstructionCount.Controls.Add(this.ultraLabel7);
            this.grbExecutedInstructionCount.Controls.Add(this.ultraLabel8);
            this.grbExecutedInstructionCount.Controls.Add(this.txtSUB);
            this.grbExecutedInstructionCount.Controls.Add(this.txtADD);
            this.grbExecutedInstructionCount.Controls.Add(this.ultraLabel5);
            this.grbExecutedInstructionCount.Controls.Add(this.ultraLabel6);
            appearance6.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
            appearance6.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString1");
            appearance6.FontData.Name = resources.GetString("resource.Name1");
            appearance6.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
            appearance6.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString1");
            appearance6.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
            appearance6.ForeColor = System.Drawing.Color.Black;
            this.grbExecutedInstructionCount.HeaderAppearance = appearance6;
            this.grbExecutedInstructionCount.Name = "grbExecutedInstructionCount";
            this.grbExecutedInstructionCount.SupportThemes = false;
            // 
            // txtJZERO
            // 
            resources.ApplyResources(this.txtJZERO, "txtJZERO");
            appearance7.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.txtJZERO.Appearance = appearance7;
            this.txtJZERO.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtJZERO.Name = "txtJZERO";
            this.txtJZERO.ReadOnly = true;
            this.txtJZERO.ValueChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // txtJGTZ
            // 
            resources.ApplyResources(this.txtJGTZ, "txtJGTZ");
            appearance8.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.txtJGTZ.Appearance = appearance8;
            this.txtJGTZ.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtJGTZ.Name = "txtJGTZ";
            this.txtJGTZ.ReadOnly = true;
            this.txtJGTZ.ValueChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // ultraLabel13
            // 
            resources.ApplyResources(this.ultraLabel13, "ultraLabel13");
            appearance9.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel13.Appearance = appearance9;
            this.ultraLabel13.Name = "ultraLabel13";
            // 
            // ultraLabel14
            // 
            resources.ApplyResources(this.ultraLabel14, "ultraLabel14");
            appearance10.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel14.Appearance = appearance10;
            this.ultraLabel14.Name = "ultraLabel14";
            // 
            // txtJUMP
            // 
            resources.ApplyResources(this.txtJUMP, "txtJUMP");
            appearance11.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.txtJUMP.Appearance = appearance11;
            this.txtJUMP.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtJUMP.Name = "txtJUMP";
            this.txtJUMP.ReadOnly = true;
            this.txtJUMP.ValueChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // ultraLabel15
            // 
            resources.ApplyResources(this.ultraLabel15, "ultraLabel15");
            appearance12.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel15.Appearance = appearance12;
            this.ultraLabel15.Name = "ultraLabel15";
            // 
            // txtWRITE
            // 
            resources.ApplyResources(this.txtWRITE, "txtWRITE");
            appearance13.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.txtWRITE.Appearance = appearance13;
            this.txtWRITE.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtWRITE.Name = "txtWRITE";
            this.txtWRITE.ReadOnly = true;
            this.txtWRITE.ValueChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // txtREAD
            // 
            resources.ApplyResources(this.txtREAD, "txtREAD");
            appearance14.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.txtREAD.Appearance = appearance14;
            this.txtREAD.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtREAD.Name = "txtREAD";
            this.txtREAD.ReadOnly = true;
            this.txtREAD.ValueChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // ultraLabel9
            // 
            resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
            appearance15.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel9.Appearance = appearance15;
            this.ultraLabel9.Name = "ultraLabel9";
            // 
            // ultraLabel10
            // 
            resources.ApplyResources(this.ultraLabel10, "ultraLabel10");
            appearance16.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel10.Appearance = appearance16;
            this.ultraLabel10.Name = "ultraLabel10";
            // 
            // txtSTORE
            // 
            resources.ApplyResources(this.txtSTORE, "txtSTORE");
            appearance17.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.txtSTORE.Appearance = appearance17;
            this.txtSTORE.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtSTORE.Name = "txtSTORE";
            this.txtSTORE.ReadOnly = true;
            this.txtSTORE.ValueChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // txtLOAD
            // 
            resources.ApplyResources(this.txtLOAD, "txtLOAD");
            appearance18.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.txtLOAD.Appearance = appearance18;
            this.txtLOAD.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtLOAD.Name = "txtLOAD";
            this.txtLOAD.ReadOnly = true;
            this.txtLOAD.ValueChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // ultraLabel11
            // 
            resources.ApplyResources(this.ultraLabel11, "ultraLabel11");
            appearance19.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel11.Appearance = appearance19;
            this.ultraLabel11.Name = "ultraLabel11";
            // 
            // ultraLabel12
            // 
            resources.ApplyResources(this.ultraLabel12, "ultraLabel12");
            appearance20.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel12.Appearance = appearance20;
            this.ultraLabel12.Name = "ultraLabel12";
            // 
            // txtDIV
            // 
            resources.ApplyResources(this.txtDIV, "txtDIV");
            appearance21.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.txtDIV.Appearance = appearance21;
            this.txtDIV.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtDIV.Name = "txtDIV";
            this.txtDIV.ReadOnly = true;
            this.txtDIV.ValueChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // txtMULT
            // 
            resources.ApplyResources(this.txtMULT, "txtMULT");
            appearance22.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.txtMULT.Appearance = appearance22;
            this.txtMULT.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtMULT.Name = "txtMULT";
            this.txtMULT.ReadOnly = true;
            this.txtMULT.ValueChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            appearance23.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel7.Appearance = appearance23;
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // ultraLabel8
            // 
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            appearance26.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel8.Appearance = appearance26;
            this.ultraLabel8.Name = "ultraLabel8";
            // 
            // txtSUB
            // 
            resources.ApplyResources(this.txtSUB, "txtSUB");
            appearance27.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance27.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.txtSUB.Appearance = appearance27;
            this.txtSUB.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtSUB.Name = "txtSUB";
            this.txtSUB.ReadOnly = true;
            this.txtSUB.ValueChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // txtADD
            // 
            resources.ApplyResources(this.txtADD, "txtADD");
            appearance28.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.txtADD.Appearance = appearance28;
            this.txtADD.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtADD.Name = "txtADD";
            this.txtADD.ReadOnly = true;
            this.txtADD.ValueChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            appearance29.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel5.Appearance = appearance29;
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            appearance30.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel6.Appearance = appearance30;
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // grbTimeComplexity
            // 
            resources.ApplyResources(this.grbTimeComplexity, "grbTimeComplexity");
            this.grbTimeComplexity.Controls.Add(this.txtTimeUniCost);
            this.grbTimeComplexity.Controls.Add(this.txtTimeLogCost);
            this.grbTimeComplexity.Controls.Add(this.ultraLabel2);
            this.grbTimeComplexity.Controls.Add(this.ultraLabel1);
            ultraLabel1_Appearance.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
            ultraLabel1_Appearance.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString2");
            ultraLabel1_Appearance.FontData.Name = resources.GetString("resource.Name2");
            ultraLabel1_Appearance.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
            ultraLabel1_Appearance.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString2");
            ultraLabel1_Appearance.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString2");
            ultraLabel1_Appearance.ForeColor = System.Drawing.Color.Black;
            this.grbTimeComplexity.HeaderAppearance = ultraLabel1_Appearance;
            this.grbTimeComplexity.Name = "grbTimeComplexity";
            this.grbTimeComplexity.SupportThemes = false;
            // 
            // txtTimeUniCost
            // 
            resources.ApplyResources(this.txtTimeUniCost, "txtTimeUniCost");
            appearance24.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.txtTimeUniCost.Appearance = appearance24;
            this.txtTimeUniCost.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtTimeUniCost.Name = "txtTimeUniCost";
            this.txtTimeUniCost.ReadOnly = true;
            this.txtTimeUniCost.ValueChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // txtTimeLogCost
            // 
            resources.ApplyResources(this.txtTimeLogCost, "txtTimeLogCost");
            appearance25.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.txtTimeLogCost.Appearance = appearance25;
            this.txtTimeLogCost.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtTimeLogCost.Name = "txtTimeLogCost";
            this.txtTimeLogCost.ReadOnly = true;
            this.txtTimeLogCost.ValueChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            appearance31.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel2.Appearance = appearance31;
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            appearance32.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel1.Appearance = appearance32;
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // RAMCodeReportControl
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.AntiqueWhite;
            this.Controls.Add(this.grbSpaceComplexity);
            this.Controls.Add(this.grbExecutedInstructionCount);
            this.Controls.Add(this.grbTimeComplexity);
            this.Name = "RAMCodeReportControl";
            ((System.ComponentModel.ISupportInitialize)(this.grbSpaceComplexity)).EndInit();
            this.grbSpaceComplexity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSpaceUniCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpaceLogCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbExecutedInstructionCount)).EndInit();
            this.grbExecutedInstructionCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtJZERO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGTZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJUMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWRITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREAD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTORE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLOAD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDIV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMULT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSUB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbTimeComplexity)).EndInit();
            this.grbTimeComplexity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeUniCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeLogCost)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion


        /// <summary>
        /// This is the shared ValueChanged handler for all fifteen boxes. Text "0" resets the box
        /// to its default colour, and any other text turns it dark red. For example, "12" turns the
        /// box red, and a later "0" restores the default. The test is an exact string match, so
        /// "00" or an empty string also turns the box red.
        /// </summary>
        private void OnTextChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor tb = sender as Infragistics.Win.UltraWinEditors.UltraTextEditor;

            if (tb.Text == "0")
               tb.Appearance.ResetForeColor();
            else
                tb.Appearance.ForeColor = Color.DarkRed;
        }

        #region Methods

        public void UpdateData(Machine machine)
        {
            
            // A null machine clears the report. Writing "0" into every box also resets each box's
            // colour through OnTextChanged.
            if (machine == null)
            {
                txtTimeLogCost.Text = "0";
                txtTimeUniCost.Text = "0";
                txtSpaceLogCost.Text = "0";
                txtSpaceUniCost.Text = "0";
                txtADD.Text = "0";
                txtSUB.Text = "0";
                txtMULT.Text = "0";
                txtDIV.Text = "0";
                txtLOAD.Text = "0";
                txtSTORE.Text = "0";
                txtREAD.Text = "0";
                txtWRITE.Text = "0";
                txtJUMP.Text = "0";
                txtJGTZ.Text = "0";
                txtJZERO.Text = "0";
            }
            else
            {
                // The time totals use LogarithmicCost and TotalUniformCost. The space uniform
                // total uses UniformCost instead, because the two reports expose differently named
                // members.
                txtTimeLogCost.Text = machine.TimeComplexityReport.LogarithmicCost.ToString();
                txtTimeUniCost.Text = machine.TimeComplexityReport.TotalUniformCost.ToString();
                txtSpaceLogCost.Text = machine.SpaceComplexityReport.LogarithmicCost.ToString();
                txtSpaceUniCost.Text = machine.SpaceComplexityReport.UniformCost.ToString();
                // Every per-command box reads from the time report's GetUniformCost, so the boxes
                // show uniform time cost per command, not space cost. Adding a command here also
                // needs a new text box wired to OnTextChanged.
                txtADD.Text = machine.TimeComplexityReport.GetUniformCost(RAMCommands.ADD).ToString();
                txtSUB.Text = machine.TimeComplexityReport.GetUniformCost(RAMCommands.SUB).ToString();
                txtMULT.Text = machine.TimeComplexityReport.GetUniformCost(RAMCommands.MULT).ToString();
                txtDIV.Text = machine.TimeComplexityReport.GetUniformCost(RAMCommands.DIV).ToString();
                txtLOAD.Text = machine.TimeComplexityReport.GetUniformCost(RAMCommands.LOAD).ToString();
                txtSTORE.Text = machine.TimeComplexityReport.GetUniformCost(RAMCommands.STORE).ToString();
                txtREAD.Text = machine.TimeComplexityReport.GetUniformCost(RAMCommands.READ).ToString();
                txtWRITE.Text = machine.TimeComplexityReport.GetUniformCost(RAMCommands.WRITE).ToString();
                txtJUMP.Text = machine.TimeComplexityReport.GetUniformCost(RAMCommands.JUMP).ToString();
                txtJGTZ.Text = machine.TimeComplexityReport.GetUniformCost(RAMCommands.JGTZ).ToString();
                txtJZERO.Text = machine.TimeComplexityReport.GetUniformCost(RAMCommands.JZERO).ToString();
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The getter reads only the time group box's header. It matches the other two headers only
        /// when they were last set through this setter.
        /// </summary>
        public Color GroupBoxForeColor
        {
            get
            {
                return this.grbTimeComplexity.HeaderAppearance.ForeColor;
            }
            set
            {
                this.grbTimeComplexity.HeaderAppearance.ForeColor = value;
                this.grbSpaceComplexity.HeaderAppearance.ForeColor = value;
                this.grbExecutedInstructionCount.HeaderAppearance.ForeColor = value;
            }
        }

        #endregion       

    }
}
