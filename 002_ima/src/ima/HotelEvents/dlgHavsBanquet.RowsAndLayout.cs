using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using pComponents;

namespace ima.HotelEvents
{
    public partial class dlgHavsBanquet
    {
        /// <summary>The cell text of an item when its editing began (the amounts are recomputed only when it changed).</summary>
        private string cellValueOnEditBegin = "";

        /// <summary>1 once the banquet is deleted: the dialog is then read-only.</summary>
        private int c16aaf4d6ae641d5717d1a1bf30a22ffc = 0;

        /// <summary>The contact persons of the guest partner (tpartner_contactperson through tpartner_contactperson_app).</summary>
        public void GetContact()
        {
            Functions.FillMultiColumnCombo(pMultiColumnCombo2, "ID", "name", string.Format("SELECT cp.id AS ID, CONCAT_WS(' ', cp.cp_name, cp.cp_surname) AS name "
                + "FROM tpartner_contactperson cp JOIN tpartner_contactperson_app a ON a.cpcom_id = cp.id WHERE a.partner_id = {0} ORDER BY name",
                Functions.ComboSelValue(dlgHavsTransactionID)), false, true);
        }

        /// <summary>The event's rows are dropped when its location changes; the save writes the grid's rows again.</summary>
        private void DeleteEventRows()
        {
            MySqlCommand cmd = DBUtils.CommandGeneral();
            cmd.CommandText = "DELETE FROM lg_hotelevent_rows WHERE lg_hotelEvents_id = @id";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", recID));
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }

