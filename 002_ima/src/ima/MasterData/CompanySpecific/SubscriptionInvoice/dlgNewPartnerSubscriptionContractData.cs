/*
 * Dialog that creates or edits one subscription contract of a partner, together with its schedule
 * rows. The caller runs Setup with the contract key (-1 for a new contract) and the partner key.
 * Setup fills the pick lists, loads an existing row, locks start date, type and duration when
 * editing, and fills the grid through GetAddress. On OK, btnOK_Click validates the input and then,
 * inside one database transaction, writes the contract row, replaces its month rows from the
 * checked grid rows, generates first-invoice dates for a new contract and rebuilds the partner's
 * contract definition through RecalculateNextContractSend, before committing or rolling back.
 */
using System;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using pCommon;
using pComponents;
using MySql.Data.MySqlClient;
using DatabaseUtils;

using Utils;
using Utils.Definitions;

namespace ima.MasterData.CompanySpecific.SubscriptionInvoice
{
    /// <summary>
    /// The controls pPanel1, pPanel3, btnOK, grs, grsWhite and imlGridMenu used in
    /// InitializeComponent are not declared here and come from Repository.dlgBase.
    /// </summary>
    public class dlgNewPartnerSubscriptionContractData : Repository.dlgBase
    {
        private pLabel pLabel1;
        private pTextBox txtNumber;
        private pLabel pLabel2;
        private pSpecialDateTimePicker dtpDateFrom;
        private pLabel pLabel3;
        private pNumericUpDown edtDuration;
        private pLabel lblDateTo;
        private pComboBox ddlType;
        private pRadioButton chbRecalculatePartnerDefinition;
        private pRadioButton rbNextInvoices;
        private pToolButton btnEditPartnersRegistrationTable;
        private pToolButton btnEditPartnersCompanyTable;
        private pLabel lbl;
        private pLabel lblContactPerson;
        private pMultiColumnCombo ddlContactPerson;
        private pMultiColumnCombo ddlPartnerCompany;
        private pLabel pLabel9;
        /// <summary>
        /// The "checked" cells of these rows decide which rows of
        /// trn_partner_subscriptioncontract_time are written on save.
        /// </summary>
        public pDBGridViewSpecial_Ima2 grd;
        /// <summary>
        /// -1 marks a new contract; after a successful insert btnOK_Click overwrites it with the
        /// new key, so a second OK press updates instead of inserting again.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Owning partner set by Setup; used for the inserted row, the grid query and the
        /// contractDefinition update.
        /// </summary>
        public int PartnerID = -1;

        private System.ComponentModel.IContainer components = null;

        // The partners a subscription contract can be made with (the partner companies).
        private static class ScWhichDBUtils
        {
            public static TDataSetStruct Companies
            {
                // The query runs again on every read of the property, so each caller gets current
                // data and copies the dataset before handing it to a combo.
                get { return DBUtils.GetDataSet("SELECT id AS partnerID, name AS company FROM partner ORDER BY name"); }
            }
        }

        public dlgNewPartnerSubscriptionContractData()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets the grid's Language to null.
            grd.Language = pLanguageClass.lngMain;
        }

        void dlgNewPartnerSubscriptionContractData_Load(object sender, EventArgs e)
        {
            // Setup has already run by the time the form loads, so recID here tells whether this
            // is a new or an existing contract.
            SetTitle(recID, -1);
            txtNumber.Focus();
        }

