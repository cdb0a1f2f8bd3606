using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pComponents
{
    // The plain p-controls: the standard control under the library's name, so forms and the
    // language component (pLanguage.TranslateAll) can tell them apart.
    [ToolboxItem(true)] public class pCheckBox : CheckBox { }
    [ToolboxItem(true)] public class pRadioButton : RadioButton { }
    [ToolboxItem(true)] public class pGroupBox : GroupBox { }
    [ToolboxItem(true)] public class pTableLayoutPanel : TableLayoutPanel { }
    [ToolboxItem(true)] public class pPictureBox : PictureBox { }
    [ToolboxItem(true)] public class pNumericUpDown : NumericUpDown { }
    [ToolboxItem(true)] public class pMenuStrip : MenuStrip { }
    [ToolboxItem(true)] public class pContextMenuStrip : ContextMenuStrip { }
    [ToolboxItem(true)] public class pStatusStrip : StatusStrip { }
    [ToolboxItem(true)] public class pSplitter : Splitter { }
    [ToolboxItem(true)] public class pSplitContainer : SplitContainer { }
    [ToolboxItem(true)] public class pProgressBar : ProgressBar { }
    [ToolboxItem(true)] public class pMaskedTextBox : MaskedTextBox { }
    [ToolboxItem(true)] public class pCheckedListBox : CheckedListBox { }
    [ToolboxItem(true)] public class pListView : ListView { }

    [ToolboxItem(true)]
    public class pLinkLabel : LinkLabel
    {
        [Category("_Special")] public Control AssociatedControl { get; set; }
    }

    /// <summary>
    /// Panel framed by a one-pixel line in BorderColor.
    /// </summary>
    [ToolboxItem(true)]
    public class pBevel : Panel
    {
        private Color FBorderColor = SystemColors.ControlDark;

        [Category("_Special")]
        public Color BorderColor
        {
            get { return FBorderColor; }
            set { FBorderColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            using (Pen p = new Pen(FBorderColor))
                pe.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }
    }

    [ToolboxItem(true)]
    public class pListBox : ListBox
    {
        /// <summary>
        /// False keeps pLanguage from translating the items.
        /// </summary>
        [Category("_Special"), DefaultValue(true)]
        public bool TranslateIt { get; set; } = true;
    }

    [ToolboxItem(true)]
    public class pTimer : Timer
    {
        public pTimer() { }
        public pTimer(IContainer container) : base(container) { }
    }

    [ToolboxItem(true)]
    public class pBackgroundWorker : BackgroundWorker
    {
        public pBackgroundWorker() { }
        public pBackgroundWorker(IContainer container) { container.Add(this); }
    }

    /// <summary>
    /// A menu entry whose shown text pLanguage translates.
    /// </summary>
    public class pLeftMenuItem : Label
    {
        public string DisplayText
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
