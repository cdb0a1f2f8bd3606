/*
 * Issues a transfer document (a bon_transfer_issue row) for one service ticket from an
 * installation or repair line the user picks in the grid. Setup stores the ticket ID and fills the
 * grid with the install_tm lines not yet linked to a document, labelling each by its type. On OK,
 * the ticket's fields, the chosen date, time, reason and line go into a new document. Inside one
 * transaction it then takes a number from the number series when numbering is automatic, marks the
 * document issued, links a repair line and sets the ticket's status to 1. Any exception rolls back
 * and shows an error, and the dialog closes with OK only after the commit.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// dlgIssueTicket
    /// </summary>
    public partial class dlgIssueTicket : Repository.dlgBase
    {
        /// <summary>The dialog's queries, by number (SQLs names them).</summary>
        private enum SQLs
        {
            /// <summary>
            /// Declaration order fixes the numbers 0 to 6 that callers cast to int and pass to
            /// sqlMgr.SQL, so reordering changes which query each call gets.
            /// </summary>
            ima_dlgIssueTicket_LoadData, ima_dlgIssueTicket_InsertBTI, ima_dlgIssueTicket_InsertBTI2, ima_dlgIssueTicket_ReadBTI,
            ima_dlgIssueTicket_Employee1, ima_dlgIssueTicket_Employee2, ima_dlgIssueTicket_LINK_INSTALL
        }

        /// <summary>
        /// The dialog's SQL: the installation (SST_TYPE 0, estimate) and repair (1, real) lines not yet linked to a transfer
        /// document; the ticket's data that a new transfer document takes (the ticket's ID is appended); the document's
        /// insert, its reading (its ID is appended), its number and its status (1: issued to the service); and the link
        /// of a repair line ({1}) to the document ({0}).
        /// </summary>
        private static class sqlMgr
        {
            public static string SQL(int number)
            {
                // The number is cast back to SQLs, so any value that matches no case, 6 or an
                // out-of-range one, falls to the default link statement.
                switch ((SQLs)number)
                {
                    case SQLs.ima_dlgIssueTicket_LoadData:
                        return "SELECT TMT_ID, TMT_DESC, SST_TYPE, CAST(NULL AS CHAR(50)) AS STI_DESC FROM install_tm WHERE BTI_ID IS NULL ORDER BY TMT_ID";
                    case SQLs.ima_dlgIssueTicket_InsertBTI:
                        return "SELECT STI_NR AS BTI_NR, STI_DESC1 AS BTI_DESC1, STI_DESC2 AS BTI_DESC2, MDL_ID, SER_ID, BRA_ID, STI_USE_BON AS BTI_USE_BON, 0 AS BTI_STATUS, STI_STATUS AS BTI_STATUS_OLD FROM service_ticket WHERE STI_ID = ";
                    case SQLs.ima_dlgIssueTicket_InsertBTI2:
                        return "INSERT INTO bon_transfer_issue (BTI_NR, BTI_DATE_INT, BTI_TIME_INT, BTI_DATEINS, USR_ID, BTI_DESC1, BTI_DESC2, BTI_REASON, STI_ID, BTI_INSTALL_TM_ID, BTI_REPAIRS_TM_ID, MDL_ID, SER_ID, BRA_ID, BTI_USE_BON, BTI_STATUS, BTI_STATUS_OLD) " +
                            "VALUES (@BTI_NR, @BTI_DATE_INT, @BTI_TIME_INT, @BTI_DATEINS, @USR_ID, @BTI_DESC1, @BTI_DESC2, @BTI_REASON, @STI_ID, @BTI_INSTALL_TM_ID, @BTI_REPAIRS_TM_ID, @MDL_ID, @SER_ID, @BRA_ID, @BTI_USE_BON, @BTI_STATUS, @BTI_STATUS_OLD)";
                    case SQLs.ima_dlgIssueTicket_ReadBTI:
                        return "SELECT * FROM bon_transfer_issue WHERE BTI_ID = ";
                    case SQLs.ima_dlgIssueTicket_Employee1:
                        return "UPDATE bon_transfer_issue SET BTI_NR = @BTI_NR, BTI_NSY_ID = @BTI_NSY_ID WHERE BTI_ID = @BTI_ID";
                    case SQLs.ima_dlgIssueTicket_Employee2:
                        return "UPDATE bon_transfer_issue SET BTI_STATUS = 1 WHERE BTI_ID = @BTI_ID";
                    default:
                        return "UPDATE install_tm SET BTI_ID = {0} WHERE TMT_ID = {1}";
                }
            }
        }

        /// <summary>The service tickets' status (ChangeStatus: 1, transferred to the service).</summary>
        private static class ima2DB
        {
            public static class Stock
            {
                public static class DeShippingStock
                {
                    /// <summary>
                    /// The command joins DBUtils.dbTransaction, so this must run after
                    /// BeginTransaction, and the status change is committed or rolled back together
                    /// with the dialog's other writes.
                    /// </summary>
                    public static void ChangeStatus(int ticketID, int status)
                    {
                        System.Data.Common.DbCommand cmd = DBUtils.CommandUpdate();
                        cmd.CommandText = "UPDATE service_ticket SET STI_STATUS = @STI_STATUS WHERE STI_ID = @STI_ID";
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32("@STI_STATUS", status));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32("@STI_ID", ticketID));
                        cmd.Transaction = DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        //current ticket
        private int xTicketID = -1;
        /// <summary>
        /// Stays -1 until the insert succeeds, then holds the new document's BTI_ID, which callers
        /// can read once the dialog returns OK.
        /// </summary>
        public int recID = -1;

        /// <summary>
        /// dlgIssueTicket
        /// </summary>
        public dlgIssueTicket()
        {
            InitializeComponent();
            // InitializeComponent sets the grid's Language to null, so it is set here, after that
            // call.
            grdData.Language = Utils.pLanguageClass.lngMain;
        }

        /// <summary>
        /// Setup
        /// </summary>
        public void Setup(int TicketID)
        {
            // btnOK_Click builds its ticket query from this value; without Setup it stays -1 and
            // the query asks for STI_ID = -1.
            xTicketID = TicketID;
            LoadData();
        }

        /// <summary>
        /// LoadData
        /// </summary>
        private void LoadData()
        {
            string strSQL = String.Format(sqlMgr.SQL((int)SQLs.ima_dlgIssueTicket_LoadData));
            // A Result of 0 is success; on failure the error is only logged and the grid stays
            // empty.
            TDataSetStruct rezSet = DBUtils.GetDataSet(strSQL);
            if (rezSet.BasePackage.Result == 0)
            {
                foreach (DataRow dr in rezSet.dataSet.Tables[0].Rows)
                {
                    // STI_DESC comes back null from the query, so type 0 rows get the translated
                    // "Estimat", type 1 rows "Real", and any other value keeps null.
                    switch (FinFunc.GetObjValInt(dr["SST_TYPE"], 0))
                    {
                        case 0:
                            dr["STI_DESC"] = Utils.pLanguageClass.lngMain.TranslateOneValue("Estimat");
                            break;
                        case 1:
                            dr["STI_DESC"] = Utils.pLanguageClass.lngMain.TranslateOneValue("Real");
                            break;
                    }
                }

                GridFunctions.GetGridProperties(grdData, Name);
                // TMT_ID is passed as the grid's key column, and the TMT_DESC column then fills
                // the spare width.
                grdData.Setup(rezSet.dataSet, "TMT_ID", GV.gv.UserData.HeadersMultiline);
                grdData.Columns["TMT_DESC"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                FileUtils.WriteInLogIMA("Eroare" + rezSet.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// btnOK_Click
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                TDataSetStruct rezSet = DBUtils.GetDataSet(sqlMgr.SQL((int)SQLs.ima_dlgIssueTicket_InsertBTI) + xTicketID);
                if (rezSet.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Eroare" + rezSet.BasePackage.LogMessage);
                    Utils.gf.pMessage("Eroare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // A ticket ID that matches no row leaves the table empty, so Rows[0] throws
                    // and control reaches the catch block.
                    DataRow dr = rezSet.dataSet.Tables[0].Rows[0];

                    System.Data.Common.DbCommand comm = DBUtils.CommandInsert();
                    comm.CommandText = sqlMgr.SQL((int)SQLs.ima_dlgIssueTicket_InsertBTI2);
                    comm.Parameters.Add(DBUtils.GetDBParamString("@BTI_NR", dr["BTI_NR"]));
                    comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BTI_DATE_INT", dtpDate.Value));
                    comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BTI_TIME_INT", dtpTime.Value));
                    // The insert timestamp comes from the server date, not from the date picker
                    // used for BTI_DATE_INT.
                    comm.Parameters.Add(DBUtils.GetDBParamDate("@BTI_DATEINS", GV.gv.ServerDate.date_int));
                    comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@USR_ID", GV.gv.UserData.ID));
                    comm.Parameters.Add(DBUtils.GetDBParamString("@BTI_DESC1", dr["BTI_DESC1"]));
                    comm.Parameters.Add(DBUtils.GetDBParamString("@BTI_DESC2", dr["BTI_DESC2"]));
                    comm.Parameters.Add(DBUtils.GetDBParamString("@BTI_REASON", txtReason.Text));//Motiv aparitie raport
                    comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@STI_ID", xTicketID));//ID Ticket sursa, default null
                    // The chosen line's type decides which foreign key gets its TMT_ID: type 0
                    // fills BTI_INSTALL_TM_ID and passes -1 for BTI_REPAIRS_TM_ID, type 1 the
                    // reverse. For example, a type 1 row with TMT_ID 42 gives BTI_REPAIRS_TM_ID
                    // 42.
                    if (FinFunc.GetObjValInt(grdData.MyCurrentRow.Cells["SST_TYPE"].Value, 0) == 0)//DB: 0 - Estimat, 1 - Real
                    {
                        comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BTI_INSTALL_TM_ID", FinFunc.GetObjValInt(grdData.MyCurrentRow.Cells["TMT_ID"].Value, 0)));//ID instalare, fk
                        comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BTI_REPAIRS_TM_ID", -1));//ID directie de activitate, fk
                    }
                    else
                    {
                        comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BTI_REPAIRS_TM_ID", FinFunc.GetObjValInt(grdData.MyCurrentRow.Cells["TMT_ID"].Value, 0)));
                        comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BTI_INSTALL_TM_ID", -1));
                    }
                    comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@MDL_ID", FinFunc.GetObjValInt(dr["MDL_ID"], 0)));//Model, fk
                    comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SER_ID", FinFunc.GetObjValInt(dr["SER_ID"], 0)));//Seria, fk
                    comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BRA_ID", FinFunc.GetObjValInt(dr["BRA_ID"], 0)));//Marca, fk
                    // True only when the column's text is exactly "1"; a value of 2 or null gives
                    // false.
                    comm.Parameters.Add(DBUtils.GetDBParamBool("@BTI_USE_BON", dr["BTI_USE_BON"].ToString() == "1"));//booleana, preia datele din bon?
                    // The query always returns 0 here, so the document starts at status 0 until
                    // the update further down sets 1; BTI_STATUS_OLD keeps the ticket's status
                    // from before this issue.
                    comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BTI_STATUS", FinFunc.GetObjValInt(dr["BTI_STATUS"], 0)));//Status
                    comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BTI_STATUS_OLD", FinFunc.GetObjValInt(dr["BTI_STATUS_OLD"], 0)));//Status initial

                    // The transaction starts only after all parameters are built, so an exception
                    // while reading the grid or the ticket row happens before any write.
                    DBUtils.BeginTransaction();
                    comm.Transaction = DBUtils.dbTransaction;
                    comm.ExecuteNonQuery();

                    // The new key is read inside the same transaction, and every later update keys
                    // on recID.
                    recID = DBUtils.ReturnPK("bon_transfer_issue", "BTI_ID");

                    rezSet = DBUtils.GetDataSet(sqlMgr.SQL((int)SQLs.ima_dlgIssueTicket_ReadBTI) + recID);

                    // The next number is read twice, here and in the check below; if another user
                    // took a number in between, the two differ and the whole insert is rolled
                    // back. For example, 15 then 16 means 15 is gone, so the user is told to try
                    // again and the dialog stays open.
                    NoSeriesNew.StructNoSeries nsc = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.servicedoc, GV.gv.ServerDate.date.Year, false, -2);

                    DbCommand myComm1;
                    myComm1 = DBUtils.CommandUpdate();

                    // When the series is manual, no number is assigned here and BTI_NR keeps the
                    // STI_NR copied from the ticket.
                    if (!nsc.isManual)
                    {
                        NoSeriesNew.StructNoSeries nsc1 = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.servicedoc, GV.gv.ServerDate.date.Year, false, -2);
                        if (nsc1.NextNr != nsc.NextNr)
                        {
                            DBUtils.Rollback();
                            DialogResult Resultc = Utils.gf.pMessage("Codul nu este disponibil. Solicitati a doua oara.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        myComm1.CommandText = sqlMgr.SQL((int)SQLs.ima_dlgIssueTicket_Employee1);
                        myComm1.Parameters.Add(DBUtils.GetDBParamString("@BTI_NR", nsc.NextNrStr));
                        myComm1.Parameters.Add(DBUtils.GetDBParamInt32("@BTI_NSY_ID", nsc.NSY_ID));
                        myComm1.Parameters.Add(DBUtils.GetDBParamInt32("@BTI_ID", recID));
                        myComm1.Transaction = DBUtils.dbTransaction;
                        myComm1.ExecuteNonQuery();

                        // Advances the series to the number just used, so the next document gets
                        // the following one.
                        bool rezD = NoSeriesNew.UpdateOneNoSeriesYear(nsc.NSY_ID, nsc.NextNr);
                    }

                    myComm1.CommandText = sqlMgr.SQL((int)SQLs.ima_dlgIssueTicket_Employee2);
                    // The same command object is reused, so the three parameters left by the
                    // numbering update must be removed before @BTI_ID is added again.
                    myComm1.Parameters.Clear();
                    myComm1.Parameters.Add(DBUtils.GetDBParamInt32("@BTI_ID", recID));
                    myComm1.Transaction = DBUtils.dbTransaction;
                    myComm1.ExecuteNonQuery();

                    // Only repair lines (type 1) get their install_tm row pointed at the document;
                    // type 0 lines keep BTI_ID null and still pass LoadData's filter afterwards.
                    if (FinFunc.GetObjValInt(grdData.MyCurrentRow.Cells["SST_TYPE"].Value, 0) == 1)
                    {
                        // LINK INSTALL_TM -> BON_TRANSFER_ISSUE
                        DBUtils.RunOneSQLwException(
                                String.Format(sqlMgr.SQL((int)SQLs.ima_dlgIssueTicket_LINK_INSTALL), recID,
                                FinFunc.GetObjValInt(grdData.MyCurrentRow.Cells["TMT_ID"].Value, 0)), false);
                    }

                    // The ticket gets status 1 in the same transaction, while the document's
                    // BTI_STATUS_OLD keeps the status it had before.
                    ima2DB.Stock.DeShippingStock.ChangeStatus(xTicketID,1);//transferat la service

                    // DialogResult is set only after the commit, so the dialog closes with OK only
                    // when every write above has been committed.
                    DBUtils.Commit();
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exc)
            {
                // Runs for failures both before and after BeginTransaction; the user sees only a
                // generic error, and the message goes to the log.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Eroare" + exc.Message);
                Utils.gf.pMessage("Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
