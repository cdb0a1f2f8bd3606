/*
 * Builds, lets the user adjust and then saves a set of VAT adjustment lines for one purchase or
 * sales document. Setup stores the two totals, derives a VAT change amount and calls GetLines,
 * which reads the document's journal lines into an in-memory table of scaled amounts shown in the
 * grid. The Edit button overrides one row's amounts through a child dialog, and OK inserts every
 * row into eqjournal inside the shared database transaction. A PHID other than -1 selects the
 * purchase path in all three steps; otherwise SHID is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using pComponents;
using Repository;
using Utils;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// Dialog holding the VAT adjustment lines in dsNewvatLines until OK writes them to the
    /// database.
    /// </summary>
    public class dlgEqVatJournalLines : Repository.dlgBase
    {
        private pComponents.pPanel pnlMain;
        public pComponents.pDBGridViewSpecial_Ima2 grdLinesNew;
        private pComponents.pToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnEdit;

        /// <summary>
        /// -1 means not set; any other PHID makes the whole dialog work on purchase journal lines
        /// and ignore SHID.
        /// </summary>
        public int PHID = -1;
        public int SHID = -1;
     

        /// <summary>
        /// Totals passed to Setup as debit and credit; they are used only to derive VatAmountChange
        /// and VatAmountChange_LCY.
        /// </summary>
        private decimal zAmount = 0;
        private decimal zVATAmount = 0;
        private decimal zAmount_LCY = 0;
        private decimal zVATAmount_LCY = 0;

        /// <summary>
        /// Factor applied to every line in GetLines; its sign depends on whether the document is a
        /// purchase or a sale.
        /// </summary>
        private decimal VatAmountChange = 0;
        private decimal VatAmountChange_LCY = 0;

        /// <summary>
        /// Written unchanged into each inserted eqjournal row, so they must be assigned before OK
        /// is pressed; -1 is kept otherwise.
        /// </summary>
        public int BJLID = -1;
        public int CLID = -1;
        public int CheckJLID = -1;
        /// <summary>
        /// Holds one table, rebuilt by dsNewVatLineClear, that is the grid's data source and the
        /// source of the rows saved by OK.
        /// </summary>
        public DataSet dsNewvatLines = new DataSet();

        /// <summary>
        /// Integer date handed to the EQDate parameter of every inserted row.
        /// </summary>
        private int EQDate = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgEqVatJournalLines()
        {
            InitializeComponent();
            // The grid and tool strip get the main language object so their captions are
            // translated.
            grdLinesNew.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip1);
        }

        /// <summary>
        /// Always returns 0; the amounts are stored first because GetLines, called last, reads
        /// VatAmountChange and VatAmountChange_LCY.
        /// </summary>
        public int Setup(int phID, int shID, decimal debit, decimal credit,decimal debit_lcy,decimal credit_lcy,int eqDate)
        {
            PHID = phID;
            SHID = shID;
            zAmount = debit;
            zVATAmount = credit;
            zAmount_LCY = debit_lcy;
            zVATAmount_LCY = credit_lcy;
            EQDate = eqDate;
            // Purchases take credit minus debit and sales take debit minus credit, so both cases
            // give a positive change when the second side is larger. For example, purchase debit
            // 100 and credit 150 give 50, and sale debit 150 and credit 100 also give 50.
            if (PHID != -1)
            {
                VatAmountChange = zVATAmount - zAmount;
                VatAmountChange_LCY = zVATAmount_LCY - zAmount_LCY;
            }
            else
            {
                VatAmountChange = zAmount - zVATAmount;
                VatAmountChange_LCY = zAmount_LCY - zVATAmount_LCY;
            }

            GetLines();
            return 0;
        }

        private void GetLines()
        {
            string sqlString = "";
            // Reads every journal line of the document through its journal header; the computed ID
            // column in front of the row is not copied into the local table.
            if (PHID != -1)
            {
                sqlString = "select ObjRowID*1000+pjl.ID As pjl_gID, pjl.* from purchaseheader_journalline pjl "
                    + " inner join purchaseheader_journal phj on phj.ID = pjl.PH_JournalID "
                    + " where phj.PHID = " + PHID;
            }
            else
            {
                sqlString = "select ObjRowID*1000+sjl.ID AS sjl_gID, sjl.* from saleheader_journalline sjl "
                    + " inner join saleheader_journal shj on shj.ID = sjl.SH_JournalID "
                    + " where shj.SHID = " + SHID;
            }

            Utils.Definitions.TDataSetStruct qry = DatabaseUtils.DBUtils.GetDataSet(sqlString);
            // On a failed query the error is logged and the method returns without rebuilding the
            // table, so the grid keeps whatever it showed before.
            if (qry.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Error edit eq vat journal lines " + qry.BasePackage.LogMessage);
                return;
            }

            // Drops and recreates the local table, so calling Setup again replaces the lines
            // instead of adding to them.
            dsNewVatLineClear();
            int disp = 0;
            foreach (DataRow dr in qry.dataSet.Tables[0].Rows)
            {
                DataRow ndr = dsNewvatLines.Tables[0].NewRow();
                // Disp numbers the rows 1, 2, 3 in query order and is the grid key that
                // btnEdit_Click uses to find the row it edits.
                disp++;
                // The row is added to the table before its fields are filled, so every column is
                // set on a row that is already part of the table.
                dsNewvatLines.Tables[0].Rows.Add(ndr);
                ndr["Disp"] = disp;
                ndr["Number"] = dr["Number"];
                ndr["Currency"] = dr["Currency"];
                ndr["JLType"] = dr["JLType"];
                ndr["BalPartment"] = dr["BalPartment"];
                ndr["Dept"] = dr["Dept"];
                ndr["Project"] = dr["Project"];
                ndr["PartmentItem"] = dr["PartmentItem"];
                ndr["VATRate"] = dr["VATRate"];
                ndr["pjl_sjl_ID"] = dr["pjl_sjl_ID"];
                ndr["TransactionSpecification"] = dr["TransactionSpecification"];
                // Only whether a fixed-asset item exists is kept, as 1 or 0; btnOK_Click uses this
                // flag to decide whether pjl_sjl_ID is saved.
                if (!gf.IsNullOrDBNull(dr["FAItemID"]))
                    ndr["FAItemID"] = 1;
                else
                    ndr["FAItemID"] = 0;

                // These locals share their names with the fields and hide them inside the loop, so
                // here they hold the source row's values, not the totals given to Setup.
                decimal zAmount = FinFunc.GetObjValDecimal(dr["Amount"], 0);
                decimal zVATAmount = FinFunc.GetObjValDecimal(dr["VATAmount"], 0);
                decimal zAmountInVAT = FinFunc.GetObjValDecimal(dr["AmountInVAT"], 0);
                decimal zAmountInVAT_LCY = FinFunc.GetObjValDecimal(dr["AmountInVAT_LCY"], 0);
                decimal zAmount_LCY = FinFunc.GetObjValDecimal(dr["Amount_LCY"], 0);
                decimal zVATAmount_LCY = FinFunc.GetObjValDecimal(dr["VATAmount_LCY"], 0);
                decimal Rate = FinFunc.GetObjValDecimal(dr["CurrencyRate"], 0);

                // Each amount is scaled by VatAmountChange divided by the line's currency rate and
                // capped at the original magnitude. For example, with Amount 200, change 1 and
                // rate 4, the result is 200 × 0.25 = 50 and is kept. With change 50 and rate 2 the
                // result is 5000, which exceeds 200, so 200 is stored. Only magnitudes are
                // compared, so a scaled value with the opposite sign but a smaller size is kept as
                // it is.
                ndr["Amount"] = zAmount * ((VatAmountChange) / Rate);
                if (Math.Abs(FinFunc.GetObjValDecimal(ndr["Amount"], 0)) > Math.Abs(zAmount))
                    ndr["Amount"] = zAmount;

                ndr["VATAmount"] = zVATAmount * ((VatAmountChange) / Rate);
                if (Math.Abs(FinFunc.GetObjValDecimal(ndr["VATAmount"], 0)) > Math.Abs(zVATAmount))
                    ndr["VATAmount"] = zVATAmount;

                ndr["AmountInVAT"] = zAmountInVAT * ((VatAmountChange) / Rate);
                if (Math.Abs(FinFunc.GetObjValDecimal(ndr["AmountInVAT"], 0)) > Math.Abs(zAmountInVAT))
                    ndr["AmountInVAT"] = zAmountInVAT;

                // The local-currency amounts use VatAmountChange_LCY but are divided by the same
                // CurrencyRate as the transaction-currency amounts.
                ndr["Amount_LCY"] = zAmount_LCY * ((VatAmountChange_LCY) / Rate);
                if (Math.Abs(FinFunc.GetObjValDecimal(ndr["Amount_LCY"], 0)) > Math.Abs(zAmount_LCY))
                    ndr["Amount_LCY"] = zAmount_LCY;

                ndr["VATAmount_LCY"] = zVATAmount_LCY * ((VatAmountChange_LCY) / Rate);
                if (Math.Abs(FinFunc.GetObjValDecimal(ndr["VATAmount_LCY"], 0)) > Math.Abs(zVATAmount_LCY))
                    ndr["VATAmount_LCY"] = zVATAmount_LCY;
                
                ndr["AmountInVAT_LCY"] = zAmountInVAT_LCY * ((VatAmountChange_LCY) / Rate);
                if (Math.Abs(FinFunc.GetObjValDecimal(ndr["AmountInVAT_LCY"], 0)) > Math.Abs(zAmountInVAT_LCY))
                    ndr["AmountInVAT_LCY"] = zAmountInVAT_LCY;
            }

            // Rebinds the grid to the rebuilt table, keyed on Disp.
            grdLinesNew.Setup(dsNewvatLines, "Disp", true);
        }

        /// <summary>
        /// Τακτοποίηση του temporay πίνακα των χειρισμών
        /// </summary>
        private void dsNewVatLineClear()
        {
            // Removes every table, then adds one new table, so Tables[0] is always the table built
            // here.
            dsNewvatLines.Tables.Clear();
            System.Data.DataTable dt = new System.Data.DataTable();

            System.Data.DataColumn dc = dt.Columns.Add("TransactionSpecification", typeof(string));
            dc = dt.Columns.Add("Amount_LCY", typeof(decimal));
            dc = dt.Columns.Add("VATAmount_LCY", typeof(decimal));
            dc = dt.Columns.Add("AmountInVAT_LCY", typeof(decimal));
            dc = dt.Columns.Add("Amount", typeof(decimal));
            dc = dt.Columns.Add("VATAmount", typeof(decimal));
            dc = dt.Columns.Add("AmountInVAT", typeof(decimal));
            dc = dt.Columns.Add("Currency", typeof(string));
            dc = dt.Columns.Add("VATRate", typeof(decimal));
            dc = dt.Columns.Add("Project", typeof(int));
            dc = dt.Columns.Add("PartmentItem", typeof(int));
            dc = dt.Columns.Add("JLType", typeof(int));
            dc = dt.Columns.Add("Dept", typeof(int));
            dc = dt.Columns.Add("Disp", typeof(int));
            dc = dt.Columns.Add("Number", typeof(string));
            dc = dt.Columns.Add("BalPartment", typeof(int));
            dc = dt.Columns.Add("FAItemID", typeof(int));
            // Holds the source journal line ID, which OK saves only for rows flagged in FAItemID.
            dc = dt.Columns.Add("pjl_sjl_ID", typeof(int));
            dsNewvatLines.Tables.Add(dt);
        }


        /// <summary>
        /// Εγγραφή γραμμών 
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows, nothing is inserted, but the dialog still closes with OK.
                if (dsNewvatLines.Tables[0].Rows.Count > 0)
                {
                    // One command is reused for all rows; its parameters are cleared at the top of
                    // each pass so values from the previous row are not carried over.
                    System.Data.Common.DbCommand dbCommand = DBUtils.CommandInsert();

                    dbCommand.CommandText =" INSERT INTO eqjournal (pjl_sjl_ID, " +
                                          " EQDate, " +
                                          " Amount, " +
                                          " AmountInVAT, " +
                                          " VATAmount, " +
                                          " Amount_LCY, " +
                                          " AmountInVAT_LCY, " +
                                          " VATAmount_LCY, " +
                                          " BJLID, " +
                                          " CLID, " +
                                          " CheckJLID, " +
                                          " Dept, " +
                                          " JLType, " +
                                          " Project, " +
                                          " PartmentItem) "+
                                 " VALUES (?pjl_sjl_ID, " +
                                          " ?EQDate, " +
                                          " ?Amount, " +
                                          " ?AmountInVAT, " +
                                          " ?VATAmount, " +
                                          " ?Amount_LCY, " +
                                          " ?AmountInVAT_LCY, " +
                                          " ?VATAmount_LCY, " +
                                          " ?BJLID, " +
                                          " ?CLID, " +
                                          " ?CheckJLID, " +
                                          " ?Dept, " +
                                          " ?JLType, " +
                                          " ?Project, " +
                                          " ?PartmentItem) ";

                    foreach (DataRow dr in dsNewvatLines.Tables[0].Rows)
                    {
                        dbCommand.Parameters.Clear();
                        // Rows without a fixed-asset item store -1 in place of the source line ID.
                        if (FinFunc.GetObjValInt(dr["FAItemID"], 0) == 1)
                        {
                            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("pjl_sjl_ID", dr["pjl_sjl_ID"]));
                        }
                        else
                            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("pjl_sjl_ID", -1));

                        // Purchase documents put the line type under JLType and -1 under SJLType;
                        // sales documents do the reverse.
                        if (PHID != -1)
                        {
                            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("SJLType", -1));
                            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("JLType", dr["JLType"]));
                        }
                        else
                        {
                            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("JLType", -1));
                            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("SJLType", dr["JLType"]));
                        }

                        dbCommand.Parameters.Add(DBUtils.GetDBParamDate("EQDate", EQDate));
                        dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("Amount", dr["Amount"]));
                        dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("VATAmount", dr["VATAmount"]));
                        dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("AmountInVAT", dr["AmountInVAT"]));
                        dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("Amount_LCY", dr["Amount_LCY"]));
                        dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("VATAmount_LCY", dr["VATAmount_LCY"]));
                        dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("AmountInVAT_LCY", dr["AmountInVAT_LCY"]));

                        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BJLID", BJLID));
                        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CLID", CLID));
                        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CheckJLID", CheckJLID));
                        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Dept", dr["Dept"]));
                        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Project", dr["Project"]));
                        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("PartmentItem", dr["PartmentItem"]));
                        // Each insert joins DBUtils.dbTransaction, so committing or rolling back
                        // is left to whoever owns that transaction.
                        dbCommand.Transaction = DBUtils.dbTransaction;
                        int qq = dbCommand.ExecuteNonQuery();
                    }
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Error Save lines " + ex.Message);
                gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("ttl_CheckError"), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // CurrentID is -1 when no grid row is selected, and then nothing is edited.
            if (grdLinesNew.CurrentID == -1)
                return;

            dlgEqVatJournalLinesEditAmounts dlg = new dlgEqVatJournalLinesEditAmounts();
            // The child dialog is filled with the selected row's six amounts, each formatted to 4
            // decimals.
            dlg.tbAmount.Text = Functions.MakeDouble( FinFunc.GetObjValDecimal(grdLinesNew.MyCurrentRow.Cells["Amount"].Value, 0), 4 );
            dlg.tbAmount_LCY.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(grdLinesNew.MyCurrentRow.Cells["Amount_LCY"].Value, 0), 4);
            dlg.tbAmountInVAT.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(grdLinesNew.MyCurrentRow.Cells["AmountInVAT"].Value, 0), 4);
            dlg.tbAmountInVAT_LCY.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(grdLinesNew.MyCurrentRow.Cells["AmountInVAT_LCY"].Value, 0), 4);
            dlg.tbVATAmount.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(grdLinesNew.MyCurrentRow.Cells["VATAmount"].Value, 0), 4);
            dlg.tbVATAmount_LCY.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(grdLinesNew.MyCurrentRow.Cells["VATAmount_LCY"].Value, 0), 4);
            dlg.lblCurrency.Text = grdLinesNew.MyCurrentRow.Cells["Currency"].Value.ToString();
            // The local-currency panel is shown only when BalPartment is greater than 0; a missing
            // value counts as -1 and hides it. The result is kept in lcy for use after the dialog
            // closes.
            bool lcy = dlg.pnlLCY.Visible = FinFunc.GetObjValInt(grdLinesNew.MyCurrentRow.Cells["BalPartment"].Value, -1) > 0 ? true: false;
           
            DialogResult diag = dlg.ShowDialog();

            if (dlg.DialogResult == DialogResult.OK)
            {
                // Finds the edited row by comparing Disp with the grid's current ID as strings,
                // because Disp is the key given to grdLinesNew.Setup.
                foreach (DataRow dr in dsNewvatLines.Tables[0].Rows)
                {
                    Int32 itID = grdLinesNew.CurrentID;
                    if (dr["Disp"].ToString() == itID.ToString())
                    {
                        dr["Amount"] = FinFunc.GetObjValDecimal(dlg.tbAmount.Text, 0);
                        dr["VATAmount"] = FinFunc.GetObjValDecimal(dlg.tbVATAmount.Text, 0);
                        dr["AmountInVAT"] = FinFunc.GetObjValDecimal(dlg.tbAmountInVAT.Text, 0);
                        if (lcy)
                        {
                            dr["Amount_LCY"] = FinFunc.GetObjValDecimal(dlg.tbAmount_LCY.Text, 0);
                            dr["VATAmount_LCY"] = FinFunc.GetObjValDecimal(dlg.tbVATAmount_LCY.Text, 0);
                            dr["AmountInVAT_LCY"] = FinFunc.GetObjValDecimal(dlg.tbAmountInVAT_LCY.Text, 0);
                        }
                        else
                        {
                            dr["Amount_LCY"] = FinFunc.GetObjValDecimal(dlg.tbAmount.Text, 0);
                            dr["VATAmount_LCY"] = FinFunc.GetObjValDecimal(dlg.tbVATAmount.Text, 0);
                            dr["AmountInVAT_LCY"] = FinFunc.GetObjValDecimal(dlg.tbAmountInVAT.Text, 0);
                        }
                    }
                }

                // The grid is rebound to show the new values, and the same Disp row is then
                // selected again, because rebinding does not keep the current row.
                Int32 ctx00 = grdLinesNew.CurrentID;
                grdLinesNew.Setup(dsNewvatLines, "Disp", true);
                grdLinesNew.Locate("Disp", ctx00);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base dialog
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the base dialog's button panel pPanel1 is 36 pixels high at the bottom,
        /// and pnlMain with the tool strip and grid fills the 490 pixels above it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEqVatJournalLines));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new pComponents.pPanel();
            this.grdLinesNew = new pComponents.pDBGridViewSpecial_Ima2();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinesNew)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 490);
            this.pPanel1.Size = new System.Drawing.Size(746, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(546, 1);
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Controls.Add(this.grdLinesNew);
            this.pnlMain.Controls.Add(this.toolStrip1);
            this.pnlMain.ForeColor = System.Drawing.Color.DimGray;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(746, 490);
            this.pnlMain.TabIndex = 1;
            // 
            // grdLinesNew
            // 
            this.grdLinesNew.AllowUserToAddRows = false;
            this.grdLinesNew.AllowUserToDeleteRows = false;
            this.grdLinesNew.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLinesNew.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdLinesNew.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLinesNew.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdLinesNew.DisplayBlobRectangle = true;
            this.grdLinesNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLinesNew.GridSettings = this.grs;
            this.grdLinesNew.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdLinesNew.HiddenFields")));
            this.grdLinesNew.HideFieldsSetAsHidden = true;
            this.grdLinesNew.Language = null;
            this.grdLinesNew.Location = new System.Drawing.Point(0, 31);
            this.grdLinesNew.MenuImageList = null;
            this.grdLinesNew.Name = "grdLinesNew";
            this.grdLinesNew.NoOrderFields = null;
            this.grdLinesNew.OrderingColumnDiffColor = true;
            this.grdLinesNew.ReadOnly = true;
            this.grdLinesNew.RowTemplate.Height = 17;
            this.grdLinesNew.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLinesNew.ShowChecks = false;
            this.grdLinesNew.ShowColProp = false;
            this.grdLinesNew.ShowExport = true;
            this.grdLinesNew.ShowZeros = true;
            this.grdLinesNew.Size = new System.Drawing.Size(746, 459);
            this.grdLinesNew.StandardTab = true;
            this.grdLinesNew.TabIndex = 15;
            this.grdLinesNew.WrapTitle = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEdit});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(746, 31);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEdit.Size = new System.Drawing.Size(67, 20);
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // dlgEqVatJournalLines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 526);
            this.ControlBox = true;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgEqVatJournalLines";
            this.SaveSettings = true;
            this.Text = "Eq VAT Journal Lines";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinesNew)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
