using Repository;
using pComponents;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ima
{
    /// <summary>
    /// A small window with a message and one progress bar, shown while a long job runs.
    /// </summary>
    public class dlgProgressBar : dlgBase
    {
        public dlgProgressBar()
        {
            InitializeComponent();
        }

        public void Setup(int maximum, int value, string message)
        {
            progBar.Maximum = maximum;
            progBar.Value = value;
            pLabel1.Text = message;
            Refresh();
        }

        public void Setup(int maximum, int value, string caption, string message)
        {
            Text = caption;
            Setup(maximum, value, message);
        }

        public int Progress
        {
            get { return progBar.Value; }
            set { progBar.Value = value; Refresh(); }
        }

        /// <summary>
        /// Advances the bar by one; an empty message keeps the current label text.
        /// </summary>
        public void Step(string message = "")
        {
            if (message != "") pLabel1.Text = message;
            progBar.Value += 1;
            Update();
            Application.DoEvents();
        }

        private pTableLayoutPanel tableLayoutPanel;
        public pLabel pLabel1;
        public pProgressBar progBar;
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tableLayoutPanel = new pTableLayoutPanel();
            pLabel1 = new pLabel();
            progBar = new pProgressBar();
            pPanel1.SuspendLayout();
            tableLayoutPanel.SuspendLayout();
            SuspendLayout();
            pPanel1.Visible = false;
            tableLayoutPanel.Dock = DockStyle.Fill;
            tableLayoutPanel.BackColor = Color.WhiteSmoke;
            tableLayoutPanel.ColumnCount = 1;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel.Controls.Add(pLabel1, 0, 0);
            tableLayoutPanel.Controls.Add(progBar, 0, 1);
            tableLayoutPanel.RowCount = 2;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel.RowStyles.Add(new RowStyle());
            pLabel1.AutoSize = true;
            pLabel1.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            pLabel1.ForeColor = Color.OrangeRed;
            pLabel1.Margin = new Padding(6);
            progBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progBar.Margin = new Padding(6);
            progBar.Size = new Size(537, 14);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(549, 70);
            Controls.Add(tableLayoutPanel);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "dlgProgressBar";
            Controls.SetChildIndex(pPanel1, 0);
            Controls.SetChildIndex(tableLayoutPanel, 0);
            pPanel1.ResumeLayout(false);
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
