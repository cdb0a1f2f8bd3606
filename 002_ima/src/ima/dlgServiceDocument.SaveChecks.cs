/*
 * Checks a document form's entries when OK is clicked and saves only if every check passes. Hard
 * checks (an empty or duplicate number, or an empty required field) return at once. Softer checks
 * raise a Yes/No prompt and return on No, and several of them query the database with recID and
 * the entered values. After all checks pass, a number-series value may be assigned and written
 * inside DBUtils.dbTransaction, then cFuncUpdateSQL runs and its success marks the dialog OK.
 */
using System;
using System.Windows.Forms;
using Repository;
using System.Data.SqlClient;
using Utils;
using DatabaseUtils;

using pComponents;

namespace ima
{
    public partial class dlgServiceDocument : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// Every failed or declined check returns without saving, so reordering the checks changes
        /// which message the user sees first; only the last branch writes to the database.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The number is checked only while its text box is enabled. The else below belongs to
            // the inner if, so a non-empty number goes on to the duplicate check against recID,
            // and a duplicate also returns after focusing the box.
            if (ucDocNumber.tb.Enabled)
                if (ucDocNumber.tb.Text.Trim() == "")
                {                    
                    DialogResult dlgResult = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(263457), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

                    ucDocNumber.tb.Focus();

                    return;
                }
                else
                    if (Functions.CheckDuplicateRecords(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2762148), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1860988), ucDocNumber.tb.Text, recID, ""))
                    {
                        ucDocNumber.tb.Focus();
                        return;
                    }

            // Blank or whitespace-only text in c56a39ea267360354f0b3a8becf730eee blocks the save
            // outright, with no option to continue.
            if (c56a39ea267360354f0b3a8becf730eee.Text.Trim() == "")
            {
                DialogResult dlgResult2 = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3551562), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

                c56a39ea267360354f0b3a8becf730eee.Focus();

                return;
            }


            // These flags record which of the type values 0, 1 and 2 appear anywhere in
            // grdPeriods; a cell that GetObjValInt cannot read yields -1 and sets none of them.
            bool bDebet = false;
            bool bKredit = false;
            bool bNone = false;

            foreach (DataGridViewRow dr in grdPeriods.Rows)
                switch (FinFunc.GetObjValInt(dr.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3545105)].Value, -1))
                {
                    case 0: bDebet = true; break;
                    case 1: bKredit = true; break;
                    case 2: bNone = true; break;
                }
            // The prompt appears unless all three values are present. For example, rows typed 0,
            // 1, 0 leave bNone false, so the user must answer Yes to go on; an empty grid also
            // triggers it.
            if (!(bDebet && bKredit && bNone))
                if (gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3551613), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "") == System.Windows.Forms.DialogResult.No) return;


            // With rows present, the first and last rows' type values are compared as strings with
            // fixed values, and each mismatch gets its own Yes/No prompt; with a single row, that
            // row is checked against both.
            if (grdPeriods.Rows.Count > 0)
            {
                if (grdPeriods.Rows[0].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3545105)].Value.ToString() != A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52056))
                {
                    if (gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3551708), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "") == System.Windows.Forms.DialogResult.No) return;
                }
                if (grdPeriods.Rows[grdPeriods.Rows.Count - 1].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3545105)].Value.ToString() != A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(41432))
                {
                    if (gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3551807), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "") == System.Windows.Forms.DialogResult.No) return;

                }
            }

            Definitions.TDataSetStruct dataSet;

            // Each filled field runs two queries formatted with recID, the field text with single
            // quotes doubled, and the combo selection. Any returned row raises a prompt, and No
            // stops the save.
            if (c3b06bf573ccabaaa758824c60e3b2d77.Text != "")
            {
                dataSet = DatabaseUtils.DBUtils.GetDataSet(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3551908), recID, c3b06bf573ccabaaa758824c60e3b2d77.Text.Replace("'", "''"), Functions.ComboSelValue(c1018c6228b5daf78ae0d02293138c258)));
                if (dataSet.dataSet.Tables[0].Rows.Count > 0)
                    if (gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3552120), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "") == System.Windows.Forms.DialogResult.No) return;

                dataSet = DatabaseUtils.DBUtils.GetDataSet(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3552245), recID, c3b06bf573ccabaaa758824c60e3b2d77.Text.Replace("'", "''"), Functions.ComboSelValue(c1018c6228b5daf78ae0d02293138c258)));
                if (dataSet.dataSet.Tables[0].Rows.Count > 0)
                    if (gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3552459), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "") == System.Windows.Forms.DialogResult.No) return;
            }

            // This applies the same two-query pattern to c58c4b93ba7ad7c0e15de4ddb9ac71255.
            if (c58c4b93ba7ad7c0e15de4ddb9ac71255.Text != "")
            {
                dataSet = DatabaseUtils.DBUtils.GetDataSet(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3552580), recID, c58c4b93ba7ad7c0e15de4ddb9ac71255.Text.Replace("'", "''"), Functions.ComboSelValue(c1018c6228b5daf78ae0d02293138c258)));
                if (dataSet.dataSet.Tables[0].Rows.Count > 0)
                    if (gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3552790), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "") == System.Windows.Forms.DialogResult.No) return;

                dataSet = DatabaseUtils.DBUtils.GetDataSet(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3552924), recID, c58c4b93ba7ad7c0e15de4ddb9ac71255.Text.Replace("'", "''"), Functions.ComboSelValue(c1018c6228b5daf78ae0d02293138c258)));
                if (dataSet.dataSet.Tables[0].Rows.Count > 0)
                    if (gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3553136), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "") == System.Windows.Forms.DialogResult.No) return;
            }

            // When cd23911049dd83971f504aa4f83c51bc6 is filled but
            // cfbb561008775a31840ad6e57bd9cce2c is empty, only an information message is shown.
            // The numbering and save sit in the else branch, so nothing is written and the dialog
            // stays open.
            if (cd23911049dd83971f504aa4f83c51bc6.Text != "" && cfbb561008775a31840ad6e57bd9cce2c.Text == "")
            {
                gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3553266), MessageBoxButtons.OK, MessageBoxIcon.Information, "");
            }
            else
            {
                // The reverse case, with cd23911049dd83971f504aa4f83c51bc6 empty while either of
                // the other two is filled, also ends the save.
                if (cd23911049dd83971f504aa4f83c51bc6.Text == "" && (cfbb561008775a31840ad6e57bd9cce2c.Text != "" || c33a19ce136a365905f769745229145a6.Text != ""))
                {
                    gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3553297), MessageBoxButtons.OK, MessageBoxIcon.Information, "");
                    return;
                }
                // The query is built by appending recID, and its first row is read directly, so
                // the statement must return a row for this record. Numbering runs only when
                // IntZero does not hold for the column read.
                dataSet = DatabaseUtils.DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2769772) + recID.ToString());
                if (!gf.IntZero(dataSet.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2767973)]))
                {
                    // The next number is taken for the year of the date in
                    // c49a9da26fa266ba4ab9cb29d52eaaa36. The command is created here so that both
                    // the automatic branch and the statement after it can reuse it.
                    NoSeriesNew.StructNoSeries ns = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.servicedoc, gf.IntToDate(c49a9da26fa266ba4ab9cb29d52eaaa36.Value).Year, false, -2);
                    System.Data.Common.DbCommand dbCommUpdateNrSeries = DBUtils.CommandUpdate();
                    if (!ns.isManual)
                    {
                        if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(66201))
                            + System.Environment.NewLine + System.Environment.NewLine + ns.NextNrStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == System.Windows.Forms.DialogResult.No) return;

                        // The number is fetched a second time after the prompt and compared with
                        // the one shown. If the series moved on while the prompt was open, the
                        // save stops, so the user never gets a number other than the one
                        // confirmed.
                        NoSeriesNew.StructNoSeries ns2 = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.servicedoc, gf.IntToDate(c49a9da26fa266ba4ab9cb29d52eaaa36.Value).Year, false, -2);
                        if (ns2.NextNr != ns.NextNr)
                        {
                            gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1392093), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                            return;
                        }

                        // The confirmed number text, the series year id and recID are passed as
                        // parameters and run inside DBUtils.dbTransaction. The series year is then
                        // advanced to ns.NextNr.
                        dbCommUpdateNrSeries.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2769881);
                        dbCommUpdateNrSeries.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2770055), ns.NextNrStr));
                        dbCommUpdateNrSeries.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2770072), ns.NSY_ID));
                        dbCommUpdateNrSeries.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2770095), recID));
                        dbCommUpdateNrSeries.Transaction = DBUtils.dbTransaction;
                        dbCommUpdateNrSeries.ExecuteNonQuery();
                        bool bDum = NoSeriesNew.UpdateOneNoSeriesYear(ns.NSY_ID, ns.NextNr);

                    }
                    // This statement runs for manual and automatic series alike. Clearing the
                    // parameters first drops the three added above, so only recID is bound.
                    dbCommUpdateNrSeries.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2770112);
                    dbCommUpdateNrSeries.Parameters.Clear();
                    dbCommUpdateNrSeries.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2770095), recID));
                    dbCommUpdateNrSeries.Transaction = DBUtils.dbTransaction;
                    dbCommUpdateNrSeries.ExecuteNonQuery();
                }
                // Only when cFuncUpdateSQL reports success are DelRecOnExit cleared and
                // DialogResult set to OK, which closes a modally shown form. On failure the dialog
                // stays open with its values.
                if (cFuncUpdateSQL())
                {
                    DelRecOnExit = false;
                    DialogResult = DialogResult.OK;
                }
            }
        }
    }
}
