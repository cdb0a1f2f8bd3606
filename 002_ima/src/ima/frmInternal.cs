/*
 * Lists version records from the main database into the mmVersions text box, builds a file package
 * from a source folder, and lists the tables and columns of a chosen database file. The version
 * handlers build a query from GV.gv.IMA_MainDBName and an optional version number, run it through
 * DBUtils.GetDataSet, and write one text line per returned row. The package path needs steps in
 * order: SelectSourceFolder_Click sets sourceFolder and fills clbFiles, then CopyFilesToPackage
 * uses both to rebuild tbOutputFolder and write an XML description. SelectDatabaseFile_Click fills
 * tbDatabaseFile and cbTable, which the column handler near the end reads back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ima;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;
using System.IO;
using DatabaseUtils;
using System.Data.OleDb;

namespace ima
{
    public partial class frmInternal : frmChildBase
    {

        /// <summary>
        /// Lists the version records of the main database, or the records of a single version.
        /// </summary>
        /// <param name="sender">Object which has raised the event.</param>
        /// <param name="e">EventArgs data.</param>
        private void c2e04d4a136b993980334ffe40adb5a37(object sender, EventArgs e)
        {
            // Layout is suspended before the clear and the many AddLine calls, and resumed at the
            // end, so the box is laid out once rather than once per line.
            mmVersions.re.SuspendLayout();
            mmVersions.re.Clear();
            string query = "";
            string line = "";
            // An empty version box lists every version, with header and footer lines; any other
            // text selects a single version, and that listing gets no header or footer.
            if (tbVersionNumber.Text == "")
            {
                query = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1862548) + GV.gv.IMA_MainDBName + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5573724);
                TDataSetStruct result = DBUtils.GetDataSet(query);
                // A Result of 0 counts as success; on any other value nothing is added, but the
                // box stays cleared and the closing message below is still shown.
                if (result.BasePackage.Result == 0)
                {
                    mmVersions.AddLine(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5573745));
                    mmVersions.AddLine(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5573822));
                    foreach (DataRow row in result.dataSet.Tables[0].Rows)
                    {
                        // Each line joins a prefix, the first column, and three more columns
                        // separated by fixed text; the same Replace runs on each of those three
                        // values, so the separator text cannot be confused with column content.
                        line = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5573925)
                            + row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(110246)].ToString()
                            + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4543247)
                            + row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1280836)].ToString().Replace(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134592), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1866324))
                            + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574052)
                            + row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1429107)].ToString().Replace(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134592), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1866324))
                            + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574052)
                            + row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1429100)].ToString().Replace(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134592), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1866324))
                            + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574059);
                        mmVersions.AddLine(line);
                    }
                    mmVersions.AddLine(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574070));
                }
            }
            else
            {
                // Convert.ToInt32 accepts only integer text and throws FormatException on anything
                // else, for example "1a"; nothing catches it here. Only the int's own digits are
                // appended to the query, never the raw box text.
                query = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1862548) + GV.gv.IMA_MainDBName + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574175) + Convert.ToInt32(tbVersionNumber.Text).ToString();
                TDataSetStruct result = DBUtils.GetDataSet(query);
                if (result.BasePackage.Result == 0)
                {
                    foreach (DataRow row in result.dataSet.Tables[0].Rows)
                    {
                        line = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574216)
                            + row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1280836)].ToString().Replace(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134592), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1866324))
                            + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574052)
                            + row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1429107)].ToString().Replace(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134592), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1866324))
                            + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574052)
                            + row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1429100)].ToString().Replace(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134592), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1866324))
                            + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574059);
                        mmVersions.AddLine(line);
                    }
                }
            }
            mmVersions.re.ResumeLayout();
            // The message is shown whichever branch ran and whether or not the query succeeded.
            DialogResult answer = MessageBox.Show(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574337));
        }

        /// <summary>
        /// Lists the version records of the main database in the second layout.
        /// </summary>
        /// <param name="sender">Object which has raised the event.</param>
        /// <param name="e">EventArgs data.</param>
        private void ListVersions(object sender, EventArgs e)
        {
            // Works like the handler above but always writes the plain row layout, with no header
            // or footer, and reads the number from tbVersionNumber.Value rather than its Text.
            mmVersions.re.SuspendLayout();
            mmVersions.re.Clear();
            string query = "";
            string line = "";
            if (tbVersionNumber.Text == "")
                query = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1862548) + GV.gv.IMA_MainDBName + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5573724);
            else
                query = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1862548) + GV.gv.IMA_MainDBName + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574175) + Convert.ToInt32(tbVersionNumber.Value).ToString();
            // Both branches share one GetDataSet call; they differ only in whether the version
            // restriction and number are appended.
            TDataSetStruct result = DBUtils.GetDataSet(query);
            if (result.BasePackage.Result == 0)
            {
                foreach (DataRow row in result.dataSet.Tables[0].Rows)
                {
                    // The prefix, middle separator and line ending differ from the other handler,
                    // and the first column is not part of this layout.
                    line = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574348)
                        + row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1280836)].ToString().Replace(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134592), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1866324))
                        + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574441)
                        + row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1429107)].ToString().Replace(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134592), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1866324))
                        + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574052)
                        + row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1429100)].ToString().Replace(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134592), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1866324))
                        + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4485602);
                    mmVersions.AddLine(line);
                }
            }
            mmVersions.re.ResumeLayout();
            DialogResult answer = MessageBox.Show(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574337));
        }

        /// <summary>
        /// Event handler method for the tab control selected index changed.
        /// </summary>
        /// <param name="sender">Object which has raised the event.</param>
        /// <param name="e">EventArgs data.</param>
        private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab index 1 moves focus to its first input; index 13 triggers a refresh. Other
            // indexes change nothing here.
            if (c193dfdd2659d9110e6a0c6e9f377b864.SelectedIndex == 1)
            {
                c076acb12132bce72c4e2a3a48c664754.Focus();
            }

            if (c193dfdd2659d9110e6a0c6e9f377b864.SelectedIndex == 13)
            {
                c2688b512ca01d65540fe1cc74e083da0();
            }
        }

        /// <summary>
        /// Lets the user choose a database file and lists its tables.
        /// </summary>
        /// <param name="sender">Object which has raised the event.</param>
        /// <param name="e">EventArgs data.</param>
        private void SelectDatabaseFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // The filter limits which files the dialog shows; the chosen path is stored in
            // tbDatabaseFile, and the column handler later reads it back from there.
            dialog.Filter = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1863877);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                tbDatabaseFile.Text = dialog.FileName;

                OleDbConnection connection = null;
                DataSet schema = new DataSet();
                try
                {
                    // The connection string embeds the file path between two fixed parts; the
                    // suffix here differs from the one used when columns are read.
                    string connectionString = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1485667) + tbDatabaseFile.Text + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575241);


                    connection = new OleDbConnection(connectionString);
                    connection.Open();
                    // Passing null as the restrictions asks OLE DB for the whole table schema, one
                    // row per table in the file.
                    schema.Tables.Add(connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null));
                    if (schema.Tables.Count == 0)
                    {
                        gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575308));
                        return;
                    }
                    // The same column name is passed for both arguments, so each combo item's
                    // shown text and its value are the same table name.
                    Functions.FillCombo(cbTable, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(124419), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(124419), schema, false, false);

                }
                catch (Exception ex)
                {
                    // Any failure while opening the file or reading its schema ends here, with the
                    // exception text appended to a fixed prefix; cbTable keeps its earlier
                    // contents.
                    DialogResult answer = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575367) + ex.Message);
                    return;

                }
                finally
                {
                    // The finally block runs after both early returns as well, so the connection
                    // and the DataSet are always closed and disposed.
                    if (connection != null)
                    {
                        connection.Close();
                        connection.Dispose();
                    }
                    if (schema != null)
                    {
                        schema.Dispose();
                    }
                }
            }
        }


        /// <summary>
        /// Empties the file list. sourceFolder keeps its value, so a later copy fails its
        /// empty-list check rather than its folder check.
        /// </summary>
        private void ClearFileList_Click(object sender, EventArgs e)
        {
            clbFiles.Items.Clear();
        }

        private void SelectSourceFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            // The dialog starts at a fixed path; the user may pick any folder.
            folderDialog.SelectedPath = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574450);
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                // sourceFolder must be set before the list is filled, because CopyFilesToPackage
                // cuts exactly its length off the front of every listed path.
                sourceFolder = folderDialog.SelectedPath;
                clbFiles.Items.Clear();
                // The search covers all subfolders, so a large tree may take a while and blocks
                // the form while it runs.
                string[] files = Directory.GetFiles(sourceFolder, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2292316), SearchOption.AllDirectories);

                foreach (string file in files)
                {
                    // A file is kept when its full path contains at least one of thirteen include
                    // strings and none of nine exclude strings. Contains is case-sensitive and
                    // checks the whole path, including folder names, so a matching folder name
                    // includes or excludes every file beneath it.
                    if ((file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(705498)) || file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1485508)) || file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574493)) || file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574502)) ||
                    file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574511)) || file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574520)) || file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574529)) || file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2989803)) ||
                    file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574538)) || file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574547)) || file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4631795)) || file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4631804)) ||
                    file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574556))) && !file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574569)) && !file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5538807)) && !file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574622)) && !file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574635)) && !file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574658)) && !file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574683)) && !file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574712)) && !file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574735)) && !file.Contains(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574758)))
                    {
                        // Items are added already checked. The list is cleared when a folder is
                        // chosen, so only files from the current source folder are listed.
                        clbFiles.Items.Add(file, true);

                    }
                }
                // Focus moves to one control after a folder is chosen and to another when the
                // dialog is cancelled.
                c6b2f775d0653c093817b8c1b78a86ed2.Focus();
            }
            else
            {
                c076acb12132bce72c4e2a3a48c664754.Focus();
            }
        }

        /// <summary>
        /// Lets the user choose the output folder.
        /// </summary>
        /// <param name="sender">Object which has raised the event.</param>
        /// <param name="e">EventArgs data.</param>
        private void BrowseOutputFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            // The dialog opens at the current output folder only if it already exists; otherwise
            // it opens at its default location.
            if (Directory.Exists(tbOutputFolder.Text))
                folderDialog.SelectedPath = tbOutputFolder.Text;
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                tbOutputFolder.Text = folderDialog.SelectedPath;
            }
        }
        /// <summary>
        /// Copies the checked files to the output folder and writes the package description file.
        /// </summary>
        /// <param name="sender">Object which has raised the event.</param>
        /// <param name="e">EventArgs data.</param>
        private void CopyFilesToPackage(object sender, EventArgs e)
        {
            try
            {
                // A phone number that fails validation is replaced with fixed text, so the XML
                // always receives a value in this field.
                if (!Functions.ValildatePhoneNumber(mtbPhone.Text, mtbPhone.Mask, false))
                {
                    mtbPhone.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574773);
                }
                if (clbFiles.CheckedItems == null)
                {
                    DialogResult noItemsAnswer = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574788), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The copy needs at least one checked file and a source folder; if either is
                // missing, the handler calls gf.pMessage and returns without touching any files.
                if (clbFiles.CheckedItems.Count == 0 || sourceFolder == "")
                {
                    DialogResult nothingCheckedAnswer = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574788), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                SaveFileDialog dialog = new SaveFileDialog();
                if (Directory.Exists(tbOutputFolder.Text)) dialog.InitialDirectory = tbOutputFolder.Text;
                // The save dialog sets only the XML description file's name and place; the copied
                // files go to tbOutputFolder.
                dialog.FileName = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574839);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (Directory.Exists(tbOutputFolder.Text))
                    {
                        // An existing output folder is deleted recursively with all its contents,
                        // so every run starts from an empty folder. An XML file chosen inside that
                        // folder is deleted along with it.
                        Directory.Delete(tbOutputFolder.Text, true);
                    }
                    // An empty or invalid output path makes CreateDirectory throw, and the catch
                    // at the end reports it.
                    DirectoryInfo outputDirectory = Directory.CreateDirectory(tbOutputFolder.Text);
                    string xmlFileName = dialog.FileName;
                    // Any earlier XML file is removed so createXML starts from a new file.
                    if (File.Exists(xmlFileName)) File.Delete(xmlFileName);
                    int fileCount = clbFiles.CheckedItems.Count;
                    string[] relativePaths = new string[fileCount];
                    for (int index = 0; index < fileCount; index++)
                    {
                        // Each checked item is a full path under the chosen source folder, so
                        // removing the first sourceFolder.Length characters
                        // leaves the part relative to that folder. For example, a source folder of
                        // length 10 and an item of length 25 leave a 15-character relative path.
                        // It starts with the separator and is appended directly to the output
                        // folder text. The list is cleared when a folder is chosen, so it holds
                        // only items gathered from the current source folder.
                        relativePaths[index] = clbFiles.CheckedItems[index].ToString().Remove(0, sourceFolder.Length);
                        // CreateDirectory makes any missing intermediate folders and does nothing
                        // for ones that exist, so the subfolder layout of the source is kept.
                        Directory.CreateDirectory(Path.GetDirectoryName(tbOutputFolder.Text + relativePaths[index]));
                        // Overwrite is true, but after the folder was recreated a target can only
                        // already exist if two checked items map to the same relative path.
                        File.Copy(clbFiles.CheckedItems[index].ToString(), tbOutputFolder.Text + relativePaths[index], true);
                    }
                    // The XML is written in steps in this order: the file is created, fileCount
                    // nodes are added, and then values are set, so each node exists before its
                    // value is written.
                    XMLUtils.createXML(xmlFileName, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5574862));
                    XMLUtils.AddNodes(xmlFileName, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575072), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575089), fileCount);

                    bool phoneSet = XMLUtils.SetNodeValue(xmlFileName, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575142), new string[] { mtbPhone.Text });
                    bool countSet = XMLUtils.SetNodeValue(xmlFileName, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575171), new string[] { fileCount.ToString() });
                    // The relative paths go in the same order as the checked items, one per node
                    // added above.
                    XMLUtils.SetNodeValue(xmlFileName, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1220799), relativePaths);
                    DialogResult answer = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575198));
                }
                return;

            }
            catch (Exception ex)
            {
                // Any exception from validation, deleting, copying or writing the XML is reported
                // with its message; files copied before the failure stay in the output folder.
                gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575367) + ex.Message);
            }

        }

        private void c1fdcfd5287e67f0a5125e368a5e80259(object sender, EventArgs e)
            {
                // Three selections are checked in order, and the first one missing stops the
                // handler with the same message. Focus goes to that combo if it has items,
                // otherwise to the control that fills it.
                if (cbTable.SelectedValue == null)
                {
                    DialogResult tableAnswer = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575406));
                    if (cbTable.Items.Count > 0) cbTable.Focus(); else c5fd85b413d70bb624f9700a1d24a74ba.Focus();
                return;

                }
                if (ce4e1f120c703ff69a3b9e25ea6cf125b.SelectedValue == null)
                {
                    gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575406));
                    ce4e1f120c703ff69a3b9e25ea6cf125b.Focus();
                return;

                }
                if (c716d842f5161b39f3592dbad32c47469.SelectedValue == null)
                {
                    DialogResult targetAnswer = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575406));
                    if (c716d842f5161b39f3592dbad32c47469.Items.Count > 0) c716d842f5161b39f3592dbad32c47469.Focus(); else ce4e1f120c703ff69a3b9e25ea6cf125b.Focus();
                return;

                }
                OleDbConnection connection = null;
                DataTable columns = null;
                try
                {
                    // The path comes from tbDatabaseFile, so a database file must have been chosen
                    // first.
                    string connectionString = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1485667) + tbDatabaseFile.Text + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575435);

                    connection = new OleDbConnection(connectionString);
                    connection.Open();
                    // OLE DB column restrictions are catalog, schema, table and column; only the
                    // table name is set, so every column of the selected table is returned.
                    string[] restrictions = new string[] { null, null, cbTable.SelectedValue.ToString(), null };
                    columns = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, restrictions);
                    if (columns == null)
                    {
                        DialogResult noSchemaAnswer = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575308));
                    return;

                    }
                    // The column list is cleared only after the schema read succeeds, so a failure
                    // leaves the earlier column names in place.
                    cc2c548f6dbb40cd64da16b8ee4f22c3c.Items.Clear();
                    foreach (DataRow row in columns.Rows)
                    {
                        cc2c548f6dbb40cd64da16b8ee4f22c3c.Items.Add(row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575498)].ToString());
                    }
                }
                catch (Exception ex)
                {
                    DialogResult answer = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575367) + ex.Message);
                    // This return skips the target query below; the finally block still closes the
                    // connection and disposes the table.
                    return;

                }
                finally
                {
                    if (connection != null)
                    {
                        connection.Close();
                        connection.Dispose();
                    }
                    if (columns != null)
                    {
                        columns.Dispose();
                    }
                }
                // The target table's selected value is placed between two fixed parts of the query
                // text. The grid is set up with the same column name that the version listing
                // reads as its first field.
                TDataSetStruct result = DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575521) + c716d842f5161b39f3592dbad32c47469.SelectedValue + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5576523));
                if (result.BasePackage.Result == 0)
                {
                    c63e2584c9893c8d9815ec057bf42892c.Setup(result.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(110246), true);
            }
                else
                {
                    // On a non-zero Result, the log message from the result package is appended to
                    // the same error prefix.
                    DialogResult errorAnswer = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5575367) + result.BasePackage.LogMessage);
            }


            }
        private void cf9213eb0924b2dd868f192d46e8ac427(object sender, EventArgs e)
            {
                // The cast throws InvalidCastException if sender is not a pMaskedTextBox.
                pMaskedTextBox maskedTextBox = (pMaskedTextBox)sender;
                if (sender == mtbPhone)
                {
                    // BeginInvoke queues the selection to run after the current event has
                    // finished, so the control's own handling of that event cannot reset it.
                    // Select(3, 0) puts the caret at index 3, and the length of 14 then selects
                    // characters 3 to 16.
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        mtbPhone.Select(3, 0);
                        mtbPhone.SelectionLength = 14;
                    }));
                }
                else if (sender == tbOutputFolder)
                {
                    // The same deferred selection of characters 3 to 16 is applied to the output
                    // folder box.
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        tbOutputFolder.Select(3, 0);
                        tbOutputFolder.SelectionLength = 14;
                    }));
                }
            }
    }
}
