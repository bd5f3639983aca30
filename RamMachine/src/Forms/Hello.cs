/*
 * A small fixed-size dialog that asks whether to create a new program or open an existing one.
 * Each button writes its choice to m_HelloWindowResult and closes the form. The caller reads the
 * choice through WindowResult after the form closes. If the form is closed any other way, the
 * field keeps its default enum value.
 */
#region Using directives

#endregion

using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace RamMachine.Forms
{
    /// <summary>
    /// Summary description for Hello.
    /// </summary>
    public class Hello : Form
    {
        private UltraLabel ultraLabel1;
        private UltraCheckEditor chkDoNotShowNextTime;
        private UltraButton btnCreateNewProgram;
        private UltraButton btnOpenExistingProgram;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Set only by the two button handlers.
        /// </summary>
        private HelloWindowResults m_HelloWindowResult;

        #region Construction / destruction
        public Hello()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container is disposed only on explicit disposal, not during
            // finalization.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Hello));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkDoNotShowNextTime = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnCreateNewProgram = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenExistingProgram = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            //
            //ultraLabel1
            //
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Left)
                        |System.Windows.Forms.AnchorStyles.Right));
            appearance1.FontData.BoldAsString = "True";
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(212, 20);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "What do you want to do?";
            //
            //chkDoNotShowNextTime
            //
            this.chkDoNotShowNextTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left)
                        |System.Windows.Forms.AnchorStyles.Right));
            this.chkDoNotShowNextTime.Location = new System.Drawing.Point(8, 116);
            this.chkDoNotShowNextTime.Name = "chkDoNotShowNextTime";
            this.chkDoNotShowNextTime.Size = new System.Drawing.Size(212, 20);
            this.chkDoNotShowNextTime.TabIndex = 2;
            this.chkDoNotShowNextTime.Text = "&Do not show this window next time";
            this.chkDoNotShowNextTime.UseMnemonics = true;
            //
            //btnCreateNewProgram
            //
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCreateNewProgram.Appearance = appearance2;
            this.btnCreateNewProgram.Location = new System.Drawing.Point(8, 36);
            this.btnCreateNewProgram.Name = "btnCreateNewProgram";
            this.btnCreateNewProgram.Size = new System.Drawing.Size(212, 24);
            this.btnCreateNewProgram.TabIndex = 0;
            this.btnCreateNewProgram.Text = "&Create new Program";
            this.btnCreateNewProgram.Click += new System.EventHandler(this.btnCreateNewProgram_Click);
            //
            //btnOpenExistingProgram
            //
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenExistingProgram.Appearance = appearance3;
            this.btnOpenExistingProgram.Location = new System.Drawing.Point(8, 64);
            this.btnOpenExistingProgram.Name = "btnOpenExistingProgram";
            this.btnOpenExistingProgram.Size = new System.Drawing.Size(212, 24);
            this.btnOpenExistingProgram.TabIndex = 1;
            this.btnOpenExistingProgram.Text = "&Open existing Program";
            this.btnOpenExistingProgram.Click += new System.EventHandler(this.btnOpenExistingProgram_Click);
            //
            //Hello
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(228, 141);
            this.Controls.Add(this.btnOpenExistingProgram);
            this.Controls.Add(this.btnCreateNewProgram);
            this.Controls.Add(this.chkDoNotShowNextTime);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Hello";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hello!";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Read after the dialog closes to learn which button was pressed.
        /// </summary>
        public HelloWindowResults WindowResult => m_HelloWindowResult;

        /// <summary>
        /// Records the create choice before closing, so WindowResult holds it when the caller reads
        /// it.
        /// </summary>
        private void btnCreateNewProgram_Click(object sender, EventArgs e)
        {
            m_HelloWindowResult = HelloWindowResults.CreateNewProgram;
            Close();
        }

        /// <summary>
        /// Records the open choice before closing.
        /// </summary>
        private void btnOpenExistingProgram_Click(object sender, EventArgs e)
        {
            m_HelloWindowResult = HelloWindowResults.OpenExistingFile;
            Close();
        }
    }
}
