/*
 * Shows a sliding window of a tape's fields as pairs of a number label and a text editor, placed
 * between the left and right scroll buttons. InitControl binds a tape and decides input or output
 * mode, RedrawControls creates or repositions the slot controls, and the FirstVisibleFieldIndex
 * setter refills every slot from the tape and raises OnTapeFieldsScroll. For an input tape,
 * leaving an editor parses its text and writes the value into the tape at slot plus window offset.
 * Slot controls must exist before any refill, so RedrawControls has to run before
 * FirstVisibleFieldIndex is first set.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using RamMachine.Structures.Math;
using RamMachine.Metadata.Options;
using RamMachine.Metadata.RAMElements.Tape;

namespace RamMachine.Controls
{
	/// <summary>
	/// Summary description for TapeView.
	/// </summary>
	public class TapeView : UserControl
	{
		/// <summary>
		/// Pairs the label and editor of one slot; m_Controls holds one per slot, in slot order.
		/// </summary>
		private class ControlSet
		{
			private UltraLabel m_Label;
			private UltraTextEditor m_TextEditor;

			/// <summary>
			/// Numer pola
			/// </summary>
			public UltraLabel Label
			{
				get
				{
					return m_Label;
				}
			}

			/// <summary>
			/// Pole tasmy
			/// </summary>
			public UltraTextEditor Editor
			{
				get
				{
					return m_TextEditor;
				}
			}

			/// <summary>
			/// Zestaw kontrolek
			/// </summary>
			/// <param name="newLabel"></param>
			/// <param name="newTextEditor"></param>
			public ControlSet(UltraLabel newLabel, UltraTextEditor newTextEditor)
			{
				m_Label = newLabel;
				m_TextEditor = newTextEditor;
			}
		}

		private UltraLabel labelTemplateOutput;
		private UltraTextEditor fieldTemplateOutput;

		private UltraLabel labelTemplateInput;
		private UltraTextEditor fieldTemplateInput;

		private UltraButton goToBegin;
		private UltraButton goLeft;
		private UltraButton goRight;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Tasma
		/// </summary>
		private BaseTape m_Tape = null;

		/// <summary>
		/// Pierwsze pole wyœwietlane przez kontrolkê
		/// </summary>
		private int m_FirstVisibleFieldIndex = 0;
		/// <summary>
		/// Gap in pixels between neighbouring slots and between the slots and the scroll buttons.
		/// </summary>
		private const int m_ControlsMargin = 2;

		/// <summary>
		/// Delegat przegl¹dania tasmy
		/// </summary>
		public delegate void OnTapeFieldsScrollDelegate();

		/// <summary>
		/// Zdarzenie przegl¹dania pól tak¹my
		/// </summary>
		private OnTapeFieldsScrollDelegate m_OnTapeFieldsScroll = null;

		/// <summary>
		/// While true, the scroll buttons stay disabled and input editors are read-only;
		/// LockControl sets it and GetNewTextField and the FirstVisibleFieldIndex setter read it.
		/// </summary>
		public bool m_IsControlLocked = false;

		/// <summary>
		/// Blocks RedrawControls until the designer code has created the buttons and templates
		/// whose positions it reads.
		/// </summary>
		private bool m_IsLoading = true;
		/// <summary>
		/// Starts true, so controls built before a tape is bound use the input templates.
		/// </summary>
		private bool m_IsItInputTape = true;

		private bool m_IsInEditMode = true;
		/// <summary>
		/// ControlSet items for slot 0 upward; may hold more items than m_ControlsCount only until
		/// RemoveNeedlessControls trims them.
		/// </summary>
		private ArrayList m_Controls = new ArrayList();

		private int m_ControlsCount = 5;

		/// <summary>
		/// Kontrolka - wyœwietlanie taœmy wejœciowej lub wyjœciowej
		/// </summary>
		public TapeView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Cleared before InitControl so that its RedrawControls call actually builds the
			// slots.
			m_IsLoading = false;

			InitControl(null);
		}

		/// <summary>
		/// Inicjalizuje view
		/// </summary>
		/// <param name="tape">Taœma</param>
		public void InitControl(BaseTape tape)
		{
			// A null tape keeps the current tape and mode, so the constructor's call only builds
			// the slots.
			if (tape!=null)
			{
				m_Tape = tape;
				m_IsItInputTape = (tape is InputTape);
			}

			// Redraw must come first: the FirstVisibleFieldIndex setter refills every slot and
			// needs m_Controls filled to m_ControlsCount.
			RedrawControls();
			FirstVisibleFieldIndex = 0;
		}

		/// <summary>
		/// Pobiera przypisan¹ taœmê
		/// </summary>
		public BaseTape Tape
		{
			get
			{
				return m_Tape;
			}
			set
			{
				// Unlike InitControl this does not change the input or output mode or reset the
				// window; it only refills the slots.
				m_Tape = value;
				UpdateDataFromTape();
			}
		}

		/// <summary>
		/// Pobiera lub ustawia pierwsze pole widoczne wœród komórek taœmy
		/// </summary>
		/// <remarks>
		/// Po zmianie nastêpuje update widoku
		/// </remarks>
		private int FirstVisibleFieldIndex
		{
			get
			{
				return m_FirstVisibleFieldIndex;
			}
			set
			{
				// Only the lower bound is clamped, so pressing left at 0 stays at 0; there is no
				// upper limit.
				value = System.Math.Max(value, 0);

				m_FirstVisibleFieldIndex = value;
				// The left and start buttons are disabled when the view is at field 0 or locked;
				// LockControl keeps this rule when unlocking.
				goLeft.Enabled = (value!=0) && !m_IsControlLocked;
				goToBegin.Enabled = (value!=0) && !m_IsControlLocked;

				// The refill and the scroll event run on every assignment, even when the value is
				// unchanged.
				UpdateDataFromTape();

				if (m_OnTapeFieldsScroll!=null)
				{
					m_OnTapeFieldsScroll();
				}
			}
		}

		/// <summary>
		/// Zdarzenie przegl¹dania taœmy (przewiniêciu)
		/// </summary>
		public event OnTapeFieldsScrollDelegate OnTapeFieldsScroll
		{
			// Synchronized accessors lock on this instance while the handler list changes.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_OnTapeFieldsScroll += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_OnTapeFieldsScroll -= value;
			}
		}

		/// <summary>
		/// Aktualizacja kontek w
		/// </summary>
		public void UpdateDataFromTape()
		{
			for (int index=0;index<m_ControlsCount; index++)
			{
				// Field index is window offset plus slot; with no tape or a null value the editor
				// is left blank.
				Integer value = (m_Tape==null) ? null : m_Tape[FirstVisibleFieldIndex + index];
				ControlSet set = m_Controls[index] as ControlSet;

				// Labels show 1-based numbers, so slot 0 at offset 5 shows "6".
				set.Label.Text = (FirstVisibleFieldIndex + index + 1).ToString();
				set.Editor.Text = (value==null) ? null : value.ToString();
			}
		}

		/// <summary>
		/// Wyjœcie z trybu edycji view
		/// </summary>
		public void ExitEditMode()
		{
			for (int index=0;index<m_ControlsCount; index++)
			{
				ControlSet set = m_Controls[index] as ControlSet;
				// Ends any edit still open; for input slots this runs the AfterExitEditMode
				// handler, which stores the text in the tape.
				if (set.Editor.Editor.IsInEditMode)
					set.Editor.Editor.ExitEditMode(true, true);
			}
		}

		/// <summary>
		/// Pobiera pozycje wproawdzania na taœmie
		/// </summary>
		/// <param name="fieldIndex">Pole w taœmie</param>
		public Point GetTapeFieldPosition(int fieldIndex)
		{
			return GetTapeFieldPosition(fieldIndex, false);
		}

		/// <summary>
		/// Pobiera pozycjê numeru pola na taœmie
		/// </summary>
		/// <param name="fieldIndex">Pole w taœmie</param>
		public Point GetTapeFieldNumberPosition(int fieldIndex)
		{
			return GetTapeFieldPosition(fieldIndex, true);
		}

		private Point GetTapeFieldPosition(int fieldIndex, bool getNumberPosition)
		{
			// Fields outside the window give (-1, -1); with offset 5 and 5 slots only fields 5 to
			// 9 have a position.
			if (fieldIndex<FirstVisibleFieldIndex || fieldIndex>=FirstVisibleFieldIndex + m_ControlsCount)
				return new Point(-1, -1);	// takiego pola nie ma!

			ControlSet set = m_Controls[fieldIndex - FirstVisibleFieldIndex] as ControlSet;

			// Horizontal centre of the slot's editor, relative to this control; Left below turns
			// it into the parent's coordinates.
			int pos = set.Editor.Left + set.Editor.Width/2;
			int top = this.Top;
			// For the input tape the editor point is on the bottom edge and the number point on
			// the top edge; the output tape is the other way round.
			if ((m_IsItInputTape && !getNumberPosition) || (!m_IsItInputTape && getNumberPosition))
				top+=this.Height;

			return new Point(this.Left + pos, top);
		}


		/// <summary>
		/// Numer aktualnego pola taœmy
		/// </summary>
		public int CurrentFieldIndex
		{
			get
			{
				// -1 stands for no bound tape.
				if (m_Tape==null)
					return -1;

				return m_Tape.CurrentFieldIndex;
			}
		}

		/// <summary>
		/// Sprawdza czy pole aktualne jest widoczne
		/// </summary>
		/// <remarks>Je¿eli nie jest widoczne przewija widok</remarks>
		public void EnsureCurrentTapeFieldIsVisible()
		{
			if (m_Tape==null)
				return;

			// Scrolls only as far as needed: with offset 0, 5 slots and current field 12 the
			// offset becomes 12 - 5 + 1 = 8, making 12 the last visible slot.
			if (m_Tape.CurrentFieldIndex < FirstVisibleFieldIndex)
				FirstVisibleFieldIndex = m_Tape.CurrentFieldIndex;
			if (m_Tape.CurrentFieldIndex >= FirstVisibleFieldIndex + m_ControlsCount)
				FirstVisibleFieldIndex	 = m_Tape.CurrentFieldIndex - m_ControlsCount + 1;
		}

		/// <summary>
		/// Okreœla czy control jest w trybie edycji
		/// </summary>
		public bool IsInEditMode
		{
			get {return m_IsInEditMode;}
			set {m_IsInEditMode = value;}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TapeView));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			this.labelTemplateOutput = new Infragistics.Win.Misc.UltraLabel();
			this.fieldTemplateOutput = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.labelTemplateInput = new Infragistics.Win.Misc.UltraLabel();
			this.fieldTemplateInput = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.goToBegin = new Infragistics.Win.Misc.UltraButton();
			this.goLeft = new Infragistics.Win.Misc.UltraButton();
			this.goRight = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.fieldTemplateOutput)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fieldTemplateInput)).BeginInit();
			this.SuspendLayout();
			// 
			// labelTemplateOutput
			// 
			this.labelTemplateOutput.AccessibleDescription = resources.GetString("labelTemplateOutput.AccessibleDescription");
			this.labelTemplateOutput.AccessibleName = resources.GetString("labelTemplateOutput.AccessibleName");
			this.labelTemplateOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelTemplateOutput.Anchor")));
			appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance1.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
			appearance1.FontData.Name = resources.GetString("resource.Name");
			appearance1.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance1.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
			appearance1.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
			appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance1.TextTrimming = Infragistics.Win.TextTrimming.Word;
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.labelTemplateOutput.Appearance = appearance1;
			this.labelTemplateOutput.AutoSize = ((bool)(resources.GetObject("labelTemplateOutput.AutoSize")));
			this.labelTemplateOutput.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labelTemplateOutput.BackgroundImage")));
			this.labelTemplateOutput.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelTemplateOutput.Dock")));
			this.labelTemplateOutput.Enabled = ((bool)(resources.GetObject("labelTemplateOutput.Enabled")));
			this.labelTemplateOutput.Font = ((System.Drawing.Font)(resources.GetObject("labelTemplateOutput.Font")));
			this.labelTemplateOutput.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelTemplateOutput.ImeMode")));
			this.labelTemplateOutput.Location = ((System.Drawing.Point)(resources.GetObject("labelTemplateOutput.Location")));
			this.labelTemplateOutput.Name = "labelTemplateOutput";
			this.labelTemplateOutput.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelTemplateOutput.RightToLeft")));
			this.labelTemplateOutput.Size = ((System.Drawing.Size)(resources.GetObject("labelTemplateOutput.Size")));
			this.labelTemplateOutput.TabIndex = ((int)(resources.GetObject("labelTemplateOutput.TabIndex")));
			this.labelTemplateOutput.Text = resources.GetString("labelTemplateOutput.Text");
			this.labelTemplateOutput.Visible = ((bool)(resources.GetObject("labelTemplateOutput.Visible")));
			this.labelTemplateOutput.WrapText = false;
			// 
			// fieldTemplateOutput
			// 
			this.fieldTemplateOutput.AccessibleDescription = resources.GetString("fieldTemplateOutput.AccessibleDescription");
			this.fieldTemplateOutput.AccessibleName = resources.GetString("fieldTemplateOutput.AccessibleName");
			this.fieldTemplateOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fieldTemplateOutput.Anchor")));
			appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
			appearance2.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString1");
			appearance2.FontData.Name = resources.GetString("resource.Name1");
			appearance2.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
			appearance2.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString1");
			appearance2.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
			appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance2.TextTrimming = Infragistics.Win.TextTrimming.Word;
			appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.fieldTemplateOutput.Appearance = appearance2;
			this.fieldTemplateOutput.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fieldTemplateOutput.BackgroundImage")));
			this.fieldTemplateOutput.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.fieldTemplateOutput.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fieldTemplateOutput.Dock")));
			this.fieldTemplateOutput.Enabled = ((bool)(resources.GetObject("fieldTemplateOutput.Enabled")));
			this.fieldTemplateOutput.Font = ((System.Drawing.Font)(resources.GetObject("fieldTemplateOutput.Font")));
			this.fieldTemplateOutput.HideSelection = false;
			this.fieldTemplateOutput.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fieldTemplateOutput.ImeMode")));
			this.fieldTemplateOutput.Location = ((System.Drawing.Point)(resources.GetObject("fieldTemplateOutput.Location")));
			this.fieldTemplateOutput.Name = "fieldTemplateOutput";
			this.fieldTemplateOutput.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fieldTemplateOutput.RightToLeft")));
			this.fieldTemplateOutput.Size = ((System.Drawing.Size)(resources.GetObject("fieldTemplateOutput.Size")));
			this.fieldTemplateOutput.TabIndex = ((int)(resources.GetObject("fieldTemplateOutput.TabIndex")));
			this.fieldTemplateOutput.Text = resources.GetString("fieldTemplateOutput.Text");
			this.fieldTemplateOutput.Visible = ((bool)(resources.GetObject("fieldTemplateOutput.Visible")));
			// 
			// labelTemplateInput
			// 
			this.labelTemplateInput.AccessibleDescription = resources.GetString("labelTemplateInput.AccessibleDescription");
			this.labelTemplateInput.AccessibleName = resources.GetString("labelTemplateInput.AccessibleName");
			this.labelTemplateInput.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelTemplateInput.Anchor")));
			appearance3.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
			appearance3.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString2");
			appearance3.FontData.Name = resources.GetString("resource.Name2");
			appearance3.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
			appearance3.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString2");
			appearance3.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString2");
			appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance3.TextTrimming = Infragistics.Win.TextTrimming.Word;
			appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.labelTemplateInput.Appearance = appearance3;
			this.labelTemplateInput.AutoSize = ((bool)(resources.GetObject("labelTemplateInput.AutoSize")));
			this.labelTemplateInput.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labelTemplateInput.BackgroundImage")));
			this.labelTemplateInput.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelTemplateInput.Dock")));
			this.labelTemplateInput.Enabled = ((bool)(resources.GetObject("labelTemplateInput.Enabled")));
			this.labelTemplateInput.Font = ((System.Drawing.Font)(resources.GetObject("labelTemplateInput.Font")));
			this.labelTemplateInput.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelTemplateInput.ImeMode")));
			this.labelTemplateInput.Location = ((System.Drawing.Point)(resources.GetObject("labelTemplateInput.Location")));
			this.labelTemplateInput.Name = "labelTemplateInput";
			this.labelTemplateInput.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelTemplateInput.RightToLeft")));
			this.labelTemplateInput.Size = ((System.Drawing.Size)(resources.GetObject("labelTemplateInput.Size")));
			this.labelTemplateInput.TabIndex = ((int)(resources.GetObject("labelTemplateInput.TabIndex")));
			this.labelTemplateInput.Text = resources.GetString("labelTemplateInput.Text");
			this.labelTemplateInput.Visible = ((bool)(resources.GetObject("labelTemplateInput.Visible")));
			this.labelTemplateInput.WrapText = false;
			// 
			// fieldTemplateInput
			// 
			this.fieldTemplateInput.AccessibleDescription = resources.GetString("fieldTemplateInput.AccessibleDescription");
			this.fieldTemplateInput.AccessibleName = resources.GetString("fieldTemplateInput.AccessibleName");
			this.fieldTemplateInput.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fieldTemplateInput.Anchor")));
			appearance4.FontData.BoldAsString = resources.GetString("resource.BoldAsString3");
			appearance4.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString3");
			appearance4.FontData.Name = resources.GetString("resource.Name3");
			appearance4.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints3")));
			appearance4.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString3");
			appearance4.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString3");
			appearance4.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance4.TextTrimming = Infragistics.Win.TextTrimming.Word;
			appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.fieldTemplateInput.Appearance = appearance4;
			this.fieldTemplateInput.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fieldTemplateInput.BackgroundImage")));
			this.fieldTemplateInput.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.fieldTemplateInput.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fieldTemplateInput.Dock")));
			this.fieldTemplateInput.Enabled = ((bool)(resources.GetObject("fieldTemplateInput.Enabled")));
			this.fieldTemplateInput.Font = ((System.Drawing.Font)(resources.GetObject("fieldTemplateInput.Font")));
			this.fieldTemplateInput.HideSelection = false;
			this.fieldTemplateInput.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fieldTemplateInput.ImeMode")));
			this.fieldTemplateInput.Location = ((System.Drawing.Point)(resources.GetObject("fieldTemplateInput.Location")));
			this.fieldTemplateInput.Name = "fieldTemplateInput";
			this.fieldTemplateInput.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fieldTemplateInput.RightToLeft")));
			this.fieldTemplateInput.Size = ((System.Drawing.Size)(resources.GetObject("fieldTemplateInput.Size")));
			this.fieldTemplateInput.TabIndex = ((int)(resources.GetObject("fieldTemplateInput.TabIndex")));
			this.fieldTemplateInput.Text = resources.GetString("fieldTemplateInput.Text");
			this.fieldTemplateInput.Visible = ((bool)(resources.GetObject("fieldTemplateInput.Visible")));
			// 
			// goToBegin
			// 
			this.goToBegin.AccessibleDescription = resources.GetString("goToBegin.AccessibleDescription");
			this.goToBegin.AccessibleName = resources.GetString("goToBegin.AccessibleName");
			this.goToBegin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("goToBegin.Anchor")));
			appearance5.Image = resources.GetObject("appearance5.Image");
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.goToBegin.Appearance = appearance5;
			this.goToBegin.AutoSize = ((bool)(resources.GetObject("goToBegin.AutoSize")));
			this.goToBegin.BackColor = System.Drawing.Color.LightBlue;
			this.goToBegin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("goToBegin.BackgroundImage")));
			this.goToBegin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("goToBegin.Dock")));
			this.goToBegin.Enabled = ((bool)(resources.GetObject("goToBegin.Enabled")));
			this.goToBegin.Font = ((System.Drawing.Font)(resources.GetObject("goToBegin.Font")));
			this.goToBegin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("goToBegin.ImeMode")));
			this.goToBegin.Location = ((System.Drawing.Point)(resources.GetObject("goToBegin.Location")));
			this.goToBegin.Name = "goToBegin";
			this.goToBegin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("goToBegin.RightToLeft")));
			this.goToBegin.Size = ((System.Drawing.Size)(resources.GetObject("goToBegin.Size")));
			this.goToBegin.SupportThemes = false;
			this.goToBegin.TabIndex = ((int)(resources.GetObject("goToBegin.TabIndex")));
			this.goToBegin.Text = resources.GetString("goToBegin.Text");
			this.goToBegin.Visible = ((bool)(resources.GetObject("goToBegin.Visible")));
			this.goToBegin.Click += new System.EventHandler(this.goToBegin_Click);
			// 
			// goLeft
			// 
			this.goLeft.AccessibleDescription = resources.GetString("goLeft.AccessibleDescription");
			this.goLeft.AccessibleName = resources.GetString("goLeft.AccessibleName");
			this.goLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("goLeft.Anchor")));
			appearance6.Image = resources.GetObject("appearance6.Image");
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.goLeft.Appearance = appearance6;
			this.goLeft.AutoRepeat = true;
			this.goLeft.AutoRepeatDelay = 400;
			this.goLeft.AutoSize = ((bool)(resources.GetObject("goLeft.AutoSize")));
			this.goLeft.BackColor = System.Drawing.Color.LightBlue;
			this.goLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("goLeft.BackgroundImage")));
			this.goLeft.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("goLeft.Dock")));
			this.goLeft.Enabled = ((bool)(resources.GetObject("goLeft.Enabled")));
			this.goLeft.Font = ((System.Drawing.Font)(resources.GetObject("goLeft.Font")));
			this.goLeft.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("goLeft.ImeMode")));
			this.goLeft.Location = ((System.Drawing.Point)(resources.GetObject("goLeft.Location")));
			this.goLeft.Name = "goLeft";
			this.goLeft.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("goLeft.RightToLeft")));
			this.goLeft.Size = ((System.Drawing.Size)(resources.GetObject("goLeft.Size")));
			this.goLeft.SupportThemes = false;
			this.goLeft.TabIndex = ((int)(resources.GetObject("goLeft.TabIndex")));
			this.goLeft.Text = resources.GetString("goLeft.Text");
			this.goLeft.Visible = ((bool)(resources.GetObject("goLeft.Visible")));
			this.goLeft.Click += new System.EventHandler(this.goLeft_Click);
			// 
			// goRight
			// 
			this.goRight.AccessibleDescription = resources.GetString("goRight.AccessibleDescription");
			this.goRight.AccessibleName = resources.GetString("goRight.AccessibleName");
			this.goRight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("goRight.Anchor")));
			appearance7.Image = resources.GetObject("appearance7.Image");
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.goRight.Appearance = appearance7;
			this.goRight.AutoRepeat = true;
			this.goRight.AutoRepeatDelay = 400;
			this.goRight.AutoSize = ((bool)(resources.GetObject("goRight.AutoSize")));
			this.goRight.BackColor = System.Drawing.Color.LightBlue;
			this.goRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("goRight.BackgroundImage")));
			this.goRight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("goRight.Dock")));
			this.goRight.Enabled = ((bool)(resources.GetObject("goRight.Enabled")));
			this.goRight.Font = ((System.Drawing.Font)(resources.GetObject("goRight.Font")));
			this.goRight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("goRight.ImeMode")));
			this.goRight.Location = ((System.Drawing.Point)(resources.GetObject("goRight.Location")));
			this.goRight.Name = "goRight";
			this.goRight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("goRight.RightToLeft")));
			this.goRight.Size = ((System.Drawing.Size)(resources.GetObject("goRight.Size")));
			this.goRight.SupportThemes = false;
			this.goRight.TabIndex = ((int)(resources.GetObject("goRight.TabIndex")));
			this.goRight.Text = resources.GetString("goRight.Text");
			this.goRight.Visible = ((bool)(resources.GetObject("goRight.Visible")));
			this.goRight.Click += new System.EventHandler(this.goRight_Click);
			// 
			// TapeView
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.LightSkyBlue;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.goRight);
			this.Controls.Add(this.goLeft);
			this.Controls.Add(this.goToBegin);
			this.Controls.Add(this.labelTemplateInput);
			this.Controls.Add(this.fieldTemplateInput);
			this.Controls.Add(this.labelTemplateOutput);
			this.Controls.Add(this.fieldTemplateOutput);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "TapeView";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Resize += new System.EventHandler(this.TapeView_Resize);
			((System.ComponentModel.ISupportInitialize)(this.fieldTemplateOutput)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fieldTemplateInput)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Kontrolki
		/// <summary>
		/// Pobiera lub ustawia ilosc komorek wyswietlanych w kontrolce
		/// </summary>
		public int ControlsCount
		{
			get {return m_ControlsCount;}
			set
			{
				// Clamped to 1..20; setting 0 gives 1 and 30 gives 20.
				value = System.Math.Max(value, 1);
				value = System.Math.Min(value, 20);

				if (value!=m_ControlsCount)
				{
					m_ControlsCount = value;
					// Surplus slots are removed before redrawing, and RedrawControls creates any
					// missing ones, so m_Controls ends with exactly the new count.
					RemoveNeedlessControls();
					RedrawControls();
					UpdateDataFromTape();
				}
			}
		}

		private void TapeView_Resize(object sender, System.EventArgs e)
		{
			RedrawControls();
		}

		private void RemoveNeedlessControls()
		{
			// With 7 sets and a count of 5 the difference is 2, so sets 5 and 6 are disposed and
			// then cut from the list.
			int differenece = m_Controls.Count - m_ControlsCount;
			if (differenece<=0) return;

			for (int i=m_ControlsCount;i<m_Controls.Count;i++)
			{
				ControlSet set  = m_Controls[i] as ControlSet;
				RemoveControlSet(set);
			}

			m_Controls.RemoveRange(m_ControlsCount, differenece);
		}

		/// <summary>
		/// Usuwa zestaw kontrolek z kontrolki
		/// </summary>
		/// <param name="controlSet">Zestaw kontrolek do usuniêcia</param>
		private void RemoveControlSet(ControlSet controlSet)
		{
			// RedrawControls subscribes this handler only in input mode, so it is removed only in
			// input mode.
			if (m_IsItInputTape)
				controlSet.Editor.AfterExitEditMode -= new System.EventHandler(this.fieldTemplateInput_AfterExitEditMode);

			this.Controls.Remove(controlSet.Label);
			this.Controls.Remove(controlSet.Editor);
			controlSet.Label.Dispose();
			controlSet.Editor.Dispose();
		}

		/// <summary>
		/// Przerysowanie kontrolek
		/// </summary>
		private void RedrawControls()
		{
			// Also entered on every Resize, where existing slots are only moved and resized.
			if (m_IsLoading)
				return;

			// deklaracje galobalne dla petli
			int width, x, slotX;

			// Width between the right edge of the left button and the right button, less one pixel
			// and one margin.
			int availableSpace = goRight.Location.X - (goLeft.Location.X + goLeft.Width) - 1 - m_ControlsMargin;

			UltraLabel label;
			UltraTextEditor editor;
			ControlSet controlSet;

			this.SuspendLayout();

			// Example: goLeft at X 20, width 20, goRight at X 300 gives 300 - 40 - 1 - 2 = 257;
			// with 5 slots each is 257/5 - 2 = 49 wide, starting at X 42.
			width = availableSpace / m_ControlsCount - m_ControlsMargin;
			x =  goLeft.Location.X + goLeft.Width + m_ControlsMargin;
			slotX = x;

			for (int i=0;i<m_ControlsCount;i++)
			{
				if (i==m_ControlsCount-1)
				{
					// The last slot takes whatever integer division left over: in the example it
					// starts at 246 and gets 257 - 204 - 2 = 51.
					width = availableSpace - (slotX - x) - m_ControlsMargin;
				}

				label = GetNewLabel(i, slotX, width, m_IsItInputTape);
				editor = GetNewTextField(i, slotX, width, m_IsItInputTape);

				// Only slots beyond the current list are registered; existing ones were only
				// repositioned by GetNewLabel and GetNewTextField.
				if (i>=m_Controls.Count)
				{
					controlSet = new ControlSet(label, editor);
					m_Controls.Add(controlSet);
					this.Controls.Add(label);
					this.Controls.Add(editor);

					// Dodaje obsluge tylko dla taœmy wejœciowej
					if (m_IsItInputTape)
						editor.AfterExitEditMode += new EventHandler(this.fieldTemplateInput_AfterExitEditMode);
				}

				// Advances by the width just given to the label plus the margin, so 42, 93, 144,
				// 195, 246 in the example.
				slotX+= label.Width + m_ControlsMargin;
			}

			this.ResumeLayout(false);
		}

		/// <summary>
		/// Pobiera label o podanym numerze, lub tworzy nowy
		/// </summary>
		/// <param name="controlNr">Numer kontrolki</param>
		/// <param name="isNew">Czy jest nowa</param>
		private UltraLabel TryGetExistingLabelOrCreateNew(int controlNr, out bool isNew)
		{
			// Reuses the label of an existing slot; a new one is returned unattached, and
			// RedrawControls adds it to Controls.
			if (controlNr<m_Controls.Count)
			{
				isNew = false;
				ControlSet set = m_Controls[controlNr] as ControlSet;
				return set.Label;
			}
			else
			{
				isNew = true;
				return new UltraLabel();
			}
		}

		/// <summary>
		/// Pobiera nowy label
		/// </summary>
		/// <param name="controlNr">Numer control³ki</param>
		/// <param name="x">Pozycja X</param>
		/// <param name="width">Szerokoœæ</param>
		/// <param name="prepareForInputTape">Czy label bêdzie prezentowany dla taœmy wejœciowej</param>
		private UltraLabel GetNewLabel(int controlNr, int x, int width, bool prepareForInputTape)
		{
			UltraLabel template = (prepareForInputTape) ? labelTemplateInput : labelTemplateOutput;

			bool isNew;
			UltraLabel label = TryGetExistingLabelOrCreateNew(controlNr, out isNew);

			// Template properties are copied only when a label is created; a reused label keeps
			// them even if the input or output mode has changed since.
			if (isNew)
			{
				label.Enabled = template.Enabled;
				label.Appearance = template.Appearance;
				label.BorderStyleOuter = template.BorderStyleOuter;

				label.Name = "label" + controlNr;
				label.TabIndex = 10 + controlNr;
				label.Text = string.Empty;
				label.WrapText = template.WrapText;
			}

			// Only the top and height follow the template; x and width come from the
			// RedrawControls layout.
			label.Location = new Point(x, template.Top);
			label.Size = new Size(width, template.Height);
			return label;
		}

		/// <summary>
		/// Pobiera textbox o podanym numerze, lub tworzy nowy
		/// </summary>
		/// <param name="controlNr">Numer kontrolki</param>
		/// <param name="isNew">Czy jest nowy</param>
		private UltraTextEditor TryGetExistingEditorOrCreateNew(int controlNr, out bool isNew)
		{
			if (controlNr<m_Controls.Count)
			{
				isNew = false;
				ControlSet set = m_Controls[controlNr] as ControlSet;
				return set.Editor;
			}
			else
			{
				isNew = true;
				return new UltraTextEditor();
			}
		}

		/// <summary>
		/// Pobiera nowy UltraTextEditor
		/// </summary>
		/// <param name="controlNr">Numer control³ki</param>
		/// <param name="x">Pozycja X</param>
		/// <param name="width">Szerokoœæ</param>
		/// <param name="prepareForInputTape">Czy textbox bêdzie prezentowany w taœmie wejœciowej</param>
		private UltraTextEditor GetNewTextField(int controlNr, int x, int width, bool prepareForInputTape)
		{
			UltraTextEditor template = (prepareForInputTape) ? fieldTemplateInput : fieldTemplateOutput;

			bool isNew;
			UltraTextEditor editor = TryGetExistingEditorOrCreateNew(controlNr, out isNew);

			// As with labels, template properties are copied only to newly created editors.
			if (isNew)
			{
				editor.BeginInit();

				editor.NullText = template.NullText;
				editor.NullTextAppearance = template.NullTextAppearance;

				editor.MaxLength = template.MaxLength;
				editor.Enabled = template.Enabled;
				editor.Appearance = template.Appearance;
				editor.BorderStyle = template.BorderStyle;
				editor.TabIndex = 10 + controlNr;
				editor.Name = "field" + controlNr;

				editor.Text = null;
				// The slot number kept here is added to the window offset in the AfterExitEditMode
				// handler to find the tape field.
				editor.Tag = controlNr;				
			}

			// Output editors are always read-only; input editors are overridden below to follow
			// the lock state.
			editor.ReadOnly = !prepareForInputTape;
			editor.Location = new Point(x, template.Top);
			editor.Size = new Size(width, template.Height);

			if (prepareForInputTape)
				editor.ReadOnly = m_IsControlLocked;
			editor.EndInit();
			return editor;
		}
		#endregion

		private void goLeft_Click(object sender, System.EventArgs e)
		{
			// The setter clamps at 0, and goLeft is disabled there anyway.
			FirstVisibleFieldIndex--;
		}

		private void goRight_Click(object sender, System.EventArgs e)
		{
			FirstVisibleFieldIndex++;
		}

		private void goToBegin_Click(object sender, System.EventArgs e)
		{
			FirstVisibleFieldIndex = 0;
		}

		/// <summary>
		/// Wykonuje siê po opuszczeniu zbliorczego textu. Dba o parsowanie i przypisanie do taœmy
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void fieldTemplateInput_AfterExitEditMode(object sender, System.EventArgs e)
		{
			// Ma dwa zadania:
			// 1) zapisanie tekstu do taœmy
			// 2) reparsowanie tekstu w celu przetwowrzenia go na liczbê
			UltraTextEditor editor = sender as UltraTextEditor;
			// Uses the offset at the moment editing ends; a scroll during the edit would shift the
			// target field.
			int field = (int)editor.Tag + FirstVisibleFieldIndex;

			if (m_Tape!=null)
				m_Tape[field] = Integer.GetParsedInteger(editor.Text);
			// Text is rewritten in its parsed form even with no tape bound.
			editor.Text = Integer.GetParsedIntegerAsString(editor.Text);
		}

		/// <summary>
		/// zawiesza dostêp do obiektu
		/// </summary>
		/// <param name="lockControl"></param>
		public void LockControl(bool lockControl)
		{
			m_IsControlLocked = lockControl;
			
			if(lockControl)
			{
				goLeft.Enabled = false;
				goRight.Enabled = false;
				goToBegin.Enabled = false;
			}
			else
			{
				// The right button has no end limit, so it is always enabled on unlock; the other
				// two follow the offset rule.
				goRight.Enabled = true;
				goLeft.Enabled = (FirstVisibleFieldIndex!=0);
				goToBegin.Enabled = (FirstVisibleFieldIndex!=0);
			}
			
			// Output editors are read-only regardless of the lock, so only input editors are
			// toggled.
			if (m_IsItInputTape)
			{
				for (int i=0;i<m_ControlsCount;i++)
				{
					ControlSet set = m_Controls[i] as ControlSet;
					set.Editor.ReadOnly = lockControl;
				}
			}
		}

		/// <summary>
		/// Uaktualniawyglad kontrolki
		/// </summary>
		/// <param name="options"></param>
		public void UpdateUI(RAMOptions options)
		{
			if (m_IsItInputTape)
			{
				goLeft.Appearance.BackColor = options.AppearanceSettings.InputTapeViewButtonBackColour;
				goRight.Appearance.BackColor = options.AppearanceSettings.InputTapeViewButtonBackColour;
				goToBegin.Appearance.BackColor = options.AppearanceSettings.InputTapeViewButtonBackColour;

				this.BackColor = options.AppearanceSettings.InputTapeViewBackColour;

				// The template label is updated too, besides each visible slot's label, so both
				// carry the new text colour.
				labelTemplateInput.Appearance.ForeColorDisabled = options.AppearanceSettings.InputTapeViewTextColour;
				for (int i=0;i<m_ControlsCount;i++)
				{
					ControlSet set = m_Controls[i] as ControlSet;
					set.Label.Appearance.ForeColorDisabled = options.AppearanceSettings.InputTapeViewTextColour;
				}
			}
			else
			{
				goLeft.Appearance.BackColor = options.AppearanceSettings.OutputTapeViewButtonBackColour;
				goRight.Appearance.BackColor = options.AppearanceSettings.OutputTapeViewButtonBackColour;
				goToBegin.Appearance.BackColor = options.AppearanceSettings.OutputTapeViewButtonBackColour;

				this.BackColor = options.AppearanceSettings.OutputTapeViewBackColour;

				labelTemplateOutput.Appearance.ForeColorDisabled = options.AppearanceSettings.OutputTapeViewTextColour;
				for (int i=0;i<m_ControlsCount;i++)
				{
					ControlSet set = m_Controls[i] as ControlSet;
					set.Label.Appearance.ForeColorDisabled = options.AppearanceSettings.OutputTapeViewTextColour;
				}
			}
		}
	}
}
