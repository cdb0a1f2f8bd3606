using System;

namespace NHunspellComponent.Spelling.Events
{
    /// <summary>
    /// A word of the checked text and where it starts.
    /// </summary>
    public class SpellingEventArgs : EventArgs
    {
        public string Word { get; private set; }
        public int TextIndex { get; private set; }

        public SpellingEventArgs(string word, int textIndex)
        {
            Word = word;
            TextIndex = textIndex;
        }
    }

    /// <summary>
    /// The word is to be ignored here, or everywhere when IgnoreAll.
    /// </summary>
    public class IgnoreEventArgs : SpellingEventArgs
    {
        public bool IgnoreAll { get; private set; }

        public IgnoreEventArgs(string word, int textIndex, bool ignoreAll) : base(word, textIndex)
        {
            IgnoreAll = ignoreAll;
        }
    }

    /// <summary>
    /// The word is to be replaced by ReplacementWord here, or everywhere when ChangeAll.
    /// </summary>
    public class ChangeEventArgs : SpellingEventArgs
    {
        public string ReplacementWord { get; private set; }
        public bool ChangeAll { get; private set; }

        public ChangeEventArgs(string word, int textIndex, string replacementWord, bool changeAll) : base(word, textIndex)
        {
            ReplacementWord = replacementWord;
            ChangeAll = changeAll;
        }
    }
}
