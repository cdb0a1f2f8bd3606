// Stand-in for NHunspell (Hunspell for .NET), which no package serves. It holds the calls that the
// spelling component makes and hands them on to the WeCantSpell.Hunspell package, which reads the
// same .aff/.dic files.
using System.Collections.Generic;
using System.Linq;
using WeCantSpell.Hunspell;

namespace NHunspell
{
    /// <summary>
    /// A spell checker on one dictionary. As NHunspell's, the constructor throws
    /// FileNotFoundException when a file is missing.
    /// </summary>
    public class Hunspell
    {
        private readonly WordList words;

        public Hunspell(string affFile, string dictFile)
        {
            words = WordList.CreateFromFiles(dictFile, affFile);
        }

        public bool Spell(string word)
        {
            return words.Check(word);
        }

        public List<string> Suggest(string word)
        {
            return words.Suggest(word).ToList();
        }

        /// <summary>Adds the word to this dictionary in memory (the files stay as they are).</summary>
        public bool Add(string word)
        {
            return words.Add(word);
        }
    }
}
