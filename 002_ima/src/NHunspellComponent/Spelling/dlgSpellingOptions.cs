/*
 * A dialog for editing spelling options. ShowCurOptionsWindow stores the given Options, loads its
 * three flags into the checkboxes and shows the form modally, and each checkbox change writes its
 * flag back into the stored options. On OK, CloseForm copies those options to
 * GV.gv.SpellingOptions and raises OptionsChanged, then hides the form and brings the caller to
 * the front.
 */
namespace NHunspellComponent.Spelling
{
    using static Options;
    using pComponents;
    using Repository;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using NHunspellComponent.Spelling.Interfaces;

    public class dlgSpellingOptions : dlgBase, ISpellingOptionsWindow
    {
        public event OptionsChangedHandle OptionsChanged;
        /// <summary>
        /// Stays null until ShowCurOptionsWindow assigns it, and the CheckedChanged handlers write
        /// into it.
        /// </summary>
        private Options SpellingOptions_;
        private IContainer components = null;
        private pCheckBox IgnoreWordsWithDigits;
        private pCheckBox cbIgnoreUpper;
        private pCheckBox cbAutoCorrect;
        private dlgBase caller;

        public dlgSpellingOptions()
        {
            this.InitializeComponent();
        }

        private void cbAutoCorrect_CheckedChanged(object sender, EventArgs e)
        {
            this.SpellingOptions_.UseAutoCorrection = this.cbAutoCorrect.Checked;
        }

        private void cbIgnoreUpper_CheckedChanged(object sender, EventArgs e)
        {
            this.SpellingOptions_.IgnoreWordsInUppercase = this.cbIgnoreUpper.Checked;
        }

        private void CloseForm()
        {
            // The options reach GV.gv.SpellingOptions only when a handler is subscribed, because
            // SetValues runs inside this check.
            if (this.OptionsChanged != null)
            {
                this.SetValues();
                this.OptionsChanged(this.SpellingOptions_);
            }
            // Hiding the form, rather than closing it, ends the modal ShowDialog call and keeps
            // this instance so it can be shown again.
            this.Hide();
            if (this.caller != null)
            {
                this.caller.BringToFront();
            }
        }

        private void SetValues()
        {
            GV.gv.SpellingOptions = this.SpellingOptions_;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void IgnoreWordsWithDigits_CheckedChanged(object sender, EventArgs e)
        {
            this.SpellingOptions_.IgnoreWordsWithDigits = this.IgnoreWordsWithDigits.Checked;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(dlgSpellingOptions));
            this.IgnoreWordsWithDigits = new pCheckBox();
            this.cbIgnoreUpper = new pCheckBox();
            this.cbAutoCorrect = new pCheckBox();
            base.pPanel1.SuspendLayout();
            base.pPanel3.SuspendLayout();
            base.SuspendLayout();
            base.pPanel1.Location = new Point(0, 0x5f);
            base.pPanel1.Size = new Size(430, 0x24);
            base.btnOK.Click += new EventHandler(this.OK_Click);
            base.btnCancel.Image = ima.Properties.Resources.check2;
            base.btnCancel.Text = "OK";
            base.btnCancel.Visible = false;
            base.pPanel3.Location = new Point(220, 1);
            base.imlGridMenu.ImageStream = (ImageListStreamer)manager.GetObject("imlGridMenu.ImageStream");
            base.imlGridMenu.Images.SetKeyName(0, "Questionmark");
            base.imlGridMenu.Images.SetKeyName(1, "New");
            base.imlGridMenu.Images.SetKeyName(2, "Edit");
            base.imlGridMenu.Images.SetKeyName(3, "cut");
            base.imlGridMenu.Images.SetKeyName(4, "clipboard_add");
            this.IgnoreWordsWithDigits.AutoSize = true;
            this.IgnoreWordsWithDigits.Location = new Point(14, 13);
            this.IgnoreWordsWithDigits.Name = "IgnoreWordsWithDigits";
            this.IgnoreWordsWithDigits.Size = new Size(0x9f, 0x12);
            this.IgnoreWordsWithDigits.TabIndex = 0;
            this.IgnoreWordsWithDigits.Text = "Ignore words with digits";
            this.IgnoreWordsWithDigits.UseVisualStyleBackColor = true;
            this.IgnoreWordsWithDigits.CheckedChanged += new EventHandler(this.IgnoreWordsWithDigits_CheckedChanged);
            this.cbIgnoreUpper.AutoSize = true;
            this.cbIgnoreUpper.Location = new Point(14, 0x3e);
            this.cbIgnoreUpper.Name = "cbIgnoreUpper";
            this.cbIgnoreUpper.Size = new Size(0xba, 0x12);
            this.cbIgnoreUpper.TabIndex = 0;
            this.cbIgnoreUpper.Text = "Ignore words in UPPERCASE";
            this.cbIgnoreUpper.UseVisualStyleBackColor = true;
            this.cbIgnoreUpper.CheckedChanged += new EventHandler(this.cbIgnoreUpper_CheckedChanged);
            this.cbAutoCorrect.AutoSize = true;
            this.cbAutoCorrect.Location = new Point(14, 0x26);
            this.cbAutoCorrect.Name = "cbAutoCorrect";
            this.cbAutoCorrect.Size = new Size(0x89, 0x12);
            this.cbAutoCorrect.TabIndex = 0;
            this.cbAutoCorrect.Text = "Use Auto-Correction";
            this.cbAutoCorrect.UseVisualStyleBackColor = true;
            this.cbAutoCorrect.CheckedChanged += new EventHandler(this.cbAutoCorrect_CheckedChanged);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(430, 0x83);
            this.ControlBox = true;
            base.Controls.Add(this.cbAutoCorrect);
            base.Controls.Add(this.IgnoreWordsWithDigits);
            base.Controls.Add(this.cbIgnoreUpper);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Name = "NHunspellComponentOptionsWindow";
            this.ShowInTaskbar = false;
            this.Text = "Spelling Options";
            base.Controls.SetChildIndex(this.cbIgnoreUpper, 0);
            base.Controls.SetChildIndex(this.IgnoreWordsWithDigits, 0);
            base.Controls.SetChildIndex(this.cbAutoCorrect, 0);
            base.Controls.SetChildIndex(base.pPanel1, 0);
            base.pPanel1.ResumeLayout(false);
            base.pPanel3.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        public void ShowCurOptionsWindow(Options options)
        {
            // This is set before the checkboxes because setting Checked raises CheckedChanged when
            // the value changes, and those handlers dereference this field.
            this.SpellingOptions_ = options;
            this.IgnoreWordsWithDigits.Checked = options.IgnoreWordsWithDigits;
            this.cbIgnoreUpper.Checked = options.IgnoreWordsInUppercase;
            this.cbAutoCorrect.Checked = options.UseAutoCorrection;
            base.ShowDialog();
        }

        public dlgBase Caller
        {
            get => 
                this.caller;
            set
            {
                this.caller = value;
            }
        }
    }
}
