/*
 * Builds a cash report for one cash register over a date range and shows it in the dialog's
 * FastReport preview. Setup restores the last used dates and fills the register combo.
 * btnView_Click checks the inputs, saves the dates to GV.gv and calls createTables, which leaves
 * two data sets, dst and dstRec. It then loads rCashReport.frx with both data sets. createTables
 * turns an opening balance and the register's currency_rate rows into one table with a running
 * balance. Clicking the report's document link runs LinksClick, which opens the linked entry's own
 * cash-in or cash-out report.
 */
using DatabaseUtils;
using pComponents;
using Repository;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Utils;
using global::Utils.Definitions;
namespace ima {
public class dlgCashReport : dlgRepPreview {
	/// <summary>
	/// Report table rebuilt by each createTables call and registered with the report; it starts
	/// empty.
	/// </summary>
	DataSet dst = new DataSet();
	/// <summary>
	/// Entry rows of the chosen register; the first row gives the opening balance, and the whole
	/// set is also registered with the report.
	/// </summary>
	TDataSetStruct dstRec;
	private pPanel pPanel2;
	public pSpecialDateTimePicker dtpEnd;
	public pSpecialDateTimePicker dtpBegin;
	private pLabel pLabel10;
	private pLabel pLabel9;
	private pButton btnView;
	private pMultiColumnCombo cmbCashRegisters;
	private pLabel pLabel3;
	public pCheckBox chbCurrencyRateExchange;
	private pCheckBox chbQrCode;
	private System.ComponentModel.IContainer components = null;

	public dlgCashReport() {
		InitializeComponent();
	}

	// The queries of the cash registers and their entries.
	static class SQLBuilderForSys {
		public static class CashRegister {
			// The registers; the caller appends its own AND conditions.
			public static string GetQuery_CashRegisters() {
				return "SELECT cash_register.id, cash_register.name FROM cash_register WHERE (1 = 1)";
			}
			// One register; the caller appends its id.
			public static string GetQuery_CashRegisterToFRX() {
				return "SELECT cash_register.id, cash_register.name FROM cash_register WHERE cash_register.id = ";
			}
		}
		public static class Entry {
			// The entry of a document number (the report's document link).
			public static string GetQuery_EntriesByDocNo_(int docNo) {
				return "SELECT entry.* FROM entry WHERE entry.id = " + docNo;
			}
		}
	}

	// The texts of the report.
	static class lng {
		public const string _REMAIN_AT_ = "Remaining at";
		public const string _EMPTY_DATES_ = "Both dates must be given.";
		public const string _EQUIPMENT_NOT_SELECTED_ = "Choose a cash register.";
		public const string _SEND_EMAIL_ERROR_ = "Cash report document link: ";
	}

	static class lngCommon {
		public const string _ERROR_DB_OP_FAILED_ = "The database operation failed.";
	}

	/// <summary>
	/// Must run before the dialog is used, since the designer leaves both dates at -1 and the combo
	/// empty.
	/// </summary>
	public void Setup() {
		
		this.dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
		this.dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
		
		// -1 is the picker's empty value; for example, a server date of 15 March gives a begin
		// date of 1 January of that year, and the end date defaults to the server date itself.
		if (dtpBegin.Value == -1)
			dtpBegin.Value = Utils.gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
		if (dtpEnd.Value == -1)
			dtpEnd.Value = GV.gv.ServerDate.date_int;
		
		// Support users get every register; other users get only registers with a
		// user_cash_register_left row for their ID. The empty String.Format appends nothing.
		if (!GV.gv.UserData.isSupport)
			Functions.FillMultiColumnCombo(
				this.cmbCashRegisters,
				"id",
				"name",
				SQLBuilderForSys.CashRegister.GetQuery_CashRegisters() +
				String.Format(" AND (EXISTS(SELECT ID FROM user_cash_register_left WHERE (user_id = {0}) AND (user_cash_register_left.cash_register_id = cash_register.id)))", GV.gv.UserData.ID),
				false,
				true);
		else
			Functions.FillMultiColumnCombo(
				this.cmbCashRegisters,
				"id",
				"name",
				SQLBuilderForSys.CashRegister.GetQuery_CashRegisters() +
				String.Format(""),
				false,
				true);
		// Preselects the combo's first item, so btnView_Click's register check passes without a
		// manual choice.
		this.cmbCashRegisters.SelectedIndex = 0;
	}

