using System;
using System.IO;
using System.Windows.Forms;

namespace pComponents
{
    /// <summary>
    /// Shows a long text or XML value of a grid cell in tb (read-only unless the caller changes
    /// that), with buttons to save it to a file and to copy the selected text.
    /// </summary>
    public class frmGridBlobViewer : Form
    {
        public TextBox tb = new TextBox();
        public string SaveErrorMessage = "";
        public string CopyErrorMessage = "";

        public frmGridBlobViewer()
        {
            ToolStrip ts = new ToolStrip();
            ts.Items.Add("Save", null, delegate { Save(); });
            ts.Items.Add("Copy", null, delegate { Copy(); });
            tb.Multiline = true;
            tb.ReadOnly = true;
            tb.ScrollBars = ScrollBars.Both;
            tb.Dock = DockStyle.Fill;
            Controls.Add(tb);
            Controls.Add(ts);
            Text = "Viewer";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(600, 400);
        }

        private void Save()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "XML|*.xml|*.*|*.*";
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    File.WriteAllText(dlg.FileName, tb.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show(this, SaveErrorMessage);
                }
            }
        }

        private void Copy()
        {
            try
            {
                Clipboard.SetText(tb.SelectionLength > 0 ? tb.SelectedText : tb.Text);
            }
            catch (Exception)
            {
                MessageBox.Show(this, CopyErrorMessage);
            }
        }
    }
}
