/*
 * Shows purchase invoices awaiting acknowledgement in two grids and records each user's signature
 * on them. On load and after every save, LoadGridUnSigned fills the top grid with open invoices
 * the current user has not signed, and LoadGridSigned fills the bottom grid with open invoices
 * that carry at least one signature, listing each signer and comment. Signing from the top grid
 * inserts or updates the user's own signature row. Acknowledging from the bottom grid adds a
 * signature with a due date and marks the invoice done, which drops it from both grids. Each save
 * runs between DBUtils.BeginTransaction and Commit, with Rollback and a warning on any exception.
 */
using System;
using System.Windows.Forms;
using System.Data;
using pComponents;
using FastReport;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Data.Common;


namespace ima
{
    public partial class frmAcknowledgment : Repository.frmChildBase
    {
        // The purchase invoices to acknowledge (ack_invoices) and the users' signatures on them
        // (ack_invoice_signs: Driver = the user, Tra_ID = the invoice, Vat = the chosen VAT type,
        // Comment, DueDate); an invoice leaves both lists once its acknowledgement is done.
        private static class CHConstants
        {
            /// <summary>
            /// {0} is the current user's ID, so only open invoices this user has not yet signed
            /// appear; the empty SumCost column is filled in code after loading.
            /// </summary>
            public const string cnstSQLSelectAcknowledge = "SELECT t.ID, t.CustName, t.Ordered, t.Cost, t.Currency, '' AS SumCost FROM ack_invoices t " +
                "WHERE t.AckDone = 0 AND NOT EXISTS (SELECT 1 FROM ack_invoice_signs s WHERE s.Tra_ID = t.ID AND s.Driver = {0}) ORDER BY t.Ordered";
            /// <summary>
            /// The inner JOIN keeps only invoices with at least one signature. IFNULL matters
            /// because CONCAT returns NULL when any part is NULL, and GROUP_CONCAT would then drop
            /// that signer; the LEFT JOIN keeps a signature whose user row is missing.
            /// </summary>
            private const string SignedList = "SELECT t.ID, t.CustName, t.Ordered, t.Cost, t.Currency, '' AS SumCost, " +
                "GROUP_CONCAT(CONCAT(IFNULL(u.Username, ''), ': ', IFNULL(s.Comment, '')) SEPARATOR '<BR>') AS Payables " +
                "FROM ack_invoices t JOIN ack_invoice_signs s ON s.Tra_ID = t.ID LEFT JOIN {DB}.users u ON u.ID = s.Driver " +
                "WHERE t.AckDone = 0 GROUP BY t.ID, t.CustName, t.Ordered, t.Cost, t.Currency ORDER BY t.Ordered";
            /// <summary>
            /// Formatted with (user ID, database name), so the main database name lands at {1} and
            /// qualifies the users table.
            /// </summary>
            public static readonly string cnstSQLSelectAckResult1 = SignedList.Replace("{DB}", "{1}");
            /// <summary>
            /// Formatted with the database name alone at {0}, giving the same users-table
            /// qualification as the template above.
            /// </summary>
            public static readonly string cnstSQLSelectAckResult2 = SignedList.Replace("{DB}", "{0}");
            /// <summary>
            /// Both IDs are formatted into the text; {0} is the user and {1} the invoice.
            /// </summary>
            public const string cnstSQLSelectSignInvoice = "SELECT Vat, Comment FROM ack_invoice_signs WHERE Driver = {0} AND Tra_ID = {1}";
            public const string cnstSQLUpdateSignInvoice = "UPDATE ack_invoice_signs SET Vat = @VatType, Comment = @Comment WHERE Driver = {0} AND Tra_ID = {1}";
            public const string cnstSQLInsertSignInvoice = "INSERT INTO ack_invoice_signs (Driver, Vat, Tra_ID, Comment) VALUES (@Driver, @VatType, @Tra_ID, @Comment)";
            public const string cnstSQLUpdateSignInvoicePayBefore = "INSERT INTO ack_invoice_signs (Driver, Vat, Tra_ID, Comment, DueDate) VALUES (@Driver, @VatType, @Tra_ID, @Comment, @DueDate)";
            public const string cnstSQLUpdateAcknowledgeDoneUnSigned = "UPDATE ack_invoices SET AckDone = 1 WHERE ID = {0}";
            /// <summary>
            /// These names must match the @ placeholders in the SQL above, or the commands run with
            /// unbound parameters.
            /// </summary>
            public const string cnstParamDriver = "@Driver", cnstParamVatType = "@VatType", cnstParamTra_ID = "@Tra_ID", cnstParamComment = "@Comment", cnstParamDueDate = "@DueDate";
        }
        public frmAcknowledgment()
        {

            // The language is assigned after InitializeComponent because the designer code sets
            // each grid's Language to null.
            InitializeComponent();

            GridUnSigned.Language = pLanguageClass.lngMain;
            GridSigned.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(tsMenu);
            pLanguageClass.lngMain.TranslateOneToolStrip(tsMenuUP);

        }

