using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using pComponents;

namespace ima.HotelEvents
{
    public partial class dlgHavsBanquet : Repository.dlgBase
    {
        private pToolButton pToolButton1;
        private pLabel pLabel1;
        private pMultiColumnCombo pMultiColumnCombo1;
        private pLabel pLabel2;
        private pMultiColumnCombo pMultiColumnCombo2;
        public pSpecialDateTimePicker dtpDate;
        private pLabel pLabel3;
        private pLabel pLabel4;
        private pTextBox pTextBox1;
        private pLabel pLabel5;
        private pTextBox pTextBox2;
        private pLabel pLabel6;
        private pLabel pLabel7;
        private pComboBox cbxStatus;
        public pComboBox cbxContr_Location;
        private pLabel pLabel8;
        private pTextBox pTextBox3;
        private pLabel pLabel9;
        private pLabel pLabel10;
        private pComboBox cbxByKAG;
        public pComboBox cbxResponsable;
        private pLabel lblByKAG;
        private pLabel pLabel12;
        public pMultiColumnCombo cbxVatKeys;
        private pLabel pLabel18;
        private pMultiColumnCombo dlgHavsAccRecordsID;
        private pLabel pLabel19;
        private pMultiColumnCombo dlgHavsTransactionID;
        private pLabel pLabel11;
        private pTimePicker dtpTimeEnd;
        public pTimePicker dtpTimeBegin;
        public pSpecialDateTimePicker dtpDateEnd;
        private pLabel lblDateEnd;
        public pSpecialDateTimePicker dtpDateBegin;
        private pLabel pLabel13;
        private pTextBox pTextBox7;
        private pLabel pLabel14;
        private UserControls.ucNoSeries ucNoSeries3;
        private pButton btnDeleteSerial;
        private pButton btnWhDocExpand;
        private pButton btnWhDocCollapse;
        private pTextBox pTextBox4;
        private pLabel pLabel15;
        private pTextBox pTextBox5;
        private pLabel pLabel16;
        private pTextBox pTextBox6;
        private pLabel pLabel17;
        private pTextBox pTextBox8;
        private pLabel pLabel20;
        private pPanel pPanel4;
        private pPanel pPanel6;
        private pPanel pPanel8;
        private pDBGridViewSimple pDBGridViewSimple1;
        private pToolStrip pToolStrip1;
        private ToolStripButton tbtnAddItem;
        private ToolStripButton tbtnDelItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tbtnSearchItem;
        private pToolButton pToolButton3;
        private pToolButton pToolButton4;
        private pToolButton pToolButton5;
        private pPanel pPanel3;
        private pTableLayoutPanel pTableLayoutPanel1;
        private pLabel pLabel21;
        private pLabel pLabel22;
        private pLabel pLabel23;
        private pLabel pLabel24;
        private pLabel pLabel25;
        private pLabel pLabel26;
        private DataGridViewTextBoxColumn ItemCode;
        private DataGridViewImageColumn dgvImageCol;
        private DataGridViewTextBoxColumn ExtKocEk;
        private pTextBoxColumn dgvNetoQtyTextColumn;
        private pTextBoxColumn dgvUnitPriceTextColumn;
        private pTextBoxColumn dgvLineDiscTextColumn;
        private pTextBoxColumn dgvPriceTotalTypeTextColumn;
        private pTextBoxColumn dgvQtyTypeTextColumn;
        private DataGridViewTextBoxColumn dgvVatPerTextCol;
        private DataGridViewTextBoxColumn dgvRevChargeTextCol;
        private pPanel pPanel1;
        private pButton btnSaveSignature;

        public int recID = -1;
        private bool loading = false;
        private bool changed = false;
        private int editRowIndex = -1;
        private bool itemsChanged = false;
        private int whDocID = -1;
        private decimal totalAmount = 0m;
        private string docNumber = "";
        private int docStatus = 0;
        private System.ComponentModel.IContainer components = null;

        public dlgHavsBanquet()
        {
            InitializeComponent();
            pDBGridViewSimple1.Language = global::Utils.pLanguageClass.lngMain;
            global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip1);
        }

