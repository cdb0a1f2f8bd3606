// Stand-in for the syntax-highlighting rich text box (an outside editor control that no package
// serves). A plain RichTextBox that colours its text as it changes: the keywords compiled from
// Settings (whole words, any case), quoted strings, whole numbers and "--" line comments. Only the
// members that the program uses are here.
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SyntaxHighlighter
{
    public class SyntaxSettings
    {
        public List<string> Keywords { get; } = new List<string>();
        public Color KeywordColor { get; set; } = Color.Blue;
        public Color CommentColor { get; set; } = Color.Green;
        public Color StringColor { get; set; } = Color.Gray;
        public Color IntegerColor { get; set; } = Color.Red;
        public bool EnableStrings { get; set; }
        public bool EnableIntegers { get; set; }
    }

    public class SyntaxRichTextBox : RichTextBox
    {
        private Regex keywords;
        private bool colouring;

        public SyntaxSettings Settings { get; } = new SyntaxSettings();

        /// <summary>Takes the keywords of Settings into use and colours the text again.</summary>
        public void CompileKeywords()
        {
            List<string> words = Settings.Keywords.ConvertAll(Regex.Escape);
            keywords = words.Count == 0 ? null : new Regex(@"\b(" + string.Join("|", words) + @")\b", RegexOptions.IgnoreCase);
            Colour();
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Colour();
        }

        private void Colour()
        {
            if (colouring) return;
            colouring = true;
            int start = SelectionStart, length = SelectionLength;
            SelectAll();
            SelectionColor = ForeColor;
            if (keywords != null) Paint(keywords, Settings.KeywordColor);
            if (Settings.EnableIntegers) Paint(new Regex(@"\b\d+\b"), Settings.IntegerColor);
            if (Settings.EnableStrings) Paint(new Regex("'[^']*'|\"[^\"]*\""), Settings.StringColor);
            Paint(new Regex("--.*$", RegexOptions.Multiline), Settings.CommentColor);
            Select(start, length);
            colouring = false;
        }

        private void Paint(Regex regex, Color colour)
        {
            foreach (Match m in regex.Matches(Text))
            {
                Select(m.Index, m.Length);
                SelectionColor = colour;
            }
        }
    }
}
