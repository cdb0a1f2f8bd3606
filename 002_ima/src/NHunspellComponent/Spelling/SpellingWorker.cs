using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using pComponents;

namespace NHunspellComponent.Spelling
{
    /// <summary>
    /// Spell-checks its Editor as the user types: every RefreshInterval milliseconds, when the text,
    /// the language or the options have changed, the misspelled words go to the editor as its
    /// UnderlinedSections (start, length). Words are checked by the shared NHunspellWrapper.
    /// </summary>
    public class SpellingWorker : Component
    {
        /// <summary>The word just before the caret.</summary>
        private static readonly Regex LastWord = new Regex(@"\w+(?:'\w+)*$");

        private readonly Timer timer = new Timer();
        private readonly Options options = new Options();
        private CustomPaintRichText editor;
        private string language = "en_US";
        /// <summary>The text last checked; null makes the next tick check again.</summary>
        private string checkedText;

        public SpellingWorker()
        {
            timer.Tick += Timer_Tick;
        }

        public int RefreshInterval
        {
            set { timer.Interval = value; }
        }

        /// <summary>True: the options saved for all editors (GV.gv.SpellingOptions) apply, once saved.</summary>
        public bool GV { get; set; }

        /// <summary>The form of the editor, brought back to the front when the check window closes.</summary>
        public Repository.dlgBase Caller { get; set; }

        public string Language
        {
            get { return language; }
            set
            {
                language = value;
                checkedText = null;
            }
        }

        public bool IsEditorSpellingAutoEnabled
        {
            set
            {
                editor.IsSpellingAutoEnabled = value;
                checkedText = null;
            }
        }

        public CustomPaintRichText Editor
        {
            get { return editor; }
            set
            {
                editor = value;
                editor.Enter += delegate { NHunspellWrapper.Instance.CurrentWorker = this; };
                editor.KeyPress += Editor_KeyPress;
                NHunspellWrapper.Instance.CurrentWorker = this;
                timer.Start();
            }
        }

        internal Options Options
        {
            get { return GV && global::GV.gv.SpellingOptions != null ? global::GV.gv.SpellingOptions : options; }
        }

        internal void Recheck()
        {
            checkedText = null;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            if (editor.IsDisposed)
            {
                timer.Stop();
                return;
            }
            bool check = editor.IsSpellingEnabled && editor.IsSpellingAutoEnabled && !editor.IsPassWordProtected;
            string text = check ? editor.Text : "";
            if (text == checkedText)
                return;
            checkedText = text;
            Dictionary<int, int> sections = new Dictionary<int, int>();
            for (Match m = NHunspellWrapper.Words.Match(text); m.Success; m = m.NextMatch())
                if (NHunspellWrapper.Instance.IsMisspelled(m.Value, language, Options))
                    sections.Add(m.Index, m.Length);
            editor.UnderlinedSections = sections;
        }

        /// <summary>
        /// With UseAutoCorrection, a space or punctuation typed after a misspelled word replaces the
        /// word by its first suggestion.
        /// </summary>
        private void Editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Options.UseAutoCorrection || !editor.IsSpellingEnabled || e.KeyChar == '\'' || !char.IsWhiteSpace(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                return;
            Match m = LastWord.Match(editor.Text, 0, editor.SelectionStart);
            if (!m.Success || !NHunspellWrapper.Instance.IsMisspelled(m.Value, language, Options))
                return;
            List<string> suggestions = NHunspellWrapper.Instance.GetSpeller(language).Suggest(m.Value);
            if (suggestions.Count == 0)
                return;
            editor.Select(m.Index, m.Length);
            editor.SelectedText = suggestions[0];
        }
    }
}