        /// <summary>
        /// Returns 0 on success and -1 when loading fails, either because the query reports a
        /// nonzero Result or because an exception is caught and logged.
        /// </summary>
        public int Setup(int id, int partnerID)
        {
            PartnerID = partnerID;

            try
            {
                recID = id;
                SysEnums.Fill_PartnerSubscriptionContractType(this.ddlType, false, false);
                Functions.FillMultiColumnCombo(this.ddlPartnerCompany, "partnerID", "company", ScWhichDBUtils.Companies.dataSet.Copy(), false, false);
                Functions.FillMultiColumnCombo(this.ddlContactPerson, "recID", "first_name,last_name,department,cont_pos3", "SELECT recID, first_name, last_name, department, cont_pos3 FROM trn_crm_contact ORDER BY last_name", false, true);
                
                // Default for a new contract; PutDataIntoComponents overwrites it when editing.
                this.ddlType.SelectedIndex = 0;

                if (recID != -1)
                {
                    // If no row matches, Rows[0] below throws and the catch returns -1.
                    TDataSetStruct Bundle = DBUtils.GetDataSet("SELECT * FROM trn_partner_subscriptioncontract WHERE recID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (Bundle.BasePackage.Result != 0)
                        return -1;

                    DataRow dr = Bundle.dataSet.Tables[0].Rows[0];
                    PutDataIntoComponents(dr);

                    // These three fields are locked for an existing contract because the UPDATE in
                    // btnOK_Click never writes them and its schedule rows are generated only on
                    // insert.
                    dtpDateFrom.Enabled = false;
                    ddlType.Enabled = false;
                    edtDuration.Enabled = false;
                }

                // -1 means no grid row is selected after loading.
                GetAddress(-1);

                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("!!!!!!  ERROR - Chyba v dlgNewPartnerSubscriptionContractData Setup:" + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Missing values fall back to -1 (empty date) for the start date and to 1 for duration and
        /// type.
        /// </summary>
        private void PutDataIntoComponents(DataRow dr)
        {
            txtNumber.Text = dr["number"].ToString();
            dtpDateFrom.Value = FinFunc.GetObjValInt(dr["dateFrom"], -1);
            edtDuration.Value = FinFunc.GetObjValInt(dr["duration"], 1);
            ddlType.SelectedIndex = FinFunc.GetObjValInt(dr["type"], 1);
            // Both radio buttons are driven by the same stored flag, so exactly one of them ends
            // up checked.
            rbNextInvoices.Checked = !gf.GetBoolVal(dr["recalculatePartnerDefinition"]);
            chbRecalculatePartnerDefinition.Checked = gf.GetBoolVal(dr["recalculatePartnerDefinition"]);
            Functions.SetComboValue(ddlPartnerCompany, dr["partnerCompanyID"]);
            Functions.SetComboValue(ddlContactPerson, dr["contactPersonID"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtNumber.Text == "")
            {
                gf.pMessage("1331571", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                txtNumber.Focus();
                return;
            }
            // The date picker holds its date as an int, with -1 meaning no date chosen.
            if (dtpDateFrom.Value == -1)
            {
                gf.pMessage("1321332", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                dtpDateFrom.Focus();
                return;
            }

            // The number must be unique among contracts. Excluding the current recID lets an
            // edited contract keep its own number; for a new contract recID is -1, so every
            // existing row is compared.
            TDataSetStruct Bundle = DBUtils.GetDataSet("SELECT * FROM trn_partner_subscriptioncontract WHERE number = '" + MySqlHelper.EscapeString(txtNumber.Text) + "' AND recID <> " + recID);
            if (Bundle.dataSet.Tables[0].Rows.Count > 0)
            {
                gf.pMessage("1331519", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                txtNumber.Focus();
                return;
            }

            MySqlCommand cmd = new MySqlCommand();
            if (recID == -1)
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO trn_partner_subscriptioncontract (number, recalculatePartnerDefinition, partnerCompanyID, contactPersonID, sysUser, partnerID, dateFrom, type, duration) VALUES "
                                + "(@number, @recalculatePartnerDefinition, @partnerCompanyID, @contactPersonID, @sysUser, @partnerID, @dateFrom, @type, @duration)";
                // Partner company and contact person are bound through the combos' selected
                // values.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@partnerCompanyID", Functions.ComboSelValue(this.ddlPartnerCompany)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@contactPersonID", Functions.ComboSelValue(this.ddlContactPerson)));
                MySqlParameter SYSUSER_ID = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@sysUser", GV.gv.UserData.ID));
                MySqlParameter PARTNER_ID = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@partnerID", PartnerID));
                // The start date is stored as the picker's int value, not as a DateTime.
                MySqlParameter DATE_FROM = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@dateFrom", dtpDateFrom.Value));
                MySqlParameter TYPE = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@type", ddlType.SelectedIndex));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@duration", FinFunc.GetObjValInt(edtDuration.Value, -1)));
            }
            else
            {
                // Only number, flag, partner company, contact person and the sys columns are
                // updated; dateFrom, type and duration stay as they were inserted.
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE trn_partner_subscriptioncontract SET "
                                + "number = @number, "
                                + "recalculatePartnerDefinition = @recalculatePartnerDefinition, "
                                + "partnerCompanyID = @partnerCompanyID, "
                                + "contactPersonID = @contactPersonID, "
                                + "sysDate = " + DBUtils.CommandSysDate + ", "
                                + "sysUser = @sysUser "
                                + " WHERE recID = " + recID;
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@partnerCompanyID", Functions.ComboSelValue(this.ddlPartnerCompany)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@contactPersonID", Functions.ComboSelValue(this.ddlContactPerson)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@sysUser", GV.gv.UserData.ID));
            }
            // These two parameters are shared by the INSERT and the UPDATE, so they are added
            // after either branch.
            MySqlParameter RECALCULATE_PARTNER_DEF = cmd.Parameters.Add(DBUtils.GetDBParamBool("@recalculatePartnerDefinition", chbRecalculatePartnerDefinition.Checked));
            MySqlParameter NUMBER = cmd.Parameters.Add(DBUtils.GetDBParamString("@number", txtNumber.Text));

            try
            {
                // Every command below is bound to DBUtils.dbTransaction, so the rollback in the
                // catch undoes the contract row, its month rows and the partner update together.
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                int res = cmd.ExecuteNonQuery();

                bool needToRecalculate = false;
                if (recID == -1)
                {
                    // The new key must be read back before the child rows below can reference it
                    // as contractID.
                    recID = DBUtils.ReturnPK("trn_partner_subscriptioncontract", "recID");
                    needToRecalculate = true;
                }

                // The month rows are replaced, not merged: all rows of the contract are deleted
                // and one row is inserted for each checked grid row, with the row's recID as the
                // month value.
                DBUtils.RunOneSQLwException("DELETE FROM trn_partner_subscriptioncontract_time WHERE contractID = " + recID, false);
                foreach(DataGridViewRow dr in grd.Rows)
                {
                    if(gf.GetBoolVal(dr.Cells["checked"].Value))
                        DBUtils.RunOneSQLwException(string.Format("INSERT INTO trn_partner_subscriptioncontract_time (month, contractID) VALUES ({0}, {1})", dr.Cells["recID"].Value, recID), false);
                }

                // First-invoice dates are generated only for a newly inserted contract.
                if (needToRecalculate)
                {
                    // The command object is reused; its text is replaced here and its parameters
                    // are cleared on each pass, so only @month is bound.
                    cmd.CommandText = string.Format("INSERT INTO trn_partner_subscriptioncontract_invoicefirstmonth (changeProfile, invoiceDate, contractID) VALUES (0, @month, {0})", recID);

                    // The type selects the step between invoice dates and the count per year of
                    // duration. For example, type 1 with duration 2 inserts 8 rows at 0, 3, 6 … 21
                    // months after the start date, while type 3 with duration 2 inserts 2 rows at
                    // 0 and 12 months.
                    switch (ddlType.SelectedIndex)
                    {
                        case 0:
                            for (int i = 0; i < 12 * FinFunc.GetObjValInt(edtDuration.Value, 1); i++)
                            {
                                cmd.Parameters.Clear();
                                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@month", gf.DateToInt(gf.IntToDate(dtpDateFrom.Value).AddMonths(i))));
                                cmd.Transaction = DBUtils.dbTransaction;

                                int res2 = cmd.ExecuteNonQuery();
                            }
                            break;

                        case 1:
                            for (int i = 0; i < 4 * FinFunc.GetObjValInt(edtDuration.Value, 1); i++)
                            {
                                cmd.Parameters.Clear();
                                MySqlParameter MONTH = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@month", gf.DateToInt(gf.IntToDate(dtpDateFrom.Value).AddMonths(i * 3))));
                                cmd.Transaction = DBUtils.dbTransaction;

                                int res2 = cmd.ExecuteNonQuery();
                            }
                            break;

                        case 2:
                            for (int i = 0; i < 2 * FinFunc.GetObjValInt(edtDuration.Value, 1); i++)
                            {
                                cmd.Parameters.Clear();
                                MySqlParameter MONTH = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@month", gf.DateToInt(gf.IntToDate(dtpDateFrom.Value).AddMonths(i * 6))));
                                cmd.Transaction = DBUtils.dbTransaction;

                                cmd.ExecuteNonQuery();
                            }
                            break;

                        case 3:
                            for (int i = 0; i < FinFunc.GetObjValInt(edtDuration.Value, 1); i++)
                            {
                                cmd.Parameters.Clear();
                                MySqlParameter MONTH = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@month", gf.DateToInt(gf.IntToDate(dtpDateFrom.Value).AddMonths(i * 12))));
                                cmd.Transaction = DBUtils.dbTransaction;

                                int res4 = cmd.ExecuteNonQuery();
                            }
                            break;
                    }
                }

                // Runs inside the open transaction, before the commit.
                RecalculateNextContractSend();

                TBaseStruct bs = DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // DialogResult is not set here, so after the rollback the dialog stays open with
                // the user's input.
                DBUtils.Rollback();
                DialogResult dlgResult = gf.pMessage("1321332", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                FileUtils.WriteInLogIMA("!!!!!!  ERROR - Chyba v dlgNewPartnerSubscriptionContractData ulozeni:" + ex.Message);
            }
        }

        //recalculate the "contractDefinition" field of the partner from its contract numbers
        void RecalculateNextContractSend()
        {
            // The LEFT JOIN yields one row per contract of the partner, or a single row with an
            // empty number if the partner has none. If the partner row is missing, Rows[0] throws
            // and the catch in btnOK_Click rolls back.
            TDataSetStruct cont = DBUtils.GetDataSet("SELECT trn_partner.contractDefinition, trn_partner_subscriptioncontract.number FROM trn_partner LEFT JOIN trn_partner_subscriptioncontract ON trn_partner_subscriptioncontract.partnerID = trn_partner.recID WHERE trn_partner.recID = " + PartnerID);
            string definition = cont.dataSet.Tables[0].Rows[0]["contractDefinition"].ToString();
            // Only the text before the first "~" is kept; everything after it is rebuilt below.
            if (definition.Contains("~"))
                definition = definition.Split('~')[0].Trim();

            string partnerContractDefinition = "";
            // Each number contributes its part before the first "-", added only if the list does
            // not already contain it. For example, "A1-01", "A1-02" and "B2" give "A1;B2;".
            foreach (DataRow dr in cont.dataSet.Tables[0].Rows)
            {
                if (!partnerContractDefinition.Contains(dr["number"].ToString().Split('-')[0].Trim()))
                    partnerContractDefinition += dr["number"].ToString().Split('-')[0].Trim() + ";";
            }
            // Drops the trailing separator, so "A1;B2;" becomes "A1;B2".
            if (partnerContractDefinition.EndsWith(";"))
                partnerContractDefinition = partnerContractDefinition.Remove(partnerContractDefinition.Length - 1);

            // With a stored "X ~ old", the result is "X~A1;B2".
            definition = definition + "~" + partnerContractDefinition;

            MySqlCommand cmdUpdate = DBUtils.CommandUpdate();
            cmdUpdate.CommandText = "UPDATE trn_partner SET contractDefinition = @contractDefinition WHERE recID = " + PartnerID;
            cmdUpdate.Parameters.Add(DBUtils.GetDBParamString("@contractDefinition", definition));
            cmdUpdate.Transaction = DBUtils.dbTransaction;
            int res5 = cmdUpdate.ExecuteNonQuery();
        }

        private void btnEditPartnersCompanyTable_Click(object sender, EventArgs e)
        {
            // The called dialog returns -1 when nothing is chosen; otherwise the list is reloaded
            // so a newly created entry can be selected.
            int ID = dlgPartnerOverview.GoTolblCompany();
            if (ID != -1)
            {
                Functions.FillMultiColumnCombo(this.ddlPartnerCompany, "partnerID", "company", ScWhichDBUtils.Companies.dataSet.Copy(), false, false);
                Functions.SetComboValue(ddlPartnerCompany, ID);
            }
        }

        private void btnEditphoneBook_Click(object sender, EventArgs e)
        {
            // Same pattern as the company button, but it reloads and selects the contact person
            // combo.
            int ID = dlgPartnerOverview.GoTolblPartnersRegistration();
            if (ID != -1)
            {
                Functions.FillMultiColumnCombo(this.ddlContactPerson, "recID", "first_name,last_name,department,cont_pos3", "SELECT recID, first_name, last_name, department, cont_pos3 FROM trn_crm_contact ORDER BY last_name", false, false);
                Functions.SetComboValue(ddlContactPerson, ID);
            }
        }
        /// <summary>
        /// Fills the grid with the partner's addresses and locates the given record.
        /// </summary>
        public void GetAddress(int LocateID)
        {
            // Reads this contract's rows whose recID appears as a month in the partner's
            // trn_partner_address rows. For a new contract recID is -1 in the query.
            string sql = String.Format("select * from trn_partner_subscriptioncontract_time WHERE contractID = {0} AND recID in (SELECT month FROM trn_partner_address WHERE partnerID = {1} UNION SELECT month from trn_partner_address WHERE recID = -1) ORDER BY month", recID, PartnerID);
            TDataSetStruct ds = DBUtils.GetDataSet(sql);
            if (ds.BasePackage.Result == 0)
            {
                // Each row's address and addressUse columns are filled in the data table before it
                // is bound to the grid.
                foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                {
                    Contact.ReturnedAddress ret = new Contact.ReturnedAddress();
                    ret.Building =  row["building"].ToString();
                    ret.City = row["city"].ToString();
                    ret.Country = row["country"].ToString();
                    ret.Door = row["door"].ToString();
                    ret.Floor = row["floor"].ToString();
                    ret.PostCode = row["postCode"].ToString();
                    ret.Staircase = row["staircase"].ToString();
                    ret.State = row["state"].ToString();
                    // Street, number and suffix are always joined with spaces, even when some of
                    // them are empty.
                    ret.StreetAndNumber = row["street"].ToString() + " " + row["streetNum"].ToString() +" "+ row["streetNumSuffix"].ToString();
                    ret.Identification = row["flatID"].ToString();
                    ret.PoBox = row["poBox"].ToString();
                    ret.ManualAddress = row["manualAdress"].ToString();
                    row["address"] = Contact.FormatAddress(ret, true);                    

                    // A row flagged as a PO box gets only its translated label plus the optional
                    // description. Other rows get the first matching flag among main, invoice and
                    // delivery, or a default label, followed by the description and a
                    // correspondence label.
                    if (row["poBoxUse"].ToString() == "1")
                    {
                        row["addressUse"] = pLanguageClass.lngMain.TranslateOneValue("1328562");
                        if (row["poBoxDesc"].ToString() != "")
                            row["addressUse"] = row["addressUse"] + Environment.NewLine + row["poBoxDesc"].ToString();
                    }
                    else
                    {
                        string usage = "";
                        if (row["mainAddress"].ToString() == "1")
                            usage = pLanguageClass.lngMain.TranslateOneValue("1328563");
                        else if (row["invoiceAddress"].ToString() == "1")
                            usage = pLanguageClass.lngMain.TranslateOneValue("1328564");
                        else if (row["deliveryAddress"].ToString() == "1")
                            usage = pLanguageClass.lngMain.TranslateOneValue("1328565");
                        else
                            usage = pLanguageClass.lngMain.TranslateOneValue("1328559");

                        if (row["poBoxDesc"].ToString() != "")
                            usage = usage + Environment.NewLine + row["poBoxDesc"].ToString();

                        // The usage text is appended on a new line after any addressUse text the
                        // row already has.
                        if (usage != "")
                        {
                            if (row["addressUse"].ToString() != "")
                                row["addressUse"] = row["addressUse"].ToString() + Environment.NewLine + usage;
                            else
                                row["addressUse"] = usage;
                        }

                        if (row["correspondence"].ToString() == "1")
                        {
                            if (row["addressUse"].ToString() != "")
                                row["addressUse"] = row["addressUse"].ToString() + Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue("1328566");
                            else
                                row["addressUse"] = pLanguageClass.lngMain.TranslateOneValue("1328566");
                        }
                    }
                }
                // The grid is bound only after every row has been amended, so it shows the
                // computed columns.
                grd.Setup(ds.dataSet, "recID", GV.gv.UserData.HeadersMultiline);
                grd.Columns["address"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // -1 skips locating a row.
                if (LocateID != -1)
                    grd.Locate("recID", LocateID);

            }
            else
            {
                // On a failed query the grid keeps its previous contents and the error is only
                // logged.
                FileUtils.WriteInLogIMA("!!!!!  ERROR - h dlgNewPartnerSubscriptionContractData - funkc GetAddress: " + ds.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// The grid is read-only, so this click handler toggles the "checked" cell. A RowIndex of
        /// -1 is the header row and is ignored.
        /// </summary>
        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && grd.Columns[e.ColumnIndex].Name == "checked")
            {
                DataGridViewCell cell = grd.Rows[e.RowIndex].Cells["checked"];
                // An empty cell converts to false, so the first click checks it.
                cell.Value = !Convert.ToBoolean(cell.Value);
            }
        }

        #region Visual Controls Setup

        /// <summary>
        /// Disposes the designer components before the base dialog's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires btnOK, the grid's CellClick and the form's
        /// Load. The grid is read-only, and the duration editor has a minimum of 1, so each
        /// schedule loop in btnOK_Click runs at least once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgNewPartnerSubscriptionContractData));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pLabel1 = new pComponents.pLabel();
            this.txtNumber = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.dtpDateFrom = new pComponents.pSpecialDateTimePicker();
            this.pLabel3 = new pComponents.pLabel();
            this.edtDuration = new pComponents.pNumericUpDown();
            this.lblDateTo = new pComponents.pLabel();
            this.ddlType = new pComponents.pComboBox();
            this.chbRecalculatePartnerDefinition = new pComponents.pRadioButton();
            this.rbNextInvoices = new pComponents.pRadioButton();
            this.btnEditPartnersRegistrationTable = new pComponents.pToolButton();
            this.btnEditPartnersCompanyTable = new pComponents.pToolButton();
            this.lbl = new pComponents.pLabel();
            this.lblContactPerson = new pComponents.pLabel();
            this.ddlContactPerson = new pComponents.pMultiColumnCombo();
            this.ddlPartnerCompany = new pComponents.pMultiColumnCombo();
            this.pLabel9 = new pComponents.pLabel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 477);
            this.pPanel1.Size = new System.Drawing.Size(454, 36);
            this.pPanel1.TabIndex = 8;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(254, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // grs
            // 
            this.grs.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // grsWhite
            // 
            this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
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
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(185, 17);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "Číslo zmlouvy";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // txtNumber
            // 
            this.txtNumber.BackColor = System.Drawing.Color.White;
            this.txtNumber.DefaultValue = double.NaN;
            this.txtNumber.Font = new System.Drawing.Font("Arial", 9F);
            this.txtNumber.Location = new System.Drawing.Point(12, 29);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.pColor = System.Drawing.Color.White;
            this.txtNumber.pFont = new System.Drawing.Font("Arial", 9F);
            this.txtNumber.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtNumber.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.txtNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtNumber.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.txtNumber.pText1 = "";
            this.txtNumber.pText2 = "";
            this.txtNumber.pText3 = "";
            this.txtNumber.pType = TEditType.etText;
            this.txtNumber.Size = new System.Drawing.Size(185, 22);
            this.txtNumber.TabIndex = 0;
            this.txtNumber.Value = "";
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(209, 9);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(121, 17);
            this.pLabel2.TabIndex = 3;
            this.pLabel2.Text = "Datum od";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateFrom.Location = new System.Drawing.Point(209, 29);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(121, 22);
            this.dtpDateFrom.TabIndex = 1;
            this.dtpDateFrom.UseShortTimeFormat = false;
            this.dtpDateFrom.Value = -1;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(350, 9);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(100, 17);
            this.pLabel3.TabIndex = 5;
            this.pLabel3.Text = "Doba trvání";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // edtDuration
            // 
            this.edtDuration.Location = new System.Drawing.Point(350, 29);
            this.edtDuration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtDuration.Name = "edtDuration";
            this.edtDuration.Size = new System.Drawing.Size(86, 22);
            this.edtDuration.TabIndex = 2;
            this.edtDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtDuration.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDateTo
            // 
            this.lblDateTo.Int1 = 0;
            this.lblDateTo.Location = new System.Drawing.Point(12, 67);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.pText1 = "";
            this.lblDateTo.pText2 = "";
            this.lblDateTo.pText3 = "";
            this.lblDateTo.Size = new System.Drawing.Size(112, 17);
            this.lblDateTo.TabIndex = 7;
            this.lblDateTo.Text = "Typ zmlouvy";
            this.lblDateTo.UseCompatibleTextRendering = true;
            // 
            // ddlType
            // 
            this.ddlType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ddlType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlType.FormattingEnabled = true;
            this.ddlType.Location = new System.Drawing.Point(12, 87);
            this.ddlType.Name = "ddlType";
            this.ddlType.SearchValueResetInterval = 2000D;
            this.ddlType.Size = new System.Drawing.Size(121, 23);
            this.ddlType.TabIndex = 3;
            this.ddlType.TranslateIt = false;
            // 
            // chbRecalculatePartnerDefinition
            // 
            this.chbRecalculatePartnerDefinition.Checked = true;
            this.chbRecalculatePartnerDefinition.Location = new System.Drawing.Point(146, 67);
            this.chbRecalculatePartnerDefinition.Name = "chbRecalculatePartnerDefinition";
            this.chbRecalculatePartnerDefinition.Size = new System.Drawing.Size(319, 24);
            this.chbRecalculatePartnerDefinition.TabIndex = 4;
            this.chbRecalculatePartnerDefinition.TabStop = true;
            this.chbRecalculatePartnerDefinition.Text = "Je potřeba přepočítat definici partnera";
            this.chbRecalculatePartnerDefinition.UseVisualStyleBackColor = true;
            // 
            // rbNextInvoices
            // 
            this.rbNextInvoices.Location = new System.Drawing.Point(146, 97);
            this.rbNextInvoices.Name = "rbNextInvoices";
            this.rbNextInvoices.Size = new System.Drawing.Size(319, 24);
            this.rbNextInvoices.TabIndex = 5;
            this.rbNextInvoices.Text = "Projeví se v dalších fakturách";
            this.rbNextInvoices.UseVisualStyleBackColor = true;
            // 
            // btnEditPartnersRegistrationTable
            // 
            this.btnEditPartnersRegistrationTable.BackColor = System.Drawing.Color.Transparent;
            this.btnEditPartnersRegistrationTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnEditPartnersRegistrationTable.Checked = false;
            this.btnEditPartnersRegistrationTable.Down = false;
            this.btnEditPartnersRegistrationTable.FlatAppearance.BorderSize = 0;
            this.btnEditPartnersRegistrationTable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnEditPartnersRegistrationTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnEditPartnersRegistrationTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditPartnersRegistrationTable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnEditPartnersRegistrationTable.FormNameToStart = "";
            this.btnEditPartnersRegistrationTable.Image = global::ima.Properties.Resources.document_add;
            this.btnEditPartnersRegistrationTable.Location = new System.Drawing.Point(414, 205);
            this.btnEditPartnersRegistrationTable.Name = "btnEditPartnersRegistrationTable";
            this.btnEditPartnersRegistrationTable.RightName = "";
            this.btnEditPartnersRegistrationTable.Size = new System.Drawing.Size(22, 22);
            this.btnEditPartnersRegistrationTable.TabIndex = 121;
            this.btnEditPartnersRegistrationTable.UseVisualStyleBackColor = false;
            this.btnEditPartnersRegistrationTable.Click += new System.EventHandler(this.btnEditPartnersCompanyTable_Click);
            // 
            // btnEditPartnersCompanyTable
            // 
            this.btnEditPartnersCompanyTable.BackColor = System.Drawing.Color.Transparent;
            this.btnEditPartnersCompanyTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnEditPartnersCompanyTable.Checked = false;
            this.btnEditPartnersCompanyTable.Down = false;
            this.btnEditPartnersCompanyTable.FlatAppearance.BorderSize = 0;
            this.btnEditPartnersCompanyTable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnEditPartnersCompanyTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnEditPartnersCompanyTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditPartnersCompanyTable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnEditPartnersCompanyTable.FormNameToStart = "";
            this.btnEditPartnersCompanyTable.Image = global::ima.Properties.Resources.document_add;
            this.btnEditPartnersCompanyTable.Location = new System.Drawing.Point(414, 145);
            this.btnEditPartnersCompanyTable.Name = "btnEditPartnersCompanyTable";
            this.btnEditPartnersCompanyTable.RightName = "";
            this.btnEditPartnersCompanyTable.Size = new System.Drawing.Size(22, 22);
            this.btnEditPartnersCompanyTable.TabIndex = 120;
            this.btnEditPartnersCompanyTable.UseVisualStyleBackColor = false;
            this.btnEditPartnersCompanyTable.Click += new System.EventHandler(this.btnEditphoneBook_Click);
            // 
            // lbl
            // 
            this.lbl.Int1 = 0;
            this.lbl.Location = new System.Drawing.Point(12, 186);
            this.lbl.Name = "lbl";
            this.lbl.pText1 = "";
            this.lbl.pText2 = "";
            this.lbl.pText3 = "";
            this.lbl.Size = new System.Drawing.Size(288, 17);
            this.lbl.TabIndex = 119;
            this.lbl.Text = "Kontaktní osoba";
            this.lbl.UseCompatibleTextRendering = true;
            // 
            // lblContactPerson
            // 
            this.lblContactPerson.Int1 = 0;
            this.lblContactPerson.Location = new System.Drawing.Point(12, 126);
            this.lblContactPerson.Name = "lblContactPerson";
            this.lblContactPerson.pText1 = "";
            this.lblContactPerson.pText2 = "";
            this.lblContactPerson.pText3 = "";
            this.lblContactPerson.Size = new System.Drawing.Size(288, 17);
            this.lblContactPerson.TabIndex = 118;
            this.lblContactPerson.Text = "Firma partnera";
            this.lblContactPerson.UseCompatibleTextRendering = true;
            // 
            // ddlContactPerson
            // 
            this.ddlContactPerson.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ddlContactPerson.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlContactPerson.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("ddlContactPerson.columnNames")));
            this.ddlContactPerson.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ddlContactPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlContactPerson.FormattingEnabled = true;
            this.ddlContactPerson.Location = new System.Drawing.Point(12, 146);
            this.ddlContactPerson.Name = "ddlContactPerson";
            this.ddlContactPerson.Size = new System.Drawing.Size(396, 23);
            this.ddlContactPerson.TabIndex = 6;
            // 
            // ddlPartnerCompany
            // 
            this.ddlPartnerCompany.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ddlPartnerCompany.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlPartnerCompany.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("ddlPartnerCompany.columnNames")));
            this.ddlPartnerCompany.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ddlPartnerCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPartnerCompany.FormattingEnabled = true;
            this.ddlPartnerCompany.Items.AddRange(new object[] {
            "Ankety v defaultním jazyce v partnerově registraci",
            "Ankety v partnerově jazyce v partnerově registraci"});
            this.ddlPartnerCompany.Location = new System.Drawing.Point(12, 206);
            this.ddlPartnerCompany.Name = "ddlPartnerCompany";
            this.ddlPartnerCompany.Size = new System.Drawing.Size(396, 23);
            this.ddlPartnerCompany.TabIndex = 7;
            // 
            // pLabel9
            // 
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(12, 247);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(288, 17);
            this.pLabel9.TabIndex = 123;
            this.pLabel9.Text = "Zaškrtněte rozpis adres platby";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.AllowUserToResizeRows = false;
            this.grd.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            this.grd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd.DisplayBlobRectangle = true;
            this.grd.GridColor = System.Drawing.Color.White;
            this.grd.GridSettings = this.grsWhite;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(12, 267);
            this.grd.MenuImageList = null;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = "";
            this.grd.OrderingColumnDiffColor = true;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 25;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = true;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(430, 204);
            this.grd.StandardTab = true;
            this.grd.TabIndex = 124;
            this.grd.WrapTitle = false;
            this.grd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellClick);
            // 
            // dlgNewPartnerSubscriptionContractData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 513);
            this.ControlBox = true;
            this.Controls.Add(this.grd);
            this.Controls.Add(this.pLabel9);
            this.Controls.Add(this.btnEditPartnersRegistrationTable);
            this.Controls.Add(this.btnEditPartnersCompanyTable);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.lblContactPerson);
            this.Controls.Add(this.ddlContactPerson);
            this.Controls.Add(this.ddlPartnerCompany);
            this.Controls.Add(this.rbNextInvoices);
            this.Controls.Add(this.chbRecalculatePartnerDefinition);
            this.Controls.Add(this.ddlType);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.edtDuration);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgNewPartnerSubscriptionContractData";
            this.Text = "Základní informace";
            this.Load += new System.EventHandler(this.dlgNewPartnerSubscriptionContractData_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.txtNumber, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.dtpDateFrom, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.edtDuration, 0);
            this.Controls.SetChildIndex(this.lblDateTo, 0);
            this.Controls.SetChildIndex(this.ddlType, 0);
            this.Controls.SetChildIndex(this.chbRecalculatePartnerDefinition, 0);
            this.Controls.SetChildIndex(this.rbNextInvoices, 0);
            this.Controls.SetChildIndex(this.ddlPartnerCompany, 0);
            this.Controls.SetChildIndex(this.ddlContactPerson, 0);
            this.Controls.SetChildIndex(this.lblContactPerson, 0);
            this.Controls.SetChildIndex(this.lbl, 0);
            this.Controls.SetChildIndex(this.btnEditPartnersCompanyTable, 0);
            this.Controls.SetChildIndex(this.btnEditPartnersRegistrationTable, 0);
            this.Controls.SetChildIndex(this.pLabel9, 0);
            this.Controls.SetChildIndex(this.grd, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
