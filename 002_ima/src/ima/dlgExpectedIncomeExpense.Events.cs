/*
 * Drives a dialog that creates or edits rows of the expectedincomeexpense table. Setup must run
 * first: it stores the record id and mode, checks the insert right, fills the chart combo and,
 * when editing, loads the row through LoadData. The Load handler then hides either the repeat
 * panel (edit) or the single date (new). btnOK_Click validates the input, then updates one row,
 * updates every id in multipleIDs, inserts one row, or inserts a dated series, each inside a
 * DBUtils transaction. Partner connections gathered in dtConnection through btnSubledger_Click are
 * written to expectedincomeexpensemap for each inserted id within that same transaction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DatabaseUtils;
using System.Data.Common;
using ImaCommonSettings;
using Utils;
using Utils.Definitions;


namespace ima
{
    public partial class dlgExpectedIncomeExpense : Repository.dlgBase
    {
        /// <summary>
        /// Ids of the rows written by a repeated insert, in insert order; only the two series
        /// branches of btnOK_Click assign it, so other saves leave it untouched.
        /// </summary>
        public List<int> insertedIDs;

        /// <summary>
        /// Reads recID and isNew, so Setup must have been called before the form is shown.
        /// SetSingleEntry(true) matches optCustomer, which the designer checks by default.
        /// </summary>
        private void dlgExpectedIncomeExpense_Load(object sender, EventArgs e)
        {
            SetTitle(isNew ? -1 : recID, copyID);

            if (optExpected.Checked)
                optExpected.Focus();
            else
                optDirect.Focus();

            SetSingleEntry(true);

            // Editing shows one date (dtDateTime) and shrinks the form so the repeat panel is cut
            // off; a new record takes its dates from the repeat panel instead, so the single date
            // and its label are hidden.
            if (recID != -1)
            {
                Height = 216;
                panelRepeated.Visible = false;
            }
            else
            {
                dtDateTime.Visible = false;
                pLabel2.Visible = false;
            }

        }

        /// <summary>
        /// Setup
        /// </summary>
        public int Setup(int id, string IDs, bool IsMultiEdit, bool IsExpenseDefault)
        {
            // Returns 0 on success, -3 when the user lacks the insert right (checked for edits as
            // well as new records), and -1 when the row cannot be read or any step throws.
            try
            {
                recID = id;
                isNew = (recID == -1);
                multipleIDs = IDs;
                isMultiEdit = IsMultiEdit;

                // In multi-edit recID names only one of the rows, while the button's handler works
                // on recID alone, so the button is hidden.
                btnSubledger.Visible = !isMultiEdit;

                if (!Functions.GetRightValue("expectedincomeexpense", Functions.RightValues.CanInsert))
                {
                    gf.pMessage("nonewdatapermission", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                // cmbChart must be filled before LoadData, which selects a value in it.
                Functions.FillMultiColumnCombo(cmbChart, "", "number", Functions.GetPartnerList(true, true).dataSet, false, true);
                if (recID == -1)
                {
                    // For a new record the caller picks the default kind: IsExpenseDefault selects
                    // optDirect, otherwise optExpected is selected.
                    if (IsExpenseDefault)
                        optDirect.Checked = true;
                    else
                        optExpected.Checked = true;
                }
                else
                {
                    // recID is an int, so the concatenated SQL gets only digits.
                    TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM expectedincomeexpense WHERE id = " + recID.ToString(),
                                                            DBUtils.CustomCommandTimeOut_Lock);

                    // A non-zero result means the query failed; an empty result passes this check,
                    // but Rows[0] then throws and the catch returns -1.
                    if (ds.BasePackage.Result != 0)
                        return -1;

                    DataRow dr = ds.dataSet.Tables[0].Rows[0];

                    LoadData(dr);

                }

                // Multi-edit leaves these three fields out of its UPDATE, so their controls are
                // disabled.
                if (IsMultiEdit)
                {
                    chkStatistics.Enabled = false;
                    chkReport.Enabled = false;
                    dtDateTime.Enabled = false;
                }

                return 0;

            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgExpectedIncomeExpense.Setup error " + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// LoadData
        /// </summary>
        private void LoadData(DataRow dr)
        {
            // Flags are compared in text form against GV.gv.TrueText; optDirect is set to the
            // opposite so exactly one of the pair ends up checked.
            optExpected.Checked = (dr["isExpected"].ToString() == GV.gv.TrueText);
            optDirect.Checked = !optExpected.Checked;
            Functions.SetComboValue(cmbChart, dr["chartID"]);
            txtText.Text = dr["subledgerNumberAndName"].ToString();
            // A NULL price or date leaves the control at its designer default: empty text, or -1,
            // which the save treats as no date.
            if (dr["price"] != DBNull.Value)
                txtValue.Text = Functions.MakeDouble(dr["price"]);
            if (dr["dateTime"] != DBNull.Value)
                dtDateTime.Value = Convert.ToInt32(dr["dateTime"]);
            chkStatistics.Checked = dr["countsInStatistics"].ToString() == GV.gv.TrueText;
            chkReport.Checked = dr["isCalculatedInReports"].ToString() == GV.gv.TrueText;
            chkStatistics.Enabled = !chkReport.Checked;
        }


        /// <summary>
        /// Button ok
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Validates the input, then picks one of five saves from recID, isMultiEdit,
            // optCustomer and whether dtEnd is enabled. Each save runs in a DBUtils transaction
            // and rolls back and logs on an exception. DialogResult is set to OK after the try in
            // every save path.
            DbCommand command;

            // txtText supplies subledgerNumberAndName; an empty or whitespace-only value stops the
            // save.
            if (txtText.Text.Trim() == "")
            {
                gf.pMessage("enterChartOfAccount", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtText.Focus();
                return;
            }

            // optCustomer checked means single-entry mode: an edit needs dtDateTime and a new row
            // needs dtBegin. Otherwise the repeat fields are required: a period, a start in
            // dateTimePicker1, and an end date only while dtEnd is enabled, that is while txtCount
            // is empty.
            if (optCustomer.Checked)
            {
                if (recID != -1)
                {
                    if (dtDateTime.Value == -1)
                    {
                        gf.pMessage("msgnodate", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        dtDateTime.Focus();
                        return;
                    }
                }
                else
                {
                    if (dtBegin.Value == -1)
                    {
                        gf.pMessage("msgnodate", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        dtBegin.Focus();
                        return;
                    }
                }
                

            }
            else
            {
                if (cmbPeriodType.SelectedIndex == -1)
                {
                    gf.pMessage("msgselecttimeperiod", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    cmbPeriodType.Focus();
                    return;
                }

                // A missing start or end date also moves focus to cmbPeriodType rather than to the
                // date control.
                if (dateTimePicker1.Value == -1)
                {
                    gf.pMessage("msgnodate", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    cmbPeriodType.Focus();
                    return;
                }

                if (dtEnd.Value == -1 && dtEnd.Enabled)
                {
                    gf.pMessage("msgnodate", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    cmbPeriodType.Focus();
                    return;
                }

            }


            command = null;

            // A recID other than -1 means an existing row; in multi-edit every row listed in
            // multipleIDs is changed instead.
            if (recID != -1)
            {
                if (isMultiEdit)
                {
                    command = DBUtils.CommandUpdate();
                    // The '?' placeholders must get their parameters in the column order below.
                    // SafeIdList keeps only the integer parts of multipleIDs, so the IN list holds
                    // nothing but digits and commas.
                    command.CommandText =
                    "UPDATE expectedincomeexpense SET"
                        + " subledgerNumberAndName = ?,"
                        + " isExpected = ?,"
                        + " chartID = ?,"
                        + " price = ?,"
                        + " userID = ?"
                    + " WHERE id in (" + SafeIdList(multipleIDs) + ")";

                    command.Parameters.Add(DBUtils.GetDBParamString("@subledgerNumberAndName", txtText.Text));
                    command.Parameters.Add(DBUtils.GetDBParamBool("@isExpected", optExpected.Checked));
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@chartID", Functions.ComboSelValue(cmbChart)));
                    var price = command.Parameters.Add(DBUtils.GetDBParamDecimal("@price", txtValue.Text));
                    var user = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@userID", GV.gv.UserData.ID));

                    try
                    {
                        var transStr = DBUtils.BeginTransaction();

                        command.Transaction = DBUtils.dbTransaction;

                        int res = (int)command.ExecuteNonQuery();

                        if (recID == -1)
                        {
                            recID = DBUtils.ReturnPK("expectedincomeexpense", "id");
                        }

                        DBUtils.Commit();
                    }
                    catch (Exception ex)
                    {
                        TBaseStruct res = DBUtils.Rollback();
                        FileUtils.WriteInLogIMA("dlgExpectedIncomeExpense.Save error " + ex.Message);
                    }

                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // Updates the single row named by recID, including the date and the two flags
                    // that multi-edit leaves out.
                    command = DBUtils.CommandUpdate();

                    command.CommandText =
                       "UPDATE expectedincomeexpense SET"
                           + " subledgerNumberAndName = ?,"
                           + " isExpected = ?,"
                           + " chartID = ?,"
                           + " price = ?,"
                           + " dateTime = ?,"
                           + " userID = ?,"
                           + " countsInStatistics = ?,"
                           + " isCalculatedInReports = ?"
                       + " WHERE id = " + recID.ToString();

                    command.Parameters.Add(DBUtils.GetDBParamString("@subledgerNumberAndName", txtText.Text));
                    command.Parameters.Add(DBUtils.GetDBParamBool("@isExpected", optExpected.Checked));
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@chartID", Functions.ComboSelValue(cmbChart)));
                    var price = command.Parameters.Add(DBUtils.GetDBParamDecimal("@price", txtValue.Text));
                    command.Parameters.Add(DBUtils.GetDBParamDate("@dateTime", dtDateTime.Value));
                    var user = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@userID", GV.gv.UserData.ID));
                    command.Parameters.Add(DBUtils.GetDBParamBool("@countsInStatistics", chkStatistics.Checked));
                    command.Parameters.Add(DBUtils.GetDBParamBool("@isCalculatedInReports", chkReport.Checked));

                    try
                    {
                        var transStr = DBUtils.BeginTransaction();

                        command.Transaction = DBUtils.dbTransaction;

                        int res = (int)command.ExecuteNonQuery();

                        if (recID == -1)
                        {
                            recID = DBUtils.ReturnPK("expectedincomeexpense", "id");
                        }

                        TBaseStruct result = DBUtils.Commit();
                    }
                    catch (Exception ex)
                    {
                        TBaseStruct res = DBUtils.Rollback();

                        FileUtils.WriteInLogIMA("dlgExpectedIncomeExpense.Save error " + ex.Message);
                    }

                    DialogResult = DialogResult.OK;
                }

            }
            else
            {
                // One INSERT command serves every new row; its parameters are cleared and added
                // again for each row, in this statement's column order.
                command = DBUtils.CommandInsert();
                command.CommandText =
                "INSERT INTO expectedincomeexpense (subledgerNumberAndName, isExpected, chartID, price, dateTime, userID, countsInStatistics, isCalculatedInReports)"
                + " VALUES(?, ?, ?, ?, ?, ?, ?, ?)";

                // Single entry: one row dated dtBegin.
                if (optCustomer.Checked)
                {

                    try
                    {
                        var transStr = DBUtils.BeginTransaction();

                        command.Parameters.Clear();

                        command.Parameters.Add(DBUtils.GetDBParamString("@subledgerNumberAndName", txtText.Text));
                        command.Parameters.Add(DBUtils.GetDBParamBool("@isExpected", optExpected.Checked));
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@chartID", Functions.ComboSelValue(cmbChart)));
                        var price = command.Parameters.Add(DBUtils.GetDBParamDecimal("@price", txtValue.Text));
                        command.Parameters.Add(DBUtils.GetDBParamDate("@dateTime", dtBegin.Value));
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@userID", GV.gv.UserData.ID));
                        command.Parameters.Add(DBUtils.GetDBParamBool("@countsInStatistics", chkStatistics.Checked));
                        command.Parameters.Add(DBUtils.GetDBParamBool("@isCalculatedInReports", chkReport.Checked));

                        command.Transaction = DBUtils.dbTransaction;

                        int res = (int)command.ExecuteNonQuery();

                        // recID is -1 for every new record, so the new row's id is read back. That
                        // id is used for the map rows and stays in recID for the caller.
                        if (recID == -1)
                        {
                            recID = DBUtils.ReturnPK("expectedincomeexpense", "id");
                        }


                        // Map rows are written before Commit so they share the transaction with
                        // the new row.
                        UpdateTreeMemoryTable(recID);

                        TBaseStruct result = DBUtils.Commit();
                    }
                    catch (Exception ex)
                    {
                        TBaseStruct res = DBUtils.Rollback();
                        FileUtils.WriteInLogIMA("dlgExpectedIncomeExpense.Save error " + ex.Message);
                    }

                    // Cleared after the save so the same connection rows are not inserted again by
                    // a later save.
                    dtConnection = null;
                    DialogResult = DialogResult.OK;

                }
                else
                {
                    // dtEnd is enabled only while txtCount is empty. An empty count therefore
                    // means repeat until the end date, and a filled count means repeat that many
                    // times.
                    if (dtEnd.Enabled)
                    {
                        try
                        {
                            var transStr = DBUtils.BeginTransaction();

                            // Each step adds the period to the previous date, so monthly periods
                            // can drift. A start on the 31st moved by AddMonths(1) lands on a
                            // shorter month's last day, for example the 28th, and later steps
                            // continue from the 28th. endDate itself is included.
                            DateTime currentDate = gf.IntToDate(dateTimePicker1.Value);
                            DateTime endDate = gf.IntToDate(dtEnd.Value);
                            insertedIDs = new List<int>();
                            // If the start lies after the end, no row is inserted; insertedIDs[0]
                            // below then throws and the catch rolls back.
                            while (currentDate <= endDate)
                            {
                                command.Parameters.Clear();

                                command.Parameters.Add(DBUtils.GetDBParamString("@subledgerNumberAndName", txtText.Text));
                                command.Parameters.Add(DBUtils.GetDBParamBool("@isExpected", optExpected.Checked));
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@chartID", Functions.ComboSelValue(cmbChart)));
                                var price = command.Parameters.Add(DBUtils.GetDBParamDecimal("@price", txtValue.Text));
                                // The date is bound before currentDate advances, so the first row
                                // gets the start date. It is added fifth to keep the placeholder
                                // order.
                                command.Parameters.Add(DBUtils.GetDBParamDate("@dateTime", gf.DateToInt(currentDate)));

                                // The combo holds seven items in this order, and validation
                                // rejects -1, so indexes 0 to 6 cover every case and currentDate
                                // always advances.
                                switch (cmbPeriodType.SelectedIndex)
                                {
                                    case 0:
                                        currentDate = currentDate.AddDays(1);
                                        break;
                                    case 1:
                                        currentDate = currentDate.AddDays(7);
                                        break;
                                    case 2:
                                        currentDate = currentDate.AddDays(14);
                                        break;
                                    case 3:
                                        currentDate = currentDate.AddMonths(1);
                                        break;
                                    case 4:
                                        currentDate = currentDate.AddMonths(3);
                                        break;
                                    case 5:
                                        currentDate = currentDate.AddMonths(6);
                                        break;
                                    case 6:
                                        currentDate = currentDate.AddYears(1);
                                        break;
                                }

                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@userID", GV.gv.UserData.ID));
                                command.Parameters.Add(DBUtils.GetDBParamBool("@countsInStatistics", chkStatistics.Checked));
                                command.Parameters.Add(DBUtils.GetDBParamBool("@isCalculatedInReports", chkReport.Checked));

                                command.Transaction = DBUtils.dbTransaction;

                                int res = (int)command.ExecuteNonQuery();

                                // The id is read right after each insert, inside the transaction,
                                // and used at once for that row's map rows.
                                var insertedID = DBUtils.ReturnPK("expectedincomeexpense", "id");
                                UpdateTreeMemoryTable(insertedID);
                                insertedIDs.Add(insertedID);
                            }

                            // recID is set to the first row of the series.
                            recID = insertedIDs[0];

                            TBaseStruct result = DBUtils.Commit();
                        }
                        catch (Exception ex)
                        {
                            TBaseStruct res = DBUtils.Rollback();
                            FileUtils.WriteInLogIMA("dlgExpectedIncomeExpense.Save error " + ex.Message);
                        }

                        dtConnection = null;
                        DialogResult = DialogResult.OK;

                    }
                    else
                    {

                        try
                        {
                            var transStr = DBUtils.BeginTransaction();
                            insertedIDs = new List<int>();
                            // Count mode: each date is a multiple of the period from the fixed
                            // start, so months do not drift; weekly with count 3 gives start,
                            // start+7 and start+14 days. txtCount is parsed on every pass, and a
                            // non-integer value throws inside the try and rolls back. recID stays
                            // -1 here, while insertedIDs carries the new ids.
                            for (int i = 0; i < Convert.ToInt32(txtCount.Text); i++)
                            {
                                command.Parameters.Clear();

                                command.Parameters.Add(DBUtils.GetDBParamString("@subledgerNumberAndName", txtText.Text));
                                command.Parameters.Add(DBUtils.GetDBParamBool("@isExpected", optExpected.Checked));
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@chartID", Functions.ComboSelValue(cmbChart)));
                                var price = command.Parameters.Add(DBUtils.GetDBParamDecimal("@price", txtValue.Text));
                                switch (cmbPeriodType.SelectedIndex)
                                {
                                    case 0:
                                        command.Parameters.Add(DBUtils.GetDBParamDate("@dateTime", gf.DateToInt(gf.IntToDate(dateTimePicker1.Value).AddDays(i))));
                                        break;
                                    case 1:
                                        command.Parameters.Add(DBUtils.GetDBParamDate("@dateTime", gf.DateToInt(gf.IntToDate(dateTimePicker1.Value).AddDays(i * 7))));
                                        break;
                                    case 2:
                                        command.Parameters.Add(DBUtils.GetDBParamDate("@dateTime", gf.DateToInt(gf.IntToDate(dateTimePicker1.Value).AddDays(i * 14))));
                                        break;
                                    case 3:
                                        command.Parameters.Add(DBUtils.GetDBParamDate("@dateTime", gf.DateToInt(gf.IntToDate(dateTimePicker1.Value).AddMonths(i))));
                                        break;
                                    case 4:
                                        command.Parameters.Add(DBUtils.GetDBParamDate("@dateTime", gf.DateToInt(gf.IntToDate(dateTimePicker1.Value).AddMonths(i * 3))));
                                        break;
                                    case 5:
                                        command.Parameters.Add(DBUtils.GetDBParamDate("@dateTime", gf.DateToInt(gf.IntToDate(dateTimePicker1.Value).AddMonths(i * 6))));
                                        break;
                                    case 6:
                                        command.Parameters.Add(DBUtils.GetDBParamDate("@dateTime", gf.DateToInt(gf.IntToDate(dateTimePicker1.Value).AddYears(i))));
                                        break;
                                }

                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@userID", GV.gv.UserData.ID));
                                command.Parameters.Add(DBUtils.GetDBParamBool("@countsInStatistics", chkStatistics.Checked));
                                command.Parameters.Add(DBUtils.GetDBParamBool("@isCalculatedInReports", chkReport.Checked));

                                command.Transaction = DBUtils.dbTransaction;

                                int res = (int)command.ExecuteNonQuery();

                                var insertedID = DBUtils.ReturnPK("expectedincomeexpense", "id");
                                UpdateTreeMemoryTable(insertedID);
                                insertedIDs.Add(insertedID);
                            }

                            TBaseStruct result = DBUtils.Commit();
                        }
                        catch (Exception ex)
                        {
                            DBUtils.Rollback();
                            FileUtils.WriteInLogIMA("dlgExpectedIncomeExpense.Save error " + ex.Message);
                        }

                        dtConnection = null;
                        DialogResult = DialogResult.OK;
                    }

                }
            }

        }

        /// <summary>
        /// Splits on commas, trims each part and keeps only the parts that parse as int, written
        /// back as plain digits: ' 4, x,12' gives '4,12'. A null input, or one with no valid part,
        /// yields an empty string.
        /// </summary>
        private static string SafeIdList(string ids)
        {
            List<string> result = new List<string>();
            foreach (string part in (ids ?? "").Split(','))
            {
                int value;
                if (int.TryParse(part.Trim(), out value))
                    result.Add(value.ToString());
            }
            return string.Join(",", result);
        }

        /// <summary>
        /// Writes one expectedincomeexpensemap row for each row of dtConnection's first table,
        /// linking it to id with _added set true. It binds DBUtils.dbTransaction, so it must run
        /// between BeginTransaction and Commit, and a failure reaches the caller's catch, which
        /// rolls back the whole save. It does nothing when no connections were picked.
        /// </summary>
        private void UpdateTreeMemoryTable(int id)
        {

            if (dtConnection == null)
                return;

            if (dtConnection.Tables.Count == 0)
                return;

            foreach (DataRow dr in dtConnection.Tables[0].Rows)
            {
                DbCommand command3 = DBUtils.CommandInsert();
                command3.CommandText = "INSERT INTO expectedincomeexpensemap (toPartnerId, fromExpectedIncomeId, toLabelId, _added) VALUES(?, ?, ?, ?)";

                command3.Parameters.Add(DBUtils.GetDBParamDecimal("@toPartnerId", dr["toPartnerId"]));
                command3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fromExpectedIncomeId", id));
                // The placeholders are bound by position, in the order of the column list.
                command3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@toLabelId", dr["toLabelId"]));
                command3.Parameters.Add(DBUtils.GetDBParamBool("@_added", true));


                command3.Transaction = DBUtils.dbTransaction;

                int res = (int)command3.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// single true enables only dtBegin; false enables the repeat fields. dtEnd is enabled only
        /// in repeat mode with an empty count, so end date and count exclude each other.
        /// </summary>
        private void SetSingleEntry(bool single)
        {
            dtBegin.Enabled = single;
            txtCount.Enabled = !single;
            cmbPeriodType.Enabled = !single;
            dateTimePicker1.Enabled = !single;
            dtEnd.Enabled = !single ? (txtCount.Text.Trim() == "") : false;
        }

        /// <summary>
        /// Both option buttons are wired to this handler, so a change on either recomputes the
        /// state from optCustomer.
        /// </summary>
        private void optCustomer_CheckedChanged(object sender, EventArgs e)
        {
            SetSingleEntry(optCustomer.Checked);
        }

        /// <summary>
        /// While typing, any text in txtCount disables dtEnd, and clearing it enables dtEnd again
        /// in repeat mode.
        /// </summary>
        private void txtCount_TextChanged(object sender, EventArgs e)
        {
            dtEnd.Enabled = !optCustomer.Checked ? (txtCount.Text == "") : false;
        }

        /// <summary>
        /// Statistics can be ticked only while the report box is ticked; unticking the report also
        /// clears statistics.
        /// </summary>
        private void chkReport_CheckedChanged(object sender, EventArgs e)
        {
            chkStatistics.Enabled = chkReport.Checked;
            if (!chkStatistics.Enabled)
                chkStatistics.Checked = false;
        }

        /// <summary>
        /// A new record has no id yet, so its connections are edited in memory in dtConnection and
        /// written on save by UpdateTreeMemoryTable. The edited set is read back after the dialog
        /// closes. An existing record passes its recID to a separate dialog instead.
        /// </summary>
        private void btnSubledger_Click(object sender, EventArgs e)
        {
            if (isNew)
            {
                dlgLabelConnectionMemory dlg = new dlgLabelConnectionMemory();

                if (dtConnection != null)
                    dlg.dsConnections = dtConnection;

                dlg.Setup();

                dlg.ShowDialog();
                dlg.Dispose();

                dtConnection = dlg.dsConnections;
            }
            else
            {
                dlgHavsJobDivide dlg = new dlgHavsJobDivide();


                dlg.EIEID = recID;
                dlg.CountsInStatistics = true;
                dlg.Setup();

                DialogResult res = dlg.ShowDialog();
                dlg.Dispose();
            }
        }
    }
}