        /// <summary>Stores one row of the event rows grid (its first cell as text, its second as amount); false when it fails.</summary>
        private bool SaveEventRows(DataGridViewRow row)
        {
            if (row.IsNewRow) return true;
            try
            {
                MySqlCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO lg_hotelevent_rows (lg_hotelEvents_id, row_text, amount) VALUES (@id, @text, @amount)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", recID));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@text", row.Cells.Count > 0 ? row.Cells[0].Value : ""));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@amount", row.Cells.Count > 1 ? row.Cells[1].Value : null));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgHavsBanquet.SaveEventRows: " + ex.Message);
                return false;
            }
        }

        /// <summary>Stores the chosen contract template on the event (inside the caller's transaction) before its text is edited.</summary>
        private void SaveActualContactTemplate()
        {
            MySqlCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE lg_hotelEvents SET " + HotelEventsTable.contract_id + " = @contract WHERE " + HotelEventsTable._recID + " = @id";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@contract", Functions.ComboSelValue(pMultiColumnCombo1)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", recID));
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
            recIDContract = Functions.ComboSelValue(pMultiColumnCombo1);
        }

        /// <summary>A deleted banquet can no longer be changed.</summary>
        private void ApplyReadOnlyProperties()
        {
            bool editable = c16aaf4d6ae641d5717d1a1bf30a22ffc != 1;
            pPanel4.Enabled = editable;
            pPanel6.Enabled = editable;
            pToolStrip1.Enabled = editable;
            btnOK.Enabled = editable;
        }

        /// <summary>
        /// The dialog's controls: no piece held their designer code, so they are laid out plainly, one below the other.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbxLocation = new pMultiColumnCombo();
            this.cbxActivity = new pMultiColumnCombo();
            this.txtOperationAmount = new pTextBox();
            this.txtFoodAmount = new pTextBox();
            this.cbxBreakfast = new pComboBox();
            this.txtVatAmount = new pTextBox();
            this.cbxConrt_Administration = new pComboBox();
            this.cbxCurrency = new pMultiColumnCombo();
            this.cbxReference = new pMultiColumnCombo();
            this.dtpTimeDelevery = new pTimePicker();
            this.txtComments = new pTextBox();
            this.ucNoSeriesHotelEvent = new UserControls.ucNoSeries();
            this.txtExRate = new pTextBox();
            this.txtName = new pTextBox();
            this.txtContactInfo = new pTextBox();
            this.txtContactPerson = new pTextBox();
            this.dgvEventRows = new pDBGridViewSimple();
            this.pToolButton1 = new pToolButton();
            this.pLabel1 = new pLabel();
            this.pMultiColumnCombo1 = new pMultiColumnCombo();
            this.pLabel2 = new pLabel();
            this.pMultiColumnCombo2 = new pMultiColumnCombo();
            this.dtpDate = new pSpecialDateTimePicker();
            this.pLabel3 = new pLabel();
            this.pLabel4 = new pLabel();
            this.pTextBox1 = new pTextBox();
            this.pLabel5 = new pLabel();
            this.pTextBox2 = new pTextBox();
            this.pLabel6 = new pLabel();
            this.pLabel7 = new pLabel();
            this.cbxStatus = new pComboBox();
            this.cbxContr_Location = new pComboBox();
            this.pLabel8 = new pLabel();
            this.pTextBox3 = new pTextBox();
            this.pLabel9 = new pLabel();
            this.pLabel10 = new pLabel();
            this.cbxByKAG = new pComboBox();
            this.cbxResponsable = new pComboBox();
            this.lblByKAG = new pLabel();
            this.pLabel12 = new pLabel();
            this.cbxVatKeys = new pMultiColumnCombo();
            this.pLabel18 = new pLabel();
            this.dlgHavsAccRecordsID = new pMultiColumnCombo();
            this.pLabel19 = new pLabel();
            this.dlgHavsTransactionID = new pMultiColumnCombo();
            this.pLabel11 = new pLabel();
            this.dtpTimeEnd = new pTimePicker();
            this.dtpTimeBegin = new pTimePicker();
            this.dtpDateEnd = new pSpecialDateTimePicker();
            this.lblDateEnd = new pLabel();
            this.dtpDateBegin = new pSpecialDateTimePicker();
            this.pLabel13 = new pLabel();
            this.pTextBox7 = new pTextBox();
            this.pLabel14 = new pLabel();
            this.ucNoSeries3 = new UserControls.ucNoSeries();
            this.btnDeleteSerial = new pButton();
            this.btnWhDocExpand = new pButton();
            this.btnWhDocCollapse = new pButton();
            this.pTextBox4 = new pTextBox();
            this.pLabel15 = new pLabel();
            this.pTextBox5 = new pTextBox();
            this.pLabel16 = new pLabel();
            this.pTextBox6 = new pTextBox();
            this.pLabel17 = new pLabel();
            this.pTextBox8 = new pTextBox();
            this.pLabel20 = new pLabel();
            this.pPanel4 = new pPanel();
            this.pPanel6 = new pPanel();
            this.pPanel8 = new pPanel();
            this.pDBGridViewSimple1 = new pDBGridViewSimple();
            this.pToolStrip1 = new pToolStrip();
            this.tbtnAddItem = new ToolStripButton();
            this.tbtnDelItem = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tbtnSearchItem = new ToolStripButton();
            this.pToolButton3 = new pToolButton();
            this.pToolButton4 = new pToolButton();
            this.pToolButton5 = new pToolButton();
            this.pPanel3 = new pPanel();
            this.pTableLayoutPanel1 = new pTableLayoutPanel();
            this.pLabel21 = new pLabel();
            this.pLabel22 = new pLabel();
            this.pLabel23 = new pLabel();
            this.pLabel24 = new pLabel();
            this.pLabel25 = new pLabel();
            this.pLabel26 = new pLabel();
            this.ItemCode = new DataGridViewTextBoxColumn();
            this.dgvImageCol = new DataGridViewImageColumn();
            this.ExtKocEk = new DataGridViewTextBoxColumn();
            this.dgvNetoQtyTextColumn = new pTextBoxColumn();
            this.dgvUnitPriceTextColumn = new pTextBoxColumn();
            this.dgvLineDiscTextColumn = new pTextBoxColumn();
            this.dgvPriceTotalTypeTextColumn = new pTextBoxColumn();
            this.dgvQtyTypeTextColumn = new pTextBoxColumn();
            this.dgvVatPerTextCol = new DataGridViewTextBoxColumn();
            this.dgvRevChargeTextCol = new DataGridViewTextBoxColumn();
            this.pPanel1 = new pPanel();
            this.btnSaveSignature = new pButton();
            this.pPanel4.SuspendLayout();
            this.pPanel6.SuspendLayout();
            this.pPanel8.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pTableLayoutPanel1.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxLocation
            // 
            this.cbxLocation.Name = "cbxLocation";
            this.cbxLocation.Location = new System.Drawing.Point(8, 8);
            this.cbxLocation.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.cbxLocation);
            // 
            // cbxActivity
            // 
            this.cbxActivity.Name = "cbxActivity";
            this.cbxActivity.Location = new System.Drawing.Point(8, 37);
            this.cbxActivity.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.cbxActivity);
            // 
            // txtOperationAmount
            // 
            this.txtOperationAmount.Name = "txtOperationAmount";
            this.txtOperationAmount.Location = new System.Drawing.Point(8, 66);
            this.txtOperationAmount.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.txtOperationAmount);
            // 
            // txtFoodAmount
            // 
            this.txtFoodAmount.Name = "txtFoodAmount";
            this.txtFoodAmount.Location = new System.Drawing.Point(8, 95);
            this.txtFoodAmount.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.txtFoodAmount);
            // 
            // cbxBreakfast
            // 
            this.cbxBreakfast.Name = "cbxBreakfast";
            this.cbxBreakfast.Location = new System.Drawing.Point(8, 124);
            this.cbxBreakfast.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.cbxBreakfast);
            // 
            // txtVatAmount
            // 
            this.txtVatAmount.Name = "txtVatAmount";
            this.txtVatAmount.Location = new System.Drawing.Point(8, 153);
            this.txtVatAmount.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.txtVatAmount);
            // 
            // cbxConrt_Administration
            // 
            this.cbxConrt_Administration.Name = "cbxConrt_Administration";
            this.cbxConrt_Administration.Location = new System.Drawing.Point(8, 182);
            this.cbxConrt_Administration.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.cbxConrt_Administration);
            // 
            // cbxCurrency
            // 
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.Location = new System.Drawing.Point(8, 211);
            this.cbxCurrency.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.cbxCurrency);
            // 
            // cbxReference
            // 
            this.cbxReference.Name = "cbxReference";
            this.cbxReference.Location = new System.Drawing.Point(8, 240);
            this.cbxReference.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.cbxReference);
            // 
            // dtpTimeDelevery
            // 
            this.dtpTimeDelevery.Name = "dtpTimeDelevery";
            this.dtpTimeDelevery.Location = new System.Drawing.Point(8, 269);
            this.dtpTimeDelevery.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.dtpTimeDelevery);
            // 
            // txtComments
            // 
            this.txtComments.Name = "txtComments";
            this.txtComments.Location = new System.Drawing.Point(8, 298);
            this.txtComments.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.txtComments);
            // 
            // ucNoSeriesHotelEvent
            // 
            this.ucNoSeriesHotelEvent.Name = "ucNoSeriesHotelEvent";
            this.ucNoSeriesHotelEvent.Location = new System.Drawing.Point(8, 327);
            this.ucNoSeriesHotelEvent.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.ucNoSeriesHotelEvent);
            // 
            // txtExRate
            // 
            this.txtExRate.Name = "txtExRate";
            this.txtExRate.Location = new System.Drawing.Point(8, 356);
            this.txtExRate.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.txtExRate);
            // 
            // txtName
            // 
            this.txtName.Name = "txtName";
            this.txtName.Location = new System.Drawing.Point(8, 385);
            this.txtName.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.txtName);
            // 
            // txtContactInfo
            // 
            this.txtContactInfo.Name = "txtContactInfo";
            this.txtContactInfo.Location = new System.Drawing.Point(8, 414);
            this.txtContactInfo.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.txtContactInfo);
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Location = new System.Drawing.Point(8, 443);
            this.txtContactPerson.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.txtContactPerson);
            // 
            // dgvEventRows
            // 
            this.dgvEventRows.Name = "dgvEventRows";
            this.dgvEventRows.Location = new System.Drawing.Point(8, 472);
            this.dgvEventRows.Size = new System.Drawing.Size(620, 200);
            this.dgvEventRows.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Controls.Add(this.dgvEventRows);
            // 
            // pToolButton1
            // 
            this.pToolButton1.Name = "pToolButton1";
            this.pToolButton1.Location = new System.Drawing.Point(8, 678);
            this.pToolButton1.Size = new System.Drawing.Size(240, 23);
            this.pToolButton1.Text = "pToolButton1";
            this.Controls.Add(this.pToolButton1);
            // 
            // pLabel1
            // 
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.Location = new System.Drawing.Point(8, 707);
            this.pLabel1.Size = new System.Drawing.Size(240, 23);
            this.pLabel1.Text = "1";
            this.Controls.Add(this.pLabel1);
            // 
            // pMultiColumnCombo1
            // 
            this.pMultiColumnCombo1.Name = "pMultiColumnCombo1";
            this.pMultiColumnCombo1.Location = new System.Drawing.Point(8, 736);
            this.pMultiColumnCombo1.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.pMultiColumnCombo1);
            // 
            // pLabel2
            // 
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.Location = new System.Drawing.Point(8, 765);
            this.pLabel2.Size = new System.Drawing.Size(240, 23);
            this.pLabel2.Text = "2";
            this.Controls.Add(this.pLabel2);
            // 
            // pMultiColumnCombo2
            // 
            this.pMultiColumnCombo2.Name = "pMultiColumnCombo2";
            this.pMultiColumnCombo2.Location = new System.Drawing.Point(8, 794);
            this.pMultiColumnCombo2.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.pMultiColumnCombo2);
            // 
            // dtpDate
            // 
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Location = new System.Drawing.Point(8, 823);
            this.dtpDate.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.dtpDate);
            // 
            // pLabel3
            // 
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.Location = new System.Drawing.Point(8, 852);
            this.pLabel3.Size = new System.Drawing.Size(240, 23);
            this.pLabel3.Text = "3";
            this.Controls.Add(this.pLabel3);
            // 
            // pLabel4
            // 
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.Location = new System.Drawing.Point(8, 881);
            this.pLabel4.Size = new System.Drawing.Size(240, 23);
            this.pLabel4.Text = "4";
            this.Controls.Add(this.pLabel4);
            // 
            // pTextBox1
            // 
            this.pTextBox1.Name = "pTextBox1";
            this.pTextBox1.Location = new System.Drawing.Point(8, 910);
            this.pTextBox1.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.pTextBox1);
            // 
            // pLabel5
            // 
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.Location = new System.Drawing.Point(8, 939);
            this.pLabel5.Size = new System.Drawing.Size(240, 23);
            this.pLabel5.Text = "5";
            this.Controls.Add(this.pLabel5);
            // 
            // pTextBox2
            // 
            this.pTextBox2.Name = "pTextBox2";
            this.pTextBox2.Location = new System.Drawing.Point(8, 968);
            this.pTextBox2.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.pTextBox2);
            // 
            // pLabel6
            // 
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.Location = new System.Drawing.Point(8, 997);
            this.pLabel6.Size = new System.Drawing.Size(240, 23);
            this.pLabel6.Text = "6";
            this.Controls.Add(this.pLabel6);
            // 
            // pLabel7
            // 
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.Location = new System.Drawing.Point(8, 1026);
            this.pLabel7.Size = new System.Drawing.Size(240, 23);
            this.pLabel7.Text = "7";
            this.Controls.Add(this.pLabel7);
            // 
            // cbxStatus
            // 
            this.cbxStatus.Name = "cbxStatus";
            this.cbxStatus.Location = new System.Drawing.Point(8, 1055);
            this.cbxStatus.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.cbxStatus);
            // 
            // cbxContr_Location
            // 
            this.cbxContr_Location.Name = "cbxContr_Location";
            this.cbxContr_Location.Location = new System.Drawing.Point(8, 1084);
            this.cbxContr_Location.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.cbxContr_Location);
            // 
            // pLabel8
            // 
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.Location = new System.Drawing.Point(8, 1113);
            this.pLabel8.Size = new System.Drawing.Size(240, 23);
            this.pLabel8.Text = "8";
            this.Controls.Add(this.pLabel8);
            // 
            // pTextBox3
            // 
            this.pTextBox3.Name = "pTextBox3";
            this.pTextBox3.Location = new System.Drawing.Point(8, 1142);
            this.pTextBox3.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.pTextBox3);
            // 
            // pLabel9
            // 
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.Location = new System.Drawing.Point(8, 1171);
            this.pLabel9.Size = new System.Drawing.Size(240, 23);
            this.pLabel9.Text = "9";
            this.Controls.Add(this.pLabel9);
            // 
            // pLabel10
            // 
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.Location = new System.Drawing.Point(8, 1200);
            this.pLabel10.Size = new System.Drawing.Size(240, 23);
            this.pLabel10.Text = "10";
            this.Controls.Add(this.pLabel10);
            // 
            // cbxByKAG
            // 
            this.cbxByKAG.Name = "cbxByKAG";
            this.cbxByKAG.Location = new System.Drawing.Point(8, 1229);
            this.cbxByKAG.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.cbxByKAG);
            // 
            // cbxResponsable
            // 
            this.cbxResponsable.Name = "cbxResponsable";
            this.cbxResponsable.Location = new System.Drawing.Point(8, 1258);
            this.cbxResponsable.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.cbxResponsable);
            // 
            // lblByKAG
            // 
            this.lblByKAG.Name = "lblByKAG";
            this.lblByKAG.Location = new System.Drawing.Point(8, 1287);
            this.lblByKAG.Size = new System.Drawing.Size(240, 23);
            this.lblByKAG.Text = "ByKAG";
            this.Controls.Add(this.lblByKAG);
            // 
            // pLabel12
            // 
            this.pLabel12.Name = "pLabel12";
            this.pLabel12.Location = new System.Drawing.Point(8, 1316);
            this.pLabel12.Size = new System.Drawing.Size(240, 23);
            this.pLabel12.Text = "12";
            this.Controls.Add(this.pLabel12);
            // 
            // cbxVatKeys
            // 
            this.cbxVatKeys.Name = "cbxVatKeys";
            this.cbxVatKeys.Location = new System.Drawing.Point(8, 1345);
            this.cbxVatKeys.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.cbxVatKeys);
            // 
            // pLabel18
            // 
            this.pLabel18.Name = "pLabel18";
            this.pLabel18.Location = new System.Drawing.Point(8, 1374);
            this.pLabel18.Size = new System.Drawing.Size(240, 23);
            this.pLabel18.Text = "18";
            this.Controls.Add(this.pLabel18);
            // 
            // dlgHavsAccRecordsID
            // 
            this.dlgHavsAccRecordsID.Name = "dlgHavsAccRecordsID";
            this.dlgHavsAccRecordsID.Location = new System.Drawing.Point(8, 1403);
            this.dlgHavsAccRecordsID.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.dlgHavsAccRecordsID);
            // 
            // pLabel19
            // 
            this.pLabel19.Name = "pLabel19";
            this.pLabel19.Location = new System.Drawing.Point(8, 1432);
            this.pLabel19.Size = new System.Drawing.Size(240, 23);
            this.pLabel19.Text = "19";
            this.Controls.Add(this.pLabel19);
            // 
            // dlgHavsTransactionID
            // 
            this.dlgHavsTransactionID.Name = "dlgHavsTransactionID";
            this.dlgHavsTransactionID.Location = new System.Drawing.Point(8, 1461);
            this.dlgHavsTransactionID.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.dlgHavsTransactionID);
            // 
            // pLabel11
            // 
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.Location = new System.Drawing.Point(8, 1490);
            this.pLabel11.Size = new System.Drawing.Size(240, 23);
            this.pLabel11.Text = "11";
            this.Controls.Add(this.pLabel11);
            // 
            // dtpTimeEnd
            // 
            this.dtpTimeEnd.Name = "dtpTimeEnd";
            this.dtpTimeEnd.Location = new System.Drawing.Point(8, 1519);
            this.dtpTimeEnd.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.dtpTimeEnd);
            // 
            // dtpTimeBegin
            // 
            this.dtpTimeBegin.Name = "dtpTimeBegin";
            this.dtpTimeBegin.Location = new System.Drawing.Point(8, 1548);
            this.dtpTimeBegin.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.dtpTimeBegin);
            // 
            // dtpDateEnd
            // 
            this.dtpDateEnd.Name = "dtpDateEnd";
            this.dtpDateEnd.Location = new System.Drawing.Point(8, 1577);
            this.dtpDateEnd.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.dtpDateEnd);
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.Location = new System.Drawing.Point(8, 1606);
            this.lblDateEnd.Size = new System.Drawing.Size(240, 23);
            this.lblDateEnd.Text = "DateEnd";
            this.Controls.Add(this.lblDateEnd);
            // 
            // dtpDateBegin
            // 
            this.dtpDateBegin.Name = "dtpDateBegin";
            this.dtpDateBegin.Location = new System.Drawing.Point(8, 1635);
            this.dtpDateBegin.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.dtpDateBegin);
            // 
            // pLabel13
            // 
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.Location = new System.Drawing.Point(8, 1664);
            this.pLabel13.Size = new System.Drawing.Size(240, 23);
            this.pLabel13.Text = "13";
            this.Controls.Add(this.pLabel13);
            // 
            // pTextBox7
            // 
            this.pTextBox7.Name = "pTextBox7";
            this.pTextBox7.Location = new System.Drawing.Point(8, 1693);
            this.pTextBox7.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.pTextBox7);
            // 
            // pLabel14
            // 
            this.pLabel14.Name = "pLabel14";
            this.pLabel14.Location = new System.Drawing.Point(8, 1722);
            this.pLabel14.Size = new System.Drawing.Size(240, 23);
            this.pLabel14.Text = "14";
            this.Controls.Add(this.pLabel14);
            // 
            // ucNoSeries3
            // 
            this.ucNoSeries3.Name = "ucNoSeries3";
            this.ucNoSeries3.Location = new System.Drawing.Point(8, 1751);
            this.ucNoSeries3.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.ucNoSeries3);
            // 
            // btnDeleteSerial
            // 
            this.btnDeleteSerial.Name = "btnDeleteSerial";
            this.btnDeleteSerial.Location = new System.Drawing.Point(8, 1780);
            this.btnDeleteSerial.Size = new System.Drawing.Size(240, 23);
            this.btnDeleteSerial.Text = "DeleteSerial";
            this.Controls.Add(this.btnDeleteSerial);
            // 
            // btnWhDocExpand
            // 
            this.btnWhDocExpand.Name = "btnWhDocExpand";
            this.btnWhDocExpand.Location = new System.Drawing.Point(8, 1809);
            this.btnWhDocExpand.Size = new System.Drawing.Size(240, 23);
            this.btnWhDocExpand.Text = "WhDocExpand";
            this.Controls.Add(this.btnWhDocExpand);
            // 
            // btnWhDocCollapse
            // 
            this.btnWhDocCollapse.Name = "btnWhDocCollapse";
            this.btnWhDocCollapse.Location = new System.Drawing.Point(8, 1838);
            this.btnWhDocCollapse.Size = new System.Drawing.Size(240, 23);
            this.btnWhDocCollapse.Text = "WhDocCollapse";
            this.Controls.Add(this.btnWhDocCollapse);
            // 
            // pTextBox4
            // 
            this.pTextBox4.Name = "pTextBox4";
            this.pTextBox4.Location = new System.Drawing.Point(8, 1867);
            this.pTextBox4.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.pTextBox4);
            // 
            // pLabel15
            // 
            this.pLabel15.Name = "pLabel15";
            this.pLabel15.Location = new System.Drawing.Point(8, 1896);
            this.pLabel15.Size = new System.Drawing.Size(240, 23);
            this.pLabel15.Text = "15";
            this.Controls.Add(this.pLabel15);
            // 
            // pTextBox5
            // 
            this.pTextBox5.Name = "pTextBox5";
            this.pTextBox5.Location = new System.Drawing.Point(8, 1925);
            this.pTextBox5.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.pTextBox5);
            // 
            // pLabel16
            // 
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.Location = new System.Drawing.Point(8, 1954);
            this.pLabel16.Size = new System.Drawing.Size(240, 23);
            this.pLabel16.Text = "16";
            this.Controls.Add(this.pLabel16);
            // 
            // pTextBox6
            // 
            this.pTextBox6.Name = "pTextBox6";
            this.pTextBox6.Location = new System.Drawing.Point(8, 1983);
            this.pTextBox6.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.pTextBox6);
            // 
            // pLabel17
            // 
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.Location = new System.Drawing.Point(8, 2012);
            this.pLabel17.Size = new System.Drawing.Size(240, 23);
            this.pLabel17.Text = "17";
            this.Controls.Add(this.pLabel17);
            // 
            // pTextBox8
            // 
            this.pTextBox8.Name = "pTextBox8";
            this.pTextBox8.Location = new System.Drawing.Point(8, 2041);
            this.pTextBox8.Size = new System.Drawing.Size(240, 23);
            this.Controls.Add(this.pTextBox8);
            // 
            // pLabel20
            // 
            this.pLabel20.Name = "pLabel20";
            this.pLabel20.Location = new System.Drawing.Point(8, 2070);
            this.pLabel20.Size = new System.Drawing.Size(240, 23);
            this.pLabel20.Text = "20";
            this.Controls.Add(this.pLabel20);
            // 
            // pPanel4
            // 
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Location = new System.Drawing.Point(8, 2099);
            this.pPanel4.Size = new System.Drawing.Size(620, 40);
            this.Controls.Add(this.pPanel4);
            // 
            // pPanel6
            // 
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Location = new System.Drawing.Point(8, 2145);
            this.pPanel6.Size = new System.Drawing.Size(620, 40);
            this.Controls.Add(this.pPanel6);
            // 
            // pPanel8
            // 
            this.pPanel8.Name = "pPanel8";
            this.pPanel8.Location = new System.Drawing.Point(8, 2191);
            this.pPanel8.Size = new System.Drawing.Size(620, 40);
            this.Controls.Add(this.pPanel8);
            // 
            // pDBGridViewSimple1
            // 
            this.pDBGridViewSimple1.Name = "pDBGridViewSimple1";
            this.pDBGridViewSimple1.Location = new System.Drawing.Point(8, 2237);
            this.pDBGridViewSimple1.Size = new System.Drawing.Size(620, 200);
            this.pDBGridViewSimple1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Controls.Add(this.pDBGridViewSimple1);
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(this.pToolStrip1);
            // 
            // tbtnAddItem
            // 
            this.tbtnAddItem.Name = "tbtnAddItem";
            this.pToolStrip1.Items.Add(this.tbtnAddItem);
            this.tbtnAddItem.Text = "AddItem";
            // 
            // tbtnDelItem
            // 
            this.tbtnDelItem.Name = "tbtnDelItem";
            this.pToolStrip1.Items.Add(this.tbtnDelItem);
            this.tbtnDelItem.Text = "DelItem";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.pToolStrip1.Items.Add(this.toolStripSeparator1);
            // 
            // tbtnSearchItem
            // 
            this.tbtnSearchItem.Name = "tbtnSearchItem";
            this.pToolStrip1.Items.Add(this.tbtnSearchItem);
            this.tbtnSearchItem.Text = "SearchItem";
            // 
            // pToolButton3
            // 
            this.pToolButton3.Name = "pToolButton3";
            this.pToolButton3.Location = new System.Drawing.Point(8, 2443);
            this.pToolButton3.Size = new System.Drawing.Size(240, 23);
            this.pToolButton3.Text = "pToolButton3";
            this.Controls.Add(this.pToolButton3);
            // 
            // pToolButton4
            // 
            this.pToolButton4.Name = "pToolButton4";
            this.pToolButton4.Location = new System.Drawing.Point(8, 2472);
            this.pToolButton4.Size = new System.Drawing.Size(240, 23);
            this.pToolButton4.Text = "pToolButton4";
            this.Controls.Add(this.pToolButton4);
            // 
            // pToolButton5
            // 
            this.pToolButton5.Name = "pToolButton5";
            this.pToolButton5.Location = new System.Drawing.Point(8, 2501);
            this.pToolButton5.Size = new System.Drawing.Size(240, 23);
            this.pToolButton5.Text = "pToolButton5";
            this.Controls.Add(this.pToolButton5);
            // 
            // pPanel3
            // 
            this.pPanel3.Name = "pPanel3";
            this.pPanel3.Location = new System.Drawing.Point(8, 2530);
            this.pPanel3.Size = new System.Drawing.Size(620, 40);
            this.Controls.Add(this.pPanel3);
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            this.pTableLayoutPanel1.Location = new System.Drawing.Point(8, 2576);
            this.pTableLayoutPanel1.Size = new System.Drawing.Size(620, 40);
            this.Controls.Add(this.pTableLayoutPanel1);
            // 
            // pLabel21
            // 
            this.pLabel21.Name = "pLabel21";
            this.pLabel21.Location = new System.Drawing.Point(8, 2622);
            this.pLabel21.Size = new System.Drawing.Size(240, 23);
            this.pLabel21.Text = "21";
            this.Controls.Add(this.pLabel21);
            // 
            // pLabel22
            // 
            this.pLabel22.Name = "pLabel22";
            this.pLabel22.Location = new System.Drawing.Point(8, 2651);
            this.pLabel22.Size = new System.Drawing.Size(240, 23);
            this.pLabel22.Text = "22";
            this.Controls.Add(this.pLabel22);
            // 
            // pLabel23
            // 
            this.pLabel23.Name = "pLabel23";
            this.pLabel23.Location = new System.Drawing.Point(8, 2680);
            this.pLabel23.Size = new System.Drawing.Size(240, 23);
            this.pLabel23.Text = "23";
            this.Controls.Add(this.pLabel23);
            // 
            // pLabel24
            // 
            this.pLabel24.Name = "pLabel24";
            this.pLabel24.Location = new System.Drawing.Point(8, 2709);
            this.pLabel24.Size = new System.Drawing.Size(240, 23);
            this.pLabel24.Text = "24";
            this.Controls.Add(this.pLabel24);
            // 
            // pLabel25
            // 
            this.pLabel25.Name = "pLabel25";
            this.pLabel25.Location = new System.Drawing.Point(8, 2738);
            this.pLabel25.Size = new System.Drawing.Size(240, 23);
            this.pLabel25.Text = "25";
            this.Controls.Add(this.pLabel25);
            // 
            // pLabel26
            // 
            this.pLabel26.Name = "pLabel26";
            this.pLabel26.Location = new System.Drawing.Point(8, 2767);
            this.pLabel26.Size = new System.Drawing.Size(240, 23);
            this.pLabel26.Text = "26";
            this.Controls.Add(this.pLabel26);
            // 
            // ItemCode
            // 
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.HeaderText = "ItemCode";
            this.pDBGridViewSimple1.Columns.Add(this.ItemCode);
            // 
            // dgvImageCol
            // 
            this.dgvImageCol.Name = "dgvImageCol";
            this.dgvImageCol.HeaderText = "dgvImageCol";
            this.pDBGridViewSimple1.Columns.Add(this.dgvImageCol);
            // 
            // ExtKocEk
            // 
            this.ExtKocEk.Name = "ExtKocEk";
            this.ExtKocEk.HeaderText = "ExtKocEk";
            this.pDBGridViewSimple1.Columns.Add(this.ExtKocEk);
            // 
            // dgvNetoQtyTextColumn
            // 
            this.dgvNetoQtyTextColumn.Name = "dgvNetoQtyTextColumn";
            this.dgvNetoQtyTextColumn.HeaderText = "dgvNetoQtyTextColumn";
            this.pDBGridViewSimple1.Columns.Add(this.dgvNetoQtyTextColumn);
            // 
            // dgvUnitPriceTextColumn
            // 
            this.dgvUnitPriceTextColumn.Name = "dgvUnitPriceTextColumn";
            this.dgvUnitPriceTextColumn.HeaderText = "dgvUnitPriceTextColumn";
            this.pDBGridViewSimple1.Columns.Add(this.dgvUnitPriceTextColumn);
            // 
            // dgvLineDiscTextColumn
            // 
            this.dgvLineDiscTextColumn.Name = "dgvLineDiscTextColumn";
            this.dgvLineDiscTextColumn.HeaderText = "dgvLineDiscTextColumn";
            this.pDBGridViewSimple1.Columns.Add(this.dgvLineDiscTextColumn);
            // 
            // dgvPriceTotalTypeTextColumn
            // 
            this.dgvPriceTotalTypeTextColumn.Name = "dgvPriceTotalTypeTextColumn";
            this.dgvPriceTotalTypeTextColumn.HeaderText = "dgvPriceTotalTypeTextColumn";
            this.pDBGridViewSimple1.Columns.Add(this.dgvPriceTotalTypeTextColumn);
            // 
            // dgvQtyTypeTextColumn
            // 
            this.dgvQtyTypeTextColumn.Name = "dgvQtyTypeTextColumn";
            this.dgvQtyTypeTextColumn.HeaderText = "dgvQtyTypeTextColumn";
            this.pDBGridViewSimple1.Columns.Add(this.dgvQtyTypeTextColumn);
            // 
            // dgvVatPerTextCol
            // 
            this.dgvVatPerTextCol.Name = "dgvVatPerTextCol";
            this.dgvVatPerTextCol.HeaderText = "dgvVatPerTextCol";
            this.pDBGridViewSimple1.Columns.Add(this.dgvVatPerTextCol);
            // 
            // dgvRevChargeTextCol
            // 
            this.dgvRevChargeTextCol.Name = "dgvRevChargeTextCol";
            this.dgvRevChargeTextCol.HeaderText = "dgvRevChargeTextCol";
            this.pDBGridViewSimple1.Columns.Add(this.dgvRevChargeTextCol);
            // 
            // pPanel1
            // 
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Location = new System.Drawing.Point(8, 2796);
            this.pPanel1.Size = new System.Drawing.Size(620, 40);
            this.Controls.Add(this.pPanel1);
            // 
            // btnSaveSignature
            // 
            this.btnSaveSignature.Name = "btnSaveSignature";
            this.btnSaveSignature.Location = new System.Drawing.Point(8, 2842);
            this.btnSaveSignature.Size = new System.Drawing.Size(240, 23);
            this.btnSaveSignature.Text = "SaveSignature";
            this.Controls.Add(this.btnSaveSignature);
            this.btnOK.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSaveSignature.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDeleteSerial.Click += new System.EventHandler(this.DeleteBanquet_Click);
            this.pToolButton1.Click += new System.EventHandler(this.EditTemplateText_Click);
            this.pToolButton3.Click += new System.EventHandler(this.NewPartner_Click);
            this.pToolButton4.Click += new System.EventHandler(this.NewPartner_Click);
            this.pToolButton5.Click += new System.EventHandler(this.NewLocation_Click);
            this.tbtnAddItem.Click += new System.EventHandler(this.SelectItemGroups_Click);
            this.tbtnDelItem.Click += new System.EventHandler(this.DeleteItem_Click);
            this.tbtnSearchItem.Click += new System.EventHandler(this.RefreshItems_Click);
            this.pDBGridViewSimple1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.ItemsGrid_CellBeginEdit);
            this.pDBGridViewSimple1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.ItemsGrid_CellEndEdit);
            this.pDBGridViewSimple1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ItemsGrid_CellContentClick);
            this.Load += new System.EventHandler(this.dlgLGastrancelHotelEvents_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgLGastrancelHotelEvents_FormClosing);
            this.pPanel1.ResumeLayout(false);
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pToolStrip1.ResumeLayout(false);
            this.pPanel8.ResumeLayout(false);
            this.pPanel6.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

            // 
            // dlgHavsBanquet
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(660, 640);
            this.Name = "dlgHavsBanquet";
            this.Text = "Banquet";
        }
    }
}
