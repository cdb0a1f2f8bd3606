/*
 * Lets a support user look up a record by one of two kinds of id, chosen by a radio button, fill
 * several grids with data tied to it, delete it, and view a log. The load handler checks that the
 * id exists and that a flag on its row is not set, then fills five grids in a fixed order. The
 * delete handler runs four statements and a log insert inside one database transaction, then
 * reruns the load. The paint handler draws row-header icons and centered cell images from values
 * in dgvSystemReportStepTimes, and the log button fills its own grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace ima.Support
{
    public partial class frmSupportInternal : Repository.frmChildBase
    {
        /// <summary>
        /// Parses the search box into exactly one of the two ids, depending on
        /// radioButtonSystemReportOption2, and leaves the other at -1. The load helpers below use
        /// that -1 to tell which id they were given. For example, with option 2 checked and text
        /// "57", altDocId is 57 and docId stays -1.
        /// </summary>
        private void btnLoad_Click(object sender, System.EventArgs e)
        {
            int docId = -1;
            int altDocId = -1;
            Definitions.TDataSetStruct data;
            if (radioButtonSystemReportOption2.Checked)
            {
                altDocId = FinFunc.GetObjValInt(textBoxSystemReportSearch.Text, -1);
                // The lookup text with the id appended is passed to GetDataSet. Only the first
                // table of the result is read below, so the query must return at least one table.
                data = DatabaseUtils.DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2982250) + altDocId);
                // An empty result stops the load with a warning, so the grids keep whatever they
                // showed before.
                if (data.dataSet.Tables[0].Rows.Count == 0)
                {
                    DialogResult result = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2982371), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
                // A true value in this column of the first row also stops the load, with its own
                // warning; gf.ToBool turns the cell value into the bool tested here.
                if (gf.ToBool(data.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2982468)]))
                {
                    DialogResult DESCARTE = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2982491), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
            }
            else
            {
                // Same two checks as above, but against the other id, with its own lookup, column
                // and messages.
                docId = FinFunc.GetObjValInt(textBoxSystemReportSearch.Text, -1);
                data = DatabaseUtils.DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2982564) + docId);
                if (data.dataSet.Tables[0].Rows.Count == 0)
                {
                    DialogResult result = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2982679), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
                if (gf.ToBool(data.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(729146)]))
                {
                    DialogResult DESCARTE = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2982768), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
            }
            // Reached only after both checks pass. Each helper gets both ids, one of which is -1.
            LoadDocumentGrids(docId, altDocId);
            LoadLinesGrid(docId, altDocId);
            LoadRelatedGrid(docId, altDocId);
            LoadEntriesGrid(docId, altDocId);
            LoadValuesGrid(docId, altDocId);
        }

        /// <summary>
        /// Fills the two upper grids, choosing between two fetch methods for each by whether
        /// altDocId is -1. The docId path is taken whenever altDocId is -1, even if docId is -1 as
        /// well.
        /// </summary>
        private void LoadDocumentGrids(int docId, int altDocId)
        {
            if (altDocId == -1)
            {
                Definitions.TDataSetStruct data = cffa29f42259e392048a844340066d65c(docId);
                dgvSystemReportStepTimes.Setup(data.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(180693));
            }
            else
            {
                Definitions.TDataSetStruct data = c6854fe54563889d041fb1ab5576d503c(altDocId);
                dgvSystemReportStepTimes.Setup(data.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(180693));
            }
            if (altDocId == -1)
            {
                Definitions.TDataSetStruct data = c13929c06cc9a396d6af9259225995dd8(docId);
                dgvSystemReportStepProblems.Setup(data.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(180693));
            }
            else
            {
                Definitions.TDataSetStruct data = cb7674f9a1e8404e5dd770a47952f9b30(altDocId);
                dgvSystemReportStepProblems.Setup(data.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(180693));
            }
        }

        /// <summary>
        /// Unlike the two upper grids, this helper and the next three pass both ids to a single
        /// fetch method and let it choose. The third argument of Setup is true here.
        /// </summary>
        private void LoadLinesGrid(int docId, int altDocId)
        {
            Definitions.TDataSetStruct data = c4784423e1f734b5659dd78724cbe6be9(docId, altDocId);
            dgvSystemReportStepFiles.Setup(data.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(610264), true);
        }

        private void LoadEntriesGrid(int docId, int altDocId)
        {
            Definitions.TDataSetStruct data = c87488a5e28b4530729bacc39c40591f3(docId, altDocId);
            dgvSystemReportProblemFiles.Setup(data.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1016556), true);
        }

        private void LoadValuesGrid(int docId, int altDocId)
        {
            Definitions.TDataSetStruct data = c0134e107486462b65bae83cea2aedf45(docId, altDocId);
            // Passes the user's multiline-header setting instead of a fixed flag.
            dgvSystemReportTestEnvironment.Setup(data.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(187054), GV.gv.UserData.HeadersMultiline);
            // Right-aligns one column, which only works after Setup has created the columns. The
            // named column must exist in the result, or this line throws out of the load handler.
            dgvSystemReportTestEnvironment.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(310703)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void LoadRelatedGrid(int docId, int altDocId)
        {
            Definitions.TDataSetStruct data = c181b57fb4ab855386ba95652f2df2528(docId, altDocId);
            dgvSystemReportTraceFiles.Setup(data.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(607209), true);
        }

        /// <summary>
        /// Reads the id the same way as btnLoad_Click. When both ids stay -1, nothing happens and
        /// no dialog is shown.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            int docId = -1;
            int altDocId = -1;
            if (radioButtonSystemReportOption2.Checked)
                altDocId = FinFunc.GetObjValInt(textBoxSystemReportSearch.Text, -1);
            else
                docId = FinFunc.GetObjValInt(textBoxSystemReportSearch.Text, -1);
            if (docId != -1 || altDocId != -1)
            {
                // The dialog must close with OK before any change is made; any other result skips
                // straight to disposal.
                SalesAndPurchase.dlgMrBean dlg = new SalesAndPurchase.dlgMrBean();
                dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    try
                    {
                        // The four statements and the log insert share this transaction. If one of
                        // the four statements throws, the catch below rolls back everything run so
                        // far.
                        DatabaseUtils.DBUtils.BeginTransaction();
                        if (docId != -1)
                        {
                            // The first statement has the id appended to its text. The next three
                            // are formatted with the id as their only argument.
                            DatabaseUtils.DBUtils.RunOneSQLwException(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2983304) + docId, false);
                            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2983409), docId), false);
                            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2983597), docId), false);
                            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2983704), docId), false);
                            // InsertDeletionLog catches its own errors and shows a message. A
                            // failed log insert therefore does not reach the catch below, and the
                            // commit still runs.
                            InsertDeletionLog(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2983852), docId, altDocId);
                        }
                        else
                        {
                            // Same sequence for the other id, with its own statements and log
                            // text.
                            DatabaseUtils.DBUtils.RunOneSQLwException(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2983909) + altDocId, false);
                            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2984020), altDocId), false);
                            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2984214), altDocId), false);
                            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2984321), altDocId), false);
                            InsertDeletionLog(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2984475), docId, altDocId);
                        }
                        DatabaseUtils.DBUtils.Commit();
                        // Reruns the load with the same search text so the grids reflect the
                        // deletion. If the lookup no longer finds the record, its warning is shown
                        // and the grids are left as they were.
                        btnLoad_Click(null, null);
                    }
                    catch (Exception DESCARTE)
                    {
                        // Undoes every statement run since BeginTransaction, then shows the
                        // exception message as detail in the error box.
                        Definitions.TBaseStruct rollbackResult = DatabaseUtils.DBUtils.Rollback();
                        DialogResult result = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2984540), MessageBoxButtons.OK, MessageBoxIcon.Hand, DESCARTE.Message);
                    }
                }
                // Runs whether or not the user confirmed, since a form shown with ShowDialog is
                // not disposed when it closes.
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Writes one log row for a deletion, with the description, both ids and the current user's
        /// ID as parameters. It must be called while the transaction from btnDelete_Click is open,
        /// because the command is attached to DBUtils.dbTransaction. Errors are shown to the user
        /// and not rethrown.
        /// </summary>
        private void InsertDeletionLog(string description, int docId, int altDocId)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlCommand DESCARTE = DatabaseUtils.DBUtils.CommandInsert();
                DESCARTE.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2984551);
                MySql.Data.MySqlClient.MySqlParameter DESCARTE1 = DESCARTE.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2984893), description));
                // Both ids are always added, so the unused one is passed as -1 to
                // GetDBParamInt32BiggerThan0.
                DESCARTE.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2984922), docId));
                MySql.Data.MySqlClient.MySqlParameter DESCARTE2 = DESCARTE.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2984941), altDocId));
                MySql.Data.MySqlClient.MySqlParameter DESCARTE3 = DESCARTE.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2984960), GV.gv.UserData.ID));
                // Enlists the insert in the open transaction, so the commit or rollback in
                // btnDelete_Click covers it too.
                DESCARTE.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                // ExecuteNonQuery returns the affected row count, which is stored here and not
                // read.
                int DESCARTE4 = DESCARTE.ExecuteNonQuery();
            }
            catch (Exception DESCARTE1)
            {
                DialogResult result = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2984989), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, DESCARTE1.Message);
            }
        }

        /// <summary>
        /// Paints icons into row headers and images into two named columns, always reading values
        /// from dgvSystemReportStepTimes at e.RowIndex. radioButtonSystemReportOption1 picks which
        /// set of column names is read, and the other mode also draws extra header icons. The last
        /// argument to gf.DrawUserImage is 25, 40, 60, 80 or 100, and icons share a value only when
        /// they exclude each other.
        /// </summary>
        private void dgvDocument_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            int offsetX;
            int offsetY;
            if (radioButtonSystemReportOption1.Checked)
            {
                try
                {
                    // ColumnIndex -1 with a non-negative RowIndex is a row header cell; the column
                    // header row has RowIndex -1 and is skipped. The single & evaluates both
                    // sides, which does no harm here.
                    if (e.ColumnIndex == -1 & e.RowIndex > -1)
                    {
                        // A null Value throws here, and the outer catch then skips every remaining
                        // icon and image for this cell.
                        if (dgvSystemReportStepTimes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472649)].Value.ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099))
                        {
                            gf.DrawUserImage(12, 12, A.RowHeaderImages.RefusedRowDot, e, 25);
                        }
                        if (Convert.ToDouble(dgvSystemReportStepTimes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2529233)].Value) == 0d)
                            gf.DrawUserImage(12, 12, A.RowHeaderImages.OrangeDot, e, 40);
                        else
                        {
                            if (dgvSystemReportStepTimes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2529233)].Value.ToString() != dgvSystemReportStepTimes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2529278)].Value.ToString())
                                gf.DrawUserImage(12, 12, A.RowHeaderImages.BlueDot, e, 40);
                            else
                                gf.DrawUserImage(12, 12, A.RowHeaderImages.c3c3b843e53e0fcffe2bfb5ea5f6c006f, e, 40);
                        }
                    }
                    // Looks up the column index by name on every paint, so the column must exist
                    // after Setup. If it is missing, this throws and the outer catch leaves the
                    // rest of the handler undone.
                    if (e.ColumnIndex == dgvSystemReportStepTimes.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Index && e.RowIndex > -1)
                    {
                        try
                        {
                            // A value of 0 or less draws nothing and leaves the default painting.
                            // The inner catch keeps a value Convert.ToInt32 cannot convert from
                            // skipping the next column's check.
                            if (Convert.ToInt32(dgvSystemReportStepTimes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Value) > 0)
                            {
                                // Centers the image in the cell. For a cell 100 by 22 and an image
                                // 16 by 16, the offsets are 42 and 3, added to the cell's top-left
                                // corner.
                                offsetX = (int)System.Math.Round((double)e.CellBounds.Width / 2.0 - global::ima.Properties.Resources.Document_Web_short.Width / 2.0);
                                offsetY = (int)System.Math.Round((double)e.CellBounds.Height / 2.0 - global::ima.Properties.Resources.Document_Web_short.Height / 2.0);
                                e.Graphics.DrawImage(global::ima.Properties.Resources.Document_Web_short, e.CellBounds.X + offsetX, e.CellBounds.Y + offsetY, global::ima.Properties.Resources.Document_Web_short.Width, global::ima.Properties.Resources.Document_Web_short.Height);
                                // Tells the grid to skip its own painting of this cell, so only
                                // the image is drawn.
                                e.Handled = true;
                            }
                        }
                        catch
                        {
                        }
                    }
                    // Second image column: the same check and centering as above, but the ok image
                    // is drawn.
                    if (e.ColumnIndex == dgvSystemReportStepTimes.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2985042)].Index && e.RowIndex > -1)
                    {
                        try
                        {
                            if (Convert.ToInt32(dgvSystemReportStepTimes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2985042)].Value) > 0)
                            {
                                offsetX = (int)System.Math.Round((double)e.CellBounds.Width / 2.0 - global::ima.Properties.Resources.Document_Web_short.Width / 2.0);
                                offsetY = (int)System.Math.Round((double)e.CellBounds.Height / 2.0 - global::ima.Properties.Resources.Document_Web_short.Height / 2.0);
                                e.Graphics.DrawImage(global::ima.Properties.Resources.ok, e.CellBounds.X + offsetX, e.CellBounds.Y + offsetY, global::ima.Properties.Resources.Document_Web_short.Width, global::ima.Properties.Resources.Document_Web_short.Height);
                                e.Handled = true;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                // Same layout as the branch above, with a different set of column names and three
                // more header icons.
                try
                {
                    if (e.ColumnIndex == -1 & e.RowIndex > -1)
                    {
                        if (dgvSystemReportStepTimes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(463171)].Value.ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099))
                        {
                            gf.DrawUserImage(12, 12, A.RowHeaderImages.RefusedRowDot, e, 25);
                        }
                        if (Convert.ToDouble(dgvSystemReportStepTimes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095797)].Value) == 0d)
                            gf.DrawUserImage(12, 12, A.RowHeaderImages.OrangeDot, e, 40);
                        else
                        {
                            if (dgvSystemReportStepTimes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095797)].Value.ToString() != dgvSystemReportStepTimes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095842)].Value.ToString())
                                gf.DrawUserImage(12, 12, A.RowHeaderImages.BlueDot, e, 40);
                            else
                                gf.DrawUserImage(12, 12, A.RowHeaderImages.c3c3b843e53e0fcffe2bfb5ea5f6c006f, e, 40);
                        }
                        // These three checks use GetObjValInt with 0 as its last argument instead
                        // of Convert.ToInt32.
                        if (FinFunc.GetObjValInt(dgvSystemReportStepTimes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095879)].Value, 0) > 0)
                            gf.DrawUserImage(12, 12, A.RowHeaderImages.c095193198a20446efb1c8537e3c6727d, e, 60);
                        // The icon at 80 comes from the first of these three columns whose value
                        // is above 0, checked in order. If none is, nothing is drawn there.
                        if (FinFunc.GetObjValInt(dgvSystemReportStepTimes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095894)].Value, 0) > 0)
                            gf.DrawUserImage(12, 12, A.RowHeaderImages.c539fe96b6ac6b97340c2dc0309ffa027, e, 80);
                        else
                        {
                            if (FinFunc.GetObjValInt(dgvSystemReportStepTimes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095909)].Value, 0) > 0)
                                gf.DrawUserImage(12, 12, A.RowHeaderImages.ccbd33435644aabc2749b07a8a66aab77, e, 80);
                            else if (FinFunc.GetObjValInt(dgvSystemReportStepTimes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095922)].Value, 0) > 0)
                                gf.DrawUserImage(12, 12, A.RowHeaderImages.tick_orange, e, 80);
                        }
                        // Last header icon, drawn at 100 when this column's text matches the same
                        // string compared at the top of the header checks.
                        if (dgvSystemReportStepTimes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(246069)].Value.ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099))
                        {
                            gf.DrawUserImage(12, 12, A.RowHeaderImages.c8dcd666c7159f7fdc178a830793921cc, e, 100);
                        }
                    }
                    // Image column handling follows the same pattern as in the first branch.
                    if (e.ColumnIndex == dgvSystemReportStepTimes.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Index && e.RowIndex > -1)
                    {
                        try
                        {
                            if (Convert.ToInt32(dgvSystemReportStepTimes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Value) > 0)
                            {
                                offsetX = (int)System.Math.Round((double)e.CellBounds.Width / 2.0 - global::ima.Properties.Resources.Document_Web_short.Width / 2.0);
                                offsetY = (int)System.Math.Round((double)e.CellBounds.Height / 2.0 - global::ima.Properties.Resources.Document_Web_short.Height / 2.0);
                                e.Graphics.DrawImage(global::ima.Properties.Resources.Document_Web_short, e.CellBounds.X + offsetX, e.CellBounds.Y + offsetY, global::ima.Properties.Resources.Document_Web_short.Width, global::ima.Properties.Resources.Document_Web_short.Height);
                                e.Handled = true;
                            }
                            e.Handled = true;
                        }
                        catch
                        {
                        }
                    }
                    if (e.ColumnIndex == dgvSystemReportStepTimes.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2985042)].Index && e.RowIndex > -1)
                    {
                        try
                        {
                            if (Convert.ToInt32(dgvSystemReportStepTimes.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2985042)].Value) > 0)
                            {
                                offsetX = (int)System.Math.Round((double)e.CellBounds.Width / 2.0 - global::ima.Properties.Resources.Document_Web_short.Width / 2.0);
                                offsetY = (int)System.Math.Round((double)e.CellBounds.Height / 2.0 - global::ima.Properties.Resources.Document_Web_short.Height / 2.0);
                                e.Graphics.DrawImage(global::ima.Properties.Resources.ok, e.CellBounds.X + offsetX, e.CellBounds.Y + offsetY, global::ima.Properties.Resources.Document_Web_short.Width, global::ima.Properties.Resources.Document_Web_short.Height);
                                e.Handled = true;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Fills the log grid from a query formatted with the main database name. Columns can only
        /// be sized after Setup has created them. Four columns get fixed widths of 150, 200, 150
        /// and 150 pixels, and the last named one is set to Fill so it takes the remaining width.
        /// Each named column must exist in the result, or the line sizing it throws.
        /// </summary>
        private void btnShowLog_Click(object sender, System.EventArgs e)
        {
            Definitions.TDataSetStruct data = DatabaseUtils.DBUtils.GetDataSet(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2985083), GV.gv.IMA_MainDBName));
            dgvSystemReportLog.Setup(data.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2985945), false);
            dgvSystemReportLog.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2985958)].Width = 150;
            dgvSystemReportLog.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1313636)].Width = 200;
            dgvSystemReportLog.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604830)].Width = 150;
            dgvSystemReportLog.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(202215)].Width = 150;
            dgvSystemReportLog.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2985973)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
    }
}
