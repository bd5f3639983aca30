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
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Language ID passed in by the caller when the form is created.
        /// </summary>
        private string m_CurrentLanguageID;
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
