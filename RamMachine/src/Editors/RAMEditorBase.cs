using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RamMachine.Engine.Program;
using Infragistics.Win.UltraWinEditors;
using RamMachine.Metadata.RAMElements.Program;
using RamMachine.Resources;
using RamMachine.Utils.UI;

namespace RamMachine.Editors
{
	/// <summary>
	/// Bazowa klasa dla trybu prostego i kreatora programów.
	/// </summary>
	public class RAMEditorBase : Form
	{
		private Container components = null;
		
		protected RAMProgram m_RAMProgram;
		/// <summary>
		/// Program wskazywany przez edytor.
		/// </summary>
		public RAMProgram Program
		{
			get { return m_RAMProgram; }
		}

		public RAMEditorBase()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Inicjalizacja metadanych edytora.
		/// </summary>
		/// <param name="ramProgram"></param>
		protected void Init(RAMProgram ramProgram)
		{
			// Init must run before the window closes, because the Closing and Closed handlers
			// dereference Program.
			m_RAMProgram = ramProgram;

			this.Text = ramProgram.Name;
			// This keeps the bare program name, without the "*" that UpdateEditorTitle may add.
			m_OriginalWindowText  = ramProgram.Name;
			m_RAMProgram.Open();
		}

		protected string m_OriginalWindowText = string.Empty;

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RAMEditorBase));
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "RAMEditorBase";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Closing += new System.ComponentModel.CancelEventHandler(this.RAMEditorBase_Closing);
            this.Load += new System.EventHandler(this.RAMEditorBase_Load);
            this.Closed += new System.EventHandler(this.RAMEditorBase_Closed);
        }
		
		#endregion
		
		/// <summary>
		/// Aktualizacja tytułu edytora na podstawie nazwy otwartego programu.
		/// </summary>
		public void UpdateEditorTitle()
		{
			// A trailing "*" marks unsaved changes, e.g. "sum*".
			this.Text = Program.Name + ((Program.Modified) ? ("*") : (""));
		}

		protected virtual void SetProgramModified(bool modified)
		{
			Program.Modified = modified;
			UpdateEditorTitle();
		}

		/// <summary>
		/// Zamyka edytor kodu programu RAM.
		/// Opcja forceClose jest używana w trybie kreatora programów - programy są automatycznie.
		/// </summary>
		/// <param name="forceClose"></param>
		public void CloseEditor(bool forceClose)
		{
			// forceClose saves and closes the program without asking the user.
			if (forceClose)
			{
				UpdateProgramData();
				Program.Save();
				Program.Close();
			}
			Close();
		}
	
		/// <summary>
		/// Zapytaj się użytkownika o chęć zapisania programu po próbie zamknięcia edytora.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void RAMEditorBase_Closing(object sender, CancelEventArgs e)
		{
			// zamykanie okna edytora
			if (Program.Modified)
			{
				DialogResult result = Messages.ShowQuestion(StringName.Question_ProgramModifiedSaveBeforCancelMessage, MessageBoxButtons.YesNoCancel);

				// Cancel keeps the editor open. No lets it close and discards the changes.
				if (result == DialogResult.Cancel)
				{
					e.Cancel = true;
				}

				if (result == DialogResult.Yes)
				{
					// A save that did not happen (its file name dialog cancelled, or an error)
					// leaves the program modified, and the editor open.
					SaveProgram();
					e.Cancel = Program.Modified;
				}
			}
		}

		/// <summary>
		/// Metoda wirtualna wywoływana przed zamknięciem edytora, wywołana w zdarzeniu Closed.
		/// </summary>
		protected virtual void BeforeEditorClosed()
		{
		}

		private void RAMEditorBase_Closed(object sender, System.EventArgs e)
		{
			// Subclasses run their cleanup here while the program is still open.
			BeforeEditorClosed();

			Program.Close();
			// Balances the registration done in the Load handler.
			if (MainForm.Instance != null)
			{
				MainForm.Instance.OpenedEditors.Remove(this);
			}
		}

		private void RAMEditorBase_Load(object sender, System.EventArgs e)
		{
			// dodanie edytora do listy uruchomionych edytorów

			if (MainForm.Instance != null)
			{
				MainForm.Instance.OpenedEditors.Add(this);
			}
		}

		/// <summary>
		/// Saves the program and clears Modified; a save that does not happen leaves it set.
		/// </summary>
		protected virtual void SaveProgram()
		{
			// The editor's contents must be copied into the program before saving,
			// otherwise edits not yet transferred would not be written.
			UpdateProgramData();
			Program.Save();
			Program.Modified = false;
		}

		/// <summary>
		/// Aktualizauj dane kodu programu.
		/// </summary>
		protected virtual void UpdateProgramData()
		{
		}

		public virtual void UpdateOptionsToUI()
		{
		}
	}
}