        /// <summary>
        /// ID is the row to reselect after loading; -1 means none.
        /// </summary>
        void LoadGridUnSigned(int ID)
        {
            TDataSetStruct oDataReturn = DBUtils.GetDataSet(GetInvoicesDB());

            if (oDataReturn.BasePackage.Result == 0)
            {
                foreach (DataRow lRow in oDataReturn.dataSet.Tables[0].Rows)
                {
                    // Customer names are translated in the data set before binding, so the grid
                    // shows the translated text.
                    lRow["CustName"] = pLanguageClass.lngMain.TranslateOneValue(lRow["CustName"].ToString());

                    // SumCost is built only when Cost is present; for example Cost 1250.5 with
                    // Currency EUR becomes the grid-formatted number, a space, then EUR. An empty
                    // currency leaves SumCost blank.
                    if (lRow["Cost"] != DBNull.Value)
                    {
                        if (lRow["Currency"].ToString() == "")
                            lRow["SumCost"] = "";
                        else
                            lRow["SumCost"] = Functions.MakeDoubleForGrid(Convert.ToDouble(lRow["Cost"])) + " " + lRow["Currency"].ToString();
                    }
                }

                // The layout saved under this form's name is restored before Setup binds the data
                // keyed on ID; FormClosing saves it under the same name.
                GridFunctions.GetGridProperties(GridUnSigned, this.Name);
                GridUnSigned.Setup(oDataReturn.dataSet, "ID", GV.gv.UserData.HeadersMultiline);

                // This has to come after Setup, since the SumCost column exists only once the data
                // is bound.
                GridUnSigned.Columns["SumCost"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                if (ID != -1)
                    GridUnSigned.Locate("ID", ID);

                // With no unsigned invoices left, the main window's acknowledge item is hidden;
                // this method never makes it visible again.
                if (oDataReturn.dataSet.Tables[0].Rows.Count == 0)
                {
                    ((frmMain)MdiParent).tsAcknowledge.Visible = false;
                }
            }
            else
            {
                // On a failed query the grid keeps whatever it showed before, and only the log
                // records the error.
                FileUtils.WriteInLogIMA("" + oDataReturn.BasePackage.LogMessage);
            }

            

            GridUnSigned.Focus();

            // This recomputes from the row count, and keeps the button disabled for support users
            // on every reload.
            tsMenu_btnAck.Enabled = GridUnSigned.Rows.Count > 0 && !GV.gv.UserData.isSupport;
        }

        /// <summary>
        /// Bottom grid: open invoices that already have signatures, with the signers in the
        /// Payables column.
        /// </summary>
        void LoadGridSigned(int ID)
        {
            TDataSetStruct oDataReturn = DBUtils.GetDataSet(GetAckInvoicesDB());

            if (oDataReturn.BasePackage.Result == 0)
            {
                foreach (DataRow lRow in oDataReturn.dataSet.Tables[0].Rows)
                {
                    lRow["CustName"] = pLanguageClass.lngMain.TranslateOneValue(lRow["CustName"].ToString());

                    if (lRow["Cost"] != DBNull.Value)
                    {
                        if (lRow["Currency"].ToString() == "")
                            lRow["SumCost"] = "";
                        else
                            lRow["SumCost"] = Functions.MakeDoubleForGrid(Convert.ToDouble(lRow["Cost"])) + " " + lRow["Currency"].ToString();
                    }


                    lRow["Payables"] = lRow["Payables"].ToString().Replace("", pLanguageClass.lngMain.TranslateOneValue(""));
                    // The SQL joins signers with <BR>; turning that into newlines, together with
                    // the grid's wrapping cells and auto-sized rows, puts each signer on its own
                    // line.
                    lRow["Payables"] = lRow["Payables"].ToString().Replace("<BR>", Environment.NewLine);
                }

                GridFunctions.GetGridProperties(GridSigned, this.Name);
                GridSigned.Setup(oDataReturn.dataSet, "ID", GV.gv.UserData.HeadersMultiline);

                GridSigned.Columns["SumCost"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                if (ID != -1)
                    GridSigned.Locate("ID", ID);

                // Set only when the query succeeds; on failure the button keeps its previous
                // state.
                tsMenuUP_btnUpload.Enabled = GridSigned.Rows.Count > 0 && !GV.gv.UserData.isSupport;
            }
            else
            {
                FileUtils.WriteInLogIMA("" + oDataReturn.BasePackage.LogMessage);
            }
        }

        string GetInvoicesDB()
        {
            string strSQL = "";

            strSQL = string.Format(CHConstants.cnstSQLSelectAcknowledge, GV.gv.UserData.ID);

            return strSQL;
        }

        /// <summary>
        /// Support users and users who may acknowledge any invoice get the first template, others
        /// the second; both substitute the main database name into the users-table prefix.
        /// </summary>
        string GetAckInvoicesDB()
        {
            string strSQL = "";

            if (GV.gv.UserData.isSupport || GV.gv.UserData.CanAckAnyInvoice)
                strSQL = string.Format(CHConstants.cnstSQLSelectAckResult1, GV.gv.UserData.ID, GV.gv.IMA_MainDBName);
            else
                strSQL = string.Format(CHConstants.cnstSQLSelectAckResult2, GV.gv.IMA_MainDBName);

            

            return strSQL;
        }

        /// <summary>
        /// Saves both grids' layouts under the form name that LoadGridUnSigned and LoadGridSigned
        /// read back.
        /// </summary>
        private void frmOrderTransport_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(GridUnSigned, this.Name);

            GridFunctions.SaveGridProperties(GridSigned, this.Name);
        }

        private void frmOrderTransport_Load(object sender, EventArgs e)
        {
            LoadGridUnSigned(-1);

            LoadGridSigned(-1);

            // These lines run after both loaders and override their row-count results, so for
            // non-support users both buttons start enabled even when a grid is empty; the click
            // handlers therefore check RowCount themselves.
            tsMenu_btnAck.Enabled = !GV.gv.UserData.isSupport;
            tsMenuUP_btnUpload.Enabled = !GV.gv.UserData.isSupport;
        }

        /// <summary>
        /// Opens the documents dialog read-only for the selected signed invoice; CurrentID -1 means
        /// no row is selected.
        /// </summary>
        private void tsMenuUP_btnUpload_Click(object sender, EventArgs e)
        {
            if (GridSigned.CurrentID == -1)
                return;

            dlgUploadedDocs frmDoc = new dlgUploadedDocs();
            frmDoc.CanChange = false;
            frmDoc.Setup("", GridSigned.CurrentID);
            frmDoc.ShowDialog();

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frmDoc.Dispose();
        }

        private void GridSigned_DoubleClick(object sender, EventArgs e)
        {
            if (GridSigned.CurrentID == -1)
                return;

            bool IsCollect = false;

            try
            {
                // If the Collect cell is missing or its value is not a bool, the exception is
                // swallowed and the invoice prints with IsCollect false.
                IsCollect = (bool)GridSigned.MyCurrentRow.Cells["Collect"].Value;
            }
            catch
            {            
            }

            // The keyboard modifiers held at the time of the click are passed on to the print
            // routine.
            PrintReports.PrintPurchaseInvoice(GridSigned.CurrentID, IsCollect, false, Control.ModifierKeys);
        }

        /// <summary>
        /// Wired to the top toolbar's Print button; works like GridSigned_DoubleClick, but on the
        /// unsigned grid.
        /// </summary>
        private void GridUnSigned_DoubleClick(object sender, EventArgs e)
        {
            if (GridUnSigned.CurrentID == -1)
                return;

            bool IsCollect = false;

            try
            {
                IsCollect = (bool)GridUnSigned.MyCurrentRow.Cells["Collect"].Value;
            }
            catch
            {
            }

            PrintReports.PrintPurchaseInvoice(GridUnSigned.CurrentID, IsCollect, false, Control.ModifierKeys);    
        }

        private void tsMenu_btnReload_Click(object sender, EventArgs e)
        {
            // Passing the current IDs lets each grid reselect the same invoice after reloading.
            LoadGridUnSigned(GridUnSigned.CurrentID);
            LoadGridSigned(GridSigned.CurrentID);
        }

        private void tsMenu_btnCard_Click(object sender, EventArgs e)
        {
            if (GridUnSigned.CurrentID == -1)
                return;

            dlgUploadedDocs frmDoc = new dlgUploadedDocs();
            frmDoc.CanChange = false;
            frmDoc.Setup("", GridUnSigned.CurrentID);
            frmDoc.ShowDialog();

            frmDoc.Dispose();
        }

        /// <summary>
        /// Signs the selected unsigned invoice for the current user, pre-filling the dialog from
        /// any earlier signature by the same user.
        /// </summary>
        private void tsMenu_btnSignInvoice_Click(object sender, EventArgs e)
        {
            TDataSetStruct oSignInvoice;
            dlgPurchaseSignInvoice frm;
            int PriceVAT;
            DbCommand command;

            // Guards the empty case, since the button can be enabled with no rows.
            if (GridUnSigned.RowCount == 0)
            {
                gf.pMessage("AUEwO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            oSignInvoice = DBUtils.GetDataSet(string.Format(CHConstants.cnstSQLSelectSignInvoice, GV.gv.UserData.ID, GridUnSigned.CurrentID));

            frm = new dlgPurchaseSignInvoice();

            try
            {
                // When the user has no signature yet, Rows[0] throws, the catch skips the rest of
                // the block, and the dialog keeps its defaults, with no due date pre-filled
                // either.
                frm.pTextBox1.Text = oSignInvoice.dataSet.Tables[0].Rows[0]["Comment"].ToString();


                frm.DueDatePicker.Value = FinFunc.GetObjValInt(GridUnSigned.MyCurrentRow.Cells["Ordered"].Value,-1);

                // Stored VAT values 0 to 3 select the matching radio button; any other value,
                // including the -1 fallback, leaves the dialog's default.
                switch(FinFunc.GetObjValInt(oSignInvoice.dataSet.Tables[0].Rows[0]["Vat"],-1))
                {
                    case 0: frm.OptionRadio0.Checked = true;
                        break;
                    case 1:
                        frm.OptionRadio1.Checked = true;
                        break;
                    case 2:
                        frm.OptionRadio2.Checked = true;
                        break;
                    case 3:
                        frm.OptionRadio3.Checked = true;
                        break;
                }
            }
            catch
            {
            }

            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                // With no radio button checked, the final else gives 3.
                PriceVAT = 0;
                if (frm.OptionRadio0.Checked)
                    PriceVAT = 0;
                else if (frm.OptionRadio1.Checked)
                    PriceVAT = 1;
                else if (frm.OptionRadio2.Checked)
                    PriceVAT = 2;
                else 
                    PriceVAT = 3;

                try
                {
                    TTransactionStruct oTransaction;
                    oTransaction = DBUtils.BeginTransaction();

                    // The row count from the earlier select decides between update and insert, so
                    // this handler keeps one signature row per user and invoice.
                    if (oSignInvoice.dataSet.Tables[0].Rows.Count > 0)
                    {
                        command = DBUtils.CommandUpdate();

                        command.CommandText = string.Format(CHConstants.cnstSQLUpdateSignInvoice, GV.gv.UserData.ID, GridUnSigned.CurrentID);

                        command.Parameters.Add(DBUtils.GetDBParamInt32(CHConstants.cnstParamVatType, PriceVAT));
                        command.Parameters.Add(DBUtils.GetDBParamString(CHConstants.cnstParamComment, frm.pTextBox1.Text));

                        // The command must join the open transaction for Commit and Rollback to
                        // cover it.
                        command.Transaction = DBUtils.dbTransaction;
                    }
                    else
                    {
                        command = DBUtils.CommandInsert();

                        command.CommandText = string.Format(CHConstants.cnstSQLInsertSignInvoice, GV.gv.UserData.ID, GridUnSigned.CurrentID);

                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(CHConstants.cnstParamDriver, GV.gv.UserData.ID));
                        command.Parameters.Add(DBUtils.GetDBParamInt32(CHConstants.cnstParamVatType, PriceVAT));
                        command.Parameters.Add(DBUtils.GetDBParamInt32(CHConstants.cnstParamTra_ID, GridUnSigned.CurrentID));
                        command.Parameters.Add(DBUtils.GetDBParamString(CHConstants.cnstParamComment, frm.pTextBox1.Text));

                        command.Transaction = DBUtils.dbTransaction;
                    }

                    int rowsAffected = command.ExecuteNonQuery();

                    // After committing, both grids reload with -1, so neither reselects the
                    // previous row.
                    TBaseStruct oRet = DBUtils.Commit();

                    LoadGridUnSigned(-1);
                    LoadGridSigned(-1);

                }
                catch
                {
                    // Any exception in the block, including one from the reloads, leads here; the
                    // dialog input is discarded.
                    TBaseStruct oRet = DBUtils.Rollback();

                    DialogResult drAnswer = gf.pMessage("DMBGi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
        }

        /// <summary>
        /// Completes acknowledgement of the selected signed invoice: it adds a signature carrying a
        /// due date and marks the invoice done.
        /// </summary>
        private void tsMenuUP_btnSignInvoice_Click(object sender, EventArgs e)
        {
            if (GridSigned.RowCount == 0)
            {
                gf.pMessage("AUEwO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            dlgPurchaseSignInvoice frm;
            int PriceVAT;
            DbCommand command;

            frm = new dlgPurchaseSignInvoice();
            // The due date picker starts from the invoice's Ordered value.
            frm.DueDatePicker.Value = FinFunc.GetObjValInt(GridSigned.MyCurrentRow.Cells["Ordered"].Value, -1);

            DialogResult drAnswerA = frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                PriceVAT = 0;
                if (frm.OptionRadio0.Checked)
                    PriceVAT = 0;
                else if (frm.OptionRadio1.Checked)
                    PriceVAT = 1;
                else if (frm.OptionRadio2.Checked)
                    PriceVAT = 2;
                else
                    PriceVAT = 3;
                try
                {
                    TTransactionStruct oTransaction;
                    oTransaction = DBUtils.BeginTransaction();
                    command = DBUtils.CommandInsert();

                    command.CommandText = string.Format(CHConstants.cnstSQLUpdateSignInvoicePayBefore, GV.gv.UserData.ID, GridSigned.CurrentID);

                    // The due date comes from dtpPayable, not from DueDatePicker, which was
                    // pre-filled above.
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(CHConstants.cnstParamDueDate, frm.dtpPayable.Value));
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(CHConstants.cnstParamDriver, GV.gv.UserData.ID));
                    command.Parameters.Add(DBUtils.GetDBParamInt32(CHConstants.cnstParamVatType, PriceVAT));
                    command.Parameters.Add(DBUtils.GetDBParamInt32(CHConstants.cnstParamTra_ID, GridSigned.CurrentID));
                    command.Parameters.Add(DBUtils.GetDBParamString(CHConstants.cnstParamComment, frm.pTextBox1.Text));

                    command.Transaction = DBUtils.dbTransaction;

                    int rowsAffected = command.ExecuteNonQuery();

                    // Setting AckDone to 1 removes the invoice from both lists, because both
                    // queries filter on AckDone = 0.
                    TBaseStruct oRetUnSigned = DBUtils.RunOneSQL(string.Format(CHConstants.cnstSQLUpdateAcknowledgeDoneUnSigned, GridSigned.CurrentID), true, true);

                    // Commit is called only after both the insert and the AckDone update have run.
                    TBaseStruct oRet = DBUtils.Commit();

                    LoadGridUnSigned(-1);
                    LoadGridSigned(-1);
                }
                catch
                {
                    // An exception anywhere in the block rolls back, shows a warning and leaves
                    // both grids as they were.
                    TBaseStruct oRet = DBUtils.Rollback();

                    DialogResult drAnswer = gf.pMessage("DMBGi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
        }
    }
}
