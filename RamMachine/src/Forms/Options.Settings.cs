/*
 * The options window copies settings between the m_RAMOptions object and its controls in both
 * directions. UpdateUI pushes every animation, appearance and miscellaneous value into a control,
 * and btnOK_Click reads the same controls back into m_RAMOptions before closing. Resetting to
 * defaults swaps in a new RAMOptions and refreshes the controls through UpdateUI. The language
 * combo gets two rows, each pairing a culture code with a title, and its flag images are taken
 * from imageList1 by row index, so the row order and the image order must stay aligned.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using RamMachine.Utils.UI;
using RamMachine.Structures;
using RamMachine.Forms.Generics;
using RamMachine.Resources;
using Infragistics.Win.UltraWinGrid;

namespace RamMachine.Forms
{
    /// <summary>
    ///  Okno ustawień programu
    /// </summary>
    public partial class Options : Form
    {
        /// <summary>
        /// Fills each control from the given options object, grouped as animation, appearance and
        /// miscellaneous settings; btnOK_Click reverses this mapping field by field, so a setting
        /// added here also has to be read back there or it will be shown but never stored.
        /// </summary>
        private void UpdateUI(Metadata.Options.RAMOptions ramOptions)
        {
            // animacje
            this.chkShowCopyingInstructionToProcessor.Checked = ramOptions.AnimationSettings.ShowCopyingInstructionToProcessor;
            this.chkShowInstructionExcution.Checked = ramOptions.AnimationSettings.ShowInstructionExecution;
            this.trkAnimationSpeed.Value = ramOptions.AnimationSettings.AnimationSpeed;

            // Wygląd
            this.colEditorBackColour.Color = ramOptions.AppearanceSettings.EditorBackColour;
            this.colProcessorTextColour.Color = ramOptions.AppearanceSettings.ProcessorTextColour;
            this.colProcessorBackColour.Color = ramOptions.AppearanceSettings.ProcessorBackColour;
            this.colMemoryViewHeaderTextColour.Color = ramOptions.AppearanceSettings.MemoryViewHeaderTextColour;
            this.colMemoryViewHeaderBackColour.Color = ramOptions.AppearanceSettings.MemoryViewHeaderBackColour;
            this.colMemoryViewButtonTextColour.Color = ramOptions.AppearanceSettings.MemoryViewButtonTextColour;
            // The control names and option names differ slightly here and in the two lines below
            // (Colour against ButtonBackColour or AccumulatorBackColour); btnOK_Click uses the
            // same pairs.
            this.colMemoryViewButtonColour.Color = ramOptions.AppearanceSettings.MemoryViewButtonBackColour;
            this.colMemoryViewAccumulatorColour.Color = ramOptions.AppearanceSettings.MemoryViewAccumulatorBackColour;
            this.colMemoryViewAddressTextColour.Color = ramOptions.AppearanceSettings.MemoryViewAddressTextColour;
            this.colMemoryViewGradientColour.Color = ramOptions.AppearanceSettings.MemoryViewGradientColour;
            this.colInputTapeViewTextColour.Color = ramOptions.AppearanceSettings.InputTapeViewTextColour;
            this.colInputTapeViewBackColour.Color = ramOptions.AppearanceSettings.InputTapeViewBackColour;
            this.colInputTapeViewButtonColour.Color = ramOptions.AppearanceSettings.InputTapeViewButtonBackColour;
            this.colOutputTapeViewTextColour.Color = ramOptions.AppearanceSettings.OutputTapeViewTextColour;
            this.colOutputTapeViewBackColour.Color = ramOptions.AppearanceSettings.OutputTapeViewBackColour;
            this.colOutputTapeViewButtonColour.Color = ramOptions.AppearanceSettings.OutputTapeViewButtonBackColour;
            this.colProgramEditorHeaderTextColour.Color = ramOptions.AppearanceSettings.ProgramEditorHeaderTextColour;
            this.colProgramEditorHeaderBackColour.Color = ramOptions.AppearanceSettings.ProgramEditorHeaderBackColour;
            this.colComplexityReportTextColour.Color = ramOptions.AppearanceSettings.ComplexityReportTextColour;
            this.colComplexityReportBackColour.Color = ramOptions.AppearanceSettings.ComplexityReportBackColour;

            // Diverse settings
            this.cmbLanguage.Value = ramOptions.MiscellaneousSettings.UILanguageID;
            this.chkMarkProgramLines.Checked = ramOptions.MiscellaneousSettings.MarkProgramLinesDuringExecution;
            this.colMarkedProgramLinesGradientColour.Color = ramOptions.MiscellaneousSettings.MarkedProgramLinesGradientColour;
            // These two counts are read back with an int cast in btnOK_Click.
            this.numInputTapeFieldsCount.Value = ramOptions.MiscellaneousSettings.NumberOfVisibleInputTapeFields;
            this.numOutputTapeFieldsCount.Value = ramOptions.MiscellaneousSettings.NumberOfVisibleOutputTapeFields;
            this.chkAskBeforeRunningProgramAtFullSpeed.Checked = ramOptions.MiscellaneousSettings.AskBeforeRunningProgramAtFullSpeed;
            this.chkPlaySoundAfterProgramVerification.Checked = ramOptions.MiscellaneousSettings.PlaySoundAfterProgramVerification;
        }

        /// <summary>
        /// Writes each control value into m_RAMOptions and then closes the window; after a default
        /// reset this is the newly created RAMOptions instance, so the defaults are kept only if OK
        /// is clicked.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // animacje
            m_RAMOptions.AnimationSettings.ShowCopyingInstructionToProcessor = this.chkShowCopyingInstructionToProcessor.Checked;
            m_RAMOptions.AnimationSettings.ShowInstructionExecution = this.chkShowInstructionExcution.Checked;
            m_RAMOptions.AnimationSettings.AnimationSpeed = this.trkAnimationSpeed.Value;

            // Wygląd
            m_RAMOptions.AppearanceSettings.EditorBackColour = this.colEditorBackColour.Color;
            m_RAMOptions.AppearanceSettings.ProcessorTextColour = this.colProcessorTextColour.Color;
            m_RAMOptions.AppearanceSettings.ProcessorBackColour = this.colProcessorBackColour.Color;
            m_RAMOptions.AppearanceSettings.MemoryViewHeaderTextColour = this.colMemoryViewHeaderTextColour.Color;
            m_RAMOptions.AppearanceSettings.MemoryViewHeaderBackColour = this.colMemoryViewHeaderBackColour.Color;
            m_RAMOptions.AppearanceSettings.MemoryViewButtonTextColour = this.colMemoryViewButtonTextColour.Color;
            m_RAMOptions.AppearanceSettings.MemoryViewButtonBackColour = this.colMemoryViewButtonColour.Color;
            m_RAMOptions.AppearanceSettings.MemoryViewAccumulatorBackColour = this.colMemoryViewAccumulatorColour.Color;
            m_RAMOptions.AppearanceSettings.MemoryViewAddressTextColour = this.colMemoryViewAddressTextColour.Color;
            m_RAMOptions.AppearanceSettings.MemoryViewGradientColour = this.colMemoryViewGradientColour.Color;
            m_RAMOptions.AppearanceSettings.InputTapeViewTextColour = this.colInputTapeViewTextColour.Color;
            m_RAMOptions.AppearanceSettings.InputTapeViewBackColour = this.colInputTapeViewBackColour.Color;
            m_RAMOptions.AppearanceSettings.InputTapeViewButtonBackColour = this.colInputTapeViewButtonColour.Color;
            m_RAMOptions.AppearanceSettings.OutputTapeViewTextColour = this.colOutputTapeViewTextColour.Color;
            m_RAMOptions.AppearanceSettings.OutputTapeViewBackColour = this.colOutputTapeViewBackColour.Color;
            m_RAMOptions.AppearanceSettings.OutputTapeViewButtonBackColour = this.colOutputTapeViewButtonColour.Color;
            m_RAMOptions.AppearanceSettings.ProgramEditorHeaderTextColour = this.colProgramEditorHeaderTextColour.Color;
            m_RAMOptions.AppearanceSettings.ProgramEditorHeaderBackColour = this.colProgramEditorHeaderBackColour.Color;
            m_RAMOptions.AppearanceSettings.ComplexityReportTextColour = this.colComplexityReportTextColour.Color;
            m_RAMOptions.AppearanceSettings.ComplexityReportBackColour = this.colComplexityReportBackColour.Color;
          
            // Diverse settings
            m_RAMOptions.MiscellaneousSettings.UILanguageID = (string)this.cmbLanguage.Value;
            m_RAMOptions.MiscellaneousSettings.MarkProgramLinesDuringExecution = chkMarkProgramLines.Checked;
            m_RAMOptions.MiscellaneousSettings.MarkedProgramLinesGradientColour = this.colMarkedProgramLinesGradientColour.Color;
            m_RAMOptions.MiscellaneousSettings.NumberOfVisibleInputTapeFields = (int)numInputTapeFieldsCount.Value;
            m_RAMOptions.MiscellaneousSettings.NumberOfVisibleOutputTapeFields = (int)numOutputTapeFieldsCount.Value;
            m_RAMOptions.MiscellaneousSettings.AskBeforeRunningProgramAtFullSpeed = this.chkAskBeforeRunningProgramAtFullSpeed.Checked;
            m_RAMOptions.MiscellaneousSettings.PlaySoundAfterProgramVerification = this.chkPlaySoundAfterProgramVerification.Checked;

             // info o zmianie języka
           if (m_RAMOptions.MiscellaneousSettings.UILanguageID != m_CurrentLanguageID && m_RAMOptions.MiscellaneousSettings.UILanguageID != m_LastChosenLanguageID)
                Messages.ShowInformation(StringName.Information_NewUILanguageIsAvailableMessage);

            // Closing happens after the write-back and the language notice, so the window never
            // closes with the options half copied.
            Close();
        }

        /// <summary>
        /// Adds the rows in a fixed order, Polish at index 0 and English at index 1, with the code
        /// in column 0 and the localized title in column 1; cmbLanguage_RowSelected and
        /// cmbLanguage_InitializeLayout pick images by these indexes.
        /// </summary>
        private void LoadLanguagesCombo()
        {
            UltraDataRow row = dsLanguages.Rows.Add();
            row[0] = "pl-PL";
            row[1] = StringManager.Instance[StringName.Misc_PolishLanguageTitle];

            row = dsLanguages.Rows.Add();
            row[0] = "en-GB";
            row[1] = StringManager.Instance[StringName.Misc_EnglishLanguageTitle];
        }

        private void cmbLanguage_RowSelected(object sender, RowSelectedEventArgs e)
        {
            // The selected row's index doubles as the image index, so selecting row 1 (English)
            // shows imageList1.Images[1] in the combo's own appearance.
            cmbLanguage.Appearance.Image = imageList1.Images[cmbLanguage.SelectedRow.Index];
        }

        private void btnSetDefaultSettings_Click(object sender, EventArgs e)
        {
            // Only Yes resets; No and Cancel both leave the current settings and controls
            // untouched.
            if (Messages.ShowQuestion(StringName.Question_AreYouSureToSetDefaultSettingsMessage, MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // A freshly constructed RAMOptions holds the defaults. The old object is replaced
                // only inside this form, and UpdateUI then shows the defaults in the controls.
                m_RAMOptions = new Metadata.Options.RAMOptions();
                UpdateUI(m_RAMOptions);
            }
        }

        private void cmbLanguage_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The title cells in column 1 of the first two rows get their flag images by fixed
            // index, which assumes the two rows from LoadLanguagesCombo already exist; with fewer
            // rows, Rows[0] or Rows[1] would be out of range.
            cmbLanguage.Rows[0].Cells[1].Appearance.Image = imageList1.Images[0];
            cmbLanguage.Rows[1].Cells[1].Appearance.Image = imageList1.Images[1];
        }
    }
}