	private void createTables() {
		// Currency_rate rows of the register within both dates, ordered by date and then time;
		// this order fixes the order of the running balance.
		string str = 
@"SELECT 
currency_rate.*,
currencies.abbr AS currency_abbr
FROM 
currency_rate
INNER JOIN currencies ON currencies.id = currency_rate.currency_id
WHERE 
(currency_rate.date_int >= {0}) AND 
(currency_rate.date_int <= {1}) AND
(currency_rate.cash_register_id = {2}) AND
({3} = -1 OR currency_rate.user_id = {3})
ORDER BY currency_rate.date_int, currency_rate.date_time;
";

		// The user filter of both queries gets -1, every user's: the dialog offers no user choice.
		str = string.Format(str,
			dtpBegin.Value,
			dtpEnd.Value,
			FinFunc.GetObjValInt(Functions.GetOneColFromCombo(this.cmbCashRegisters, "id", "id"), -1),
			-1);

		// On failure this returns before dst or dstRec are rebuilt, so they keep what the previous
		// run left.
		TDataSetStruct tmpData = DBUtils.GetDataSet(str);
		if (tmpData.BasePackage.Result != 0) {
			FileUtils.WriteInLogIMA("Cash report. Error: "+tmpData.BasePackage.LogMessage);
			gf.pMessage(lngCommon._ERROR_DB_OP_FAILED_, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
			return;
		}
		
		
		// Entries of the register from the begin date on, with no end-date bound; the ordering by
		// date_int and cash_pos makes row 0 the earliest entry.
		str =
@"SELECT 
entry.id AS entry_id,
entry.type AS entry_type,
entry.date_int AS entry_date_int,
entry.f_division_id AS entry_cash_register_id,
entry.user_id AS entry_user_id,
entry.amount AS entry_amount,
entry.currency_abbr AS entry_currency_abbr,
entry.seller_id AS entry_seller_id,
entry.buyer_id AS entry_buyer_id,
entry.other_document_number AS entry_other_document_number,
entry.other_date_int AS entry_other_date_int,
entry.description AS entry_description,
entry.cash_amount_at AS cash_amount_at
FROM 
entry
WHERE 
(entry.id <> -1) AND 
(entry.date_int >= {0}) AND 
(entry.f_division_id = {1}) AND
({2} = -1 OR entry.user_id = {2})
ORDER BY entry.date_int, entry.cash_pos ASC;
";

		str = string.Format(str,
			dtpBegin.Value,
			FinFunc.GetObjValInt(Functions.GetOneColFromCombo(this.cmbCashRegisters, "id", "id"), -1),
			-1);

		dstRec = DBUtils.GetDataSet(str);

		// A fresh DataSet each run keeps rows from adding up over repeated views.
		dst = new DataSet();
		DataTable dt = new DataTable();
		dst.Tables.Add(dt);
        dt.Columns.Add("id", typeof(int));
        dt.Columns.Add("type_str", typeof(string));
		dt.Columns.Add("date_int", typeof(int));
		dt.Columns.Add("id_attach_to_docs", typeof(string));
		dt.Columns.Add("entry_description", typeof(string));
		dt.Columns.Add("cash_in", typeof(decimal));
		dt.Columns.Add("cash_out", typeof(decimal));
		dt.Columns.Add("cash_left", typeof(decimal));
		dt.Columns.Add("currency_abbr", typeof(string));
        dt.Columns.Add("user_name", typeof(string));
        dt.Columns.Add("user_id", typeof(int));
        dt.Columns.Add("currency_sale_rate", typeof(decimal));
        dt.Columns.Add("currency_abbr_2", typeof(string));

		// Running balance carried from row to row into cash_left.
		decimal d_cash_inAll = 0;
		decimal d_cash_in = 0;
		decimal d_cash_out = 0;
		string id_attach_to_docs = "";

		DataRow dr, nr;

		// Row 0 is the earliest entry on or after the begin date; its cash_amount_at is used as
		// the balance shown on the begin date.
		dr = dstRec.dataSet.Tables[0].Rows[0];

		
		// A non-negative opening balance goes to cash_in and is added to the running total.
		// Otherwise its amount without the sign goes to cash_out and is subtracted. The first
		// report row always starts the running balance.
		if (FinFunc.GetObjValDouble(dr["cash_amount_at"], 0) >= 0) {
			d_cash_in = FinFunc.GetObjValDecimal(dr["cash_amount_at"], 0);
			d_cash_out = 0;
			d_cash_inAll += d_cash_in;
		} else {
			d_cash_out = -FinFunc.GetObjValDecimal(dr["cash_amount_at"], 0);
			d_cash_in = 0;
            d_cash_inAll -= d_cash_out;
		}
		nr = dt.NewRow();
		dt.Rows.Add(nr);
        nr["date_int"] = this.dtpBegin.Value;
        nr["entry_description"] = pLanguageClass.lngMain.TranslateOneValue(lng._REMAIN_AT_);
        nr["cash_in"] = d_cash_in;
        nr["cash_out"] = d_cash_out;
        nr["cash_left"] = d_cash_inAll;
        nr["currency_abbr"] = "";

		// Each currency_rate row becomes one report row. For example, an opening balance of -50
		// gives cash_left -50. A later cash_in row with amount_mdl 200 then gives 150, and an out
		// row of 30 gives 120.
		foreach (DataRow dr1 in tmpData.dataSet.Tables[0].Rows) {
			
			// Reset per row, so a row with neither pay_type nor invoice_no shows an empty string.
			id_attach_to_docs = "";
			
			// Rows whose entry_type text equals the integer of cash_in count as income; any other
			// value counts as an outflow.
			if (dr1["entry_type"].ToString() == ((int)SysEnums.seCashType.cash_in).ToString()) {
				d_cash_in = FinFunc.GetObjValDecimal(dr1["amount_mdl"], 0);
				d_cash_out = 0;
				d_cash_inAll += d_cash_in;
			} else {
				d_cash_in = 0;
				d_cash_out = FinFunc.GetObjValDecimal(dr1["amount_mdl"], 0);
				d_cash_inAll -= d_cash_out;
			}

			if (dr1["pay_type"] != System.DBNull.Value)
				id_attach_to_docs = dr1["pay_type"].ToString();

			// Checked after pay_type, so invoice_no wins when both are set.
			if (dr1["invoice_no"] != System.DBNull.Value)
				id_attach_to_docs = dr1["invoice_no"].ToString();
			
 			nr = dt.NewRow();
 			dt.Rows.Add(nr);
            nr["id"] = dr1["id"];
            nr["type_str"] = dr1["type_str"];
	 		nr["date_int"] = dr1["date_int"];
	 		nr["id_attach_to_docs"] = id_attach_to_docs;
	 		nr["entry_description"] = dr1["description"];
	 		nr["cash_in"] = d_cash_in;
	 		nr["cash_out"] = d_cash_out;
	 		nr["cash_left"] = d_cash_inAll;
	 		nr["currency_abbr"] = dr1["currency_abbr"];
            nr["user_name"] = dr1["user_name"];
            nr["user_id"] = dr1["user_id"];
            nr["currency_sale_rate"] = dr1["currency_sale_rate"];
            nr["currency_abbr_2"] = dr1["currency_abbr_2"];
		}
	}
	private void btnView_Click(object sender, EventArgs e) {

		// Both dates are required; the register check follows only when the dates pass.
		if ((dtpBegin.Value == -1) || (dtpEnd.Value == -1)) {
			gf.pMessage(lng._EMPTY_DATES_, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
			this.dtpBegin.Focus();
			return;
		}
		
        if (Functions.ComboSelValue(this.cmbCashRegisters) == -1)
		{
			gf.pMessage(lng._EQUIPMENT_NOT_SELECTED_, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
			cmbCashRegisters.Focus();
			return;
		}

		
        dlgLoadDataMsg f2 = new dlgLoadDataMsg();
        try
        {
            f2.Show();
            f2.Refresh();
            // Saved before the report is built, so the next Setup restores these dates even if
            // building fails.
            GV.gv.EntryAmountReportStartDate = (int)this.dtpBegin.Value;
            GV.gv.EntryAmountReportEndDate = (int)this.dtpEnd.Value;
            this.createTables();

            FastReport.Report rep = new FastReport.Report();
            rep.Preview = reppreview;

            rep.Load(Functions.ReportPath() + "rCashReport.frx");
            // Both data sets are registered: dst for the balance rows and dstRec's set for the
            // entry columns.
            rep.RegisterData(dst);
            rep.RegisterData(dstRec.dataSet);

            rep.SetParameterValue("showPrintDate", this.chbShowPrintedAtFromRepository.Checked);
            rep.SetParameterValue("convRateRep", this.chbCurrencyRateExchange.Checked);
            rep.SetParameterValue("showQrCode", this.chbQrCode.Checked);
            // The selected register id is appended to the query's trailing "id = ".
            TDataSetStruct dstReg = DBUtils.GetDataSet(SQLBuilderForSys.CashRegister.GetQuery_CashRegisterToFRX() + Functions.ComboSelValue(this.cmbCashRegisters));
            string csRegName = "";
            // If the lookup returns no row or throws, the register name stays empty and the report
            // still shows.
            try
            {
                csRegName = dstReg.dataSet.Tables[0].Rows[0]["name"].ToString();
            }
            catch
            {
            }

            // Report objects may be missing from the template; dateText and tCashReg are filled
            // only when found.
            FastReport.TextObject to = (FastReport.TextObject)rep.FindObject("dateText");
            if (to != null)
                to.Text = gf.IntToDate(this.dtpBegin.Value).ToShortDateString() + " - " +
                         gf.IntToDate(this.dtpEnd.Value).ToShortDateString();

            to = (FastReport.TextObject)rep.FindObject("tCashReg");
            if (to != null)
                to.Text = csRegName;

            FastReport.TextObject t = (FastReport.TextObject)rep.FindObject("lbDocuments");
            // Clicks on the lbDocuments object go to LinksClick, which reads the entry id from the
            // object's hyperlink.
            t.Click += LinksClick;
            f2.Close();
            // Holding Ctrl while clicking View opens the FastReport designer after the password
            // dialog returns OK. Otherwise the report is shown in reppreview, because Preview was
            // set to it.
            if (Control.ModifierKeys == Keys.Control)
            {
                dlgReportPassword dlg = new dlgReportPassword();
                DialogResult dr = dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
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
            // Disposes the loading message even when building or loading throws.
            f2.Dispose();
        };
    }

    private void LinksClick(Object sender, EventArgs e) {
        try {
            FastReport.TextObject s = (sender as FastReport.TextObject);

            // The hyperlink value must be an integer entry id; anything else throws and is only
            // logged.
            int iAttachTo_DocNo = Convert.ToInt32(s.Hyperlink.Value);

            TDataSetStruct entryData = DBUtils.GetDataSet(SQLBuilderForSys.Entry.GetQuery_EntriesByDocNo_(iAttachTo_DocNo));
            if (entryData.BasePackage.Result != 0) throw new InvalidOperationException(entryData.BasePackage.LogMessage);

            // Here the type text is compared with the enum member's name, not its number; any
            // other value opens the cash-out report.
            if (entryData.dataSet.Tables[0].Rows[0]["type"].ToString() == SysEnums.seCashType.cash_in.ToString())
            {
                PrintReports.CashReport(
                    iAttachTo_DocNo,
                    SysEnums.seCashType.cash_in,
                    true,
                    true,
                    true,
                    Control.ModifierKeys,
                    false
                );
            }
            else
            {
                PrintReports.CashReport(
                       iAttachTo_DocNo,
                       SysEnums.seCashType.cash_out,
                       true,
                       true,
                       true,
                       Control.ModifierKeys,
                       false
                   );
            }

		} catch (Exception ee) {
			// Any failure is written to the log only; the user gets no message.
			FileUtils.WriteInLogIMA(lng._SEND_EMAIL_ERROR_ + ee.Message);
		}
	}

    #region Windows Form Designer generated code

	/// <summary>
	/// Frees the designer container, then the base dialog's resources.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

    /// <summary>
    /// This method is required for Windows Forms designer support.
    /// Do not change the method contents inside the source code editor. The Forms designer might
    /// not be able to load this method if it was changed manually.
    /// </summary>
    private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCashReport));
			this.pPanel2 = new pComponents.pPanel();
			this.dtpEnd = new pComponents.pSpecialDateTimePicker();
			this.dtpBegin = new pComponents.pSpecialDateTimePicker();
			this.pLabel10 = new pComponents.pLabel();
			this.pLabel9 = new pComponents.pLabel();
			this.btnView = new pComponents.pButton();
			this.pLabel3 = new pComponents.pLabel();
			this.cmbCashRegisters = new pComponents.pMultiColumnCombo();
			this.chbCurrencyRateExchange = new pComponents.pCheckBox();
			this.chbQrCode = new pComponents.pCheckBox();
			this.pnlLeftMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
			this.pnlRepPrevMain.SuspendLayout();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// reppreview
			// 
			this.reppreview.Location = new System.Drawing.Point(313, 0);
			this.reppreview.Size = new System.Drawing.Size(689, 631);
			// 
			// pnlLeftMenu
			// 
			this.pnlLeftMenu.Controls.Add(this.chbQrCode);
			this.pnlLeftMenu.Controls.Add(this.chbCurrencyRateExchange);
			this.pnlLeftMenu.Controls.Add(this.cmbCashRegisters);
			this.pnlLeftMenu.Controls.Add(this.pLabel3);
			this.pnlLeftMenu.Controls.Add(this.pPanel2);
			this.pnlLeftMenu.Controls.Add(this.btnView);
			this.pnlLeftMenu.Size = new System.Drawing.Size(305, 631);
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.btnView, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pPanel2, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel3, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.cmbCashRegisters, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbCurrencyRateExchange, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbQrCode, 0);
			// 
			// imgRepPrevBottom
			// 
			this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 403);
			// 
			// pnlRepPrevMain
			// 
			this.pnlRepPrevMain.Size = new System.Drawing.Size(1025, 631);

