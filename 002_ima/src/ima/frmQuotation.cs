/*
 * Shows quotations in a filtered grid and lets the user add, edit, copy or delete them, or open
 * their attached documents. On load the date range is set to the current server year and
 * CreateGrid runs: it builds a SQL query from the date pickers and search boxes, fills the grid,
 * and enables the toolbar buttons by page rights and row count. Add and Edit share
 * dbgQuotationsLinkClick, which either locks the selected record or inserts a new numbered
 * quotation through CreateQuotation, then opens dlgRepQuotation and reloads the grid. Copy
 * duplicates the selected quotation and its child rows in one transaction through
 * createQuotation2. The grid layout is read in CreateGrid and saved on closing, both keyed by the
 * form's Name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Utils;
using DBUtils = DatabaseUtils.DBUtils;
using TDataSetStruct = Utils.Definitions.TDataSetStruct;

namespace ima
{
    /// <summary>
    /// Summary description for frmQuotation.
    /// </summary>
    public class frmQuotation : Repository.frmChildBase
    {
        #region Controls Decleration
        private pComponents.pToolStrip tls;
        private System.Windows.Forms.ToolStripButton tbbtnQuotationAdd;
        private System.Windows.Forms.ToolStripButton tbbtnQuotationEdit;
        private System.Windows.Forms.ToolStripButton tbbtnQuotationDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tbbtnQuotationRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tbbtnQuotationAttachedDocs;
        private pComponents.pMenuStrip mnu;
        private System.Windows.Forms.ToolStripMenuItem quotationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private pComponents.pPanel pPanel1;
        /// <summary>
        /// Read-only grid with single full-row selection. Its CurrentID is used as the quotation id
        /// by every lock, edit, delete, copy and attached-documents action.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 dbgQuotations;
        private pComponents.pPanel pnlGridHeightAdjust;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private System.Windows.Forms.ToolStripButton tbbtnQuotationMake;
        /// <summary>
        /// Both pickers hold dates as integers in yyyymmdd form, which the load handler sets and
        /// CreateGrid compares against qo_date.
        /// </summary>
        private pComponents.pSpecialDateTimePicker dtpToDate;
        private pComponents.pSpecialDateTimePicker dtpFromDate;
        private pComponents.pLabel pLabel9;
        /// <summary>
        /// When checked, CreateGrid ignores the matching date bound.
        /// </summary>
        private pComponents.pCheckBox chkToDate;
        private pComponents.pCheckBox chkFromDate;
        private pComponents.pCollapsePanel pCollapsePanel2;
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox txtNR;
        private pComponents.pTextBox txtOption;
        private pComponents.pLabel pLabel6;
        private pComponents.pTextBox txtDeliveryTime;
        private pComponents.pLabel pLabel5;
        private pComponents.pTextBox txtTermOfPayment;
        private pComponents.pLabel pLabel3;
        private pComponents.pTextBox txtContact;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel pLabel8;
        private pComponents.pTextBox txtOffer;
        #endregion Controls Decleration

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructors - Destructors
        public frmQuotation()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The grid and the toolbar take their texts from the shared main language object.
            dbgQuotations.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(tls);

            // The free-text search panel starts collapsed, while the date panel stays open.
            pCollapsePanel2.Collapsed = true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            { components.Dispose(); }
            base.Dispose(disposing);
        }

        #endregion Constructors - Destructors

        #region Code

        /// <summary>
        /// Reloads the grid from the database with the current filters. When idNew is not -1, it is
        /// the qo_id to select after the reload. On a failed query only a log line is written and
        /// the grid keeps its old contents, but the button states are still recomputed.
        /// </summary>
        private void CreateGrid(int idNew)
        {
            string sDP = "";
            string sDY = "";
            // Appending " or 1 = 1" makes that bound always true. For example, the lower test
            // becomes "(qo_date >= from or 1 = 1)", so the picker value no longer limits the rows.
            if (chkFromDate.Checked) sDP = " or 1 = 1";
            if (chkToDate.Checked) sDY = " or 1 = 1";

            // Each non-empty box adds an "and ... like '%text%'" clause. Single quotes are doubled
            // so the text stays inside the SQL string literal.
            string sFilter = "";
            if (txtContact.Text != "")
                sFilter += string.Format(" and qo_contact like '%{0}%'", txtContact.Text.Replace("'", "''"));
            if (txtNR.Text != "")
                sFilter += string.Format(" and qo_nr like '%{0}%'", txtNR.Text.Replace("'", "''"));
            // This box is matched against the employee-name expression that
            // Functions.EmployeeNameSQL builds for alias emp, not against a payment column.
            if (txtTermOfPayment.Text != "")
                sFilter += string.Format(" and {0} like '%{1}%'", Functions.EmployeeNameSQL("", "", "emp"), txtTermOfPayment.Text.Replace("'", "''"));
            if (txtOption.Text != "")
            {
                // Words split on single spaces are ORed. For "a b" the clause is " and ( fp_name
                // like '%a%' or fp_name like '%b%' )". Two spaces in a row yield an empty word
                // whose '%%' pattern matches every name.
                string[] sItems = txtOption.Text.Split(' ');
                sFilter += " and (";
                for (int i = 0; i < sItems.Length; i++)
                {
                    if (i == 0) sFilter += string.Format(" fp_name like '%{0}%'", sItems[i].Replace("'", "''"));
                    else sFilter += string.Format(" or fp_name like '%{0}%'", sItems[i].Replace("'", "''"));
                }
                sFilter += " )";
            }
            if (txtOffer.Text != "")
                sFilter += string.Format(" and qo_offer like '%{0}%'", txtOffer.Text.Replace("'", "''"));
            if (txtDeliveryTime.Text != "")
                sFilter += string.Format(" and (qo_deliveryTime like '%{0}%')", txtDeliveryTime.Text.Replace("'", "''"));

            // The integer dates and the filter text are formatted straight into the SQL.
            // FinancialPayment is joined through qo_FP_ID = FP_ID in the where clause, so
            // quotations without a matching payment row are not listed. Rows come back ordered by
            // qo_NR, highest first.
            string s = string.Format(
                @"select qo_id, qo_nr, qo_date, qo_cu_cod_ext, qo_contact, qo_offer, {0} as OfferMan, qo_location, 
cs_nameSQL as Location, qo_option, qo_deliverytime, qo_FP_id, FP_Name as TermOfPayment, qo_message, quotation.customerAccepted
from quotation left join Client_Supplier on qo_CS_ID = CS_ID
left join {1}..last2employees on qo_em_id_offer = emp_id, FinancialPayment
where (qo_date >= {2}{4}) and (qo_date <= {3}{5}) and qo_FP_ID = FP_ID {6}
order by qo_NR desc",
                Functions.EmployeeNameSQL("", "Offer", "emp"), GV.gv.IMA_MainDBName, dtpFromDate.Value, dtpToDate.Value, sDP, sDY, sFilter);
            TDataSetStruct r = DBUtils.GetDataSet(s);
            // A Result of 0 marks a successful query; any other value carries the text in
            // LogMessage.
            if (r.BasePackage.Result == 0)
            {
                // The saved column layout is applied before Setup binds the new data set.
                GridFunctions.GetGridProperties(dbgQuotations, this.Name);
                dbgQuotations.Setup(r.dataSet, "qo_id", GV.gv.UserData.HeadersMultiline);
                if (idNew != -1)
                    dbgQuotations.Locate("qo_id", idNew);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error executing frmQuotation/CreateGrid : " + r.BasePackage.LogMessage);
            }

            tbbtnQuotationAdd.Enabled = GV.gv.pageRight.canInsert;
            // Edit, delete and copy need at least one row as well as the right; add needs only the
            // insert right.
            tbbtnQuotationEdit.Enabled = GV.gv.pageRight.canEdit && (dbgQuotations.Rows.Count > 0);
            tbbtnQuotationDelete.Enabled = GV.gv.pageRight.canDelete && (dbgQuotations.Rows.Count > 0);
            tbbtnQuotationMake.Enabled = GV.gv.pageRight.canInsert && (dbgQuotations.Rows.Count > 0);
            bool b = dbgQuotations.Focus();
        }
        #endregion Code

        #region Events

        /// <summary>
        /// Sets the default date range, translates the search-panel label and fills the grid with
        /// no row preselected.
        /// </summary>
        private void frmQuotation_Load(object sender, System.EventArgs e)
        {
            // For server year Y the values are Y*10000+101 and Y*10000+1231, which are January 1st
            // and December 31st in yyyymmdd form.
            dtpFromDate.Value = GV.gv.ServerDate.date.Year * 10000 + 101;
            dtpToDate.Value = GV.gv.ServerDate.date.Year * 10000 + 1200 + 31;

            pLabel3.Text = pLanguageClass.lngMain.TranslateOneValue("search") + " - " 
                + pLanguageClass.lngMain.TranslateOneValue("quotations");

            CreateGrid(-1);
        }

        private void frmQuotation_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Saves the layout under the same key that CreateGrid reads it from.
            GridFunctions.SaveGridProperties(dbgQuotations, this.Name);
        }

        private void dbgQuotations_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(dbgQuotations, this.Name);
        }

        private void tbbtnRefresh_Click(object sender, System.EventArgs e)
        {
            // Passes the selected id so the same quotation stays selected after the reload.
            CreateGrid(dbgQuotations.CurrentID);
        }

        private void dbgQuotations_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // An index of -1 means a header was clicked. A cell double-click acts like Edit by
            // passing the edit button as the sender.
            if (GV.gv.pageRight.canEdit && e.RowIndex > -1 && e.ColumnIndex > -1)
                dbgQuotationsLinkClick(tbbtnQuotationEdit, null);
        }

        /// <summary>
        /// Shared handler for Add and Edit; the sender picks the branch. Edit locks the selected
        /// record, while Add asks for a date and inserts a numbered quotation. Both then open
        /// dlgRepQuotation and reload the grid. The finally block also runs on every early return,
        /// so the unlock, SyncGrid reset and dialog disposal always happen.
        /// </summary>
        private void dbgQuotationsLinkClick(object sender, EventArgs e)
        {
            string sTable = "quotation";
            dlgRepQuotation D = new dlgRepQuotation();
            try
            {
                // SyncGrid comes from the base form. It is switched off while the dialog is open
                // and switched back on in finally.
                SyncGrid = false;
                int nQuotationID = -1;
                if (sender == tbbtnQuotationEdit)
                {
                    // If another user holds the lock, the handler returns and the record is not
                    // opened.
                    if (Locking.IsRecordLocked(sTable, dbgQuotations.CurrentID))
                        return;
                    bool r = Locking.LockRecord(sTable, dbgQuotations.CurrentID);
                    nQuotationID = dbgQuotations.CurrentID;
                }
                else
                {
                    dlgGetOneDate M = new dlgGetOneDate();
                    M.lbl.Text = pLanguageClass.lngMain.TranslateOneValue("dateOfQuotation");
                    // The date dialog starts at the server date, given as an integer in yyyymmdd
                    // form.
                    M.dtp.Value = GV.gv.ServerDate.date_int;
					DialogResult d1 = M.ShowDialog();
                    // Cancelling the date dialog ends the add with nothing written.
                    if (M.DialogResult != DialogResult.OK)
                    {return;}

					// Gets the next quotation number for the year of the chosen date. For
					// automatic series the user must confirm that number first.
					NoSeriesNew.StructNoSeries a1 = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.quotation, gf.IntToDate(M.dtp.Value).Year, true, -2);
					if (a1.isManual == false)
					{
						if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("noSerieNextNumberIs") + Environment.NewLine + Environment.NewLine + a1.NextNrStr,
										MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No) return;
					}

					// The number is read a second time. If NextNr no longer matches the one the
					// user confirmed, the user is told and no row is inserted.
					NoSeriesNew.StructNoSeries sNR = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.quotation,
						gf.IntToDate(M.dtp.Value).Year, true, -2);
                    if (sNR.NextNr != a1.NextNr)
                    {
						gf.pMessage("noSerieChanged", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
						return;
                    }

					nQuotationID = CreateQuotation(a1, M.dtp.Value);
                }
                // Setup returning 0 means the dialog is ready. Any other value shows the insert
                // error instead of the dialog.
                if (D.Setup(nQuotationID, true, ModifierKeys) == 0)
                {
                    DialogResult d = D.ShowDialog();

                    // Reloads the grid and selects the record the dialog reports in recID.
                    CreateGrid(D.recID);
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception E)
            {
                DialogResult Res = gf.pMessage("ErrOperation", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Error executing Quotation searching : " + E.Message);
            }
            finally
            {
                // Unlocks whatever id the grid has selected at this point, which after CreateGrid
                // is the row that the reload selected.
                bool lockQU = Locking.UnlockOwnRecord(sTable, dbgQuotations.CurrentID);
                SyncGrid = true;
                D.Dispose();
            }
        }

        /// <summary>
        /// Inserts one quotation header in a transaction and returns its qo_id, or -1 after logging
        /// a failure. Automatic series write a plain INSERT with fixed defaults and qo_nr set from
        /// NextNrStr. Manual series call f1_quotation_insert with only the user and the date.
        /// </summary>
        private int CreateQuotation(NoSeriesNew.StructNoSeries quotNrStruct, int dateOfQuotation)
        {
            bool bTransStarted = false;
            try
            {
                string sTable = "quotation";
                System.Data.Common.DbCommand cm = DBUtils.CommandInsert();

				// The series number is written to qo_nr. The NSY_ID parameter is added but the
				// SQL text does not use it.
				if (quotNrStruct.isManual == false)
				{
					cm.CommandText = @"set dateformat 'ymd' INSERT INTO quotation(qo_nr, qo_cu_cod_ext, qo_cu_id_buyer, qo_et_id, 
qo_CU_ID, qo_CO_ID, qo_date, qo_offer, qo_tradReceipt, 
qo_bankBranch, qo_pt_ID, qo_iv_id, qo_reciever, qo_cre_date, qo_pr_ID, qo_va_id, qo_us_id)
VALUES (@qo_number, 'q1', -1, -1, 1, 1, @qo_date, -1, '', '', -13, 1, '', getdate(), 
0, 0, @qo_us_id);";
					cm.Parameters.Add(DBUtils.GetDBParamString("qo_number", quotNrStruct.NextNrStr));
					cm.Parameters.Add(DBUtils.GetDBParamInt32("NSY_ID", quotNrStruct.NSY_ID));
				}
				else
				{
					cm.CommandText = "exec f1_quotation_insert @qo_us_id, @qo_date";
				}

				// Both branches share these two parameters. The date goes in as the picker's
				// yyyymmdd integer.
				cm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("qo_us_id", GV.gv.UserData.ID));
				cm.Parameters.Add(DBUtils.GetDBParamInt32("qo_date", dateOfQuotation));
				// The transaction starts only after the command is built, so bTransStarted tells
				// the catch block whether there is anything to roll back.
				DBUtils.BeginTransaction();
				bTransStarted = true;
				cm.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
				cm.ExecuteNonQuery();
				// The new key is read right after the insert and before the commit.
				int nQuotationID = DBUtils.ReturnPK(sTable, "qo_id");

				//update NoSeriesYear
				if (quotNrStruct.NSY_ID > 0)
				{
					// The series counter is advanced to the used number only when a series row id
					// exists, and inside the same transaction, so a rollback undoes both.
					NoSeriesNew.UpdateOneNoSeriesYear(quotNrStruct.NSY_ID, quotNrStruct.NextNr);
				}

				DBUtils.Commit();
                return nQuotationID;
            }
            catch (Exception E)
            {
                if (bTransStarted)
                    DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error executing frmQuotation/CreateQuotation : " + E.Message);
                return -1;
            }
        }

        /// <summary>
        /// Deletes the selected quotation after the row, lock, acceptance and confirmation checks,
        /// then reloads the grid with no row selected.
        /// </summary>
        private void tbbtnDelete_Click(object sender, System.EventArgs e)
        {
            if (dbgQuotations.Rows.Count == 0)
            { return; }

            if (Locking.IsRecordLocked("quotation", dbgQuotations.CurrentID))
                return;

			// For a quotation with customerAccepted set, deletion is allowed only if it is the
			// first row returned by the query below. Otherwise the user gets the
			// quotationCampaignExists message.
			if (dbgQuotations.MyCurrentRow.Cells["customerAccepted"].Value != System.DBNull.Value)
			{
				TDataSetStruct r = DBUtils.GetDataSet("select qo_id from quotation where qo_nr <> customerAccepted " +
						" and qo_offer > 0 and qo_offer is not null " +
						" and customerAccepted is not null");
				int cu_id = -1;
				try
				{
					// If the query returns no row or a null id, the exception is swallowed and
					// cu_id stays -1, so the comparison refuses any real id.
					cu_id = Convert.ToInt32(r.dataSet.Tables[0].Rows[0]["qo_id"]);
				}
				catch { }
				if (dbgQuotations.CurrentID != cu_id)
				{ 
					gf.pMessage("quotationCampaignExists", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ""); 
					return; 
				}
			}

            if (Locking.IsRecordLocked("quotation", dbgQuotations.CurrentID))
                return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                try
                {
                    DBUtils.BeginTransaction();
                    // The delete and the commit share one transaction. On error it is rolled back,
                    // logged and reported to the user.
                    int r = DBUtils.DeleteRecord("quotation", "qo_id", dbgQuotations.CurrentID, false, false, false);
                    DBUtils.Commit();
                    CreateGrid(-1);
                }
                catch (Exception E)
                {
                    DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("Error frmQuotation/Delete : " + E.Message);
                    DialogResult Res = gf.pMessage("ErrOperation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                }
            }
        }

        /// <summary>
        /// Copy-to-new: createQuotation2 runs first. A result of -1 means it was cancelled or
        /// failed, and the method returns before SyncGrid is touched. Otherwise the new quotation
        /// opens in dlgRepQuotation and the grid reloads selecting the new id.
        /// </summary>
        private void tbbtnQuotationMake_Click(object sender, EventArgs e)
        {
			string sTable = "quotation";
			dlgRepQuotation D = new dlgRepQuotation();
			int createQuotationResult = createQuotation2();
			if (createQuotationResult == -1)
				return;
			try
			{
				SyncGrid = false;
				int nQuotationID = createQuotationResult;
				if (D.Setup(nQuotationID, true, ModifierKeys) == 0)
				{
					DialogResult d = D.ShowDialog();

					CreateGrid(nQuotationID);
				}
				else
					Functions.ShowInsertError();
			}
			catch (Exception E)
			{
				DialogResult Res = gf.pMessage("ErrOperation", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA("Error executing Quotation searching : " + E.Message);
			}
			finally
			{
				// Unlocks the id selected after the reload, as the add/edit handler also does.
				bool lockQU = Locking.UnlockOwnRecord(sTable, dbgQuotations.CurrentID);
				SyncGrid = true;
				D.Dispose();
			}
		}

        /// <summary>
        /// Copies the selected quotation in one transaction: the header with a new date, number and
        /// user, then its offer_ref, quotation_center, quotation_detail and quotation_Ddefine rows.
        /// Finally it advances the series counter and commits. The transaction is opened before the
        /// date and confirmation prompts, so each cancel path rolls back itself. Any exception
        /// rolls back and returns -1.
        /// </summary>
        private int createQuotation2()
        {
            string sTable = "quotation";
            try
            {
                DBUtils.BeginTransaction();

                int nSourceID = dbgQuotations.CurrentID;
                int nTestID = -1;
				// The source id is an integer, formatted directly into the query.
				string sSQL = @"SET dateformat ymd; select qo_id, qo_cu_cod_ext, qo_cu_id_buyer, qo_et_id, qo_cu_id, qo_co_id, qo_offer,
qo_date, qo_contact, qo_location, qo_tradReceipt, qo_bankBranch, qo_pt_id, qo_iv_id, qo_reciever, qo_va_id, qo_message, qo_deliveryDate
from quotation where qo_id =" + nSourceID.ToString();
                TDataSetStruct q = DBUtils.GetDataSet(sSQL);
                if (q.BasePackage.Result != 0)
                {
                    throw new ApplicationException(q.BasePackage.LogMessage);
                }
                // A missing source row throws here, which goes to the catch: rollback and -1.
                DataRow r = q.dataSet.Tables[0].Rows[0];

				dlgGetOneDate M = new dlgGetOneDate();
				M.lbl.Text = pLanguageClass.lngMain.TranslateOneValue("dateOfQuotation");
				M.dtp.Value = GV.gv.ServerDate.date_int;
				DialogResult d1 = M.ShowDialog();
				if (M.DialogResult != DialogResult.OK)
				{
					DBUtils.Rollback();
					return -1;
				}

				// Unlike the add path, the number is read only once before the insert.
				NoSeriesNew.StructNoSeries sNR = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.quotation, gf.IntToDate(M.dtp.Value).Year, true, -2);
				if (sNR.isManual == false)
				{
					if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("noSerieNextNumberIs") + Environment.NewLine + Environment.NewLine + sNR.NextNrStr,
									MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
					{
						DBUtils.Rollback();
						return -1;
					}
				}

				System.Data.Common.DbCommand cm = DBUtils.CommandInsert();
				// The copied header keeps the source's customer, contact, location, offer, message
				// and delivery date. qo_tradReceipt is filled from @qo_trans, and qo_pr_ID is set
				// to 0.
				cm.CommandText = @"set dateformat 'ymd' INSERT INTO quotation(qo_nr, qo_cu_cod_ext, qo_cu_id_buyer, qo_et_id, 
qo_CU_ID, qo_date, qo_offer, qo_contact, qo_location,
qo_tradReceipt, qo_pt_ID, qo_iv_id, qo_reciever, qo_cre_date, qo_pr_ID, qo_va_id,
qo_us_id, qo_message, qo_deliveryDate) 
VALUES (@qo_number, @qo_cu_cod_ext, @qo_cu_id_buyer, @qo_et_id, @qo_cu_id, @qo_date, @qo_offer,
@qo_contact, @qo_location, @qo_trans, @qo_pt_id, @qo_iv_id, @qo_reciever, getdate(),
0, @qo_va_id, @qo_us_id, @qo_message, @qo_deliveryDate);";
				cm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("NSY_ID", sNR.NSY_ID));
				cm.Parameters.Add(DBUtils.GetDBParamString("qo_number", sNR.NextNrStr));
				cm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("qo_us_id", GV.gv.UserData.ID));
				cm.Parameters.Add(DBUtils.GetDBParamString("qo_cu_cod_ext", r["qo_cu_cod_ext"]));
				cm.Parameters.Add(DBUtils.GetDBParamString("qo_cu_id_buyer", r["qo_cu_id_buyer"]));
				cm.Parameters.Add(DBUtils.GetDBParamString("qo_et_id", r["qo_et_id"]));
				cm.Parameters.Add(DBUtils.GetDBParamString("qo_cu_id", r["qo_cu_id"]));
				cm.Parameters.Add(DBUtils.GetDBParamString("qo_contact", r["qo_contact"]));
				cm.Parameters.Add(DBUtils.GetDBParamString("qo_location", r["qo_location"]));
				cm.Parameters.Add(DBUtils.GetDBParamString("qo_message", r["qo_message"]));
				// The new quotation takes the date chosen in the dialog, not the source date.
				cm.Parameters.Add(DBUtils.GetDBParamDate("qo_date", M.dtp.Value));
				cm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("qo_offer", r["qo_offer"]));
				cm.Parameters.Add(DBUtils.GetDBParamString("qo_trans", r["qo_tradReceipt"]));
				cm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("qo_pt_id", r["qo_pt_id"]));
				cm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("qo_iv_id", r["qo_iv_id"]));
				cm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("qo_reciever", r["qo_reciever"]));
				cm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("qo_va_id", r["qo_va_id"]));
				cm.Parameters.Add(DBUtils.GetDBParamDate("qo_deliveryDate", r["qo_deliveryDate"]));
				cm.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
				cm.ExecuteNonQuery();
                // nTestID is still -1 here, so the key is always read from ReturnPK.
                if (nTestID == -1)
                    nTestID = DBUtils.ReturnPK(sTable, "qo_id");

                //copy also the references
                cm = DBUtils.CommandInsert();
                // INSERT ... SELECT copies every reference of the source under the new id, keeping
                // of_orderInReference.
                cm.CommandText = @"insert into offer_ref (of_number, qo_ID, of_orderInReference) 
select of_number, " + nTestID.ToString() +
", of_orderInReference from offer_ref where qo_id = " + nSourceID.ToString();
                cm.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
                cm.ExecuteNonQuery();
				//copy centers
				cm = DBUtils.CommandInsert();
				cm.CommandText = @"insert into quotation_center (qo_id, qo_orderInReference) 
select " + nTestID.ToString() + ", qo_orderInReference from quotation_center where qo_id = " + nSourceID.ToString();
				cm.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
				cm.ExecuteNonQuery();
				//copy artifacts
				cm = DBUtils.CommandInsert();
                // Detail lines are copied column for column, including qd_order, so line order is
                // kept.
                cm.CommandText = @"insert into quotation_detail (qo_id, qd_here, ar_cod, qd_bas, qd_qa, qd_description1, qd_description2, 
  ar_id, qd_ar_id_unit, qd_co_id, qd_cu_id_production, qd_us_id, qd_pr_id, qd_order, qd_SG_ID, qd_va_id, qd_PrivateComment, qo_ce_id, qd_vacode)
select " + nTestID.ToString() + @", qd_here, ar_cod, qd_bas, qd_qa, qd_description1, qd_description2, 
  ar_id, qd_ar_id_unit, qd_co_id, qd_cu_id_production, qd_us_id, qd_pr_id, qd_order, qd_SG_ID, qd_va_id, qd_PrivateComment, qo_ce_id, qd_vacode 
from quotation_detail where qo_id=" + nSourceID.ToString();
                cm.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
                cm.ExecuteNonQuery();
                //copy ddefine
                cm = DBUtils.CommandInsert();
                cm.CommandText = @"insert into quotation_Ddefine (qo_id, qod_txt, dde_variableCode) 
select " + nTestID.ToString() + @", qod_txt, dde_variableCode from quotation_Ddefine 
where qo_id=" + nSourceID.ToString();
                cm.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
                cm.ExecuteNonQuery();
				//update NoSeriesYear
				if (sNR.NSY_ID > 0)
				{
					NoSeriesNew.UpdateOneNoSeriesYear(sNR.NSY_ID, sNR.NextNr);
				}
                DBUtils.Commit();
                return nTestID;
            }
            catch (Exception E)
            {
				DBUtils.Rollback();

				// Exceptions whose message is ErrOfferMultipleNr are rolled back without a message
				// or a log entry.
				if (E.Message != "ErrOfferMultipleNr")
                {
                    DialogResult Res = gf.pMessage("ErrOperation", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
					FileUtils.WriteInLogIMA("Error executing frmQuotation/createQuotation2 : " + E.Message);
                }
                return -1;
            }
        }

        private void tbbtnQuotationAttachedDocs_Click(object sender, EventArgs e)
        {
            // -1 means no quotation is selected, so there is nothing to attach documents to.
            if (dbgQuotations.CurrentID == -1)
                return;
            dlgUploadedDocs dlg = new dlgUploadedDocs();
            dlg.Setup("quotation", dbgQuotations.CurrentID);
            dlg.ShowDialog();
            dlg.Dispose();
        }

        /// <summary>
        /// F2 refreshes. F5 and F6 run Add and Edit only while their buttons are enabled, so the
        /// shortcuts obey the same rights and row checks.
        /// </summary>
        private void frmQuotation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) { tbbtnRefresh_Click(null, null); }
            if ((e.KeyCode == Keys.F5) && (tbbtnQuotationAdd.Enabled))
            { dbgQuotationsLinkClick(tbbtnQuotationAdd, null); }
            if ((e.KeyCode == Keys.F6) && (tbbtnQuotationEdit.Enabled))
            { dbgQuotationsLinkClick(tbbtnQuotationEdit, null); }
        }

		#endregion Events
		

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuotation));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pPanel1 = new pComponents.pPanel();
            this.dbgQuotations = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlGridHeightAdjust = new pComponents.pPanel();
            this.pCollapsePanel2 = new pComponents.pCollapsePanel();
            this.pLabel8 = new pComponents.pLabel();
            this.txtOffer = new pComponents.pTextBox();
            this.pLabel3 = new pComponents.pLabel();
            this.txtOption = new pComponents.pTextBox();
            this.txtDeliveryTime = new pComponents.pTextBox();
            this.pLabel6 = new pComponents.pLabel();
            this.txtTermOfPayment = new pComponents.pTextBox();
            this.pLabel5 = new pComponents.pLabel();
            this.txtNR = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.txtContact = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.chkToDate = new pComponents.pCheckBox();
            this.chkFromDate = new pComponents.pCheckBox();
            this.dtpToDate = new pComponents.pSpecialDateTimePicker();
            this.dtpFromDate = new pComponents.pSpecialDateTimePicker();
            this.pLabel9 = new pComponents.pLabel();
            this.tls = new pComponents.pToolStrip();
            this.tbbtnQuotationAdd = new System.Windows.Forms.ToolStripButton();
            this.tbbtnQuotationEdit = new System.Windows.Forms.ToolStripButton();
            this.tbbtnQuotationDelete = new System.Windows.Forms.ToolStripButton();
            this.tbbtnQuotationMake = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnQuotationRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnQuotationAttachedDocs = new System.Windows.Forms.ToolStripButton();
            this.mnu = new pComponents.pMenuStrip();
            this.quotationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgQuotations)).BeginInit();
            this.pCollapsePanel2.SuspendLayout();
            this.pCollapsePanel1.SuspendLayout();
            this.tls.SuspendLayout();
            this.mnu.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.dbgQuotations);
            this.pPanel1.Controls.Add(this.pnlGridHeightAdjust);
            this.pPanel1.Controls.Add(this.pCollapsePanel2);
            this.pPanel1.Controls.Add(this.pCollapsePanel1);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(0, 31);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.pPanel1.Size = new System.Drawing.Size(1079, 642);
            this.pPanel1.TabIndex = 27;
            // 
            // dbgQuotations
            // 
            this.dbgQuotations.AllowUserToAddRows = false;
            this.dbgQuotations.AllowUserToDeleteRows = false;
            this.dbgQuotations.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dbgQuotations.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgQuotations.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dbgQuotations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dbgQuotations.DefaultCellStyle = dataGridViewCellStyle4;
            this.dbgQuotations.DisplayBlobRectangle = true;
            this.dbgQuotations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgQuotations.GridSettings = grs;
            this.dbgQuotations.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgQuotations.HiddenFields")));
            this.dbgQuotations.HideFieldsSetAsHidden = true;
            this.dbgQuotations.Language = null;
            this.dbgQuotations.Location = new System.Drawing.Point(5, 226);
            this.dbgQuotations.MenuImageList = null;
            this.dbgQuotations.MultiSelect = false;
            this.dbgQuotations.Name = "dbgQuotations";
            this.dbgQuotations.NoOrderFields = null;
            this.dbgQuotations.OrderingColumnDiffColor = true;
            this.dbgQuotations.ReadOnly = true;
            this.dbgQuotations.RowTemplate.Height = 17;
            this.dbgQuotations.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgQuotations.ShowChecks = false;
            this.dbgQuotations.ShowColProp = true;
            this.dbgQuotations.ShowExport = true;
            this.dbgQuotations.ShowZeros = true;
            this.dbgQuotations.Size = new System.Drawing.Size(1069, 411);
            this.dbgQuotations.StandardTab = true;
            this.dbgQuotations.TabIndex = 6;
            this.dbgQuotations.WrapTitle = false;
            this.dbgQuotations.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dbgQuotations_pOnPropChangeClick);
            this.dbgQuotations.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbgQuotations_CellDoubleClick);
            // 
            // pnlGridHeightAdjust
            // 
            this.pnlGridHeightAdjust.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridHeightAdjust.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGridHeightAdjust.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGridHeightAdjust.Location = new System.Drawing.Point(5, 221);
            this.pnlGridHeightAdjust.Name = "pnlGridHeightAdjust";
            this.pnlGridHeightAdjust.Size = new System.Drawing.Size(1069, 5);
            this.pnlGridHeightAdjust.TabIndex = 5;
            // 
            // pCollapsePanel2
            // 
            this.pCollapsePanel2.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel2.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel2.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel2.Controls.Add(this.pLabel8);
            this.pCollapsePanel2.Controls.Add(this.txtOffer);
            this.pCollapsePanel2.Controls.Add(this.pLabel3);
            this.pCollapsePanel2.Controls.Add(this.txtOption);
            this.pCollapsePanel2.Controls.Add(this.txtDeliveryTime);
            this.pCollapsePanel2.Controls.Add(this.pLabel6);
            this.pCollapsePanel2.Controls.Add(this.txtTermOfPayment);
            this.pCollapsePanel2.Controls.Add(this.pLabel5);
            this.pCollapsePanel2.Controls.Add(this.txtNR);
            this.pCollapsePanel2.Controls.Add(this.pLabel1);
            this.pCollapsePanel2.Controls.Add(this.txtContact);
            this.pCollapsePanel2.Controls.Add(this.pLabel2);
            this.pCollapsePanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel2.FullHeight = 137;
            this.pCollapsePanel2.FullWidth = 200;
            this.pCollapsePanel2.Int1 = 0;
            this.pCollapsePanel2.Int2 = 0;
            this.pCollapsePanel2.Int3 = 0;
            this.pCollapsePanel2.Int4 = 0;
            this.pCollapsePanel2.Location = new System.Drawing.Point(5, 84);
            this.pCollapsePanel2.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.Name = "pCollapsePanel2";
            this.pCollapsePanel2.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel2.Size = new System.Drawing.Size(1069, 137);
            this.pCollapsePanel2.Str1 = null;
            this.pCollapsePanel2.Str2 = null;
            this.pCollapsePanel2.Str3 = null;
            this.pCollapsePanel2.Str4 = null;
            this.pCollapsePanel2.TabIndex = 7;
            this.pCollapsePanel2.Title = "search criteria";
            this.pCollapsePanel2.TitleAntiAlias = false;
            this.pCollapsePanel2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel2.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel2.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pLabel8
            // 
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(739, 83);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(258, 17);
            this.pLabel8.TabIndex = 40;
            this.pLabel8.Text = "idOfer komerciale: 2008.05.1981-0";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // txtOffer
            // 
            this.txtOffer.BackColor = System.Drawing.Color.White;
            this.txtOffer.DefaultValue = double.NaN;
            this.txtOffer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtOffer.Location = new System.Drawing.Point(739, 103);
            this.txtOffer.Name = "txtOffer";
            this.txtOffer.pColor = System.Drawing.Color.White;
            this.txtOffer.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtOffer.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtOffer.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtOffer.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtOffer.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtOffer.pText1 = "";
            this.txtOffer.pText2 = "";
            this.txtOffer.pText3 = "";
            this.txtOffer.pType = TEditType.etText;
            this.txtOffer.Size = new System.Drawing.Size(296, 22);
            this.txtOffer.TabIndex = 39;
            this.txtOffer.Value = "";
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(7, 83);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(209, 17);
            this.pLabel3.TabIndex = 31;
            this.pLabel3.Text = "quotations";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // txtOption
            // 
            this.txtOption.BackColor = System.Drawing.Color.White;
            this.txtOption.DefaultValue = double.NaN;
            this.txtOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtOption.Location = new System.Drawing.Point(7, 103);
            this.txtOption.Name = "txtOption";
            this.txtOption.pColor = System.Drawing.Color.White;
            this.txtOption.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtOption.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtOption.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtOption.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtOption.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtOption.pText1 = "";
            this.txtOption.pText2 = "";
            this.txtOption.pText3 = "";
            this.txtOption.pType = TEditType.etText;
            this.txtOption.Size = new System.Drawing.Size(511, 22);
            this.txtOption.TabIndex = 0;
            this.txtOption.Value = "";
            // 
            // txtDeliveryTime
            // 
            this.txtDeliveryTime.BackColor = System.Drawing.Color.White;
            this.txtDeliveryTime.DefaultValue = double.NaN;
            this.txtDeliveryTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDeliveryTime.Location = new System.Drawing.Point(524, 103);
            this.txtDeliveryTime.Name = "txtDeliveryTime";
            this.txtDeliveryTime.pColor = System.Drawing.Color.White;
            this.txtDeliveryTime.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDeliveryTime.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtDeliveryTime.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDeliveryTime.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtDeliveryTime.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDeliveryTime.pText1 = "";
            this.txtDeliveryTime.pText2 = "";
            this.txtDeliveryTime.pText3 = "";
            this.txtDeliveryTime.pType = TEditType.etText;
            this.txtDeliveryTime.Size = new System.Drawing.Size(209, 22);
            this.txtDeliveryTime.TabIndex = 4;
            this.txtDeliveryTime.Value = "";
            // 
            // pLabel6
            // 
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(524, 83);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(209, 17);
            this.pLabel6.TabIndex = 38;
            this.pLabel6.Text = "delevery time";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // txtTermOfPayment
            // 
            this.txtTermOfPayment.BackColor = System.Drawing.Color.White;
            this.txtTermOfPayment.DefaultValue = double.NaN;
            this.txtTermOfPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtTermOfPayment.Location = new System.Drawing.Point(524, 48);
            this.txtTermOfPayment.Name = "txtTermOfPayment";
            this.txtTermOfPayment.pColor = System.Drawing.Color.White;
            this.txtTermOfPayment.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtTermOfPayment.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtTermOfPayment.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtTermOfPayment.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtTermOfPayment.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtTermOfPayment.pText1 = "";
            this.txtTermOfPayment.pText2 = "";
            this.txtTermOfPayment.pText3 = "";
            this.txtTermOfPayment.pType = TEditType.etText;
            this.txtTermOfPayment.Size = new System.Drawing.Size(209, 22);
            this.txtTermOfPayment.TabIndex = 2;
            this.txtTermOfPayment.Value = "";
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(524, 28);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(209, 17);
            this.pLabel5.TabIndex = 29;
            this.pLabel5.Text = "Offer";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // txtNR
            // 
            this.txtNR.BackColor = System.Drawing.Color.White;
            this.txtNR.DefaultValue = double.NaN;
            this.txtNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNR.Location = new System.Drawing.Point(222, 48);
            this.txtNR.Name = "txtNR";
            this.txtNR.pColor = System.Drawing.Color.White;
            this.txtNR.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNR.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtNR.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNR.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtNR.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtNR.pText1 = "";
            this.txtNR.pText2 = "";
            this.txtNR.pText3 = "";
            this.txtNR.pType = TEditType.etText;
            this.txtNR.Size = new System.Drawing.Size(296, 22);
            this.txtNR.TabIndex = 1;
            this.txtNR.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(222, 28);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(209, 17);
            this.pLabel1.TabIndex = 27;
            this.pLabel1.Text = "numarul ofertei";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // txtContact
            // 
            this.txtContact.BackColor = System.Drawing.Color.White;
            this.txtContact.DefaultValue = double.NaN;
            this.txtContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtContact.Location = new System.Drawing.Point(7, 48);
            this.txtContact.Name = "txtContact";
            this.txtContact.pColor = System.Drawing.Color.White;
            this.txtContact.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtContact.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtContact.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtContact.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtContact.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtContact.pText1 = "";
            this.txtContact.pText2 = "";
            this.txtContact.pText3 = "";
            this.txtContact.pType = TEditType.etText;
            this.txtContact.Size = new System.Drawing.Size(209, 22);
            this.txtContact.TabIndex = 0;
            this.txtContact.Value = "";
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(7, 28);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(209, 17);
            this.pLabel2.TabIndex = 25;
            this.pLabel2.Text = "contact persoana";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.chkToDate);
            this.pCollapsePanel1.Controls.Add(this.chkFromDate);
            this.pCollapsePanel1.Controls.Add(this.dtpToDate);
            this.pCollapsePanel1.Controls.Add(this.dtpFromDate);
            this.pCollapsePanel1.Controls.Add(this.pLabel9);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 79;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(5, 5);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(1069, 79);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 2;
            this.pCollapsePanel1.Title = "search criteria";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // chkToDate
            // 
            this.chkToDate.Location = new System.Drawing.Point(264, 52);
            this.chkToDate.Name = "chkToDate";
            this.chkToDate.Size = new System.Drawing.Size(400, 18);
            this.chkToDate.TabIndex = 29;
            this.chkToDate.Text = "_withoutUpperDateLimit";
            this.chkToDate.UseVisualStyleBackColor = true;
            // 
            // chkFromDate
            // 
            this.chkFromDate.Location = new System.Drawing.Point(264, 28);
            this.chkFromDate.Name = "chkFromDate";
            this.chkFromDate.Size = new System.Drawing.Size(400, 18);
            this.chkFromDate.TabIndex = 28;
            this.chkFromDate.Text = "_withoutLowerDateLimit";
            this.chkFromDate.UseVisualStyleBackColor = true;
            // 
            // dtpToDate
            // 
            this.dtpToDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpToDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpToDate.Location = new System.Drawing.Point(124, 48);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(111, 25);
            this.dtpToDate.TabIndex = 26;
            this.dtpToDate.UseShortTimeFormat = false;
            this.dtpToDate.Value = -1;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpFromDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpFromDate.Location = new System.Drawing.Point(7, 48);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(111, 25);
            this.dtpFromDate.TabIndex = 27;
            this.dtpFromDate.UseShortTimeFormat = false;
            this.dtpFromDate.Value = -1;
            // 
            // pLabel9
            // 
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(7, 28);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(286, 17);
            this.pLabel9.TabIndex = 25;
            this.pLabel9.Text = "datele";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // tls
            // 
            this.tls.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tls.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tls.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tls.GripMargin = new System.Windows.Forms.Padding(0);
            this.tls.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbtnQuotationAdd,
            this.tbbtnQuotationEdit,
            this.tbbtnQuotationDelete,
            this.tbbtnQuotationMake,
            this.toolStripSeparator8,
            this.tbbtnQuotationRefresh,
            this.toolStripSeparator7,
            this.tbbtnQuotationAttachedDocs});
            this.tls.Location = new System.Drawing.Point(0, 0);
            this.tls.Name = "tls";
            this.tls.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tls.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tls.Size = new System.Drawing.Size(1079, 31);
            this.tls.TabIndex = 25;
            this.tls.Text = "pToolStrip1";
            // 
            // tbbtnQuotationAdd
            // 
            this.tbbtnQuotationAdd.Image = global::ima.Properties.Resources.document_add;
            this.tbbtnQuotationAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnQuotationAdd.Name = "tbbtnQuotationAdd";
            this.tbbtnQuotationAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbbtnQuotationAdd.Size = new System.Drawing.Size(94, 20);
            this.tbbtnQuotationAdd.Text = "0_addNew";
            this.tbbtnQuotationAdd.Click += new System.EventHandler(this.dbgQuotationsLinkClick);
            // 
            // tbbtnQuotationEdit
            // 
            this.tbbtnQuotationEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.tbbtnQuotationEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnQuotationEdit.Name = "tbbtnQuotationEdit";
            this.tbbtnQuotationEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbbtnQuotationEdit.Size = new System.Drawing.Size(90, 20);
            this.tbbtnQuotationEdit.Text = "1_edit";
            this.tbbtnQuotationEdit.Click += new System.EventHandler(this.dbgQuotationsLinkClick);
            // 
            // tbbtnQuotationDelete
            // 
            this.tbbtnQuotationDelete.Image = global::ima.Properties.Resources.document_delete;
            this.tbbtnQuotationDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnQuotationDelete.Name = "tbbtnQuotationDelete";
            this.tbbtnQuotationDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbbtnQuotationDelete.Size = new System.Drawing.Size(80, 20);
            this.tbbtnQuotationDelete.Text = "2_delete";
            this.tbbtnQuotationDelete.Click += new System.EventHandler(this.tbbtnDelete_Click);
            // 
            // tbbtnQuotationMake
            // 
            this.tbbtnQuotationMake.Image = global::ima.Properties.Resources.document_new;
            this.tbbtnQuotationMake.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnQuotationMake.Name = "tbbtnQuotationMake";
            this.tbbtnQuotationMake.Size = new System.Drawing.Size(55, 20);
            this.tbbtnQuotationMake.Text = "Copy too";
            this.tbbtnQuotationMake.Click += new System.EventHandler(this.tbbtnQuotationMake_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 23);
            // 
            // tbbtnQuotationRefresh
            // 
            this.tbbtnQuotationRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tbbtnQuotationRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnQuotationRefresh.Name = "tbbtnQuotationRefresh";
            this.tbbtnQuotationRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbbtnQuotationRefresh.Size = new System.Drawing.Size(109, 20);
            this.tbbtnQuotationRefresh.Text = "4_refreshList";
            this.tbbtnQuotationRefresh.Click += new System.EventHandler(this.tbbtnRefresh_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 23);
            // 
            // tbbtnQuotationAttachedDocs
            // 
            this.tbbtnQuotationAttachedDocs.Image = global::ima.Properties.Resources.Document_Web;
            this.tbbtnQuotationAttachedDocs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnQuotationAttachedDocs.Name = "tbbtnQuotationAttachedDocs";
            this.tbbtnQuotationAttachedDocs.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbbtnQuotationAttachedDocs.Size = new System.Drawing.Size(121, 20);
            this.tbbtnQuotationAttachedDocs.Text = "5_attachedDocs";
            this.tbbtnQuotationAttachedDocs.Click += new System.EventHandler(this.tbbtnQuotationAttachedDocs_Click);
            // 
            // mnu
            // 
            this.mnu.AllowMerge = false;
            this.mnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quotationToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.mnu.Location = new System.Drawing.Point(0, 0);
            this.mnu.Name = "mnu";
            this.mnu.Size = new System.Drawing.Size(766, 24);
            this.mnu.TabIndex = 26;
            this.mnu.Text = "mnu";
            this.mnu.Visible = false;
            // 
            // quotationToolStripMenuItem
            // 
            this.quotationToolStripMenuItem.Name = "quotationToolStripMenuItem";
            this.quotationToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.quotationToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.quotationToolStripMenuItem.Text = "1_addNew";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.toolStripMenuItem1.Size = new System.Drawing.Size(75, 20);
            this.toolStripMenuItem1.Text = "2_edit";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeyDisplayString = "F3";
            this.toolStripMenuItem2.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.toolStripMenuItem2.Size = new System.Drawing.Size(88, 20);
            this.toolStripMenuItem2.Text = "11_refreshList";
            // 
            // frmQuotation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1079, 673);
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.tls);
            this.Controls.Add(this.mnu);
            this.Name = "frmQuotation";
            this.Text = "quotation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQuotation_FormClosing);
            this.Load += new System.EventHandler(this.frmQuotation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmQuotation_KeyDown);
            this.pPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgQuotations)).EndInit();
            this.pCollapsePanel2.ResumeLayout(false);
            this.pCollapsePanel2.PerformLayout();
            this.pCollapsePanel1.ResumeLayout(false);
            this.tls.ResumeLayout(false);
            this.tls.PerformLayout();
            this.mnu.ResumeLayout(false);
            this.mnu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
