/*
 * Edits the extra data of an existing Partner row: partner type, company, country, e-mail, VAT
 * number and e-invoice flag. Setup must be called before the dialog is shown. It stores the
 * partner type and record id, checks the insert right, fills the combos and loads the row into the
 * controls through SetRecord. On OK, InsertData validates the e-mail and runs a parameterized
 * UPDATE plus history rows inside one transaction. The dialog closes with OK only when that
 * succeeds. The company combo and the COMPANY_NAME column are used only when GV.gv.IsOwnCompany is
 * true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web;
using System.Data.Common;

using Utils;
using Utils.Definitions;
using pComponents;
using DatabaseUtils;

namespace ima
{
    public partial class dlgPartnerSimple_ExtraData : Repository.dlgBase
    {
        #region VariableDeclaration
        public int recID = -1; //if editing, then recID is edited rec ID, if new, then recID=-1
        /// <summary>
        /// Partner-type rows for cb_Partner_type, built by CreateDataSetPartnerType with a blank
        /// row of id -1 at index 0.
        /// </summary>
        TDataSetStruct dsPartnerType;
        private int PartnerType = 0; //PartnerType where 1 for Partner_simple and 2 for Partner_Credit
        #endregion

        public dlgPartnerSimple_ExtraData()
        {
            InitializeComponent();
        }

        //creates dsPartnerType
        private void CreateDataSetPartnerType()
        {
            string text = "";
            // PartnerType picks the MainDBName filter: 1 gives PAR_SIMPLE and 2 gives PAR_CREDIT;
            // any other value leaves text at its initial value.
            if (PartnerType == 1)
                text = "PAR_SIMPLE";
            if (PartnerType == 2)
                text = "PAR_CREDIT";

            // Only rows in the user's language are read, and rows whose identifier is OWN are
            // excluded.
            this.dsPartnerType = DBUtils.GetDataSet(String.Format("SELECT vs.id, vs.Name_1, vs.Name_2, vs.LANGUAGE_ID FROM view_simpleselect vs " + " WHERE vs.language_id={0} and vs.MainDBName='{1}' AND vs.name_identifier='PARTNER_TYPE' AND identifier!='OWN'",
                GV.gv.UserData.LanguageID, text));

            // A blank row with id -1 goes in at position 0, so the combo offers an empty choice
            // ahead of the real types.
            DataRow dr_new = this.dsPartnerType.dataSet.Tables[0].NewRow();
            dr_new["id"] = -1;
            dr_new["Name_1"] = "";
            dr_new["Name_2"] = "";
            dr_new["LANGUAGE_ID"] = 1;
            this.dsPartnerType.dataSet.Tables[0].Rows.InsertAt(dr_new, 0);
        }

        /// <summary>
        /// Returns 0 when the record was loaded, -3 when the user lacks the insert right (after a
        /// message), and -1 when the query fails or throws. PartnerType is stored before
        /// CreateDataSetPartnerType runs, because that method reads it.
        /// </summary>
        public int Setup(int id, int PartnerType)
        {
            this.PartnerType = PartnerType;
            recID = id;
            // The checkbox is enabled only when the database setting allows e-invoices; its
            // checked state still comes from the record.
            cb_use_einvoice.Enabled = SettingsFromDB.sett_use_e_invoice;

            #region insert_right_management_check
            if (!Functions.GetRightValue("MENU_CUSTOMER_ADD", Functions.RightValues.CanInsert))
            {
                DialogResult dr = gf.pMessage("Inserting new records is restricted.",
                                              MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return -3;
            }

            #endregion

            try
            {
                this.CreateDataSetPartnerType();

                Functions.FillMultiColumnCombo(cb_Partner_type, "ID", "Name_2", this.dsPartnerType.dataSet, false, true);
                // Copy gives this combo its own dataset instead of the shared IMA.dsListCounty
                // one.
                Functions.FillMultiColumnCombo(cb_Country, "ID", "Country_name", IMA.dsListCounty.dataSet.Copy(), false, true);

                TDataSetStruct dsPartner = new TDataSetStruct();
                // Reads the row with the lock command timeout. A non-zero BasePackage.Result ends
                // Setup with -1 before Rows[0] is touched.
                dsPartner = DBUtils.GetDataSet("SELECT * FROM Partner WHERE id=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock); //WITH LOCK
                if (dsPartner.BasePackage.Result != 0) return -1;
                DataRow dr = dsPartner.dataSet.Tables[0].Rows[0];

                #region Fill_dataset_combos_and_insert_values

                // Filled only for the own company, with enabled IMA databases other than the
                // current one; otherwise dlgPartners_Load hides it.
                if (GV.gv.IsOwnCompany)
                    Functions.FillMultiColumnCombo(cb_Company, "MainDBname", "MainDBName", String.Format("select MainDBName from MainDB mdb where mdb.Kod='IMA' and disabled=0 and MainDBName<>'{0}'", GV.gv.IMA_MainDBName), false, true);

                //inserting values to dialog
                SetRecord(dr);
                #endregion

                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("Partner. Partner is not updated. " + e.Message);
                // Any exception in Setup, including one after the locked read, rolls back and
                // returns -1.
                TBaseStruct base_s = DBUtils.Rollback();
                return -1;
            }
            finally { }
        }

        /// <summary>
        /// Copies one Partner row into the controls. Type and country are matched by id, and
        /// company is matched by its name string.
        /// </summary>
        private void SetRecord(DataRow DR)
        {
            Functions.SetComboValue(cb_Partner_type, DR["Partner_type_id"]);
            Functions.SetComboValueString(cb_Company, DR["COMPANY_NAME"]);
            Functions.SetComboValue(cb_Country, DR["COUNTRY_ID"]);

            tbEmail_address.Text = DR["E_mail_address"].ToString();
            tb_dds_No.Text       = DR["dds_No"].ToString();

            cb_use_einvoice.Checked = gf.GetBoolVal(DR["USE_E_INVOICE"]);
        }

        /// <summary>
        /// Validates the form and writes it back, returning true only after commit. Each failed
        /// check focuses the e-mail box and shows a message, so nothing is written.
        /// </summary>
        private bool InsertData()
        {
            string email = tbEmail_address.Text.Trim();
            // Example: with e-invoice checked and the e-mail "  ", the value trims to empty and
            // the save stops here.
            if (cb_use_einvoice.Checked && email == "")
            {
                bool b = tbEmail_address.Focus();
                DialogResult dr = gf.pMessage("You should enter email if partner is using e-invoice option!");
                return false;
            }

            // This runs even when e-invoice is off, so whether an empty address can be saved
            // depends on IsValidEmailAddress.
            if (!EmailUtils.IsValidEmailAddress(email))
            {
                bool b = tbEmail_address.Focus();
                DialogResult dr = gf.pMessage("Please enter valid email!");
                return false;
            }

            //prepare sql statement - dialog for edit or new record

            DbCommand com = null;
            // Only an edit (recID not -1) gets an UPDATE command, and its WHERE clause uses recID.
            if (recID != -1)
            {
                com = DBUtils.CommandUpdate();
                string comp = "";
                // The COMPANY_NAME assignment and its parameter are both added only for the own
                // company, which keeps the SQL and the parameter list in step.
                if (GV.gv.IsOwnCompany)
                    comp = " COMPANY_NAME=@COMPANY_NAME,";

                com.CommandText = String.Format("update PARTNER set {0}" +
                                 " PARTNER_TYPE_ID=@PARTNER_TYPE_ID, COUNTRY_ID=@COUNTRY_ID," +
                                 " dds_No=@dds_No, E_mail_address=@E_mail_address," +
                                 " USE_E_INVOICE=@USE_E_INVOICE" +
                                 " WHERE   ID=" + recID.ToString(), comp);
            }

            com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@PARTNER_TYPE_ID", Functions.ComboSelValue(cb_Partner_type)));
            com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@COUNTRY_ID", cb_Country.SelectedValue));

            // The e-mail is saved as typed, not as the trimmed value that was validated.
            com.Parameters.Add(DBUtils.GetDBParamString("@E_mail_address", tbEmail_address.Text));
            com.Parameters.Add(DBUtils.GetDBParamString("@dds_No", tb_dds_No.Text));

            com.Parameters.Add(DBUtils.GetDBParamBool("@USE_E_INVOICE", cb_use_einvoice.Checked));

            if (GV.gv.IsOwnCompany)
                com.Parameters.Add(DBUtils.GetDBParamString("@COMPANY_NAME", Functions.GetOneColFromCombo(cb_Company, "MainDBName", "MainDBName")));

            try
            {
                // If the update or the history step throws, the catch rolls the whole transaction
                // back.
                TTransactionStruct ts = DBUtils.BeginTransaction();
                com.Transaction = DBUtils.dbTransaction;
                com.ExecuteNonQuery();

                // The row is read again after the update and compared with dsHistoryOrig. History
                // rows are written only when IsHistRecNecessary reports a difference.
                dsHistroyChanged = History.GetOneDataRec("Partner", "R.ID", recID).dataSet.Copy();
                if (History.IsHistRecNecessary(dsHistoryOrig, dsHistroyChanged))
                {
                    bool b = History.InsertHistoryRecords("Partner", dsHistoryOrig, dsHistroyChanged, recID);
                }
                TBaseStruct base_s = DBUtils.Commit();
                return true;
            }
            catch (Exception e)
            {
                DBUtils.Rollback();
                // A duplicate-key message moves focus to the partner-type combo; every failure is
                // logged and returns false.
                if (Functions.IsDuplicate(e.Message))
                {
                    this.cb_Partner_type.Focus();
                }
                FileUtils.WriteInLogIMA("Partner. Partner is not updated. " + e.Message);
                return false;
            }
        }


        #region Event_Handlers

        /// <summary>
        /// The dialog stays open for correction whenever InsertData fails.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (this.InsertData())
                this.DialogResult = DialogResult.OK;
        }

        private void dlgPartners_Load(object sender, EventArgs e)
        {
            // Shows the company field only when it was filled in Setup and will be saved.
            cb_Company.Visible = GV.gv.IsOwnCompany;
            label_company.Visible = GV.gv.IsOwnCompany;
        }

        private void Control_Enter(object sender, EventArgs e)
        {
            // Wired to the e-mail box's Enter event; passes the control and the translated
            // "Cyrilic" text to Functions.pForm_EnterLangEn.
            Functions.pForm_EnterLangEn(sender as Control, gf.tr("Cyrilic"));
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container before the base dialog disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

    }
}
