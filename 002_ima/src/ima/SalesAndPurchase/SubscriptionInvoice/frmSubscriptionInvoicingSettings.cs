/*
 * Lists records in a read-only grid, filtered by the settings panel, and shows gross, net and
 * balance totals beneath it. The constructor presets the date range and the two date-type combos,
 * and Load fills the partner and contract-type combos. The refresh button calls RefreshData, which
 * builds one filter string from every control that has a value, runs a single query, sums the rows
 * and binds the grid. Grid layout is stored under the form's Name: it is loaded before each
 * binding, edited from the grid menu and saved when the form closes.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ima.SalesAndPurchase.SubscriptionInvoice
{
    public partial class frmSubscriptionInvoicingSettings : Repository.frmChildBase
    {
        private const string cDateTypeValueMember = "[DATE_TYPE_VALUE_MEMBER]";
        private const string cDateTypeDisplayMember = "[DATE_TYPE_DISPLAY_MEMBER]";
        private const string cPartnerValueMember = "prt_PartnerID";
        private const string cPartnerDisplayMember = "prt_Name";
        private const string cSqlFilterDateRange = "[SQL_FILTER_DATE_RANGE {0} {1}]";
        private const string cSqlFilterDateFrom = "[SQL_FILTER_DATE_FROM {0}]";
        private const string cSqlFilterDateTo = "[SQL_FILTER_DATE_TO {0}]";
        private const string cSqlFilterPartner = "[SQL_FILTER_PARTNER]";
        private const string cSqlFilterGross = "[SQL_FILTER_GROSS]";
        private const string cSqlFilterNet = "[SQL_FILTER_NET]";
        private const string cSqlFilterContractType = "[SQL_FILTER_CONTRACT_TYPE]";
        private const string cSqlFilterOrderText = "[SQL_FILTER_ORDER_TEXT {0}]";
        private const string cSqlFilterStartDateType = "[SQL_FILTER_START_DATE_TYPE {0}]";
        private const string cSqlFilterEndDateType = "[SQL_FILTER_END_DATE_TYPE {0}]";
        private const string cSqlArchive = "[SQL_ARCHIVE]";
        private const string cSqlSelect = "[SQL_SELECT {0} {1}]";
        private const string cColContractType = "Számlázási időszak típus";
        private const string cColGross = "Bruttó összeg szerint";
        private const string cColNet = "Nettó összeg szerint";
        private const string cColBalance = "[BALANCE_COLUMN]";
        private const string cIdField = "[ID_FIELD]";
        private const string cLogRefreshError = "[REFRESH_ERROR_LOG_PREFIX]";

        public frmSubscriptionInvoicingSettings() {
            InitializeComponent();
            dgv.Language = global::Utils.pLanguageClass.lngMain;
            global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip1);
            // Presets the range to the server's current year. For year Y the start is 1 January Y,
            // and the end is 1 January Y+1 minus one day, which is 31 December Y whatever the
            // month lengths.
            edtDate1.Value = global::Utils.gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            edtDate.Value = global::Utils.gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year + 1, 1, 1).AddDays(-1d));
            // Each combo gets its own Copy() of the date-type table, so the two combos do not
            // share one DataSet.
            Functions.FillCombo(cbcbWhichDateForStart, cDateTypeValueMember, cDateTypeDisplayMember, SubscriptionInvoiceData.WhichDateTypes.dataSet.Copy(), true, false);
            Functions.FillCombo(cbWhichDateForEnd, cDateTypeValueMember, cDateTypeDisplayMember, SubscriptionInvoiceData.WhichDateTypes.dataSet.Copy(), true, false);
            cbWhichDateForEnd.SelectedIndex = 0;
            cbcbWhichDateForStart.SelectedIndex = 0;
        }

        /// <summary>
        /// currentId is the row to reselect after reloading; -1 skips reselection.
        /// </summary>
        private void RefreshData(int currentId) {
            this.Invalidate();
            // The totals are cleared first, so a failed query leaves them blank instead of showing
            // stale sums.
            lbTrzsSzomma.Text = "";
            pLabel6.Text = "";
            pLabel21.Text = "";
            string filter = "";
            string archive = "";

            // The date pickers use -1 for "no date". The three checks cover both set, only start
            // and only end. When both are -1 there is no date clause and filter stays empty.
            if (edtDate1.Value != -1 && edtDate.Value != -1)
                filter = string.Format(cSqlFilterDateRange, edtDate1.Value, edtDate.Value);
            if (edtDate1.Value != -1 && edtDate.Value == -1)
                filter = string.Format(cSqlFilterDateFrom, edtDate1.Value);
            if (edtDate1.Value == -1 && edtDate.Value != -1)
                filter = string.Format(cSqlFilterDateTo, edtDate.Value);
            // The date clause starts the filter, and every later condition is appended to it, so a
            // clause is added for each filled control.
            if (Functions.ComboSelValue(cbPartner) > 0)
                filter = filter + cSqlFilterPartner + Functions.ComboSelValue(cbPartner);
            if (edtCustomerOrderNumber.Text != "")
                filter = filter + cSqlFilterGross + FinFunc.GetObjValDecimal(edtCustomerOrderNumber.Text, 0m, false);
            if (edtSumNet.Text != "")
                filter = filter + cSqlFilterNet + FinFunc.GetObjValDecimal(edtSumNet.Text, 0m, false);
            // The combo's first item adds no filter. Other items pass their index minus one, so
            // index 3 sends 2.
            if (cbContractType.SelectedIndex > 0)
                filter = filter + cSqlFilterContractType + (cbContractType.SelectedIndex - 1).ToString();
            // The free text is escaped with MySqlHelper.EscapeString before it goes into the SQL.
            if (edtHour.Text != "")
                filter += string.Format(cSqlFilterOrderText, MySqlHelper.EscapeString(edtHour.Text));
            if (Functions.ComboSelValue(cbcbWhichDateForStart) > 0)
                filter += string.Format(cSqlFilterStartDateType, Functions.ComboSelValue(cbcbWhichDateForStart));
            if (Functions.ComboSelValue(cbWhichDateForEnd) > 0)
                filter += string.Format(cSqlFilterEndDateType, Functions.ComboSelValue(cbWhichDateForEnd));
            if (cbShowArchive.Checked)
                archive = cSqlArchive;

            string sql = string.Format(cSqlSelect, filter, archive);
            global::Utils.Definitions.TDataSetStruct data = DatabaseUtils.DBUtils.GetDataSet(sql);
            // A Result of 0 is the success path. Any other value only writes the log message, and
            // the grid keeps its previous contents.
            if (data.BasePackage.Result == 0) {
                decimal gross = 0m;
                decimal balance = 0m;
                decimal net = 0m;
                foreach (DataRow row in data.dataSet.Tables[0].Rows) {
                    // Contract-type values are replaced with their translation in the DataSet
                    // itself, so the grid shows the translated text.
                    row[cColContractType] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(row[cColContractType].ToString());
                    // Cells that cannot be read as a decimal add 0 to the sum instead of failing.
                    gross += FinFunc.GetObjValDecimal(row[cColGross], 0m, false);
                    balance += FinFunc.GetObjValDecimal(row[cColBalance], 0m, false);
                    net += FinFunc.GetObjValDecimal(row[cColNet], 0m, false);
                }
                // lbTrzsSzomma gets the gross total, pLabel6 the net total and pLabel21 the
                // balance total.
                lbTrzsSzomma.Text = Functions.MakeDouble(gross);
                pLabel6.Text = Functions.MakeDouble(net);
                pLabel21.Text = Functions.MakeDouble(balance);
                // The saved layout is loaded before Setup binds the new data.
                GridFunctions.GetGridProperties(dgv, this.Name);
                dgv.Setup(data.dataSet, cIdField, GV.gv.UserData.HeadersMultiline);
                if (currentId != -1)
                    dgv.Locate(cIdField, currentId);
            } else {
                FileUtils.WriteInLogIMA(cLogRefreshError + data.BasePackage.LogMessage);
            }
            dgv.Focus();
        }

        private void frmJackrabbitSettings_Load(object sender, EventArgs e) {
            Functions.FillCombo(cbPartner, cPartnerValueMember, cPartnerDisplayMember, Functions.GetPartnerList(false, true).dataSet, true, false);
            SysEnums.Fill_PartnerSubscriptionContractType(cbContractType, true, false);
            cbContractType.SelectedIndex = 0;
            lbTrzsSzomma.Text = "";
            pLabel6.Text = "";
            pLabel21.Text = "";
        }

        private void pRefresh_Click(object sender, EventArgs e) {
            // Passing the grid's current ID keeps the same row selected after the reload.
            RefreshData(dgv.CurrentID);
        }

        private void frmJackrabbitSettings_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            // Saves the grid layout under the same form Name that RefreshData loads and
            // pShowPropClick_Click edits.
            GridFunctions.SaveGridProperties(dgv, this.Name);
        }

        private void cbPartner_TextChanged(object sender, EventArgs e) {
        }

        private void pShowPropClick_Click(object sender, EventArgs e) {
            GridFunctions.EditGridProperties(dgv, this.Name);
        }
    }
}
