/*
 * Builds the home form's message grid from a database query and handles clicks that open other
 * child forms. LoadMessages formats a query from the show-all checkbox and the ID in
 * GV.gv.UserData. It copies each result row into a fresh nine-column table and computes the
 * display column 76606 and the flag column 82925, then binds that table to grdMessages. The paint
 * and formatting handlers, UpdateReadButton and btnReadToggle_Click read columns 78523, 82884 and
 * 82925 of that table, so these columns must stay in it. ToggleRead, the edit dialog and
 * double-clicks all end by calling LoadMessages again, so the grid is rebuilt from the database
 * after every change.
 */
using Utils;
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Utils.Definitions;
using System.Security.Cryptography;

namespace ima
{
    public partial class frmHome : Repository.frmChildBase
    {
        /// <summary>
        /// Passing -1 as messageId rebuilds the grid without reselecting a row. Any other value is
        /// located in column 78192 after binding, and the toggle button text is then refreshed for
        /// it.
        /// </summary>
        private void LoadMessages(int messageId)
        {
            string sql = "";
            string condition = "";
            string readFilter = "";
            string userFilter = "";
            // With the checkbox ticked, both filter fragments stay empty, so string.Format inserts
            // nothing for them and only the user ID narrows the condition.
            bool showAll = chkShowAll.Checked;
            if (!showAll)
            {
                readFilter = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(81609);
                userFilter = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(81644);
            }
            condition = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(81772), readFilter, userFilter, GV.gv.UserData.ID);
            // The query format receives the main database name, the user ID and the finished
            // condition, so the condition must be built first.
            sql = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5570486), GV.gv.IMA_MainDBName, GV.gv.UserData.ID, condition);
            TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(sql);
            // A new DataSet and table are made on every call, so the grid is bound to this
            // reshaped copy and not to the query result.
            DataSet gridData = new DataSet();
            DataTable table = new DataTable();
            gridData.Tables.Add(table);
            // Columns 76606 and 82925 have no direct source column. They are filled inside the try
            // block below, and the other seven are copied from the result.
            table.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51800), typeof(string));
            table.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(76606), typeof(string));
            table.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78192), typeof(int));
            table.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523), typeof(int));
            table.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82798), typeof(bool));
            table.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82843), typeof(bool));
            table.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82884), typeof(int));
            table.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82925), typeof(bool));
            table.Columns.Add(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78455), typeof(string));
            foreach (DataRow source in result.dataSet.Tables[0].Rows)
            {
                DataRow row = table.NewRow();
                // Column 51800 takes the text of source column 78428, and column 82843 below takes
                // source column 82942, so the grid and query names differ for these two.
                row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51800)] = source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78428)].ToString();
                row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78192)] = source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78192)];
                // Column 78523 is typed int, so an empty source value arrives as DBNull.
                // DBNull.ToString() returns an empty string, which is what every later == "" check
                // on this column detects.
                row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)] = source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)];
                row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82798)] = source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82798)];
                row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82843)] = source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82942)];
                row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82884)] = source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82884)];
                row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78455)] = source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78455)];
                // An empty 75924 is overwritten in the source row, not the grid row, with the
                // translated text of 29094. This happens so the concatenation in the branches
                // below never joins an empty value.
                if (source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(75924)].ToString() == "")
                    source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(75924)] = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29094));
                // If a cast fails here, for example (bool) on a DBNull flag, the catch swallows
                // it. The row is still added at the end, with 76606 or 82925 left unset if the
                // failure came before them.
                try
                {
                    if (GV.gv.UserData.isSupport)
                    {
                        // For support users, column 76606 becomes source 82965, then separator
                        // 82998, then either the translated 29094 text (78523 empty) or 75924.
                        if (source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)].ToString() == "")
                            row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(76606)] = source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82965)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82998) + pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29094));
                        else
                            row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(76606)] = source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82965)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82998) + source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(75924)].ToString();
                        // Which flag is tested depends on 78523. When 78523 is empty, the flag is
                        // true if 82798 is false. When 78523 holds a value, the flag is true if
                        // 82942 is false. Example: 78523 = 7 and 82942 = true gives false.
                        row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82925)] =
                            (!(bool)source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82798)] && source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)].ToString() == "")
                            || (!(bool)source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82942)] && source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)].ToString() != "");
                    }
                    else
                    {
                        // Convert.ToInt32 throws on an empty value, so for non-support users the
                        // empty check on 78523 comes first. Such a row is a message from the
                        // support side and is treated as coming from someone else.
                        if (source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)].ToString() != "" && Convert.ToInt32(source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)]) == GV.gv.UserData.ID)
                            row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(76606)] = source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82965)].ToString();
                        else
                            row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(76606)] = source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82965)].ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82998) + source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(75924)].ToString();
                        // This mirrors the support rule with "equals the user ID" taking the place
                        // of "is empty". With user ID 5 and 78523 = 5, the flag is !82798. With
                        // 78523 = 9 or empty, the flag is !82942.
                        row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82925)] =
                            (!(bool)source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82798)] && source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)].ToString() != "" && Convert.ToInt32(source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)]) == GV.gv.UserData.ID)
                            || (!(bool)source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82942)] && (source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)].ToString() == "" || Convert.ToInt32(source[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)]) != GV.gv.UserData.ID));
                    }
                }
                catch
                {
                }
                // The row is added even when the try block failed, so the grid shows every
                // returned row.
                table.Rows.Add(row);
            }
            if (result.BasePackage.Result == 0)
            {
                // The grid is rebound only when the result code is 0. On any other code the
                // previous contents stay on screen.
                grdMessages.Setup(gridData, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78192), GV.gv.UserData.HeadersMultiline);
                if (messageId != -1)
                {
                    // Locate is given the same column 78192 that Setup received, so messageId must
                    // be a value from that column for a row to be selected.
                    grdMessages.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78192), messageId);
                    UpdateReadButton();
                }
            }
            else
            {
                // The log entry is the fixed text of 75941 followed by the package's own message.
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(75941) + result.BasePackage.LogMessage);
            }
            // These lines run after success and failure alike. The toggle and view buttons are
            // enabled only while the grid has at least one row.
            btnNewRow.Enabled = GV.gv.pageRight.canInsert;
            tsbReadToggle.Enabled = tsbViewMessage.Enabled = grdMessages.Rows.Count > 0;
            // Columns are found by name here, so renaming 76606 or 51800 in the table above
            // requires the same change here. Column 51800 takes up the width left after 76606's
            // fixed 160.
            grdMessages.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(76606)].Width = 160;
            grdMessages.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51800)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grdMessages.Focus();
        }

        /// <summary>
        /// Reloads while keeping the current row selected, then calls
        /// c7ba2ca326af7cc320e32e686728c2e84, as the edit and toggle paths also do.
        /// </summary>
        private void grid_CellMouseDoubleClick(object sender, EventArgs e)
        {
            LoadMessages(grdMessages.CurrentID);
            c7ba2ca326af7cc320e32e686728c2e84();
        }

        /// <summary>
        /// ColumnIndex -1 selects the row header cell, and RowIndex &gt; -1 leaves out the column
        /// header row, so only row headers get the dot image.
        /// </summary>
        private void grid_PaintContent(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == -1 && e.RowIndex > -1)
                {
                    // The image choice follows the same split as flag 82925. Support users get
                    // OrangeDot for an empty 78523. Other users get OrangeDot only when 78523
                    // equals their ID.
                    if (GV.gv.UserData.isSupport)
                    {
                        if (grdMessages.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)].Value.ToString() == "")
                            gf.DrawUserImage(12, 12, A.RowHeaderImages.OrangeDot, e, 25);
                        else
                            gf.DrawUserImage(12, 12, A.RowHeaderImages.c3c3b843e53e0fcffe2bfb5ea5f6c006f, e, 25);
                    }
                    else
                    {
                        if (grdMessages.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)].Value.ToString() == "")
                            gf.DrawUserImage(12, 12, A.RowHeaderImages.c3c3b843e53e0fcffe2bfb5ea5f6c006f, e, 25);
                        else if (Convert.ToInt32(grdMessages.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)].Value) == GV.gv.UserData.ID)
                            gf.DrawUserImage(12, 12, A.RowHeaderImages.OrangeDot, e, 25);
                        else
                            gf.DrawUserImage(12, 12, A.RowHeaderImages.c3c3b843e53e0fcffe2bfb5ea5f6c006f, e, 25);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the grid's shared Special* properties for the row being formatted. If a cast throws
        /// partway through, the catch leaves the remaining properties as the previous row set them.
        /// </summary>
        private void grid_SpecialFormatting(object sender, int columnIndex, int rowIndex, DataGridViewRow row)
        {
            try
            {
                if (GV.gv.UserData.isSupport)
                {
                    if (row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)].Value.ToString() == "")
                        grdMessages.SpecialBackColor = A.RowHeaderImages.c4553f69057e6e66c5122f99d7971d5a1;
                    else
                        grdMessages.SpecialBackColor = A.RowHeaderImages.c3902e415de0980ec095fceb77f754d4e;
                    // For support users, the bold font depends on comparing the text of 82884 with
                    // the fixed string 202210, and not with the user ID as in the other branch.
                    if (row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82884)].Value.ToString() != A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(202210))
                        grdMessages.SpecialCellBoldFont = true;
                    else
                        grdMessages.SpecialCellBoldFont = false;
                    if ((bool)row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82925)].Value)
                        grdMessages.SpecialTextColor = Color.Silver;
                    else
                        grdMessages.SpecialTextColor = Color.DimGray;
                }
                else
                {
                    if (row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)].Value.ToString() == "")
                        grdMessages.SpecialBackColor = A.RowHeaderImages.c3902e415de0980ec095fceb77f754d4e;
                    else if (Convert.ToInt32(row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)].Value) == GV.gv.UserData.ID)
                        grdMessages.SpecialBackColor = A.RowHeaderImages.c4553f69057e6e66c5122f99d7971d5a1;
                    else
                        grdMessages.SpecialBackColor = A.RowHeaderImages.c3902e415de0980ec095fceb77f754d4e;
                    // Convert.ToInt32 throws on a DBNull 82884. That exception is swallowed, and
                    // the bold and text-color settings for this row are then not updated.
                    if (Convert.ToInt32(row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82884)].Value) != GV.gv.UserData.ID)
                        grdMessages.SpecialCellBoldFont = true;
                    else
                        grdMessages.SpecialCellBoldFont = false;
                    if ((bool)row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82925)].Value)
                        grdMessages.SpecialTextColor = Color.Silver;
                    else
                        grdMessages.SpecialTextColor = Color.DimGray;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the grid and keeps the current row selected.
        /// </summary>
        private void RefreshMessages(object sender, EventArgs e)
        {
            LoadMessages(grdMessages.CurrentID);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            dlgViewMessage dialog = new dlgViewMessage();
            // The dialog receives the current ID and the text of column 78455. After the modal
            // dialog closes, the reload passes -1, so no row is reselected.
            dialog.Setup(grdMessages.CurrentID, grdMessages.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78455)].Value.ToString());
            dialog.ShowDialog();
            LoadMessages(-1);
            c7ba2ca326af7cc320e32e686728c2e84();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
        }

        private void btnReadToggle_Click(object sender, EventArgs e)
        {
            // When no row is current, the button is only disabled and nothing is written.
            DataGridViewRow row = grdMessages.CurrentRow;
            if (row == null)
            {
                tsbReadToggle.Enabled = false;
            }
            else
            {
                // The bool passed to ToggleRead uses the same rule as the 82925 branches. For
                // support it is an empty 78523, and for others it is 78523 equal to the user ID.
                if (GV.gv.UserData.isSupport)
                    ToggleRead(row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)].Value.ToString() == "", grdMessages.CurrentID);
                else
                    ToggleRead(row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)].Value.ToString() != "" && Convert.ToInt32(row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(78523)].Value) == GV.gv.UserData.ID, grdMessages.CurrentID);
                c7ba2ca326af7cc320e32e686728c2e84();
            }
        }

        /// <summary>
        /// Both statements are concatenated from fixed strings, the main database name and the
        /// integer message ID. The second statement also includes the user ID. The reload with
        /// messageId keeps the row selected, and LoadMessages then calls UpdateReadButton, so the
        /// button text follows the new state.
        /// </summary>
        private void ToggleRead(bool ownMessage, int messageId)
        {
            if (ownMessage)
            {
                DatabaseUtils.DBUtils.RunOneSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(80761) + GV.gv.IMA_MainDBName + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(83003) + messageId.ToString(), true, true);
            }
            else
            {
                DatabaseUtils.DBUtils.RunOneSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(80761) + GV.gv.IMA_MainDBName + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(83169) + GV.gv.UserData.ID + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(83333) + messageId.ToString(), true, true);
            }
            LoadMessages(messageId);
        }

        /// <summary>
        /// This method only disables the button or changes its text. Enabling happens in
        /// LoadMessages, based on the row count.
        /// </summary>
        private void UpdateReadButton()
        {
            if (grdMessages.CurrentID == -1)
            {
                tsbReadToggle.Enabled = false;
            }
            else
            {
                if (grdMessages.MyCurrentRow == null)
                    return;
                try
                {
                    DataGridViewRow row = grdMessages.MyCurrentRow;
                    // When 82925 was left as DBNull, the cast throws. The catch keeps the previous
                    // button text.
                    if ((bool)row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82925)].Value)
                        tsbReadToggle.Text = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(83374));
                    else
                        tsbReadToggle.Text = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(83391));
                }
                catch
                {
                }
            }
        }

        private void grid_SomethingSelected(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps the toggle button text in step with the selected row.
            UpdateReadButton();
        }

        private void grid_PaintBackground(object sender, PaintEventArgs e)
        {
            // Sets a fixed light gray (238, 238, 238) on c10477cdb3a5534b376dd469833a22afb every
            // time the paint event fires.
            c10477cdb3a5534b376dd469833a22afb.BackgroundColor = Color.FromArgb(238, 238, 238);
        }

        private void label_MouseHover(object sender, EventArgs e)
        {
            // The cast requires the handler to be attached only to pLabel controls. A new
            // underlined Font is built from the label's current one.
            pComponents.pLabel label = (pComponents.pLabel)sender;
            label.Font = new Font(label.Font, FontStyle.Underline);
        }

        private void label_MouseLeave(object sender, EventArgs e)
        {
            pComponents.pLabel label = (pComponents.pLabel)sender;
            label.Font = new Font(label.Font, FontStyle.Regular);
        }

        private void label_Click(object sender, EventArgs e)
        {
            // The sender is matched by reference. Two labels open the same child form, and each of
            // the other checks matches one label.
            if (sender == (object)c3a3b801574bc5d93d094f9ab6dd5ad6e || sender == (object)cb003ad05f97867131ff748018e87d3c9)
            {
                ((frmMain)MdiParent).StartChildForm(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4131353), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5571444));
            }
            if (sender == (object)cd423cf045965ccb3188270732ab0cc0f)
            {
                ((frmMain)MdiParent).StartChildForm(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(77918), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5571465));
            }
            if (sender == (object)cfaac195ebaab223df9642457dc8184cc)
            {
                ((frmMain)MdiParent).StartChildForm(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(83723), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(77956));
            }
        }

        private void SuspendLayoutHandler(object sender, EventArgs e)
        {
            // Layout stays suspended until frmHome_Load calls ResumeLayout.
            this.SuspendLayout();
        }

        private void frmHome_Load(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void Shortcut1_Click(object sender, EventArgs e)
        {
            // Shortcut1 to Shortcut4 differ only in the fixed entry passed to OpenChildForm.
            A.HomeShortcuts.OpenChildForm(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3728192));
        }

        private void Shortcut2_Click(object sender, EventArgs e)
        {
            A.HomeShortcuts.OpenChildForm(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246459));
        }

        private void Shortcut3_Click(object sender, EventArgs e)
        {
            A.HomeShortcuts.OpenChildForm(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3728201));
        }

        private void Shortcut4_Click(object sender, EventArgs e)
        {
            A.HomeShortcuts.OpenChildForm(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244680));
        }

        /// <summary>
        /// Unlike label_Click, these handlers reach frmMain through ParentForm with as. A parent of
        /// another type yields null and then a NullReferenceException on the call, not an
        /// InvalidCastException.
        /// </summary>
        private void OpenForm1_Click(object sender, EventArgs e)
        {
            (this.ParentForm as frmMain).StartChildForm(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1550991), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5571482));
        }

        private void OpenForm2_Click(object sender, EventArgs e)
        {
            (this.ParentForm as frmMain).StartChildForm(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1481953), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5571523));
        }

        private void OpenForm3_Click(object sender, EventArgs e)
        {
            (this.ParentForm as frmMain).StartChildForm(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(73575), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5571574));
        }
    }
}
