/*
 * Lists every file in the LogFiles folder kept under the user data path for the main database and
 * shows them in a grid of name and full path. LoadLogFiles rebuilds the grid's data from scratch,
 * both when the form loads and when Refresh is clicked. Entering a row loads that file's path and
 * full text into the read-only text box. Double-clicking a row with Ctrl+Shift opens the file, and
 * with Ctrl alone opens its folder.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using pCommon;
using Repository;
using Utils;

namespace ima
{
    public partial class frmLogFiles : frmChildBase
    {
        public frmLogFiles()
        {
            InitializeComponent();
            pDBGrid.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip1);
        }

        void LoadLogFiles()
        {
            // No separator is added between the user data path and the database name, so any
            // separator has to come from GetUserDataPath's result.
            string logfilepath = Functions.GetUserDataPath(true) + GV.gv.IMA_MainDBName + "\\LogFiles";
            // Creating a missing folder keeps GetFiles from throwing; a new or empty folder just
            // gives an empty grid.
            if (!Directory.Exists(logfilepath))
            {
                DirectoryInfo di = Directory.CreateDirectory(logfilepath);
            }
            string[] files = Directory.GetFiles(logfilepath);

            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            ds.Tables.Add(dt);
            DataColumn colDate = dt.Columns.Add("Name", typeof(string));
            // The row handlers read the full path back from the Path column, so it must stay in
            // the table.
            DataColumn colDesc = dt.Columns.Add("Path", typeof(string));
            foreach (string file in files)
            {
                DataRow row = dt.NewRow();
                row["Name"] = Path.GetFileName(file);
                row["Path"] = file;
                dt.Rows.Add(row);
            }
            pDBGrid.Setup(ds, "", GV.gv.UserData.HeadersMultiline);
            pDBGrid.InitialOrdering(pLanguageClass.lngMain.TranslateOneValue("Name"), TOrderType.desc);
            pDBGrid.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void frmLogFiles_Load(object sender, EventArgs e)
        {
            LoadLogFiles();
        }

        private void pDBGrid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A file deleted since the last load is skipped, and the text box then keeps the
            // previous file's text.
            if (File.Exists(pDBGrid.MyCurrentRow.Cells["Path"].Value.ToString()))
            {
                pTextBox1.Text = pDBGrid.MyCurrentRow.Cells["Path"].Value.ToString() + Environment.NewLine + File.ReadAllText(pDBGrid.MyCurrentRow.Cells["Path"].Value.ToString());
            }
        }

        private void pToolStripNew_Click(object sender, EventArgs e)
        {
            LoadLogFiles();
        }

        private void pDBGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // ModifierKeys is compared for equality, so holding Alt as well, or pressing no
            // modifier, does nothing.
            if (ModifierKeys == (Keys.Shift | Keys.Control)) // open file
            {
                if (File.Exists(pDBGrid.MyCurrentRow.Cells["Path"].Value.ToString()))
                    Process.Start(pDBGrid.MyCurrentRow.Cells["Path"].Value.ToString());
            }
            else if (ModifierKeys == Keys.Control) // open directory
            {
                if (Directory.Exists(Path.GetDirectoryName(pDBGrid.MyCurrentRow.Cells["Path"].Value.ToString())))
                    Process.Start(Path.GetDirectoryName(pDBGrid.MyCurrentRow.Cells["Path"].Value.ToString()));
            } 
        }
    }
}
