using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;



using RamMachine.Metadata.Options;
using RamMachine.Metadata;

using InstructionEditor;

namespace RamMachine.Forms
{
    /// <summary>
    /// A form to edit program's settings.
    /// </summary>
    public partial class Options : System.Windows.Forms.Form
    {
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowCopyingInstructionToProcessor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowInstructionExcution;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.TrackBar trkAnimationSpeed;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colEditorBackColour;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsLanguages;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbLanguage;
        private System.Windows.Forms.ImageList imageList1;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colComplexityReportBackColour;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colProcessorBackColour;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colProcessorTextColour;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colComplexityReportTextColour;
        private Infragistics.Win.Misc.UltraButton btnSetDefaultSettings;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Language ID passed in by the caller when the form is created.
        /// </summary>
        private string m_CurrentLanguageID;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMarkProgramLines;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numInputTapeFieldsCount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numOutputTapeFieldsCount;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colMemoryViewHeaderBackColour;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colMemoryViewHeaderTextColour;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colMemoryViewButtonColour;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colInputTapeViewButtonColour;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colInputTapeViewBackColour;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colInputTapeViewTextColour;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colOutputTapeViewTextColour;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colOutputTapeViewButtonColour;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colOutputTapeViewBackColour;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colProgramEditorHeaderBackColour;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colProgramEditorHeaderTextColour;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colMemoryViewButtonTextColour;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colMemoryViewAccumulatorColour;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colMemoryViewGradientColour;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colMemoryViewAddressTextColour;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker colMarkedProgramLinesGradientColour;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPlaySoundAfterProgramVerification;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAskBeforeRunningProgramAtFullSpeed;
        /// <summary>
        /// Starts as the UILanguageID from the options given to the constructor.
        /// </summary>
        private string m_LastChosenLanguageID;

        /// <summary>
        /// Instance of options class that will be edited by this form.
        /// </summary>
        public RAMOptions RAMOptions
        {
            // Callers read the edited settings here. This returns m_RAMOptions, not the object
            // passed to the constructor, so changes to one are not assumed to show up in the
            // other.
            get
            {
                return m_RAMOptions;
            }
        }
        /// <summary>
        /// Instance of options class that will be edited by this form.
        /// </summary>
        private RAMOptions m_RAMOptions = new RAMOptions();

        #region Constructors
        /// <summary>
        /// This parameterless constructor should never be called.
        /// </summary>
        protected Options()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Create a new instance of the RAMMachine.Options class. From this instance, the current state of the program's options can be read, and their state can be changed.
        /// </summary>
        public Options(RAMOptions ramOptions, string currentLanguageID)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The language list is loaded before UpdateUI runs, so anything UpdateUI does with the
            // language combo already sees the full list of languages.
            LoadLanguagesCombo();

            // The caller's language ID is kept apart from the stored UILanguageID, so the form can
            // tell the language in use now from the one picked in the options.
            m_CurrentLanguageID = currentLanguageID;
            // Both ramOptions and its MiscellaneousSettings must be non-null, or this line throws
            // a NullReferenceException before the form shows anything.
            m_LastChosenLanguageID = ramOptions.MiscellaneousSettings.UILanguageID;
            // The constructor does not store ramOptions in a field; it only hands it to UpdateUI.
            // Field initializers run before the constructor body, so m_RAMOptions already holds
            // its own RAMOptions when this call is made.
            UpdateUI(ramOptions);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose, not from the finalizer, and only
            // when the designer actually created the container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class is always called, even when components is null, so the form's own
            // window and controls are still released.
            base.Dispose(disposing);
        }
        #endregion
    }
}
