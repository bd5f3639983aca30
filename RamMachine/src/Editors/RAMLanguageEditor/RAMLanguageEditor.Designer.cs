namespace RamMachine.Editors.RAMLanguageEditor
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class RAMLanguageEditor : RAMEditorBase
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox add1;
        private System.Windows.Forms.TextBox add2;
        private System.Windows.Forms.TextBox addR;
        private System.Windows.Forms.TextBox subR;
        private System.Windows.Forms.TextBox sub2;
        private System.Windows.Forms.TextBox sub1;
        private System.Windows.Forms.TextBox mulR;
        private System.Windows.Forms.TextBox mul2;
        private System.Windows.Forms.TextBox mul1;
        private System.Windows.Forms.TextBox divR;
        private System.Windows.Forms.TextBox div2;
        private System.Windows.Forms.TextBox div1;
        private System.Windows.Forms.Button addC;
        private System.Windows.Forms.Button subC;
        private System.Windows.Forms.Button mulC;
        private System.Windows.Forms.Button divC;
        private InstructionEditor.InstructionsView instructionsView1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public RAMLanguageEditor(RamMachine.Metadata.RAMElements.Program.RAMProgram ramProgram)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.Init(ramProgram);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RAMLanguageEditor));
            this.add1 = new System.Windows.Forms.TextBox();
            this.add2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.addR = new System.Windows.Forms.TextBox();
            this.addC = new System.Windows.Forms.Button();
            this.subC = new System.Windows.Forms.Button();
            this.subR = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.sub2 = new System.Windows.Forms.TextBox();
            this.sub1 = new System.Windows.Forms.TextBox();
            this.mulC = new System.Windows.Forms.Button();
            this.mulR = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.mul2 = new System.Windows.Forms.TextBox();
            this.mul1 = new System.Windows.Forms.TextBox();
            this.divC = new System.Windows.Forms.Button();
            this.divR = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.div2 = new System.Windows.Forms.TextBox();
            this.div1 = new System.Windows.Forms.TextBox();
            this.instructionsView1 = new InstructionEditor.InstructionsView();
            this.SuspendLayout();
            // 
            // add1
            // 
            this.add1.Location = new System.Drawing.Point(16, 16);
            this.add1.Name = "add1";
            this.add1.Size = new System.Drawing.Size(112, 20);
            this.add1.TabIndex = 0;
            this.add1.Text = "";
            // 
            // add2
            // 
            this.add2.Location = new System.Drawing.Point(160, 16);
            this.add2.Name = "add2";
            this.add2.Size = new System.Drawing.Size(136, 20);
            this.add2.TabIndex = 1;
            this.add2.Text = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(136, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "+";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(308, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "=";
            // 
            // addR
            // 
            this.addR.Location = new System.Drawing.Point(336, 16);
            this.addR.Name = "addR";
            this.addR.Size = new System.Drawing.Size(168, 20);
            this.addR.TabIndex = 4;
            this.addR.Text = "";
            // 
            // addC
            // 
            this.addC.BackColor = System.Drawing.Color.Silver;
            this.addC.Location = new System.Drawing.Point(520, 16);
            this.addC.Name = "addC";
            this.addC.Size = new System.Drawing.Size(75, 20);
            this.addC.TabIndex = 5;
            this.addC.Text = "Compute";
            this.addC.Click += new System.EventHandler(this.addC_Click);
            // 
            // subC
            // 
            this.subC.BackColor = System.Drawing.Color.Silver;
            this.subC.Location = new System.Drawing.Point(520, 44);
            this.subC.Name = "subC";
            this.subC.Size = new System.Drawing.Size(75, 20);
            this.subC.TabIndex = 11;
            this.subC.Text = "Compute";
            this.subC.Click += new System.EventHandler(this.subC_Click);
            // 
            // subR
            // 
            this.subR.Location = new System.Drawing.Point(336, 44);
            this.subR.Name = "subR";
            this.subR.Size = new System.Drawing.Size(168, 20);
            this.subR.TabIndex = 10;
            this.subR.Text = "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(308, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 16);
            this.label3.TabIndex = 9;
            this.label3.Text = "=";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(136, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 16);
            this.label4.TabIndex = 8;
            this.label4.Text = "-";
            // 
            // sub2
            // 
            this.sub2.Location = new System.Drawing.Point(160, 44);
            this.sub2.Name = "sub2";
            this.sub2.Size = new System.Drawing.Size(136, 20);
            this.sub2.TabIndex = 7;
            this.sub2.Text = "";
            // 
            // sub1
            // 
            this.sub1.Location = new System.Drawing.Point(16, 44);
            this.sub1.Name = "sub1";
            this.sub1.Size = new System.Drawing.Size(112, 20);
            this.sub1.TabIndex = 6;
            this.sub1.Text = "";
            // 
            // mulC
            // 
            this.mulC.BackColor = System.Drawing.Color.Silver;
            this.mulC.Location = new System.Drawing.Point(520, 72);
            this.mulC.Name = "mulC";
            this.mulC.Size = new System.Drawing.Size(75, 20);
            this.mulC.TabIndex = 17;
            this.mulC.Text = "Compute";
            this.mulC.Click += new System.EventHandler(this.mulC_Click);
            // 
            // mulR
            // 
            this.mulR.Location = new System.Drawing.Point(336, 72);
            this.mulR.Name = "mulR";
            this.mulR.Size = new System.Drawing.Size(168, 20);
            this.mulR.TabIndex = 16;
            this.mulR.Text = "";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(308, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 16);
            this.label5.TabIndex = 15;
            this.label5.Text = "=";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(136, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 16);
            this.label6.TabIndex = 14;
            this.label6.Text = "x";
            // 
            // mul2
            // 
            this.mul2.Location = new System.Drawing.Point(160, 72);
            this.mul2.Name = "mul2";
            this.mul2.Size = new System.Drawing.Size(136, 20);
            this.mul2.TabIndex = 13;
            this.mul2.Text = "";
            // 
            // mul1
            // 
            this.mul1.Location = new System.Drawing.Point(16, 72);
            this.mul1.Name = "mul1";
            this.mul1.Size = new System.Drawing.Size(112, 20);
            this.mul1.TabIndex = 12;
            this.mul1.Text = "";
            // 
            // divC
            // 
            this.divC.BackColor = System.Drawing.Color.Silver;
            this.divC.Location = new System.Drawing.Point(520, 100);
            this.divC.Name = "divC";
            this.divC.Size = new System.Drawing.Size(75, 20);
            this.divC.TabIndex = 23;
            this.divC.Text = "Compute";
            this.divC.Click += new System.EventHandler(this.divC_Click);
            // 
            // divR
            // 
            this.divR.Location = new System.Drawing.Point(336, 100);
            this.divR.Name = "divR";
            this.divR.Size = new System.Drawing.Size(168, 20);
            this.divR.TabIndex = 22;
            this.divR.Text = "";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(308, 104);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 16);
            this.label7.TabIndex = 21;
            this.label7.Text = "=";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(136, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 16);
            this.label8.TabIndex = 20;
            this.label8.Text = "/";
            // 
            // div2
            // 
            this.div2.Location = new System.Drawing.Point(160, 100);
            this.div2.Name = "div2";
            this.div2.Size = new System.Drawing.Size(136, 20);
            this.div2.TabIndex = 19;
            this.div2.Text = "";
            // 
            // div1
            // 
            this.div1.Location = new System.Drawing.Point(16, 100);
            this.div1.Name = "div1";
            this.div1.Size = new System.Drawing.Size(112, 20);
            this.div1.TabIndex = 18;
            this.div1.Text = "";
            // 
            // instructionsView1
            // 
            this.instructionsView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.instructionsView1.Location = new System.Drawing.Point(20, 132);
            this.instructionsView1.Name = "instructionsView1";
            this.instructionsView1.Size = new System.Drawing.Size(576, 368);
            this.instructionsView1.TabIndex = 24;
            // 
            // RAMLanguageEditor
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.ClientSize = new System.Drawing.Size(616, 513);
            this.Controls.Add(this.instructionsView1);
            this.Controls.Add(this.divC);
            this.Controls.Add(this.divR);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.div2);
            this.Controls.Add(this.div1);
            this.Controls.Add(this.mulC);
            this.Controls.Add(this.mulR);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mul2);
            this.Controls.Add(this.mul1);
            this.Controls.Add(this.subC);
            this.Controls.Add(this.subR);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.sub2);
            this.Controls.Add(this.sub1);
            this.Controls.Add(this.addC);
            this.Controls.Add(this.addR);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.add2);
            this.Controls.Add(this.add1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RAMLanguageEditor";
            this.Text = "RAMLanguageEditor";
            this.ResumeLayout(false);
        }
        #endregion

        private void addC_Click(object sender, System.EventArgs e)
        {
            Structures.Math.Integer a = new Structures.Math.Integer(add1.Text);
            Structures.Math.Integer b = new Structures.Math.Integer(add2.Text);

            addR.Text = (a + b).ToString();
        }

        private void subC_Click(object sender, System.EventArgs e)
        {
            Structures.Math.Integer a = new Structures.Math.Integer(sub1.Text);
            Structures.Math.Integer b = new Structures.Math.Integer(sub2.Text);

            subR.Text = (a - b).ToString();
        }

        private void mulC_Click(object sender, System.EventArgs e)
        {
            Structures.Math.Integer a = new Structures.Math.Integer(mul1.Text);
            Structures.Math.Integer b = new Structures.Math.Integer(mul2.Text);

            mulR.Text = (a * b).ToString();
        }

        private void divC_Click(object sender, System.EventArgs e)
        {
            try
            {
                Structures.Math.Integer a = new Structures.Math.Integer(div1.Text);
                Structures.Math.Integer b = new Structures.Math.Integer(div2.Text);

                divR.Text = (a / b).ToString();
            }
            catch (System.DivideByZeroException ex)
            {
                divR.Text = ex.Message;
            }
        }
    }
}