        public int Setup(int id)
        {
            recID = id;
            GetContact();
            try
            {
                loading = true;
                pLabel22.Text = "";
                pLabel24.Text = "";
                pLabel26.Text = "";

                global::Utils.Definitions.TDataSetStruct partners = Functions.GetPartnerListWithNumber(false, true, true);
                Functions.FillMultiColumnCombo(dlgHavsTransactionID, ResStrings.Get(43006), ResStrings.Get(3138), partners.dataSet, false, true);
                Functions.FillMultiColumnCombo(dlgHavsAccRecordsID, ResStrings.Get(43006), ResStrings.Get(3138), partners.dataSet, false, true);
                Functions.FillCombo(cbxByKAG, ResStrings.Get(167669), ResStrings.Get(167692), CachedLists.ByKAG.dataSet.Copy(), false, true);
                Functions.FillCombo(cbxResponsable, ResStrings.Get(2590), ResStrings.Get(2605), string.Format(gc.EmployeeComboSQLformat(null, false), ""), false, true);
                Functions.FillCombo(cbxContr_Location, ResStrings.Get(1388443), ResStrings.Get(1388456), ResStrings.Get(1388473), false, true);
                Functions.FillMultiColumnCombo(cbxVatKeys, ResStrings.Get(434561), ResStrings.Get(434574), CachedLists.VatKeys.dataSet.Copy(), false, true);
                Functions.FillMultiColumnCombo(pMultiColumnCombo1, ResStrings.Get(482867), ResStrings.Get(482890), string.Format(ResStrings.Get(1388635), GV.gv.IMA_MainDBName), false, true);
                ucNoSeries3.Setup(NoSeriesNew.DocType.hotelevent);

                if (recID == -1)
                {
                    MySqlCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
                    cmd.CommandText = string.Format(ResStrings.Get(1388965));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(ResStrings.Get(1389177), GV.gv.UserData.ID));
                    DatabaseUtils.DBUtils.BeginTransaction();
                    cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                    recID = DatabaseUtils.DBUtils.ReturnPK(ResStrings.Get(1389212), ResStrings.Get(1389237));
                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(ResStrings.Get(1389254), recID), false);
                    DatabaseUtils.DBUtils.Commit();
                    DelRecOnExit = true;

                    ucNoSeries3.NewNumber(GV.gv.ServerDate.date.Year, -2);
                    dtpDate.Value = GV.gv.ServerDate.date_int;
                    dtpDateBegin.Value = GV.gv.ServerDate.date_int;
                    dtpDateEnd.Value = GV.gv.ServerDate.date_int;
                    Functions.SetComboValue(cbxResponsable, Functions.GetLinkedEmployeeToUser());
                    Functions.SetComboValue(dlgHavsTransactionID, Functions.GetLinkedPartnerToUser());
                    Functions.SetComboValue(dlgHavsAccRecordsID, Functions.GetLinkedPartnerToUser());
                }

                global::Utils.Definitions.TDataSetStruct data = DatabaseUtils.DBUtils.GetDataSet(ResStrings.Get(1389369) + recID);
                if (data.BasePackage.Result != 0)
                    return -1;

