// Stand-in for FastReport's preview control (see Report.cs): it shows the report's text in a
// read-only text box.
using System.Windows.Forms;
using FastReport.Utils;

namespace FastReport.Preview
{
    public class PreviewControl : UserControl
    {
        private readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };

        public PreviewControl()
        {
            Controls.Add(text);
        }

        public Report Report { get; private set; }
        public PreviewButtons Buttons { get; set; } = PreviewButtons.All;
        public UIStyle UIStyle { get; set; }
        public bool StatusbarVisible { get; set; } = true;
        public bool ToolbarVisible { get; set; } = true;

        public void ZoomPageWidth()
        {
        }

        internal void Show(Report report, string reportText)
        {
            Report = report;
            text.Text = reportText.Replace("\n", "\r\n");
        }
    }
}

namespace FastReport.Utils
{
    public enum UIStyle { Office2003, Office2007Blue, Office2007Silver, Office2007Black, VisualStudio2005, VistaGlass, VisualStudio2010, Office2010Blue, Office2010Silver, Office2010Black, Office2013 }

    /// <summary>Functions offered to report scripts; the stand-in runs no scripts and only keeps the list.</summary>
    public static class RegisteredObjects
    {
        private static readonly System.Collections.Generic.Dictionary<System.Reflection.MethodInfo, string> functions = new System.Collections.Generic.Dictionary<System.Reflection.MethodInfo, string>();

        public static void AddFunctionCategory(string category, string text)
        {
        }

        public static void AddFunction(System.Reflection.MethodInfo method, string category)
        {
            functions[method] = category;
        }
    }
}
