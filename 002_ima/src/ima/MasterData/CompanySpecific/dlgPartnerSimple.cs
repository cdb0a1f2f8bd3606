/*
 * Edits one business partner in a dialog. Setup checks the licence limit and insert right, fills
 * the lookup combos and, for id -1, inserts a blank partner row at once. It then reads the row
 * back and loads the main address, contacts and bank accounts by recID. IsFromSetup stops the
 * region-driven district and city refill while the combos are being filled. Setup clears the flag
 * before loading the address, which then calls that handler itself once the saved region is
 * selected.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DatabaseUtils;

namespace ima.MasterData.CompanySpecific
{
    public partial class dlgPartnerSimple : Repository.dlgBase
    {
        private pComponents.pMaskedTextBox txt_vatid;
        private pComponents.pLabel lbl_vatid;
        public pComponents.pComboBox cbxPartner_Type;
        private pComponents.pTextBox comp_comp_name;
        private pComponents.pLabel lbl_comp_name;
        private pComponents.pLabel lbl_PartnerType;
        private pComponents.pTextBox txt_regno;
        private pComponents.pLabel lbl_regno;
        private pComponents.pToolButton toolButton1;
        private pComponents.pToolButton toolButton2;
        private pComponents.pComboBox cmb_LatePaymentType;
        private pComponents.pLabel lbl_LatePaymentType;
        private pComponents.pComboBox cmb_PriceValue;
        private pComponents.pLabel lbl_PriceValue;
        private pComponents.pMultiColumnCombo cmbx_Currency;
        private pComponents.pMultiColumnCombo cmbx_Language;
        private pComponents.pToolButton toolButton3;
        private pComponents.pToolButton toolButton4;
        private pComponents.pLabel lbl_Currency;
        private pComponents.pLabel lbl_Language;
        private pComponents.pTableLayoutPanel tableLayoutPanel1;
        private pComponents.pDBGridViewSpecial_Ima2 dgvContact;
        private pComponents.pToolStrip toolStrip_Address;
        private System.Windows.Forms.ToolStripLabel lbl_AddressTitle;
        private System.Windows.Forms.ToolStripButton cmd_AddAddress;
        private System.Windows.Forms.ToolStripButton cmd_EditAddress;
        private System.Windows.Forms.ToolStripButton cmd_DeleteAddress;
        private pComponents.pToolStrip toolStrip_Contact;
        private System.Windows.Forms.ToolStripLabel lbl_ContactTitle;
        private System.Windows.Forms.ToolStripButton cmd_AddContact;
        private System.Windows.Forms.ToolStripButton cmd_EditContact;
        private System.Windows.Forms.ToolStripButton cmd_DeleteContact;
        private pComponents.pDBGridViewSpecial_Ima2 dgvAddress;
        private pComponents.pLabel lbl_companytxt;
        private pComponents.pTextBox txt_companytxt;
        private pComponents.pComboBox cmbx_TaxSys;
        private pComponents.pLabel lbl_TaxSys;
        private pComponents.pToolButton toolButton5;
        private pComponents.pMultiColumnCombo cmbx_Country;
        private pComponents.pLabel lbl_Country;
        private pComponents.pLabel lbl_Region;
        private pComponents.pLabel lbl_District;
        private pComponents.pComboBox cmbx_District;
        private pComponents.pComboBox cmbx_Region;
        private pComponents.pLabel lbl_City;
        private pComponents.pLabel label1;
        private pComponents.pLabel label2;
        private pComponents.pLabel label3;
        private pComponents.pLabel label4;
        private pComponents.pLabel label5;
        private pComponents.pTextBox txt_abbreviation;
        private pComponents.pComboBox cmbx_City;
        private pComponents.pLabel label6;
        private pComponents.pTextBox txt_address_vatid;
        private pComponents.pLabel label7;
        private pComponents.pTextBox txt_addr_fax;
        private pComponents.pTextBox txt_web;
        private pComponents.pTextBox txt_addr_phone;
        private pComponents.pTextBox txt_email;
        private pComponents.pLabel label8;
        private pComponents.pTextBox txt_address;
        private pComponents.pTextBox txtStreetNr;
        private pComponents.pLabel label9;
        private pComponents.pLabel label10;
        private pComponents.pTextBox txt_addr_note;
        private pComponents.pLabel label11;
        private pComponents.pPanel panel_Address;
        private pComponents.pCheckBox chk_use;
        private pComponents.pToolButton toolButton6;
        private pComponents.pButton button1;
        private pComponents.pToolStrip toolStrip_Main;
        private System.Windows.Forms.ToolStripDropDownButton dropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private pComponents.pButton button2;
        private pComponents.pTextBox txtPhone;
        private pComponents.pLabel lbl_Phone;
        private pComponents.pLabel lbl_Fax;
        private pComponents.pCheckBox chk_buyer;
        private pComponents.pPanel panel_Partner;
        private pComponents.pButton cmd_ShowPartner;
        private pComponents.pButton cmd_CheckPartner;
        private pComponents.pCheckBox chk_UseInEInvoice;
        private pComponents.pLabel lbl_UseInEInvoice;
        private pComponents.pPictureBox pic_EInvoice;
        private pComponents.pToolTip toolTip1;

        /// <summary>
        /// Key of the partner being edited. It is -1 until Setup either receives an existing id or
        /// inserts a new row and reads its key back.
        /// </summary>
        public int recID = -1;
        public bool IsNew = false;
        /// <summary>
        /// While true, cbxCountry_SelectedIndexChanged does nothing, so filling combos during Setup
        /// does not trigger the district and city queries.
        /// </summary>
        public bool IsFromSetup = false;
        /// <summary>
        /// Id of the partner's first address row from FillPartnerAddress, or -1 when the partner
        /// has no address row.
        /// </summary>
        public int MainAddressID = -1;
        bool saved = false;
        String PrevName = "";
        /// <summary>
        /// Holds comp_name as read in FillRest, separate from the name text box, which the user may
        /// change afterwards.
        /// </summary>
        String Name="";
        public bool disableManualAddress = false;
        String Code = "";

        System.ComponentModel.IContainer components = null;

        // The rights of the partner list apply to this dialog.
        private const string FormName = "frmPartner";

        // The project the program runs in: no setting names a partner project, so it runs in none.
        private static class ProjectInfo
        {
            /// <summary>
            /// Because this returns false, the constructor always leaves cmd_ShowPartner visible.
            /// </summary>
            public static bool IsInPartnerProject() { return false; }
        }

        /// <summary>
        /// Loads the partner's contacts into the contact grid.
        /// </summary>
        private void FillPartnerContact()
        {
            // IFNULL turns a missing DelDate into 0, so only contacts with no deletion date or a
            // zero one are listed.
            global::Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM partner_contacts WHERE PartnerID = " + recID.ToString() + " AND IFNULL(DelDate, 0) = 0");
            // A nonzero Result leaves the grid as it was rather than clearing it.
            if (ds.BasePackage.Result == 0)
                dgvContact.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// Loads the partner's bank accounts into the bank account grid.
        /// </summary>
        private void FillpartnerBank()
        {
            // Unlike the contact query, no deletion filter is applied, so every bank row for recID
            // is shown.
            global::Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM PartnerBankAccount WHERE PartnerID = " + recID.ToString());
            if (ds.BasePackage.Result == 0)
                gvBankVendor.Setup(ds.dataSet, "PartnerBankAccountID", GV.gv.UserData.HeadersMultiline);
        }

        public dlgPartnerSimple()
        {
            InitializeComponent();
            // Runs after the designer setup, so the grids and tool strips used below exist.
            InitializePartnerComponent();
            // The grids get the language object before the tool strips are translated, so both use
            // the same main language.
            dgvContact.Language = global::Utils.pLanguageClass.lngMain;
            dgvAddress.Language = global::Utils.pLanguageClass.lngMain;

            global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip_Contact);
            global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip_Address);
            global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip_Main);

            cmd_ShowPartner.Visible = !ProjectInfo.IsInPartnerProject();
        }

        /// <summary>
        /// Returns 0 on success, -3 when the insert right is missing, and -1 for any other failure
        /// (demo limit, failed partner read, or exception).
        /// </summary>
        public int Setup(int id)
        {
            this.recID = id;
            IsNew = (id == -1);
            chk_UseInEInvoice.Enabled = SettingsFromDB.sett_use_e_invoice;

            #region GetData

            if (GV.gv.isWithoutLicense)
            {
                global::Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(ima.Resource.Demo_maxpartners);
                // With a maxvalue of 6 the limit message appears and -1 is returned; with 5 setup
                // continues.
                if (FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["maxvalue"], 100) > 5)
                {
                    DialogResult result = global::Utils.gf.pMessage(ima.Resource.Demo_MaxReached, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -1;
                }
            }

            // The insert right is required on every call, whether id is -1 or an existing partner.
            if (!Functions.GetRightValue(FormName, Functions.RightValues.CanInsert))
            {
                DialogResult result = global::Utils.gf.pMessage(ima.Resource.RightsMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return -3;
            }
            #endregion

            // Set before any combo is filled. The finally block clears it again, so an early
            // return or exception cannot leave the handler switched off.
            IsFromSetup = true;
            try
            {
                #region SetupCombo

                SysEnums.Fill_PartnerType(cbxPartner_Type, false, true);
                // Each combo gets a copy of the lookup dataset, so selections and bindings in this
                // dialog do not act on the shared lookup tables.
                Functions.FillMultiColumnCombo(cmbx_Language, "mc_name", "mc_name", LookupTables.LookupTables.dsMC_Language.dataSet.Copy(), false, true);
                Functions.FillMultiColumnCombo(cmbx_Currency, "mc_name", "mc_name", LookupTables.LookupTables.dsMC_Currency.dataSet.Copy(), false, true);
                Functions.FillCombo(cmb_PriceValue, "name", "code", LookupTables.LookupTables.dsPriceValue.dataSet.Copy(), false, true);
                Functions.FillCombo(cmb_LatePaymentType, "mc_name", "mc_name", LookupTables.LookupTables.dsIPPaymentType.dataSet.Copy(), false, true);
                Functions.FillMultiColumnCombo(cmbx_Country, "country", "name", LookupTables.LookupTables.dsCountry.dataSet.Copy(), false, true);
                // The customer and vendor groups, whose defaults GV.gv.CPG_Default and VPG_Default hold (dlgCustomerPostingGroup,
                // dlgVendorPostingGroup), each with the empty first entry the partner type resets to.
                Functions.FillCombo(cbCUSTOMERPRICEGROUP, "ID", "Name", dlgPartnerReqFields.SQLCustomerPostingGroups, false, true);
                Functions.FillCombo(cbVENDORPRICEGROUP, "ID", "Name", dlgPartnerReqFields.SQLVendorPostingGroups, false, true);

                // The region list depends on the country selection at this moment: a selection
                // value of -1 loads every region, any other value loads only that country's
                // regions.
                fillAddress();

                Functions.FillCombo(cmbx_TaxSys, "mc_name", "mc_name", "SELECT * FROM " + GV.gv.IMA_MainDBName + ".dbo.lm_taxsys", false, true);
                #endregion
                if (recID == -1)
                {
                    #region InsertPartner

                    // A new partner is written at once with an empty name and the configured
                    // invoice copy number, so recID holds a real key before the row is read back
                    // and the child grids are loaded by PartnerID.
                    System.Data.Common.DbCommand cmd_ins = null;
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    cmd_ins = DBUtils.dbDataAdapter.InsertCommand;
                    cmd_ins.CommandText = ima.MasterData.MasterDataSql.partnerInsert;
                    cmd_ins.Parameters.Add(DBUtils.GetDBParamString("name", ""));
                    cmd_ins.Parameters.Add(DBUtils.GetDBParamInt32("invoice_copy_num", SettingsFromDB.Sett_InvoiceCopyNr));

                    global::Utils.Definitions.TTransactionStruct Ts = DBUtils.BeginTransaction();
                    cmd_ins.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
                    // The returned row count is not checked; a failing insert surfaces only as an
                    // exception, which the catch rolls back.
                    int r = cmd_ins.ExecuteNonQuery();
                    // The key is read inside the open transaction, before Commit, so it refers to
                    // the row just inserted.
                    recID = DBUtils.ReturnPK("part_partner", "id");
                    global::Utils.Definitions.TBaseStruct Bs = DBUtils.Commit();

                    // A new partner starts with the default country; for an existing partner the
                    // country comes from its address in FillPartnerAddress.
                    Functions.SetComboValue(cmbx_Country, LookupTables.LookupTables.Defaultloc_country);
                    DelRecOnExit = true;
                    #endregion
                }

                // Snapshot of the stored row taken before any user edit, copied so later reads
                // cannot change it.
                dsHistoryOrig = History.GetOneDataRec("part_partner", "id", recID).dataSet.Copy();

                global::Utils.Definitions.TDataSetStruct Ds1 = DBUtils.GetDataSet(ima.Resource.GetPartner + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                // A failed read returns -1 without touching the form fields.
                if (Ds1.BasePackage.Result != 0) return -1;
                // An empty result makes Rows[0] throw, which the catch turns into -1 after a
                // rollback.
                System.Data.DataRow Dr = Ds1.dataSet.Tables[0].Rows[0];

                FillRest(Dr);

                // Cleared here, before the address is loaded, so the explicit handler call inside
                // FillPartnerAddress fills the district and city lists.
                IsFromSetup = false;

                FillPartnerAddress();
                FillPartnerContact();
                FillpartnerBank();

                // Partner checking needs both the database setting and a licence that is not a
                // school licence.
                cmd_CheckPartner.Enabled = SettingsFromDB.SettMain_UsePartnerCheck && !GV.gv.LicenseInfo_1.IsSchool;

                return 0;
            }
            catch (Exception err)
            {
                FileUtils.WriteInLogIMA("Exc dlgPartner.Setup(int) - " + err.Message);
                // Rollback runs for any exception, including ones raised outside the insert
                // transaction.
                DBUtils.Rollback();
                return -1;
            }
            finally
            {
                IsFromSetup = false;
            }
        }

        /// <summary>
        /// Copies the stored partner row into the header controls and remembers comp_name and
        /// comp_code in Name and Code.
        /// </summary>
        private void FillRest(System.Data.DataRow Dr)
        {
            // A null partner type leaves the combo at whatever Fill_PartnerType selected.
            if (Dr["partner_type_id"] != DBNull.Value) cbxPartner_Type.SelectedValue = Dr["partner_type_id"].ToString();
            comp_comp_name.Text = Dr["comp_name"].ToString();
            Functions.SetComboValue(cmbx_Language, Dr["lang_id"]);
            Functions.SetComboValue(cmbx_Currency, Dr["curr_id"]);
            Functions.SetComboValue(cmb_PriceValue, Dr["country"]);
            Functions.SetComboValue(cmb_LatePaymentType, Dr["taxsys_id"]);
            txt_vatid.Text = Dr["vatid"].ToString();
            txt_regno.Text = Dr["regno"].ToString();
            chk_use.Checked = global::Utils.gf.GetCheckboxBoolStatus(Dr["in_use"]);
            txtPhone.Text = Dr["phone"].ToString();
            cbDispFax.Text = Dr["fax"].ToString();
            Name = Dr["comp_name"].ToString();
            // A direct cast, so a null buyer_is_customer throws InvalidCastException, and Setup
            // returns -1 through its catch.
            chk_buyer.Checked = (bool)Dr["buyer_is_customer"];
            // This box is still filled from the row even when the e-invoice setting has disabled
            // it in Setup.
            chk_UseInEInvoice.Checked = global::Utils.gf.GetCheckboxBoolStatus(Dr["is_using_E_invoice"]);
            Code = Dr["comp_code"].ToString();
        }

        /// <summary>
        /// Loads the first row returned for recID into the address controls. When no row comes
        /// back, MainAddressID is -1 and the fields keep their current values.
        /// </summary>
        private void FillPartnerAddress()
        {
            global::Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(String.Format(ima.MasterData.MasterDataSql.sqlGetPartner, recID));
            if (ds.BasePackage.Result == 0 && ds.dataSet.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow dr = ds.dataSet.Tables[0].Rows[0];
                this.MainAddressID = FinFunc.GetObjValInt(dr["addr_addr_id"], -1);
                // The steps here run in order. Country is set first, then region, because the
                // handler called next reads cmbx_Region to build the district and city lists.
                // District and city can only be selected once those lists exist.
                Functions.SetComboValue(cmbx_Country, dr["country"]);
                if (dr["region"] != DBNull.Value) cmbx_Region.SelectedValue = (int)dr["region"];
                // Called directly because the value is set in code. With IsFromSetup already false
                // it runs its queries; with region 3, for example, only districts and cities of
                // region 3 are listed.
                cbxCountry_SelectedIndexChanged(cmbx_Country, EventArgs.Empty);
                if (dr["district"] != DBNull.Value) cmbx_District.SelectedValue = (int)dr["district"];
                if (dr["zip"] != DBNull.Value) cmbx_City.SelectedValue = (int)dr["zip"];
                txt_address.Text = dr["addr_address"].ToString();
                txt_abbreviation.Text = dr["abbreviation"].ToString();
                txtStreetNr.Text = dr["streetnumber"].ToString();
                txt_email.Text = dr["email"].ToString();
                txt_web.Text = dr["website"].ToString();
                txt_address_vatid.Text = dr["vat_id"].ToString();
                // The tax system is matched by its text value, unlike the integer ids used for
                // region, district and zip.
                Functions.SetComboValueString(cmbx_TaxSys, dr["taxsys"].ToString());
                txt_addr_phone.Text = dr["addr_phone"].ToString();
                txt_addr_fax.Text = dr["addr_fax"].ToString();
                txt_companytxt.Text = dr["companytxt"].ToString();
                txt_addr_note.Text = dr["note"].ToString();
            }
            else
            {
                // Reset so a reused dialog does not keep the key of a previously loaded address.
                this.MainAddressID = -1;
            }
        }

        /// <summary>
        /// Fills main address
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxZIP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a city reloads the region list from the current country, which resets the
            // region combo's items.
            fillAddress();
        }

        /// <summary>
        /// Fills address
        /// </summary>
        private void fillAddress()
        {
            // A country selection value of -1 lists every region; any other value is formatted
            // into the query to list only that country's regions.
            if (Functions.ComboSelValue(cmbx_Country) == -1)
                Functions.FillCombo(cmbx_Region, "lm_country", "id", ima.MasterData.MasterDataSql.lm_country, false, true);
            else
                Functions.FillCombo(cmbx_Region, "lm_country", "id", String.Format(ima.MasterData.MasterDataSql.lm_countryByCountry, Functions.ComboSelValue(cmbx_Country)), false, true);
        }

        /// <summary>
        /// Rebuilds the district and city lists from the selected region whenever IsFromSetup is
        /// false, either from the combo event or from the direct call in FillPartnerAddress.
        /// </summary>
        private void cbxCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsFromSetup)
            {
                // Despite its name, country_id holds the selected region's id. It is -1 when no
                // region is selected, and then no district or city row matches.
                int country_id = ((cmbx_Region.SelectedValue == null || cmbx_Region.SelectedValue == DBNull.Value) ? -1 : Convert.ToInt32(cmbx_Region.SelectedValue));
                // The UNION adds a blank row with id 0 ahead of the real districts, so the
                // district can be left empty; the joined zip rows limit districts to those used in
                // the region.
                Functions.FillCombo(cmbx_District, "District", "id", "SELECT 0 mc_code, '' as mc_name, 0 as id Union SELECT lm_district.district_code as mc_code, lm_district.name as mc_name, lm_district.id as id FROM lm_zip, lm_district WHERE lm_zip.district_id = lm_district.id and lm_zip.region_id=" + country_id.ToString() + " ORDER BY mc_name ASC", false, true);
                // Cities are joined to their region and district and filtered by the same region
                // id, sorted by name.
                Functions.FillCombo(cmbx_City, "name", "id", "Select lm_zip.id, lm_zip.zip_code, lm_zip.name, lm_zip.region_id, lm_zip.district_id, lm_region.code, betukod, lm_region.name as nzs, lm_district.name as kend from lm_zip, lm_region, lm_district where lm_district.id = lm_zip.district_id and lm_region.id = lm_zip.region_id and lm_region.id=" + country_id.ToString() + " order by name", false, true);
            }
        }
    }
}
