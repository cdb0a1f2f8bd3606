using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using NHunspell;
using NHunspellComponent.Spelling.Events;
using pComponents;

namespace NHunspellComponent.Spelling
{
    /// <summary>
    /// The spell checker that every SpellingWorker shares: one Hunspell per language, read on first
    /// use from Dictionaries\&lt;language&gt;.aff and .dic beside the program, the words ignored or
    /// changed for all, and the check window that walks through the errors of the current editor.
    /// </summary>
    public class NHunspellWrapper
    {
        public delegate void AddedWordHandler(object sender, SpellingEventArgs e);
        public delegate void IgnoredWordHandler(object sender, IgnoreEventArgs e);
        public delegate void ChangedWordHandler(object sender, ChangeEventArgs e);

        public static readonly NHunspellWrapper Instance = new NHunspellWrapper();

        /// <summary>A word: letters and digits, with apostrophes inside ("don't").</summary>
        internal static readonly Regex Words = new Regex(@"\w+(?:'\w+)*");

        private readonly Dictionary<string, Hunspell> spellers = new Dictionary<string, Hunspell>();
        private readonly List<string> ignoredWords = new List<string>();
        private readonly Dictionary<string, string> changedWords = new Dictionary<string, string>();
        private dlgSpellingForm spellingForm;
        private SpellingWorker checkedWorker;
        private int checkPosition;
        private bool checkFinished;

        /// <summary>The worker whose editor last had the focus: the check window works on it.</summary>
        internal SpellingWorker CurrentWorker;

        private static string DictionaryPath(string language, string extension)
        {
            return Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dictionaries"), language + extension);
        }

        /// <summary>
        /// The checker of the language, or null when its dictionary cannot be read: then nothing
        /// counts as misspelled and the check window says so.
        /// </summary>
        internal Hunspell GetSpeller(string language)
        {
            Hunspell speller;
            if (!spellers.TryGetValue(language, out speller))
            {
                try
                {
                    speller = new Hunspell(DictionaryPath(language, ".aff"), DictionaryPath(language, ".dic"));
                }
                catch (Exception)
                {
                    speller = null;
                }
                spellers[language] = speller;
            }
            return speller;
        }

        internal bool IsMisspelled(string word, string language, Options options)
        {
            Hunspell speller = GetSpeller(language);
            if (speller == null || ignoredWords.Contains(word))
                return false;
            if (options.IgnoreWordsWithDigits && word.Any(char.IsDigit))
                return false;
            if (options.IgnoreWordsInUppercase && word == word.ToUpper())
                return false;
            return !speller.Spell(word);
        }

        /// <summary>
        /// Shows the misspelled words of the current editor one by one in the check window, from
        /// the start of its text.
        /// </summary>
        public void ShowCheckAllWindow()
        {
            SpellingWorker worker = CurrentWorker;
            if (worker == null || !worker.Editor.IsSpellingEnabled)
                return;
            if (GetSpeller(worker.Language) == null)
            {
                Utils.gf.pMessage("No spelling dictionary for " + worker.Language + ": " + DictionaryPath(worker.Language, ".dic"));
                return;
            }
            if (spellingForm == null || spellingForm.IsDisposed)
            {
                spellingForm = new dlgSpellingForm();
                spellingForm.IgnoredWord += SpellingForm_IgnoredWord;
                spellingForm.AdddedWord += SpellingForm_AddedWord;
                spellingForm.ChangedWord += SpellingForm_ChangedWord;
                spellingForm.OptionsChanged += SpellingForm_OptionsChanged;
            }
            checkedWorker = worker;
            checkPosition = 0;
            checkFinished = false;
            spellingForm.Caller = worker.Caller;
            spellingForm.OptionsOfCurEditor = worker.Options;
            if (ShowNextError())
                spellingForm.ShowDialog(worker.Caller);
            if (checkFinished)
                Utils.gf.pMessage("The spelling check is complete.");
        }

        /// <summary>
        /// Shows the next misspelled word from checkPosition; a word changed for all is replaced on
        /// the way. When none is left, hides the window and returns false.
        /// </summary>
        private bool ShowNextError()
        {
            CustomPaintRichText editor = checkedWorker.Editor;
            checkedWorker.Recheck();
            Match m = Words.Match(editor.Text, checkPosition);
            string replacement;
            while (m.Success)
            {
                if (!IsMisspelled(m.Value, checkedWorker.Language, checkedWorker.Options))
                    m = m.NextMatch();
                else if (changedWords.TryGetValue(m.Value, out replacement))
                {
                    editor.Select(m.Index, m.Length);
                    editor.SelectedText = replacement;
                    m = Words.Match(editor.Text, m.Index + replacement.Length);
                }
                else
                {
                    checkPosition = m.Index;
                    editor.Select(m.Index, m.Length);
                    spellingForm.TextBeingSpelled = editor.Text;
                    spellingForm.HighlightedRange = new CharacterRange(m.Index, m.Length);
                    spellingForm.SuggestionsInBox = GetSpeller(checkedWorker.Language).Suggest(m.Value);
                    return true;
                }
            }
            checkFinished = true;
            spellingForm.Hide();
            return false;
        }

        private void SpellingForm_IgnoredWord(object sender, IgnoreEventArgs e)
        {
            if (e.IgnoreAll)
                ignoredWords.Add(e.Word);
            checkPosition = e.TextIndex + e.Word.Length;
            ShowNextError();
        }

        private void SpellingForm_AddedWord(object sender, SpellingEventArgs e)
        {
            GetSpeller(checkedWorker.Language).Add(e.Word);
            checkPosition = e.TextIndex + e.Word.Length;
            ShowNextError();
        }

        private void SpellingForm_ChangedWord(object sender, ChangeEventArgs e)
        {
            if (e.ChangeAll)
                changedWords[e.Word] = e.ReplacementWord;
            checkedWorker.Editor.Select(e.TextIndex, e.Word.Length);
            checkedWorker.Editor.SelectedText = e.ReplacementWord;
            checkPosition = e.TextIndex + e.ReplacementWord.Length;
            ShowNextError();
        }

        /// <summary>The options window edited the editor's options: the shown word may no longer count.</summary>
        private void SpellingForm_OptionsChanged(Options options)
        {
            ShowNextError();
        }
    }
}
