/*
 * Builds and shows a report of payment status log entries, filtered either by an invoice symbol
 * typed by the user or by a date range, a paid/unpaid status and a partner. Setup primes the
 * filter controls. ReportQuery turns them into SQL, and GetDataSet runs it.
 * ViewStatusLogForInvoice then runs a second query for log rows that share a generated symbol or
 * ID string with the loaded payments. button1_Click registers both result sets with a FastReport
 * template and either shows it or, with Ctrl held and a password accepted, opens the designer.
 * Opening the form, pressing Enter in the symbol box and the hidden "Next report" menu item all
 * run the same refresh.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Globalization;

using Utils;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using TDataSetStruct = Utils.Definitions.TDataSetStruct;


namespace ima
{    
    /// <summary>
    /// Report form built on the shared preview dialog, whose reppreview control, left panel and
    /// show-printed check box are reused here.
    /// </summary>
    public class dlgRepDllInvLink : Repository.dlgRepPreview    
    {
        private pComponents.pButton button1;
        private pComponents.pPanel pPanel2;
        /// <summary>
        /// Item index 0 is "&lt;All&gt;", 1 is "paid" and 2 is "unpaid"; ReportQuery reads the
        /// index, not the text.
        /// </summary>
        private pComponents.pComboBox fcbStatus;
        private pComponents.pSpecialDateTimePicker dtpDateFrom;
        private pComponents.pComboBox fcbPartner;
        private pComponents.pSpecialDateTimePicker dtpDateTo;
        private pComponents.pLabel pLabel19;
        private pComponents.pLabel pLabel20;
        private pComponents.pLabel pLabel2;
        private pComponents.pTextBox _UM_InvoiceSymbol;
        /// <summary>
        /// Date/partner/status filter mode; ImaRadio2 is the symbol filter mode, and ReportQuery
        /// adds a filter only for whichever is checked.
        /// </summary>
        private pComponents.pRadioButton ImaRadio1;
        private pComponents.pRadioButton ImaRadio2;
        private pComponents.pMenuStrip mnuMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem RefreshReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportToExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShowPreviewWindowToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        public dlgRepDllInvLink()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Status is used directly as the status combo index, so it must be 0, 1 or 2, or the combo
        /// setter throws. The partner combo is filled here rather than in the constructor, so Setup
        /// must run before the form loads and refreshes.
        /// </summary>
        public void Setup(bool FilterByID, int PartnerID, int Status, int StartDate, int EndDate, string FilterText)
        {
            Functions.FillCombo(fcbPartner, "c_Common_Payment_PartnersSel", "1", "cpCommon_Payment_Partners.Name", true, false);
            Functions.SetComboValue(fcbPartner, PartnerID);

            fcbStatus.SelectedIndex = Status;
            
            dtpDateFrom.Value = StartDate;
            dtpDateTo.Value = EndDate;

            ImaRadio2.Checked = FilterByID;
            ImaRadio1.Checked = !FilterByID;

            // Only one filter group is editable at a time, matching the checked radio button.
            pPanel2.Enabled = !FilterByID;
            _UM_InvoiceSymbol.Enabled = FilterByID;

            _UM_InvoiceSymbol.Text = FilterText;
        }

        private string ReportQuery()
        {
            string sFilter = "";
            string[] arrFilter;

            // Each branch ends its filter with ") AS q ", which closes the subquery opened in the
            // main query template below.
            if (ImaRadio2.Checked)
            {
                // For "A-B-C" the symbol must start with "A-B-C", and because there are at least
                // three parts, IDStr must also equal the third part, "C".
                arrFilter = _UM_InvoiceSymbol.Text.Split('-');

                sFilter = " AND cpCommon_Payment_StatusLog.Symbol LIKE '" + MySqlHelper.EscapeString(_UM_InvoiceSymbol.Text) + "%'";
                
                if (arrFilter != null)
                    if (arrFilter.Length > 2)
                        sFilter += " AND cpCommon_Payment_StatusLog.IDStr = '" + MySqlHelper.EscapeString(arrFilter[2]) + "'";
                
                sFilter += ") AS q ";
            }

            if (ImaRadio1.Checked)
            {
                string sStatusFilter = "";
                // Index 1 ("paid") keeps Status > 0, index 2 ("unpaid") keeps Status = 0, and
                // index 0 adds no condition.
                if (fcbStatus.SelectedIndex > 0)
                {
                    if (fcbStatus.SelectedIndex == 1)
                        sStatusFilter = " AND cpCommon_Payment_StatusLog.Status > 0";

                    if (fcbStatus.SelectedIndex == 2)
                        sStatusFilter = " AND cpCommon_Payment_StatusLog.Status = 0";
                }

                string sPartnerFilter = "";
                // A partner value of 0 or less means no partner restriction.
                if (Functions.ComboSelValue(fcbPartner) > 0)                
                {
                    sPartnerFilter = " AND cpCommon_Payment_StatusLog.PartnerID = " + Functions.ComboSelValue(fcbPartner) + " ";
                }

                // The picker values are inserted as plain numbers: values 100 and 200 give "Date
                // BETWEEN 100 AND 200".
                sFilter = String.Format(" AND cpCommon_Payment_StatusLog.Date BETWEEN {0} AND {1} {2} {3}) AS q ", dtpDateFrom.Value, dtpDateTo.Value, sStatusFilter, sPartnerFilter);
            }

            string Query;
            Query = String.Format(@"
                                    SELECT q.*
                                    FROM (
                                        SELECT cpCommon_Payment_StatusLog.PaymentID AS ID,
                                               CAST(cpCommon_Payment_StatusLog.PaymentID AS CHAR(20)) AS BillID,
                                               cpCommon_Payment_StatusLog.Symbol,
                                               cpCommon_Payment_StatusLog.IDStr,
                                               cpCommon_Payment_StatusLog.Status,
                                               cpCommon_Payment_StatusLog.Date,
                                               cpCommon_Payment_StatusLog.UserID,
                                               cpCommon_Payment_Partners.Name AS PartnerName
                                        FROM cpCommon_Payment_StatusLog
                                        LEFT JOIN cpCommon_Payment_Partners ON cpCommon_Payment_Partners.ID = cpCommon_Payment_StatusLog.PartnerID
                                        WHERE cpCommon_Payment_StatusLog.PaymentID > 0{0}", sFilter);

            // Users without the support flag see only log rows whose UserID is their own; the
            // WHERE applies to the derived table q.
            if (!GV.gv.UserData.isSupport)
            {
                Query += String.Format(" WHERE q.UserID = {0}", GV.gv.UserData.ID);
            }

            return Query;
        }

        private TDataSetStruct GetDataSet()
        {
            // BillID arrives as the payment ID cast to text, and each row then overwrites it with
            // the value gf.DivisionIDFromString returns for that ID.
            TDataSetStruct ds = DBUtils.GetDataSet(ReportQuery());

            foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
            {
                dr["BillID"] = gf.DivisionIDFromString("BillID", Convert.ToInt32(dr["ID"]));
            }
            
            return ds;
        }

        /// <summary>
        /// Builds the second report query. When IsNull is true it returns a query for one
        /// placeholder row with the same columns, since an empty ID list would produce an invalid
        /// "IN ()" clause.
        /// </summary>
        private string CheckInvoicesStatusLog_ReturnQuery(TDataSetStruct ds, bool IsNull)
        {

            if (IsNull)
            {
                return "SELECT 0 AS Symbol, NULL AS IDStr, NULL AS SymbolGen, '' AS ExtIDCheck, '' AS SymbolGenCheck";
            }

            string query;
            string SQLSymbol = "";
            string SQLIDStr = "";
            string SymbolList = "";
            string IDStrList = "";
            string ids = "";

            foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
            {

                // Collects the payment IDs into a comma list: IDs 5 and 7 give "5,7" after the
                // trailing comma is trimmed.
                ids += dr["ID"].ToString() + ",";
            }
            ids = ids.TrimEnd(gc.CommaChar);

            // For each payment ID, pairs the BillID found in either invoice view with the symbol
            // that GetBillIDById generates. The inner join keeps only IDs that appear in both the
            // views and the status log.
            TDataSetStruct ds2 = DBUtils.GetDataSet(string.Format(@"
                                                                SELECT q2.ID, q2.SymbolGen, q.BillID
                                                                FROM (
                                                                    SELECT ID, BillID, Symbol FROM vw_InvoicesForPayment_Invoices_Items_Load WHERE vw_InvoicesForPayment_Invoices_Items_Load.ID IN ({0})
                                                                UNION
                                                                    SELECT ID, BillID, Symbol FROM vw_InvoicesForPayment_Cashbook_Items WHERE vw_InvoicesForPayment_Cashbook_Items.ID IN ({0})
                                                                ) 
                                                                AS q
                                                                INNER JOIN (
                                                                SELECT q.ID, GetBillIDById(q.ID) AS SymbolGen FROM (SELECT cpCommon_Payment_StatusLog.PaymentID AS ID FROM cpCommon_Payment_StatusLog WHERE cpCommon_Payment_StatusLog.PaymentID IN ({0}) GROUP BY ID) AS q
                                                                ) AS q2
                                                                ON q.ID = q2.ID

                                                                "
                                                                , ids
                                                                ));

            foreach (DataRow dr in ds2.dataSet.Tables[0].Rows)
            {
                // Empty values are skipped, so a list can stay empty and its OR clause is then
                // left out.
                if (dr["SymbolGen"].ToString() != "")
                    SymbolList = SymbolList + SqlListValue(dr["SymbolGen"].ToString()) + ",";
                if (dr["BillID"].ToString() != "")
                    IDStrList = IDStrList + SqlListValue(dr["BillID"].ToString()) + ",";
            }
            SymbolList = SymbolList.TrimEnd(gc.CommaChar);
            IDStrList = IDStrList.TrimEnd(gc.CommaChar);

            if (SymbolList != "")
                SQLSymbol = " OR cpCommon_Payment_StatusLog.SymbolGen IN (" + SymbolList + ")";
            else
                SQLSymbol = "";

            if (IDStrList != "")
                SQLIDStr = " OR cpCommon_Payment_StatusLog.IDStr IN (" + IDStrList + ")";
            else
                SQLIDStr = "";

            // "WHERE 0" matches nothing by itself, so rows come only from the OR clauses. With
            // both lists empty the query returns no rows.
            query = string.Format(@"
                                SELECT
                                	cpCommon_Payment_StatusLog.Symbol,
                                	cpCommon_Payment_StatusLog.IDStr,
                                	cpCommon_Payment_StatusLog.SymbolGen,
                                	'' AS ExtIDCheck,
                                	'' AS SymbolGenCheck
                                FROM cpCommon_Payment_StatusLog
                                WHERE 0{0}{1}
                                ", SQLIDStr, SQLSymbol);
            
            return query;
        }
                
        /// <summary>
        /// Numbers go into the IN list unquoted and anything else is escaped and quoted: "42" and
        /// "-4.5" stay as they are, while "A-1" or "1,000" become quoted strings, because thousands
        /// separators aren't allowed.
        /// </summary>
        private static string SqlListValue(string value)
        {
            decimal number;
            if (decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                return value;
            return "'" + MySqlHelper.EscapeString(value) + "'";
        }

        /// <summary>
        /// Runs the query from CheckInvoicesStatusLog_ReturnQuery and fills its two empty check
        /// columns per row for display.
        /// </summary>
        private TDataSetStruct ViewStatusLogForInvoice(TDataSetStruct ds)
        {
            TDataSetStruct ds2 = DBUtils.GetDataSet(
                        CheckInvoicesStatusLog_ReturnQuery(ds, ds.dataSet.Tables[0].Rows.Count == 0)
                    );

            // Symbol is translated before the check columns are built, so they contain the
            // translated text.
            foreach (DataRow r in ds2.dataSet.Tables[0].Rows)
                r["Symbol"] = pLanguageClass.lngMain.TranslateOneValue(r["Symbol"].ToString());

            foreach (DataRow r in ds2.dataSet.Tables[0].Rows)
            {
                if ((r["IDStr"] != DBNull.Value))
                {
                    // A row with an empty Symbol gets an empty check value. Otherwise the value is
                    // IDStr, passed through Functions.MakeDoubleForGrid when it parses as a
                    // double, then a space and the Symbol.
                    if ((r["Symbol"].ToString() == ""))
                    {
                        r["ExtIDCheck"] = "";
                    }
                    else
                    {
                        double idStrValue;
                        r["ExtIDCheck"] = (double.TryParse(r["IDStr"].ToString(), out idStrValue)
                                ? Functions.MakeDoubleForGrid(idStrValue).ToString() : r["IDStr"].ToString())
                                + " " + r["Symbol"].ToString();
                    }
                }
                // Same rule as for ExtIDCheck, applied to SymbolGen.
                if ((r["SymbolGen"] != DBNull.Value))
                {
                    if ((r["Symbol"].ToString() == ""))
                    {
                        r["SymbolGenCheck"] = "";
                    }
                    else
                    {
                        double symbolGenValue;
                        r["SymbolGenCheck"] = (double.TryParse(r["SymbolGen"].ToString(), out symbolGenValue)
                                ? Functions.MakeDoubleForGrid(symbolGenValue).ToString() : r["SymbolGen"].ToString())
                                + " " + r["Symbol"].ToString();
                    }
                }
            }

            return ds2;
        }
        
        /// <summary>
        /// Shared refresh handler for the button, the form load, Enter in the symbol box and the
        /// "Next report" menu item. Each early return still reaches the finally block, which
        /// disposes the loading message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg LoadMsg = new dlgLoadDataMsg();
            try
            {
                LoadMsg.Show();
                LoadMsg.Refresh();

                TDataSetStruct ds = GetDataSet();

                // A nonzero Result means the query failed; the log message is written and the
                // report is not built.
                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("DBError" + ds.BasePackage.LogMessage);
                    DialogResult DR = gf.pMessage("Error while loading the report data.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,"");
                    return;
                }

                TDataSetStruct ds2 = ViewStatusLogForInvoice(ds);
                if (ds2.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("DBError" + ds2.BasePackage.LogMessage);
                    DialogResult DR = gf.pMessage("Error while loading the report data.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,"");
                    return;                                        
                }


                FastReport.Report rep = new FastReport.Report();
                rep.Preview = reppreview;
                rep.Load(Functions.ReportPath() + "RepDllInvLink.frx");
                // The names "dtsource" and "Status_Log" must match the data sources used in
                // RepDllInvLink.frx.
                rep.RegisterData(ds.dataSet, "dtsource");
                rep.RegisterData(ds2.dataSet, "Status_Log");

                rep.SetParameterValue("FilterByID", ImaRadio1.Checked);
                rep.SetParameterValue("Date1", dtpDateFrom.Value);
                rep.SetParameterValue("Date2", dtpDateTo.Value);
                rep.SetParameterValue("Status", Functions.ComboSelValueItem(fcbStatus));
                rep.SetParameterValue("PartnerID", Functions.ComboSelValueItem(fcbPartner));
                rep.SetParameterValue("shw_printed", chbShowPrintedAtFromRepository.Checked);

                // The loading message is closed before the report or designer window opens.
                LoadMsg.Close();

                // Holding Ctrl while refreshing opens the report designer instead, and only after
                // the password dialog returns OK.
                if (Control.ModifierKeys == Keys.Control)
                {                                                          
                    dlgReportPassword frmPassword = new dlgReportPassword();
                    frmPassword.ShowDialog();

                    if(frmPassword.DialogResult == DialogResult.OK)
                    {
                        rep.Design();
                    }                             
                }
                else
                {
                    rep.Show();
                }

            }
            finally
            {
                LoadMsg.Dispose();
            }
        }

        /// <summary>
        /// Builds the report as soon as the form opens, using whatever values Setup placed in the
        /// filters.
        /// </summary>
        private void dlgRepDeliveryForTransaction_Load(object sender, EventArgs e)
        {
            button1_Click(null, null);
        }

        /// <summary>
        /// Enables the controls of the chosen filter mode, disables the other mode's controls and
        /// moves focus to the first input of the chosen mode.
        /// </summary>
        private void ImaRadio_Click(object sender, EventArgs e)
        {
            pPanel2.Enabled = sender == ImaRadio1;
            dtpDateFrom.Enabled = sender == ImaRadio1;
            dtpDateTo.Enabled = sender == ImaRadio1;
            _UM_InvoiceSymbol.Enabled = sender == ImaRadio2;

            if (sender == ImaRadio1)
            {
                dtpDateFrom.Focus();
            }
            else
            {
                _UM_InvoiceSymbol.Focus();
            }
        }

        /// <summary>
        /// Wired only to the symbol text box, so Enter there refreshes the report.
        /// </summary>
        private void dlgRepDllInvLink_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                button1_Click(null, null);
        }

        /// <summary>
        /// Disposes the designer component container, then lets the base preview dialog release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It adds this form's controls to the inherited left panel and wires both
        /// radio buttons to ImaRadio_Click, and the button and "Next report" item to button1_Click.
        /// The menu strip stays hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepDllInvLink));
            this.button1 = new pComponents.pButton();
            this.pPanel2 = new pComponents.pPanel();
            this.fcbStatus = new pComponents.pComboBox();
            this.dtpDateFrom = new pComponents.pSpecialDateTimePicker();
            this.fcbPartner = new pComponents.pComboBox();
            this.dtpDateTo = new pComponents.pSpecialDateTimePicker();
            this.pLabel19 = new pComponents.pLabel();
            this.pLabel20 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this._UM_InvoiceSymbol = new pComponents.pTextBox();
            this.ImaRadio1 = new pComponents.pRadioButton();
            this.ImaRadio2 = new pComponents.pRadioButton();
            this.mnuMenuStrip = new pComponents.pMenuStrip();
            this.RefreshReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportToExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowPreviewWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.mnuMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(526, 498);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.mnuMenuStrip);
            this.pnlLeftMenu.Controls.Add(this.pPanel2);
            this.pnlLeftMenu.Controls.Add(this._UM_InvoiceSymbol);
            this.pnlLeftMenu.Controls.Add(this.ImaRadio1);
            this.pnlLeftMenu.Controls.Add(this.ImaRadio2);
            this.pnlLeftMenu.Controls.Add(this.button1);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 498);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.button1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.ImaRadio2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.ImaRadio1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this._UM_InvoiceSymbol, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pPanel2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.mnuMenuStrip, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 270);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(862, 498);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(839, 0);
            this.as1.Size = new System.Drawing.Size(23, 498);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(66, 6);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 236);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 498);
            this.pPanel1.Size = new System.Drawing.Size(862, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(236, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Add_24.png");
            this.imlGridMenu.Images.SetKeyName(1, "Remove_24.png");
            this.imlGridMenu.Images.SetKeyName(2, "All_Watches_16x16.png");
            this.imlGridMenu.Images.SetKeyName(3, "Add_16x16.png");
            this.imlGridMenu.Images.SetKeyName(4, "Remove_16x16.png");
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(209, 236);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 28);
            this.button1.TabIndex = 2;
            this.button1.Text = "&Refresh";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.fcbStatus);
            this.pPanel2.Controls.Add(this.dtpDateFrom);
            this.pPanel2.Controls.Add(this.fcbPartner);
            this.pPanel2.Controls.Add(this.dtpDateTo);
            this.pPanel2.Controls.Add(this.pLabel19);
            this.pPanel2.Controls.Add(this.pLabel20);
            this.pPanel2.Controls.Add(this.pLabel2);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(12, 94);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(290, 136);
            this.pPanel2.TabIndex = 1;
            // 
            // fcbStatus
            // 
            this.fcbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.fcbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fcbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fcbStatus.FormattingEnabled = true;
            this.fcbStatus.Items.AddRange(new object[] {
            "<All>",
            "paid",
            "unpaid"});
            this.fcbStatus.Location = new System.Drawing.Point(0, 69);
            this.fcbStatus.Name = "fcbStatus";
            this.fcbStatus.SearchValueResetInterval = 2000D;
            this.fcbStatus.Size = new System.Drawing.Size(190, 22);
            this.fcbStatus.TabIndex = 2;
            this.fcbStatus.TranslateIt = true;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateFrom.Location = new System.Drawing.Point(0, 22);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(114, 25);
            this.dtpDateFrom.TabIndex = 0;
            this.dtpDateFrom.UseShortTimeFormat = false;
            this.dtpDateFrom.Value = -1;
            // 
            // fcbPartner
            // 
            this.fcbPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.fcbPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fcbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fcbPartner.FormattingEnabled = true;
            this.fcbPartner.Location = new System.Drawing.Point(0, 111);
            this.fcbPartner.Name = "fcbPartner";
            this.fcbPartner.SearchValueResetInterval = 2000D;
            this.fcbPartner.Size = new System.Drawing.Size(287, 22);
            this.fcbPartner.TabIndex = 3;
            this.fcbPartner.TranslateIt = false;
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateTo.Location = new System.Drawing.Point(120, 22);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(114, 25);
            this.dtpDateTo.TabIndex = 1;
            this.dtpDateTo.UseShortTimeFormat = false;
            this.dtpDateTo.Value = -1;
            // 
            // pLabel19
            // 
            this.pLabel19.AutoSize = true;
            this.pLabel19.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel19.Int1 = 0;
            this.pLabel19.Location = new System.Drawing.Point(0, 2);
            this.pLabel19.Name = "pLabel19";
            this.pLabel19.pText1 = "";
            this.pLabel19.pText2 = "";
            this.pLabel19.pText3 = "";
            this.pLabel19.Size = new System.Drawing.Size(96, 19);
            this.pLabel19.TabIndex = 26;
            this.pLabel19.Text = ".time interval";
            this.pLabel19.UseCompatibleTextRendering = true;
            // 
            // pLabel20
            // 
            this.pLabel20.AutoSize = true;
            this.pLabel20.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel20.Int1 = 0;
            this.pLabel20.Location = new System.Drawing.Point(0, 51);
            this.pLabel20.Name = "pLabel20";
            this.pLabel20.pText1 = "";
            this.pLabel20.pText2 = "";
            this.pLabel20.pText3 = "";
            this.pLabel20.Size = new System.Drawing.Size(117, 19);
            this.pLabel20.TabIndex = 8;
            this.pLabel20.Text = "names of partners";
            this.pLabel20.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(0, 94);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(44, 19);
            this.pLabel2.TabIndex = 8;
            this.pLabel2.Text = "Status";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // _UM_InvoiceSymbol
            // 
            this._UM_InvoiceSymbol.BackColor = System.Drawing.Color.White;
            this._UM_InvoiceSymbol.DefaultValue = double.NaN;
            this._UM_InvoiceSymbol.Font = new System.Drawing.Font("DejaVu Sans Mono", 9F);
            this._UM_InvoiceSymbol.Location = new System.Drawing.Point(12, 37);
            this._UM_InvoiceSymbol.Name = "_UM_InvoiceSymbol";
            this._UM_InvoiceSymbol.pColor = System.Drawing.Color.White;
            this._UM_InvoiceSymbol.pFont = new System.Drawing.Font("DejaVu Sans Mono", 9F);
            this._UM_InvoiceSymbol.pNegativeColor = System.Drawing.Color.MistyRose;
            this._UM_InvoiceSymbol.pNegativeFont = new System.Drawing.Font("DejaVu Sans Mono", 9F);
            this._UM_InvoiceSymbol.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this._UM_InvoiceSymbol.pReadOnlyFont = new System.Drawing.Font("DejaVu Sans Mono", 9F);
            this._UM_InvoiceSymbol.pText1 = "";
            this._UM_InvoiceSymbol.pText2 = "";
            this._UM_InvoiceSymbol.pText3 = "";
            this._UM_InvoiceSymbol.pType = TEditType.etText;
            this._UM_InvoiceSymbol.Size = new System.Drawing.Size(287, 22);
            this._UM_InvoiceSymbol.TabIndex = 0;
            this._UM_InvoiceSymbol.Value = "";
            this._UM_InvoiceSymbol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgRepDllInvLink_KeyDown);
            // 
            // ImaRadio1
            // 
            this.ImaRadio1.AutoSize = true;
            this.ImaRadio1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ImaRadio1.Location = new System.Drawing.Point(12, 71);
            this.ImaRadio1.Name = "ImaRadio1";
            this.ImaRadio1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ImaRadio1.Size = new System.Drawing.Size(153, 18);
            this.ImaRadio1.TabIndex = 29;
            this.ImaRadio1.TabStop = true;
            this.ImaRadio1.Text = "By date and partner";
            this.ImaRadio1.UseVisualStyleBackColor = true;
            this.ImaRadio1.Click += new System.EventHandler(this.ImaRadio_Click);
            // 
            // ImaRadio2
            // 
            this.ImaRadio2.AutoSize = true;
            this.ImaRadio2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ImaRadio2.Location = new System.Drawing.Point(12, 12);
            this.ImaRadio2.Name = "ImaRadio2";
            this.ImaRadio2.Size = new System.Drawing.Size(205, 18);
            this.ImaRadio2.TabIndex = 30;
            this.ImaRadio2.TabStop = true;
            this.ImaRadio2.Text = "By ID where like '.text.'";
            this.ImaRadio2.UseVisualStyleBackColor = true;
            this.ImaRadio2.Click += new System.EventHandler(this.ImaRadio_Click);
            // 
            // mnuMenuStrip
            // 
            this.mnuMenuStrip.AllowMerge = false;
            this.mnuMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RefreshReportToolStripMenuItem,
            this.ExportToExcelToolStripMenuItem,
            this.ShowPreviewWindowToolStripMenuItem});
            this.mnuMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mnuMenuStrip.Name = "mnuMenuStrip";
            this.mnuMenuStrip.Size = new System.Drawing.Size(305, 24);
            this.mnuMenuStrip.TabIndex = 32;
            this.mnuMenuStrip.Text = "mnuMenuStrip";
            this.mnuMenuStrip.Visible = false;
            // 
            // RefreshReportToolStripMenuItem
            // 
            this.RefreshReportToolStripMenuItem.Name = "RefreshReportToolStripMenuItem";
            this.RefreshReportToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.RefreshReportToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.RefreshReportToolStripMenuItem.Text = "F5";
            // 
            // ExportToExcelToolStripMenuItem
            // 
            this.ExportToExcelToolStripMenuItem.Name = "ExportToExcelToolStripMenuItem";
            this.ExportToExcelToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.ExportToExcelToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.ExportToExcelToolStripMenuItem.Text = "F6";
            // 
            // ShowPreviewWindowToolStripMenuItem
            // 
            this.ShowPreviewWindowToolStripMenuItem.Name = "ShowPreviewWindowToolStripMenuItem";
            this.ShowPreviewWindowToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Shift+F5";
            this.ShowPreviewWindowToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.ShowPreviewWindowToolStripMenuItem.Size = new System.Drawing.Size(88, 20);
            this.ShowPreviewWindowToolStripMenuItem.Text = "Next report";
            this.ShowPreviewWindowToolStripMenuItem.Click += new System.EventHandler(this.button1_Click);
            // 
            // dlgRepDllInvLink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 534);
            this.Name = "dlgRepDllInvLink";
            this.Text = "Invoices for payment";
            this.Load += new System.EventHandler(this.dlgRepDeliveryForTransaction_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.pPanel2.PerformLayout();
            this.mnuMenuStrip.ResumeLayout(false);
            this.mnuMenuStrip.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