			// 
			// as1
			// 
			this.as1.Size = new System.Drawing.Size(23, 631);
			this.as1.Location = new System.Drawing.Point(1002, 0);
			// 
			// btnEmail
			// 
			this.btnEmail.Location = new System.Drawing.Point(286, 5);
			// 
			// chbShowPrintedAtFromRepository
			// 
			this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(15, 244);
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 631);
			this.pPanel1.Size = new System.Drawing.Size(1025, 36);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(399, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "excel.ico");
			this.imlGridMenu.Images.SetKeyName(1, "word.ico");
			this.imlGridMenu.Images.SetKeyName(2, "print.ico");
			this.imlGridMenu.Images.SetKeyName(3, "email.ico");
			this.imlGridMenu.Images.SetKeyName(4, "view.ico");
			// 
			// pPanel2
			// 
			this.pPanel2.Controls.Add(this.dtpEnd);
			this.pPanel2.Controls.Add(this.dtpBegin);
			this.pPanel2.Controls.Add(this.pLabel10);
			this.pPanel2.Controls.Add(this.pLabel9);
			this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel2.Location = new System.Drawing.Point(2, 12);
			this.pPanel2.Name = "pPanel2";
			this.pPanel2.Size = new System.Drawing.Size(212, 108);
			this.pPanel2.TabIndex = 12;
			// 
			// dtpEnd
			// 
			this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpEnd.Location = new System.Drawing.Point(13, 82);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new System.Drawing.Size(107, 24);
			this.dtpEnd.TabIndex = 1;
			this.dtpEnd.UseShortTimeFormat = false;
			this.dtpEnd.Value = -1;
			// 
			// dtpBegin
			// 
			this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpBegin.Location = new System.Drawing.Point(13, 27);
			this.dtpBegin.Name = "dtpBegin";
			this.dtpBegin.Size = new System.Drawing.Size(107, 22);
			this.dtpBegin.TabIndex = 0;
			this.dtpBegin.UseShortTimeFormat = false;
			this.dtpBegin.Value = -1;
			// 
			// pLabel10
			// 
			this.pLabel10.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel10.Int1 = 0;
			this.pLabel10.Location = new System.Drawing.Point(13, 62);
			this.pLabel10.Name = "pLabel10";
			this.pLabel10.pText1 = "";
			this.pLabel10.pText2 = "";
			this.pLabel10.pText3 = "";
			this.pLabel10.Size = new System.Drawing.Size(144, 17);
			this.pLabel10.TabIndex = 2;
			this.pLabel10.Text = "_TO_";
			this.pLabel10.UseCompatibleTextRendering = true;
			// 
			// pLabel9
			// 
			this.pLabel9.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel9.Int1 = 0;
			this.pLabel9.Location = new System.Drawing.Point(13, 5);
			this.pLabel9.Name = "pLabel9";
			this.pLabel9.pText1 = "";
			this.pLabel9.pText2 = "";
			this.pLabel9.pText3 = "";
			this.pLabel9.Size = new System.Drawing.Size(144, 17);
			this.pLabel9.TabIndex = 1;
			this.pLabel9.Text = "_DATES_";
			this.pLabel9.UseCompatibleTextRendering = true;
			// 
			// btnView
			// 
			this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnView.Location = new System.Drawing.Point(214, 307);
			this.btnView.Name = "btnView";
			this.btnView.Size = new System.Drawing.Size(75, 23);
			this.btnView.TabIndex = 1;
			this.btnView.Text = "_VIEW_";
			this.btnView.UseVisualStyleBackColor = true;
			this.btnView.Click += new System.EventHandler(this.btnView_Click);
			// 
			// pLabel3
			// 
			this.pLabel3.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel3.Int1 = 0;
			this.pLabel3.Location = new System.Drawing.Point(15, 136);
			this.pLabel3.Name = "pLabel3";
			this.pLabel3.pText1 = "";
			this.pLabel3.pText2 = "";
			this.pLabel3.pText3 = "";
			this.pLabel3.Size = new System.Drawing.Size(144, 17);
			this.pLabel3.TabIndex = 5;
			this.pLabel3.Text = "_CASH_REGISTER_NAME_";
			this.pLabel3.UseCompatibleTextRendering = true;
			// 
			// cmbCashRegisters
			// 
			this.cmbCashRegisters.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbCashRegisters.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCashRegisters.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbCashRegisters.columnNames")));
			this.cmbCashRegisters.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cmbCashRegisters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCashRegisters.FormattingEnabled = true;
			this.cmbCashRegisters.Location = new System.Drawing.Point(15, 156);
			this.cmbCashRegisters.Name = "cmbCashRegisters";
			this.cmbCashRegisters.Size = new System.Drawing.Size(274, 23);
			this.cmbCashRegisters.TabIndex = 0;
			// 
			// chbCurrencyRateExchange
			// 
			this.chbCurrencyRateExchange.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbCurrencyRateExchange.Location = new System.Drawing.Point(15, 189);
			this.chbCurrencyRateExchange.Name = "chbCurrencyRateExchange";
			this.chbCurrencyRateExchange.Size = new System.Drawing.Size(230, 24);
			this.chbCurrencyRateExchange.TabIndex = 114;
			this.chbCurrencyRateExchange.Text = "_CONV_CURR_RATE_REP_";
			this.chbCurrencyRateExchange.UseVisualStyleBackColor = true;
			// 
			// chbQrCode
			// 
			this.chbQrCode.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbQrCode.Location = new System.Drawing.Point(15, 214);
			this.chbQrCode.Name = "chbQrCode";
			this.chbQrCode.Size = new System.Drawing.Size(267, 24);
			this.chbQrCode.TabIndex = 178;
			this.chbQrCode.Text = "_QR_CODE_";
			this.chbQrCode.UseVisualStyleBackColor = true;
			// 
			// dlgShowDebt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1025, 667);
			this.Name = "dlgShowDebt";
			this.Text = "_CASH_REPORT_";
			this.pnlLeftMenu.ResumeLayout(false);
			this.pnlLeftMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
			this.pnlRepPrevMain.ResumeLayout(false);
			this.pnlRepPrevMain.PerformLayout();
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pPanel2.ResumeLayout(false);
			this.ResumeLayout(false);

	}
	#endregion
}
}