                DataRow row = data.dataSet.Tables[0].Rows[0];
                SetFormData(row);
                SetControlsState();
                GetItems();
                UpdateTotals();
                loading = false;
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(ResStrings.Get(1389454) + ex.Message);
                DatabaseUtils.DBUtils.Rollback();
                return -1;
            }
        }

        public void GetItems()
        {
            string sql = string.Format(ResStrings.Get(1389499), whDocID);
            global::Utils.Definitions.TDataSetStruct items = DatabaseUtils.DBUtils.GetDataSet(sql);
            pDBGridViewSimple1.Rows.Clear();

            if (items.BasePackage.Result == 0)
            {
                string colTotal = ResStrings.Get(1390361);
                string colTotalDisc = ResStrings.Get(1390453);
                string colQty = ResStrings.Get(1390384);
                string colPrice = ResStrings.Get(1390411);
                string colFactor = ResStrings.Get(1390432);
                string colDisc = ResStrings.Get(1390474);

                foreach (DataRow row in items.dataSet.Tables[0].Rows)
                {
                    row[colTotal] = FinFunc.GetObjValDecimal(row[colQty], 0m, false)
                        * FinFunc.GetObjValDecimal(row[colPrice], 0m, false)
                        * FinFunc.GetObjValDecimal(row[colFactor], 1m, false);
                    decimal total = FinFunc.GetObjValDecimal(row[colTotal], 0m, false);
                    row[colTotalDisc] = total - total * FinFunc.GetObjValDecimal(row[colDisc], 0m, false) / 100m;
                    AddItemRow(row);
                }

                tbtnAddItem.Enabled = GV.gv.pageRight.canInsert && docStatus < 2;
                tbtnDelItem.Enabled = GV.gv.pageRight.canDelete && pDBGridViewSimple1.Rows.Count > 0 && docStatus < 2;
            }
            else
            {
                FileUtils.WriteInLogIMA(ResStrings.Get(1390517) + items.BasePackage.LogMessage);
            }
        }

        private void SetControlsState()
        {
            btnWhDocCollapse.Visible = docStatus == 0;
            btnWhDocExpand.Visible = docStatus == 1;

            bool hasRight = false;
            try
            {
                hasRight = Convert.ToInt32(GV.gv.dtUserRights.Compute(ResStrings.Get(1390568), ResStrings.Get(1390597))) != 0;
            }
            catch
            {
            }

            btnDeleteSerial.Visible = docStatus == 2 && (hasRight || GV.gv.UserData.isSupport);
            btnSaveSignature.Visible = docStatus == 2 && (hasRight || GV.gv.UserData.isSupport);
            pPanel6.Enabled = docStatus < 2;
            pPanel4.Enabled = docStatus < 2;
            tbtnAddItem.Enabled = docStatus < 2;
        }

        private void AddItemRow(DataRow item)
        {
            pDBGridViewSimple1.Rows.Add();
            DataGridViewRow gridRow = pDBGridViewSimple1.Rows[pDBGridViewSimple1.Rows.Count - 1];

            string colCode = ResStrings.Get(1390684);
            string colName = ResStrings.Get(1390699);
            gridRow.Cells[colCode].Value = item[colCode].ToString();
            gridRow.Cells[colName].Value = item[colName].ToString();

            SetNumberCell(gridRow, item, ResStrings.Get(1390384));
            SetNumberCell(gridRow, item, ResStrings.Get(1390474));
            SetNumberCell(gridRow, item, ResStrings.Get(1390411));

            string colFactor = ResStrings.Get(1390432);
            if (item[colFactor] != DBNull.Value)
                Functions.AddTextColumnValue(gridRow.Cells[colFactor], Functions.MakeDoubleForGrid(FinFunc.GetObjValDecimal(item[colFactor], 1m, false), 1), TEditType.etFloat, false, 50, 4);
            else
                Functions.AddTextColumnValue(gridRow.Cells[colFactor], "", TEditType.etFloat, false, 50);

            SetNumberCell(gridRow, item, ResStrings.Get(1390718));

            string colTotal = ResStrings.Get(1390361);
            string colTotalDisc = ResStrings.Get(1390453);
            gridRow.Cells[colTotal].Value = Functions.MakeDoubleForGrid(item[colTotal], 4);
            gridRow.Cells[colTotalDisc].Value = Functions.MakeDoubleForGrid(item[colTotalDisc], 4);
        }

        private void SetNumberCell(DataGridViewRow gridRow, DataRow item, string column)
        {
            if (item[column] != DBNull.Value)
                Functions.AddTextColumnValue(gridRow.Cells[column], Functions.MakeDouble(FinFunc.GetObjValDouble(item[column], 0d)), TEditType.etFloat, false, 50, 4);
            else
                Functions.AddTextColumnValue(gridRow.Cells[column], "", TEditType.etFloat, false, 50);
        }
    }
}
