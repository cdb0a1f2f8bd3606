/*
 * Runs a spell-check dialog. It shows the text being checked, colors the current misspelled range
 * red and lists suggestions, and it turns button clicks into add, ignore and change events that
 * carry the highlighted word and its start offset. Callers should set TextBeingSpelled before
 * HighlightedRange, because the range indexes into that text and the handlers later cut the word
 * out of it with Substring. The constructor creates an options dialog and subscribes to it.
 * Options changed there are stored here and re-raised through OptionsChanged. Closing only hides
 * the form, so the same instance and its options window can be shown again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NHunspellComponent.Spelling.Events;
using NHunspellComponent.Spelling.Interfaces;
using System.ComponentModel;
using NHunspellComponent.SupportClasses;

namespace NHunspellComponent.Spelling
{
    /// <summary>
    /// SpellingForm class
    /// </summary>
    public class dlgSpellingForm : Repository.dlgBase, ISpellingWindow
    {
        /// <summary>
        /// Event for Add
        /// </summary>
        public event NHunspellWrapper.AddedWordHandler AdddedWord;
		
        /// <summary>
        /// Event for Ignore
        /// </summary>
        public event NHunspellWrapper.IgnoredWordHandler IgnoredWord;

        /// <summary>
        /// Event for Change
        /// </summary>
        public event NHunspellWrapper.ChangedWordHandler ChangedWord;

        /// <summary>
        /// Form caller
        /// </summary>
        public Repository.dlgBase Caller { get; set; }

        /// <summary>
        /// Spelling window for spell-checked options
        /// </summary>
        private ISpellingOptionsWindow mOptionsWindow;

        /// <summary>
        /// Currently highlighted range
        /// </summary>
        private CharacterRange mHighlightedRange;

        /// <summary>
        /// Options of the current editor
        /// </summary>
        private Options mOptions;

        #region events
        /// <summary>
        /// Raised by MyOptionsChanged with the same Options object that the options window
        /// reported.
        /// </summary>
        public event Options.OptionsChangedHandle OptionsChanged;
        #endregion

        /// <summary>
        /// Set text to be spell-checked
        /// </summary>
        public string TextBeingSpelled
        {
            set { rtbWord.Text = value; }
        }

        /// <summary>
        /// Set highlighted range
        /// </summary>
        public CharacterRange HighlightedRange
        {
            set
            {
                // Paints all text black so that only the new range ends up red, then colors the
                // range and collapses the selection just after it. For example, First 4 and Length
                // 5 leave the caret at 9, which the handlers' ScrollToCaret then brings into view.
                rtbWord.Select(0, rtbWord.Text.Length);
                rtbWord.SelectionColor = Color.Black;
                rtbWord.Select(value.First, value.Length);
                rtbWord.SelectionColor = Color.Red;
                rtbWord.Select(value.First + value.Length, 0);
                // The handlers reuse this range to extract the word, so a range outside the text
                // makes their Substring calls throw ArgumentOutOfRangeException.
                mHighlightedRange = value;
            }
        }

        /// <summary>
        /// Set suggestions
        /// </summary>
        public List<string> SuggestionsInBox
        {
            set
            {
                // An empty list gets a single placeholder item, so selecting index 0 below always
                // has an item to select. The placeholder then disables the change buttons through
                // lwSuggestions_SelectedValueChanged.
                lwSuggestions.Items.Clear();

                if (value.Count != 0)
                {
                    // Populate list
                    lwSuggestions.Items.AddRange(value.ToArray());
                }
                else
                {
                    // Populate list with NoSuggestions
                    lwSuggestions.Items.Add(Constants.NoSuggestions);
                }

                // Highlight first list item
                lwSuggestions.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Get/set OptionsWindow
        /// </summary>
        public ISpellingOptionsWindow OptionsWindow
        {
            get
            {
                return mOptionsWindow;
            }
            set
            {
                mOptionsWindow = value;
            }
        }

        /// <summary>
        /// Set Options of the Current Editor
        /// </summary>
        public Options OptionsOfCurEditor
        {
            set
            {
                // Passed to the options window when Options is clicked, and replaced whenever that
                // window reports a change.
                mOptions = value;
            }
        }

        
        /// <summary>
        /// Default constructor
        /// </summary>
        public dlgSpellingForm()
        {
            InitializeComponent();
            // One options window is created per form and wired before use. It gets this form as
            // its Caller.
            OptionsWindow = new dlgSpellingOptions();
            OptionsWindow.OptionsChanged += new Options.OptionsChangedHandle(OptionsWindow_OptionsChanged);
			OptionsWindow.Caller = this;
        }

        /// <summary>
        /// OnIgnore handler
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event data</param>
        private void OnIgnore(object sender, System.EventArgs e)
        {
            if (IgnoredWord != null)
            {
                // The false flag marks a single ignore, as opposed to true in OnIgnoreAll.
                IgnoredWord(sender, new IgnoreEventArgs(rtbWord.Text.Substring(mHighlightedRange.First, mHighlightedRange.Length), mHighlightedRange.First, false));
            }
        }

        /// <summary>
        /// OnIgnoreAll handler
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event data</param>
        private void OnIgnoreAll(object sender, System.EventArgs e)
        {
            if (IgnoredWord != null)
            {
                IgnoredWord(sender, new IgnoreEventArgs(rtbWord.Text.Substring(mHighlightedRange.First, mHighlightedRange.Length), mHighlightedRange.First, true));
            }
			// Runs after the event, so if a handler set a new highlight, the view scrolls to the
			// caret that the setter left after the new word.
			rtbWord.ScrollToCaret();
        }

        /// <summary>
        /// OnAddToDictionary handler
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event data</param>
        private void OnAddToDictionary(object sender, System.EventArgs e)
        {
            if (AdddedWord != null)
            {
                // Sends the highlighted word and its offset without a scope flag.
                AdddedWord(sender, new SpellingEventArgs(rtbWord.Text.Substring(mHighlightedRange.First, mHighlightedRange.Length), mHighlightedRange.First));
            }
        }

        /// <summary>
        /// OnChange handler
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event data</param>
        private void OnChange(object sender, System.EventArgs e)
        {
            // Nothing to change if no suggestions available
            if (ChangedWord == null || (string)lwSuggestions.SelectedItem == Constants.NoSuggestions)
            {
                // ... so just ignore word
                OnIgnore(sender, e);
            }
            else
            {
                // Reached only when a subscriber exists and a real suggestion is selected. It
                // sends the old word, its offset, the chosen replacement and false for this
                // occurrence only. Otherwise the code above falls back to OnIgnore.
                ChangedWord(sender, new ChangeEventArgs(rtbWord.Text.Substring(mHighlightedRange.First, mHighlightedRange.Length), mHighlightedRange.First, (string)lwSuggestions.SelectedItem, false));
            }
			rtbWord.ScrollToCaret();
        }

        /// <summary>
        /// On Change All Handler
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Data</param>
        private void OnChangeAll(object sender, System.EventArgs e)
        {
            // Nothing to change if no suggestions available
            if (ChangedWord == null || (string)lwSuggestions.SelectedItem == Constants.NoSuggestions)
            {
                // ... so just ignore word
                OnIgnoreAll(sender, e);
            }
            else
            {
                // Same as OnChange, but the true flag asks for every occurrence. The fallback
                // above goes to OnIgnoreAll instead.
                ChangedWord(sender, new ChangeEventArgs(rtbWord.Text.Substring(mHighlightedRange.First, mHighlightedRange.Length), mHighlightedRange.First, (string)lwSuggestions.SelectedItem, true));
            }
			rtbWord.ScrollToCaret();
        }

        private void cmdOptions_Click(object sender, System.EventArgs e)
        {
            // Shows whatever options were last stored. This stays null until OptionsOfCurEditor is
            // set or the options window reports a change.
            OptionsWindow.ShowCurOptionsWindow(mOptions);
        }

        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            // Hiding keeps the form and its state for reuse. The Caller, if set, is brought
            // forward again.
            Hide();
			if (Caller != null) Caller.BringToFront();
        }

        void OptionsWindow_OptionsChanged(Options pOptions)
        {
            // Stored before being forwarded, so the next Options click opens with the changed
            // values.
            mOptions = pOptions;
            MyOptionsChanged(pOptions);
        }

        private void MyOptionsChanged(Options pOptions)
        {
            // Forwards only when something is subscribed.
            if (OptionsChanged != null)
            {
                OptionsChanged(pOptions);
            }
        }

        private void SpellingForm_Load(object sender, System.EventArgs e)
        {
        }

        private void lwSuggestions_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Change and Change All are enabled only while a real suggestion, not the placeholder,
            // is selected.
            bool suggestions = lwSuggestions.SelectedItem.ToString() != Constants.NoSuggestions;
            btnChange.Enabled = suggestions;
            btnChangeAll.Enabled = suggestions;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Behaves the same as cmdClose_Click.
            Hide();
			if (Caller != null) Caller.BringToFront();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out a two-by-two table. The word box is top-left with the ignore-all and add
        /// buttons beside it, and the suggestion list is bottom-left with the change and options
        /// buttons beside it. The right column is fixed at 133 pixels and the rows split 50/50. It
        /// also hides the inherited Cancel button and wires OK to btnOK_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSpellingForm));
            this.lblWord = new pComponents.pLabel();
            this.rtbWord = new System.Windows.Forms.RichTextBox();
            this.lblSuggestions = new pComponents.pLabel();
            this.btnIgnoreAll = new pComponents.pButton();
            this.btnAddToDictionary = new pComponents.pButton();
            this.btnChange = new pComponents.pButton();
            this.btnChangeAll = new pComponents.pButton();
            this.btnOptions = new pComponents.pButton();
            this.lwSuggestions = new pComponents.pListBox();
            this.tlpMain = new pComponents.pTableLayoutPanel();
            this.pnlChangeButtons = new pComponents.pPanel();
            this.pnlSuggestions = new pComponents.pPanel();
            this.pnlSuggestionsBorder = new pComponents.pPanel();
            this.pnlSuggestionsList = new pComponents.pPanel();
            this.pnlIgnoreButtons = new pComponents.pPanel();
            this.pnlWord = new pComponents.pPanel();
            this.pnlWordBorder = new pComponents.pPanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.pnlChangeButtons.SuspendLayout();
            this.pnlSuggestions.SuspendLayout();
            this.pnlSuggestionsBorder.SuspendLayout();
            this.pnlSuggestionsList.SuspendLayout();
            this.pnlIgnoreButtons.SuspendLayout();
            this.pnlWord.SuspendLayout();
            this.pnlWordBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 311);
            this.pPanel1.Size = new System.Drawing.Size(479, 36);
            // 
            // btnOK
            // 
            this.btnOK.Text = NavExport.StringTable.GetString(31295);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(269, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(NavExport.StringTable.GetString(425))));
            this.imlGridMenu.Images.SetKeyName(0, NavExport.StringTable.GetString(472));
            this.imlGridMenu.Images.SetKeyName(1, NavExport.StringTable.GetString(505));
            this.imlGridMenu.Images.SetKeyName(2, NavExport.StringTable.GetString(536));
            this.imlGridMenu.Images.SetKeyName(3, NavExport.StringTable.GetString(573));
            this.imlGridMenu.Images.SetKeyName(4, NavExport.StringTable.GetString(604));
            // 
            // lblWord
            // 
            this.lblWord.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWord.Int1 = 0;
            this.lblWord.Location = new System.Drawing.Point(0, 0);
            this.lblWord.Name = NavExport.StringTable.GetString(515038);
            this.lblWord.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblWord.pText1 = "";
            this.lblWord.pText2 = "";
            this.lblWord.pText3 = "";
            this.lblWord.Size = new System.Drawing.Size(340, 19);
            this.lblWord.TabIndex = 0;
            this.lblWord.Text = NavExport.StringTable.GetString(4632174);
            this.lblWord.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWord.UseCompatibleTextRendering = true;
            // 
            // rtbWord
            // 
            this.rtbWord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbWord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbWord.Location = new System.Drawing.Point(1, 1);
            this.rtbWord.Name = NavExport.StringTable.GetString(4632211);
            this.rtbWord.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rtbWord.Size = new System.Drawing.Size(338, 128);
            this.rtbWord.TabIndex = 1;
            this.rtbWord.Text = "";
            // 
            // lblSuggestions
            // 
            this.lblSuggestions.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSuggestions.Int1 = 0;
            this.lblSuggestions.Location = new System.Drawing.Point(0, 0);
            this.lblSuggestions.Name = NavExport.StringTable.GetString(514859);
            this.lblSuggestions.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblSuggestions.pText1 = "";
            this.lblSuggestions.pText2 = "";
            this.lblSuggestions.pText3 = "";
            this.lblSuggestions.Size = new System.Drawing.Size(340, 18);
            this.lblSuggestions.TabIndex = 3;
            this.lblSuggestions.Text = NavExport.StringTable.GetString(4632234);
            this.lblSuggestions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSuggestions.UseCompatibleTextRendering = true;
            // 
            // btnIgnoreAll
            // 
            this.btnIgnoreAll.Location = new System.Drawing.Point(10, 3);
            this.btnIgnoreAll.Name = NavExport.StringTable.GetString(4632259);
            this.btnIgnoreAll.Size = new System.Drawing.Size(112, 25);
            this.btnIgnoreAll.TabIndex = 2;
            this.btnIgnoreAll.Text = NavExport.StringTable.GetString(4632280);
            this.btnIgnoreAll.UseVisualStyleBackColor = true;
            this.btnIgnoreAll.Click += new System.EventHandler(this.OnIgnoreAll);
            // 
            // btnAddToDictionary
            // 
            this.btnAddToDictionary.Location = new System.Drawing.Point(10, 34);
            this.btnAddToDictionary.Name = NavExport.StringTable.GetString(4632301);
            this.btnAddToDictionary.Size = new System.Drawing.Size(112, 25);
            this.btnAddToDictionary.TabIndex = 2;
            this.btnAddToDictionary.Text = NavExport.StringTable.GetString(4631826);
            this.btnAddToDictionary.UseVisualStyleBackColor = true;
            this.btnAddToDictionary.Click += new System.EventHandler(this.OnAddToDictionary);
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(10, 6);
            this.btnChange.Name = NavExport.StringTable.GetString(4632334);
            this.btnChange.Size = new System.Drawing.Size(112, 25);
            this.btnChange.TabIndex = 2;
            this.btnChange.Text = NavExport.StringTable.GetString(4632349);
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.OnChange);
            // 
            // btnChangeAll
            // 
            this.btnChangeAll.Location = new System.Drawing.Point(10, 38);
            this.btnChangeAll.Name = NavExport.StringTable.GetString(4632368);
            this.btnChangeAll.Size = new System.Drawing.Size(112, 25);
            this.btnChangeAll.TabIndex = 2;
            this.btnChangeAll.Text = NavExport.StringTable.GetString(4632389);
            this.btnChangeAll.UseVisualStyleBackColor = true;
            this.btnChangeAll.Click += new System.EventHandler(this.OnChangeAll);
            // 
            // btnOptions
            // 
            this.btnOptions.Location = new System.Drawing.Point(10, 69);
            this.btnOptions.Name = NavExport.StringTable.GetString(4632410);
            this.btnOptions.Size = new System.Drawing.Size(112, 25);
            this.btnOptions.TabIndex = 2;
            this.btnOptions.Text = NavExport.StringTable.GetString(4632427);
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.cmdOptions_Click);
            // 
            // lwSuggestions
            // 
            this.lwSuggestions.BackColor = System.Drawing.Color.White;
            this.lwSuggestions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lwSuggestions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lwSuggestions.FormattingEnabled = true;
            this.lwSuggestions.ItemHeight = 14;
            this.lwSuggestions.Location = new System.Drawing.Point(0, 0);
            this.lwSuggestions.Name = NavExport.StringTable.GetString(4632448);
            this.lwSuggestions.ScrollAlwaysVisible = true;
            this.lwSuggestions.Size = new System.Drawing.Size(338, 130);
            this.lwSuggestions.TabIndex = 6;
            this.lwSuggestions.TranslateIt = false;
            this.lwSuggestions.SelectedValueChanged += new System.EventHandler(this.lwSuggestions_SelectedValueChanged);
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.tlpMain.Controls.Add(this.pnlChangeButtons, 1, 1);
            this.tlpMain.Controls.Add(this.pnlSuggestions, 0, 1);
            this.tlpMain.Controls.Add(this.pnlIgnoreButtons, 1, 0);
            this.tlpMain.Controls.Add(this.pnlWord, 0, 0);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = NavExport.StringTable.GetString(21569);
            this.tlpMain.RowCount = 2;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.Size = new System.Drawing.Size(479, 311);
            this.tlpMain.TabIndex = 7;
            // 
            // pnlChangeButtons
            // 
            this.pnlChangeButtons.Controls.Add(this.btnChange);
            this.pnlChangeButtons.Controls.Add(this.btnOptions);
            this.pnlChangeButtons.Controls.Add(this.btnChangeAll);
            this.pnlChangeButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChangeButtons.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlChangeButtons.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlChangeButtons.Location = new System.Drawing.Point(349, 158);
            this.pnlChangeButtons.Name = NavExport.StringTable.GetString(13785);
            this.pnlChangeButtons.Size = new System.Drawing.Size(127, 150);
            this.pnlChangeButtons.TabIndex = 3;
            // 
            // pnlSuggestions
            // 
            this.pnlSuggestions.Controls.Add(this.pnlSuggestionsBorder);
            this.pnlSuggestions.Controls.Add(this.lblSuggestions);
            this.pnlSuggestions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSuggestions.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlSuggestions.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlSuggestions.Location = new System.Drawing.Point(3, 158);
            this.pnlSuggestions.Name = NavExport.StringTable.GetString(51753);
            this.pnlSuggestions.Size = new System.Drawing.Size(340, 150);
            this.pnlSuggestions.TabIndex = 2;
            // 
            // pnlSuggestionsBorder
            // 
            this.pnlSuggestionsBorder.BackColor = System.Drawing.Color.DarkGray;
            this.pnlSuggestionsBorder.Controls.Add(this.pnlSuggestionsList);
            this.pnlSuggestionsBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSuggestionsBorder.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlSuggestionsBorder.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlSuggestionsBorder.Location = new System.Drawing.Point(0, 18);
            this.pnlSuggestionsBorder.Name = NavExport.StringTable.GetString(52223);
            this.pnlSuggestionsBorder.Padding = new System.Windows.Forms.Padding(1);
            this.pnlSuggestionsBorder.Size = new System.Drawing.Size(340, 132);
            this.pnlSuggestionsBorder.TabIndex = 7;
            // 
            // pnlSuggestionsList
            // 
            this.pnlSuggestionsList.BackColor = System.Drawing.Color.White;
            this.pnlSuggestionsList.Controls.Add(this.lwSuggestions);
            this.pnlSuggestionsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSuggestionsList.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlSuggestionsList.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlSuggestionsList.Location = new System.Drawing.Point(1, 1);
            this.pnlSuggestionsList.Name = NavExport.StringTable.GetString(73045);
            this.pnlSuggestionsList.Size = new System.Drawing.Size(338, 130);
            this.pnlSuggestionsList.TabIndex = 8;
            // 
            // pnlIgnoreButtons
            // 
            this.pnlIgnoreButtons.Controls.Add(this.btnIgnoreAll);
            this.pnlIgnoreButtons.Controls.Add(this.btnAddToDictionary);
            this.pnlIgnoreButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIgnoreButtons.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlIgnoreButtons.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlIgnoreButtons.Location = new System.Drawing.Point(349, 3);
            this.pnlIgnoreButtons.Name = NavExport.StringTable.GetString(30010);
            this.pnlIgnoreButtons.Size = new System.Drawing.Size(127, 149);
            this.pnlIgnoreButtons.TabIndex = 1;
            // 
            // pnlWord
            // 
            this.pnlWord.Controls.Add(this.pnlWordBorder);
            this.pnlWord.Controls.Add(this.lblWord);
            this.pnlWord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWord.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlWord.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlWord.Location = new System.Drawing.Point(3, 3);
            this.pnlWord.Name = NavExport.StringTable.GetString(29995);
            this.pnlWord.Size = new System.Drawing.Size(340, 149);
            this.pnlWord.TabIndex = 0;
            // 
            // pnlWordBorder
            // 
            this.pnlWordBorder.BackColor = System.Drawing.Color.DarkGray;
            this.pnlWordBorder.Controls.Add(this.rtbWord);
            this.pnlWordBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWordBorder.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlWordBorder.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlWordBorder.Location = new System.Drawing.Point(0, 19);
            this.pnlWordBorder.Name = NavExport.StringTable.GetString(52397);
            this.pnlWordBorder.Padding = new System.Windows.Forms.Padding(1);
            this.pnlWordBorder.Size = new System.Drawing.Size(340, 130);
            this.pnlWordBorder.TabIndex = 2;
            // 
            // dlgSpellingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 347);
            this.ControlBox = true;
            this.Controls.Add(this.tlpMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = NavExport.StringTable.GetString(4632475);
            this.SaveSettings = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = NavExport.StringTable.GetString(4631861);
            this.Load += new System.EventHandler(this.SpellingForm_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tlpMain, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.pnlChangeButtons.ResumeLayout(false);
            this.pnlSuggestions.ResumeLayout(false);
            this.pnlSuggestionsBorder.ResumeLayout(false);
            this.pnlSuggestionsList.ResumeLayout(false);
            this.pnlIgnoreButtons.ResumeLayout(false);
            this.pnlWord.ResumeLayout(false);
            this.pnlWordBorder.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Created in InitializeComponent. At run time only rtbWord, lwSuggestions and the two
        /// change buttons are read or changed.
        /// </summary>
        private pComponents.pLabel lblWord;
        private System.Windows.Forms.RichTextBox rtbWord;
        private pComponents.pLabel lblSuggestions;
        private pComponents.pButton btnIgnoreAll;
        private pComponents.pButton btnAddToDictionary;
        private pComponents.pButton btnChange;
        private pComponents.pButton btnChangeAll;
        private pComponents.pButton btnOptions;
        private pComponents.pListBox lwSuggestions;
        private pComponents.pTableLayoutPanel tlpMain;
        private pComponents.pPanel pnlChangeButtons;
        private pComponents.pPanel pnlSuggestions;
        private pComponents.pPanel pnlIgnoreButtons;
        private pComponents.pPanel pnlWord;
        private pComponents.pPanel pnlWordBorder;
        private pComponents.pPanel pnlSuggestionsBorder;
        private pComponents.pPanel pnlSuggestionsList;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
