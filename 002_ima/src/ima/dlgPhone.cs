/*
 * Edits one phone record in a modal dialog built on dlgBase. The caller sets the link IDs and
 * updateAddress, then calls Setup, which fills every lookup combo and, for an existing record,
 * copies the stored row into the controls. While that runs, syncFromPhone keeps the category
 * handler from overwriting prefix and mask. On OK, btnOK_Click checks the entered number parts
 * against existing data and may ask for confirmation, then builds an update or insert command from
 * the controls and runs it in one transaction with any link and preferred-flag updates. The add
 * buttons open child dialogs and reselect whatever they create.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using Utils;
using Repository;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Collections.Specialized;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Dialog for one phone record; the caller must call Setup before ShowDialog so combos are
    /// filled and recID is set.
    /// </summary>
    public class dlgPhone : dlgBase
    {
        private pComponents.pLabel lblPhone;
        private pComponents.pComboBox cbxPhoneType;
        private pComponents.pLabel lblPhoneType;
        private pComponents.pCheckBox chbPhone_IsPreferred;
        private pComponents.pLabel lblCategoryType;
        private pComponents.pTextBox txt_PhonePrefix;
        private pComponents.pLabel lblPhonePrefix;
        private pComponents.pTextBox txt_PhonePhone;
        private pComponents.pLabel lblPhonePhone;
        private pComponents.pTextBox nud_PhoneExtension;
        private pComponents.pLabel lblPhoneExtension;
        private pComponents.pMultiColumnCombo cb_cbxPhone_CategoryType;
        private pComponents.pMaskedTextBox m_PhonePhone;
        private pComponents.pLabel lblUserPhoneType;
        private pComponents.pComboBox cbxPhone_UserPhoneType;
        private pComponents.pToolButton btnAddUserPhoneType;
        private pComponents.pLabel lblContactCategory;
        private pComponents.pComboBox cbContactCategory;
        private pComponents.pToolButton btnAddContactCategory;
        private ucMasterDataCombo cb_ucMasterDataComboPhone_Currency;
        private pComponents.pLabel lblPartner;
        private pComponents.pComboBox cbxPhone_Partner;
        private pComponents.pToolButton btnAddPartner;
        private pComponents.pTextBox txt_Login;
        private pComponents.pLabel lblLogin;
        private pComponents.pTextBox txt_Pass;
        private pComponents.pLabel lblPass;
        private pComponents.pSpecialDateTimePicker dtp_Phone_ValidToLimitDate;
        private pComponents.pLabel lblValidTo;
        public pComponents.pCheckBox chbIsCompanyProperty;
        public pComponents.pCheckBox chbPhone_IsDefualtForServiceDoc;

        /// <summary>
        /// Key of the edited record; -1 means a new record, so OK inserts instead of updating.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Passed with recID to SetTitle on load.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Owner links; -1 means no link. btnOK_Click and updateAdditionalTables decide which extra
        /// statements to run from which of these differ from -1.
        /// </summary>
        public int EmployeeID = -1;
        public int BankAccID = -1;
        public int ContactID = -1;
        public int AddressID = -1;
        /// <summary>
        /// When false, the address placeholder text and the AddressID parameter are both left out
        /// of the command, so the two stay matched.
        /// </summary>
        public bool updateAddress = true;

        /// <summary>
        /// True while Setup fills and loads controls; the category change handler does nothing
        /// during that time, so loaded prefix and mask values are not replaced.
        /// </summary>
        bool syncFromPhone = false;

        private System.ComponentModel.IContainer components = null;

        public dlgPhone()
        {
            InitializeComponent();
        }

        private void dlgPhone_Load(object sender, EventArgs e)
        {
            // The service-document checkbox is shown only when a given module identifier is found
            // in GV.gv.ActiveModules.
            SetTitle(recID, copyID);
            chbPhone_IsDefualtForServiceDoc.Visible = System.Array.IndexOf(GV.gv.ActiveModules, StringTable.Get(1262708)) >= 0;
            cb_cbxPhone_CategoryType.Focus();
        }

        /// <summary>
        /// Returns 0 on success and -1 if loading the record reports a non-zero result or anything
        /// throws; the exception text is written to the IMA log.
        /// </summary>
        public int Setup(int id)
        {
            syncFromPhone = true;

            try
            {
                recID = id;

                // Every combo is filled before the row is loaded, because AfterRowLoaded selects
                // values that must already be in the lists.
                Functions.FillCombo(cbxPhone_Partner, StringTable.Get(43006), StringTable.Get(3138), StringTable.Get(43027), false, true);
                Functions.FillMultiColumnCombo(cb_cbxPhone_CategoryType, StringTable.Get(1262725), StringTable.Get(1262746), StringTable.Get(1262771));

                Functions.FillCombo(cbxPhone_UserPhoneType, StringTable.Get(1262925), StringTable.Get(1262938), StringTable.Get(1262955), false, true);
                Functions.FillCombo(cbContactCategory, StringTable.Get(1238245), StringTable.Get(1238276), StringTable.Get(1238311), false, true);
                SysEnums.Fill_PhoneType(cbxPhoneType, false, true);
                cb_ucMasterDataComboPhone_Currency.Setup(StringTable.Get(1263040), false, true);

                TDataSetStruct baseStruct;
                if (recID != -1)
                {
                    baseStruct = DBUtils.GetDataSet(StringTable.Get(1263073) + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (baseStruct.BasePackage.Result != 0)
                    {
                        return -1;
                    }
                    // Only the first row is read; the query is keyed by recID.
                    DataRow selRow = baseStruct.dataSet.Tables[0].Rows[0];
                    AfterRowLoaded(selRow);
                }
                syncFromPhone = false;
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(StringTable.Get(1263451) + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Copies one stored row into the controls. Nullable columns are checked for DBNull before
        /// use, and the phone type is trimmed before it is matched as a string.
        /// </summary>
        private void AfterRowLoaded(DataRow row)
        {
            m_PhonePhone.Text = row[StringTable.Get(1263484)].ToString();
            chbPhone_IsPreferred.Checked = (bool)row[StringTable.Get(1263509)];
            chbIsCompanyProperty.Checked = (bool)row[StringTable.Get(1263536)];
            if (row[StringTable.Get(1263583)] != DBNull.Value) Functions.SetComboValueString(cbxPhoneType, row[StringTable.Get(1263583)].ToString().Trim());
            Functions.SetComboValue(cb_cbxPhone_CategoryType, row[StringTable.Get(1263604)]);
            Functions.SetComboValue(cbxPhone_UserPhoneType, row[StringTable.Get(1263635)]);
            Functions.SetComboValue(cbContactCategory, row[StringTable.Get(1263678)]);
            txt_PhonePrefix.Text = row[StringTable.Get(1263719)].ToString();
            txt_PhonePhone.Text = row[StringTable.Get(1263744)].ToString();
            nud_PhoneExtension.Text = row[StringTable.Get(1263765)].ToString();
            // The mask is applied after the masked text has been set, so it replaces only the
            // input format and not the loaded value.
            if (row[StringTable.Get(1263788)] != DBNull.Value) m_PhonePhone.Mask = row[StringTable.Get(1263788)].ToString();
            // Fallback prefix: the same column the category handler uses as a default is applied
            // only when the stored prefix is blank. For example, an empty prefix plus a non-null
            // default gives the default.
            if (row[StringTable.Get(1263829)] != DBNull.Value && txt_PhonePrefix.Text.Trim() == "") txt_PhonePrefix.Text = row[StringTable.Get(1263829)].ToString();
            txt_Login.Text = row[StringTable.Get(1263864)].ToString();
            txt_Pass.Text = row[StringTable.Get(1263883)].ToString();
            Functions.SetComboValue(cbxPhone_Partner, row[StringTable.Get(1263902)]);
            // The picker holds an int; it keeps its designer value of -1 when the column is null.
            if (row[StringTable.Get(1263931)] != DBNull.Value) dtp_Phone_ValidToLimitDate.Value = Convert.ToInt32(row[StringTable.Get(1263931)]);
            Functions.SetComboValue(cb_ucMasterDataComboPhone_Currency.cbx, row[StringTable.Get(1263974)]);
            chbPhone_IsDefualtForServiceDoc.Checked = gf.GetBoolVal(row[StringTable.Get(1264001)]);
        }

        /// <summary>
        /// Saves the dialog. The duplicate check runs first, then the command is built, then it is
        /// executed in a transaction.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string queryTestDuplicity = StringTable.Get(1264058) + recID;
            string query = StringTable.Get(1264089);

            // Prefix, phone, masked phone and extension are lowercased and trimmed, and single
            // quotes are doubled, before they are formatted into the lookup text together with the
            // recID-based clause.
            object[] p = { txt_PhonePrefix.Text.ToLower().Trim().Replace("'", "''"), txt_PhonePhone.Text.ToLower().Trim().Replace("'", "''"), m_PhonePhone.Text.ToLower().Trim().Replace("'", "''"), nud_PhoneExtension.Text.ToLower().Trim().Replace("'", "''"), queryTestDuplicity };
            TDataSetStruct ds = DBUtils.GetDataSet(string.Format(query, p));
            // If the lookup returns any row, the user must answer Yes; any other answer leaves the
            // dialog open with nothing saved.
            if (ds.dataSet.Tables[0].Rows.Count > 0)
            {
                if (gf.pMessage(StringTable.Get(1264779), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            }
            DbCommand comm = null;

            if (recID != -1)
            {
                comm = DBUtils.CommandUpdate();
                string f_addressID = "";
                // For an update, the extra address clause is put into the command text only when
                // updateAddress is set. The AddressID parameter below is added under the same
                // condition.
                if (updateAddress == true) f_addressID = StringTable.Get(1264947);
                comm.CommandText = string.Format(StringTable.Get(1265014), f_addressID, recID);
            }
            else
            {
                comm = DBUtils.CommandInsert();
                comm.CommandText = StringTable.Get(1267672);
                // The employee link parameter is added only for inserts.
                comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1229220), EmployeeID));
            }
            comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1271428), BankAccID));
            if (updateAddress == true)
            {
                comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1271461), AddressID));
            }
            // Index 0 counts as no selection and is stored as DBNull.
            if (cbxPhoneType.SelectedIndex > 0)
            {
                comm.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1271494), cbxPhoneType.SelectedValue.ToString()));
            }
            else
            {
                comm.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1271494), DBNull.Value));
            }
            comm.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1229387), m_PhonePhone.Text));
            comm.Parameters.Add(DBUtils.GetDBParamBool(StringTable.Get(1271517), chbPhone_IsPreferred.Checked));
            comm.Parameters.Add(DBUtils.GetDBParamBool(StringTable.Get(1271546), chbPhone_IsDefualtForServiceDoc.Checked));
            comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1271605), Functions.ComboSelValue(cb_cbxPhone_CategoryType)));
            comm.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1271638), txt_PhonePrefix.Text));
            comm.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1271665), txt_PhonePhone.Text));
            comm.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1271688), nud_PhoneExtension.Text));
            comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1271713), Functions.ComboSelValue(cbxPhone_UserPhoneType)));
            comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1271758), Functions.ComboSelValue(cbContactCategory)));
            comm.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1271801), txt_Login.Text));
            comm.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(1271822), txt_Pass.Text));
            comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1271843), Functions.ComboSelValue(cbxPhone_Partner)));
            comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1271874), Functions.ComboSelValue(cb_ucMasterDataComboPhone_Currency.cbx)));
            comm.Parameters.Add(DBUtils.GetDBParamDate(StringTable.Get(1271903), dtp_Phone_ValidToLimitDate.Value));
            comm.Parameters.Add(DBUtils.GetDBParamBool(StringTable.Get(1271948), chbIsCompanyProperty.Checked));
            // Kept so that a failed insert can put recID back to -1; a retry then inserts again
            // instead of updating a row that was rolled back.
            int origRecID = recID;
            try
            {
                DBUtils.BeginTransaction();
                comm.Transaction = DBUtils.dbTransaction;
                comm.ExecuteNonQuery();
                if (recID == -1)
                {
                    // The new key must be read before the link statements and
                    // updateAdditionalTables, because all of them use recID.
                    recID = DBUtils.ReturnPK(StringTable.Get(1271997), StringTable.Get(1272020));
                    if (EmployeeID != -1) //i pokud je insert k uzivateli propsat i novy phoneId do zamestnance
                    {
                        TBaseStruct secStruct = DBUtils.RunOneSQL(string.Format(StringTable.Get(1272037), EmployeeID, GV.gv.UserData.ID, recID), true, true);
                    }
                    if (AddressID != -1) //i pokud je insert k uzivateli propsat i novy AdrId do phone
                    {
                        TBaseStruct secStruct = DBUtils.RunOneSQL(string.Format(StringTable.Get(1272305), AddressID, GV.gv.UserData.ID, recID), true, true);
                    }
                }
                // Runs on the same open transaction, so a failure here also rolls back the main
                // insert or update.
                if (chbPhone_IsPreferred.Checked == true) updateAdditionalTables();

                TBaseStruct aStruct = DBUtils.Commit();

            }
            catch (Exception exp)
            {
                // On any failure the transaction is rolled back, the error is logged, recID is
                // restored and the dialog stays open.
                TBaseStruct str1 = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(StringTable.Get(1272579) + exp.Message);
                recID = origRecID;
                gf.pMessage(StringTable.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Set only after commit, so the caller sees OK only for a saved record.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// is_defaults - nastaveni pro nadrazene tabulky na zaklade checkboxu vCustomForm
        /// kvuli defaultu pokud budes mit v partnerovi vice mailu ci telefonu a misto toho abys musel otvirat kazdy telefon a volat default 
        /// tak to udelas checkboxem a on to sam provede nad nadrazenou tabulkou a jejich is_defaults
        /// </summary>
        private void updateAdditionalTables()
        {
            // Bound to the open transaction, so it must be called between BeginTransaction and
            // Commit.
            DbCommand comm = DBUtils.CommandUpdate();
            comm.Transaction = DBUtils.dbTransaction;
            if (EmployeeID != -1)
            {
                comm.CommandText = StringTable.Get(1272624) + EmployeeID + StringTable.Get(1264058) + recID;
            }
            if (BankAccID != -1)
            {
                // Each later branch overwrites the command text. If several IDs are set, AddressID
                // wins, then BankAccID, then EmployeeID, and only one statement runs.
                comm.CommandText = StringTable.Get(1272749) + BankAccID + StringTable.Get(1264058) + recID;
            }
            if (AddressID != -1)
            {
                comm.CommandText = StringTable.Get(1272872) + AddressID + StringTable.Get(1264058) + recID;
            }
            // The statement runs only if some command text is set.
            if (!string.IsNullOrEmpty(comm.CommandText))
            {
                int res = comm.ExecuteNonQuery();
            }
        }

        private void txtPhone_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the category combo's SelectedValueChanged. It loads that category's default
        /// prefix and input mask and overwrites both fields.
        /// </summary>
        private void ucMultiColumnComboPhone_Partner_SelectedValueChanged(object sender, EventArgs e)
        {
            if (syncFromPhone == false)
            {
                try
                {
                    // Uses the first row of the lookup. An empty result or a missing value throws,
                    // is caught below, and leaves prefix and mask unchanged.
                    TDataSetStruct ds = DBUtils.GetDataSet(StringTable.Get(1272995) + Functions.ComboSelValue(cb_cbxPhone_CategoryType).ToString());

                    txt_PhonePrefix.Text = ds.dataSet.Tables[0].Rows[0][StringTable.Get(1263829)].ToString();
                    m_PhonePhone.Mask = ds.dataSet.Tables[0].Rows[0][StringTable.Get(1263788)].ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Opens an empty user-phone-type dialog. After OK, the combo is refilled, because the new
        /// entry is not in the old list, and the new recID is selected.
        /// </summary>
        private void ucMasterDataComboPhone_DistributionCat_btnAddNew_Click(object sender, EventArgs e)
        {
            dlgUserPhoneType dlg = new dlgUserPhoneType();

            try
            {
                if (dlg.Setup(-1) == 0)
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        Functions.FillCombo(cbxPhone_UserPhoneType, StringTable.Get(1262925), StringTable.Get(1262938), StringTable.Get(1262955), false, true);
                        Functions.SetComboValue(cbxPhone_UserPhoneType, dlg.recID);
                    }
                }
                else
                {
                    // Reached when the child Setup does not return 0; the child dialog is not
                    // shown.
                    Functions.ShowInsertError();
                }
            }
            catch (Exception exc)
            {
                gf.pMessage(StringTable.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(StringTable.Get(1273151) + exc.Message);
            }
            finally
            {
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Same flow as the user-phone-type button, for contact categories.
        /// </summary>
        private void cb_ucMasterDataComboPhone_ContactCategory_btnAddNew_Click(object sender, EventArgs e)
        {
            dlgContactCategory dlg = new dlgContactCategory();

            try
            {
                if (dlg.Setup(-1) == 0)
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {

                        Functions.FillCombo(cbContactCategory, StringTable.Get(1238245), StringTable.Get(1238276), StringTable.Get(1238311), false, true);
                        Functions.SetComboValue(cbContactCategory, dlg.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception exc)
            {
                gf.pMessage(StringTable.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(StringTable.Get(1273212) + exc.Message);
            }
            finally
            {
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Same flow for partners. SyncGrid is turned off while the child dialog is open and always
        /// turned back on in finally.
        /// </summary>
        private void ucMasterDataComboPhone_ContactPartnerID_btnAddNew_Click(object sender, EventArgs e)
        {
            dlgPartner dlg = new dlgPartner();

            try
            {
                SyncGrid = false;

                Int32 res = dlg.Setup(-1);
                if (res == 0)
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        Functions.FillCombo(cbxPhone_Partner, StringTable.Get(43006), StringTable.Get(3138), StringTable.Get(43027));
                        Functions.SetComboValue(cbxPhone_Partner, dlg.recID);
                    }
                }
                else
                {
                    // Only -1 shows the insert error; other non-zero results do nothing.
                    if (res == -1) Functions.ShowInsertError();
                }
            }
            catch (Exception exc)
            {
                DialogResult dr = gf.pMessage(StringTable.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(StringTable.Get(1273297) + exc.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Disposes the designer container, if it was created, before the base form is disposed.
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
        /// Creates and places the controls and wires their events. Prefix, phone, extension, login
        /// and password TextChanged go to txtPhone_TextChanged. The category combo's
        /// SelectedValueChanged goes to the prefix and mask handler. The OK button goes to
        /// btnOK_Click, the three add buttons go to their child dialogs, and Load goes to
        /// dlgPhone_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPhone));
            this.lblPhone = new pComponents.pLabel();
            this.cbxPhoneType = new pComponents.pComboBox();
            this.lblPhoneType = new pComponents.pLabel();
            this.chbPhone_IsPreferred = new pComponents.pCheckBox();
            this.lblCategoryType = new pComponents.pLabel();
            this.txt_PhonePrefix = new pComponents.pTextBox();
            this.lblPhonePrefix = new pComponents.pLabel();
            this.txt_PhonePhone = new pComponents.pTextBox();
            this.lblPhonePhone = new pComponents.pLabel();
            this.nud_PhoneExtension = new pComponents.pTextBox();
            this.lblPhoneExtension = new pComponents.pLabel();
            this.cb_cbxPhone_CategoryType = new pComponents.pMultiColumnCombo();
            this.m_PhonePhone = new pComponents.pMaskedTextBox();
            this.lblUserPhoneType = new pComponents.pLabel();
            this.cbxPhone_UserPhoneType = new pComponents.pComboBox();
            this.btnAddUserPhoneType = new pComponents.pToolButton();
            this.lblContactCategory = new pComponents.pLabel();
            this.cbContactCategory = new pComponents.pComboBox();
            this.btnAddContactCategory = new pComponents.pToolButton();
            this.cb_ucMasterDataComboPhone_Currency = new ucMasterDataCombo();
            this.lblPartner = new pComponents.pLabel();
            this.cbxPhone_Partner = new pComponents.pComboBox();
            this.btnAddPartner = new pComponents.pToolButton();
            this.txt_Login = new pComponents.pTextBox();
            this.lblLogin = new pComponents.pLabel();
            this.txt_Pass = new pComponents.pTextBox();
            this.lblPass = new pComponents.pLabel();
            this.dtp_Phone_ValidToLimitDate = new pComponents.pSpecialDateTimePicker();
            this.lblValidTo = new pComponents.pLabel();
            this.chbIsCompanyProperty = new pComponents.pCheckBox();
            this.chbPhone_IsDefualtForServiceDoc = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 487);
            this.pPanel1.Size = new System.Drawing.Size(461, 36);
            this.pPanel1.TabIndex = 16;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(261, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.Get(425))));
            this.imlGridMenu.Images.SetKeyName(0, StringTable.Get(472));
            this.imlGridMenu.Images.SetKeyName(1, StringTable.Get(505));
            this.imlGridMenu.Images.SetKeyName(2, StringTable.Get(536));
            this.imlGridMenu.Images.SetKeyName(3, StringTable.Get(573));
            this.imlGridMenu.Images.SetKeyName(4, StringTable.Get(604));
            // 
            // lblPhone
            // 
            this.lblPhone.Int1 = 0;
            this.lblPhone.Location = new System.Drawing.Point(190, 64);
            this.lblPhone.Name = StringTable.Get(1789);
            this.lblPhone.pText1 = "";
            this.lblPhone.pText2 = "";
            this.lblPhone.pText3 = "";
            this.lblPhone.Size = new System.Drawing.Size(236, 17);
            this.lblPhone.TabIndex = 3;
            this.lblPhone.Text = StringTable.Get(1263484);
            this.lblPhone.UseCompatibleTextRendering = true;
            // 
            // cbxPhoneType
            // 
            this.cbxPhoneType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPhoneType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPhoneType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPhoneType.FormattingEnabled = true;
            this.cbxPhoneType.Location = new System.Drawing.Point(12, 252);
            this.cbxPhoneType.Name = StringTable.Get(1273358);
            this.cbxPhoneType.SearchValueResetInterval = 2000D;
            this.cbxPhoneType.Size = new System.Drawing.Size(292, 22);
            this.cbxPhoneType.TabIndex = 11;
            this.cbxPhoneType.TranslateIt = false;
            // 
            // lblPhoneType
            // 
            this.lblPhoneType.Int1 = 0;
            this.lblPhoneType.Location = new System.Drawing.Point(12, 232);
            this.lblPhoneType.Name = StringTable.Get(13403);
            this.lblPhoneType.pText1 = "";
            this.lblPhoneType.pText2 = "";
            this.lblPhoneType.pText3 = "";
            this.lblPhoneType.Size = new System.Drawing.Size(292, 17);
            this.lblPhoneType.TabIndex = 3;
            this.lblPhoneType.Text = StringTable.Get(1263583);
            this.lblPhoneType.UseCompatibleTextRendering = true;
            // 
            // chbPhone_IsPreferred
            // 
            this.chbPhone_IsPreferred.Location = new System.Drawing.Point(12, 167);
            this.chbPhone_IsPreferred.Name = StringTable.Get(170540);
            this.chbPhone_IsPreferred.Size = new System.Drawing.Size(116, 24);
            this.chbPhone_IsPreferred.TabIndex = 8;
            this.chbPhone_IsPreferred.Text = StringTable.Get(170561);
            this.chbPhone_IsPreferred.UseVisualStyleBackColor = true;
            // 
            // lblCategoryType
            // 
            this.lblCategoryType.Int1 = 0;
            this.lblCategoryType.Location = new System.Drawing.Point(12, 6);
            this.lblCategoryType.Name = StringTable.Get(12707);
            this.lblCategoryType.pText1 = "";
            this.lblCategoryType.pText2 = "";
            this.lblCategoryType.pText3 = "";
            this.lblCategoryType.Size = new System.Drawing.Size(292, 17);
            this.lblCategoryType.TabIndex = 3;
            this.lblCategoryType.Text = StringTable.Get(729752);
            this.lblCategoryType.UseCompatibleTextRendering = true;
            // 
            // txt_PhonePrefix
            // 
            this.txt_PhonePrefix.BackColor = System.Drawing.Color.White;
            this.txt_PhonePrefix.DefaultValue = double.NaN;
            this.txt_PhonePrefix.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txt_PhonePrefix.Location = new System.Drawing.Point(12, 84);
            this.txt_PhonePrefix.MaxLength = 10;
            this.txt_PhonePrefix.Name = StringTable.Get(1273383);
            this.txt_PhonePrefix.pColor = System.Drawing.Color.White;
            this.txt_PhonePrefix.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txt_PhonePrefix.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_PhonePrefix.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txt_PhonePrefix.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_PhonePrefix.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txt_PhonePrefix.pText1 = "";
            this.txt_PhonePrefix.pText2 = "";
            this.txt_PhonePrefix.pText3 = "";
            this.txt_PhonePrefix.pType = TEditType.etText;
            this.txt_PhonePrefix.Size = new System.Drawing.Size(50, 22);
            this.txt_PhonePrefix.TabIndex = 1;
            this.txt_PhonePrefix.Value = "";
            this.txt_PhonePrefix.TextChanged += new System.EventHandler(this.txtPhone_TextChanged);
            // 
            // lblPhonePrefix
            // 
            this.lblPhonePrefix.Int1 = 0;
            this.lblPhonePrefix.Location = new System.Drawing.Point(12, 64);
            this.lblPhonePrefix.Name = StringTable.Get(13655);
            this.lblPhonePrefix.pText1 = "";
            this.lblPhonePrefix.pText2 = "";
            this.lblPhonePrefix.pText3 = "";
            this.lblPhonePrefix.Size = new System.Drawing.Size(50, 17);
            this.lblPhonePrefix.TabIndex = 3;
            this.lblPhonePrefix.Text = StringTable.Get(1263719);
            this.lblPhonePrefix.UseCompatibleTextRendering = true;
            // 
            // txt_PhonePhone
            // 
            this.txt_PhonePhone.BackColor = System.Drawing.Color.White;
            this.txt_PhonePhone.DefaultValue = double.NaN;
            this.txt_PhonePhone.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txt_PhonePhone.Location = new System.Drawing.Point(68, 84);
            this.txt_PhonePhone.MaxLength = 10;
            this.txt_PhonePhone.Name = StringTable.Get(1273400);
            this.txt_PhonePhone.pColor = System.Drawing.Color.White;
            this.txt_PhonePhone.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txt_PhonePhone.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_PhonePhone.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txt_PhonePhone.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_PhonePhone.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txt_PhonePhone.pText1 = "";
            this.txt_PhonePhone.pText2 = "";
            this.txt_PhonePhone.pText3 = "";
            this.txt_PhonePhone.pType = TEditType.etText;
            this.txt_PhonePhone.Size = new System.Drawing.Size(116, 22);
            this.txt_PhonePhone.TabIndex = 2;
            this.txt_PhonePhone.Value = "";
            this.txt_PhonePhone.TextChanged += new System.EventHandler(this.txtPhone_TextChanged);
            // 
            // lblPhonePhone
            // 
            this.lblPhonePhone.Int1 = 0;
            this.lblPhonePhone.Location = new System.Drawing.Point(68, 64);
            this.lblPhonePhone.Name = StringTable.Get(12865);
            this.lblPhonePhone.pText1 = "";
            this.lblPhonePhone.pText2 = "";
            this.lblPhonePhone.pText3 = "";
            this.lblPhonePhone.Size = new System.Drawing.Size(116, 17);
            this.lblPhonePhone.TabIndex = 3;
            this.lblPhonePhone.Text = StringTable.Get(1263744);
            this.lblPhonePhone.UseCompatibleTextRendering = true;
            // 
            // nud_PhoneExtension
            // 
            this.nud_PhoneExtension.BackColor = System.Drawing.Color.White;
            this.nud_PhoneExtension.DefaultValue = double.NaN;
            this.nud_PhoneExtension.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.nud_PhoneExtension.Location = new System.Drawing.Point(338, 84);
            this.nud_PhoneExtension.MaxLength = 10;
            this.nud_PhoneExtension.Name = StringTable.Get(1273413);
            this.nud_PhoneExtension.pColor = System.Drawing.Color.White;
            this.nud_PhoneExtension.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.nud_PhoneExtension.pNegativeColor = System.Drawing.Color.MistyRose;
            this.nud_PhoneExtension.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.nud_PhoneExtension.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.nud_PhoneExtension.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.nud_PhoneExtension.pText1 = "";
            this.nud_PhoneExtension.pText2 = "";
            this.nud_PhoneExtension.pText3 = "";
            this.nud_PhoneExtension.pType = TEditType.etText;
            this.nud_PhoneExtension.Size = new System.Drawing.Size(116, 22);
            this.nud_PhoneExtension.TabIndex = 4;
            this.nud_PhoneExtension.Value = "";
            this.nud_PhoneExtension.TextChanged += new System.EventHandler(this.txtPhone_TextChanged);
            // 
            // lblPhoneExtension
            // 
            this.lblPhoneExtension.Int1 = 0;
            this.lblPhoneExtension.Location = new System.Drawing.Point(338, 64);
            this.lblPhoneExtension.Name = StringTable.Get(13168);
            this.lblPhoneExtension.pText1 = "";
            this.lblPhoneExtension.pText2 = "";
            this.lblPhoneExtension.pText3 = "";
            this.lblPhoneExtension.Size = new System.Drawing.Size(116, 17);
            this.lblPhoneExtension.TabIndex = 3;
            this.lblPhoneExtension.Text = StringTable.Get(1263765);
            this.lblPhoneExtension.UseCompatibleTextRendering = true;
            // 
            // cb_cbxPhone_CategoryType
            // 
            this.cb_cbxPhone_CategoryType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cb_cbxPhone_CategoryType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_cbxPhone_CategoryType.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(1273428))));
            this.cb_cbxPhone_CategoryType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_cbxPhone_CategoryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cbxPhone_CategoryType.FormattingEnabled = true;
            this.cb_cbxPhone_CategoryType.Location = new System.Drawing.Point(12, 26);
            this.cb_cbxPhone_CategoryType.Name = StringTable.Get(1273473);
            this.cb_cbxPhone_CategoryType.Size = new System.Drawing.Size(292, 23);
            this.cb_cbxPhone_CategoryType.TabIndex = 0;
            this.cb_cbxPhone_CategoryType.SelectedValueChanged += new System.EventHandler(this.ucMultiColumnComboPhone_Partner_SelectedValueChanged);
            // 
            // m_PhonePhone
            // 
            this.m_PhonePhone.Location = new System.Drawing.Point(190, 84);
            this.m_PhonePhone.Name = StringTable.Get(778326);
            this.m_PhonePhone.Size = new System.Drawing.Size(142, 22);
            this.m_PhonePhone.TabIndex = 3;
            // 
            // lblUserPhoneType
            // 
            this.lblUserPhoneType.Int1 = 0;
            this.lblUserPhoneType.Location = new System.Drawing.Point(12, 281);
            this.lblUserPhoneType.Name = StringTable.Get(13470);
            this.lblUserPhoneType.pText1 = "";
            this.lblUserPhoneType.pText2 = "";
            this.lblUserPhoneType.pText3 = "";
            this.lblUserPhoneType.Size = new System.Drawing.Size(292, 17);
            this.lblUserPhoneType.TabIndex = 3;
            this.lblUserPhoneType.Text = StringTable.Get(1273494);
            this.lblUserPhoneType.UseCompatibleTextRendering = true;
            // 
            // cbxPhone_UserPhoneType
            // 
            this.cbxPhone_UserPhoneType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPhone_UserPhoneType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPhone_UserPhoneType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPhone_UserPhoneType.FormattingEnabled = true;
            this.cbxPhone_UserPhoneType.Location = new System.Drawing.Point(12, 301);
            this.cbxPhone_UserPhoneType.Name = StringTable.Get(1273521);
            this.cbxPhone_UserPhoneType.SearchValueResetInterval = 2000D;
            this.cbxPhone_UserPhoneType.Size = new System.Drawing.Size(292, 22);
            this.cbxPhone_UserPhoneType.TabIndex = 12;
            this.cbxPhone_UserPhoneType.TranslateIt = false;
            // 
            // btnAddUserPhoneType
            // 
            this.btnAddUserPhoneType.BackColor = System.Drawing.Color.Transparent;
            this.btnAddUserPhoneType.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnAddUserPhoneType.Checked = false;
            this.btnAddUserPhoneType.Down = false;
            this.btnAddUserPhoneType.FlatAppearance.BorderSize = 0;
            this.btnAddUserPhoneType.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnAddUserPhoneType.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnAddUserPhoneType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddUserPhoneType.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnAddUserPhoneType.FormNameToStart = "";
            this.btnAddUserPhoneType.Image = Properties.Resources.document_add;
            this.btnAddUserPhoneType.Location = new System.Drawing.Point(310, 301);
            this.btnAddUserPhoneType.Name = StringTable.Get(1273554);
            this.btnAddUserPhoneType.RightName = "";
            this.btnAddUserPhoneType.Size = new System.Drawing.Size(22, 22);
            this.btnAddUserPhoneType.TabIndex = 8;
            this.btnAddUserPhoneType.TabStop = false;
            this.btnAddUserPhoneType.UseVisualStyleBackColor = false;
            this.btnAddUserPhoneType.Click += new System.EventHandler(this.ucMasterDataComboPhone_DistributionCat_btnAddNew_Click);
            // 
            // lblContactCategory
            // 
            this.lblContactCategory.Int1 = 0;
            this.lblContactCategory.Location = new System.Drawing.Point(12, 329);
            this.lblContactCategory.Name = StringTable.Get(12479);
            this.lblContactCategory.pText1 = "";
            this.lblContactCategory.pText2 = "";
            this.lblContactCategory.pText3 = "";
            this.lblContactCategory.Size = new System.Drawing.Size(292, 17);
            this.lblContactCategory.TabIndex = 3;
            this.lblContactCategory.Text = StringTable.Get(1241707);
            this.lblContactCategory.UseCompatibleTextRendering = true;
            // 
            // cbContactCategory
            // 
            this.cbContactCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbContactCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbContactCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContactCategory.FormattingEnabled = true;
            this.cbContactCategory.Location = new System.Drawing.Point(12, 349);
            this.cbContactCategory.Name = StringTable.Get(1241670);
            this.cbContactCategory.SearchValueResetInterval = 2000D;
            this.cbContactCategory.Size = new System.Drawing.Size(292, 22);
            this.cbContactCategory.TabIndex = 13;
            this.cbContactCategory.TranslateIt = false;
            // 
            // btnAddContactCategory
            // 
            this.btnAddContactCategory.BackColor = System.Drawing.Color.Transparent;
            this.btnAddContactCategory.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnAddContactCategory.Checked = false;
            this.btnAddContactCategory.Down = false;
            this.btnAddContactCategory.FlatAppearance.BorderSize = 0;
            this.btnAddContactCategory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnAddContactCategory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnAddContactCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddContactCategory.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnAddContactCategory.FormNameToStart = "";
            this.btnAddContactCategory.Image = Properties.Resources.document_add;
            this.btnAddContactCategory.Location = new System.Drawing.Point(310, 349);
            this.btnAddContactCategory.Name = StringTable.Get(1241627);
            this.btnAddContactCategory.RightName = "";
            this.btnAddContactCategory.Size = new System.Drawing.Size(22, 22);
            this.btnAddContactCategory.TabIndex = 8;
            this.btnAddContactCategory.TabStop = false;
            this.btnAddContactCategory.UseVisualStyleBackColor = false;
            this.btnAddContactCategory.Click += new System.EventHandler(this.cb_ucMasterDataComboPhone_ContactCategory_btnAddNew_Click);
            // 
            // cb_ucMasterDataComboPhone_Currency
            // 
            this.cb_ucMasterDataComboPhone_Currency.Location = new System.Drawing.Point(12, 428);
            this.cb_ucMasterDataComboPhone_Currency.Name = StringTable.Get(1273573);
            this.cb_ucMasterDataComboPhone_Currency.Size = new System.Drawing.Size(319, 48);
            this.cb_ucMasterDataComboPhone_Currency.TabIndex = 15;
            // 
            // lblPartner
            // 
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(12, 376);
            this.lblPartner.Name = StringTable.Get(13369);
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(292, 17);
            this.lblPartner.TabIndex = 3;
            this.lblPartner.Text = StringTable.Get(1263902);
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // cbxPhone_Partner
            // 
            this.cbxPhone_Partner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPhone_Partner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPhone_Partner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPhone_Partner.FormattingEnabled = true;
            this.cbxPhone_Partner.Location = new System.Drawing.Point(12, 396);
            this.cbxPhone_Partner.Name = StringTable.Get(45922);
            this.cbxPhone_Partner.SearchValueResetInterval = 2000D;
            this.cbxPhone_Partner.Size = new System.Drawing.Size(292, 22);
            this.cbxPhone_Partner.TabIndex = 14;
            this.cbxPhone_Partner.TranslateIt = false;
            // 
            // btnAddPartner
            // 
            this.btnAddPartner.BackColor = System.Drawing.Color.Transparent;
            this.btnAddPartner.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnAddPartner.Checked = false;
            this.btnAddPartner.Down = false;
            this.btnAddPartner.FlatAppearance.BorderSize = 0;
            this.btnAddPartner.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnAddPartner.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnAddPartner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddPartner.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnAddPartner.FormNameToStart = "";
            this.btnAddPartner.Image = Properties.Resources.document_add;
            this.btnAddPartner.Location = new System.Drawing.Point(310, 396);
            this.btnAddPartner.Name = StringTable.Get(45895);
            this.btnAddPartner.RightName = "";
            this.btnAddPartner.Size = new System.Drawing.Size(22, 22);
            this.btnAddPartner.TabIndex = 8;
            this.btnAddPartner.TabStop = false;
            this.btnAddPartner.UseVisualStyleBackColor = false;
            this.btnAddPartner.Click += new System.EventHandler(this.ucMasterDataComboPhone_ContactPartnerID_btnAddNew_Click);
            // 
            // txt_Login
            // 
            this.txt_Login.BackColor = System.Drawing.Color.White;
            this.txt_Login.DefaultValue = double.NaN;
            this.txt_Login.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txt_Login.Location = new System.Drawing.Point(12, 139);
            this.txt_Login.MaxLength = 255;
            this.txt_Login.Name = StringTable.Get(1273594);
            this.txt_Login.pColor = System.Drawing.Color.White;
            this.txt_Login.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txt_Login.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_Login.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txt_Login.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_Login.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txt_Login.pText1 = "";
            this.txt_Login.pText2 = "";
            this.txt_Login.pText3 = "";
            this.txt_Login.pType = TEditType.etText;
            this.txt_Login.Size = new System.Drawing.Size(50, 22);
            this.txt_Login.TabIndex = 5;
            this.txt_Login.Value = "";
            this.txt_Login.TextChanged += new System.EventHandler(this.txtPhone_TextChanged);
            // 
            // lblLogin
            // 
            this.lblLogin.Int1 = 0;
            this.lblLogin.Location = new System.Drawing.Point(12, 119);
            this.lblLogin.Name = StringTable.Get(21877);
            this.lblLogin.pText1 = "";
            this.lblLogin.pText2 = "";
            this.lblLogin.pText3 = "";
            this.lblLogin.Size = new System.Drawing.Size(50, 17);
            this.lblLogin.TabIndex = 3;
            this.lblLogin.Text = StringTable.Get(1263864);
            this.lblLogin.UseCompatibleTextRendering = true;
            // 
            // txt_Pass
            // 
            this.txt_Pass.BackColor = System.Drawing.Color.White;
            this.txt_Pass.DefaultValue = double.NaN;
            this.txt_Pass.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txt_Pass.Location = new System.Drawing.Point(68, 139);
            this.txt_Pass.MaxLength = 255;
            this.txt_Pass.Name = StringTable.Get(1273605);
            this.txt_Pass.pColor = System.Drawing.Color.White;
            this.txt_Pass.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txt_Pass.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_Pass.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txt_Pass.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_Pass.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txt_Pass.pText1 = "";
            this.txt_Pass.pText2 = "";
            this.txt_Pass.pText3 = "";
            this.txt_Pass.pType = TEditType.etText;
            this.txt_Pass.Size = new System.Drawing.Size(116, 22);
            this.txt_Pass.TabIndex = 6;
            this.txt_Pass.Value = "";
            this.txt_Pass.TextChanged += new System.EventHandler(this.txtPhone_TextChanged);
            // 
            // lblPass
            // 
            this.lblPass.Int1 = 0;
            this.lblPass.Location = new System.Drawing.Point(68, 119);
            this.lblPass.Name = StringTable.Get(21769);
            this.lblPass.pText1 = "";
            this.lblPass.pText2 = "";
            this.lblPass.pText3 = "";
            this.lblPass.Size = new System.Drawing.Size(116, 17);
            this.lblPass.TabIndex = 3;
            this.lblPass.Text = StringTable.Get(1263883);
            this.lblPass.UseCompatibleTextRendering = true;
            // 
            // dtp_Phone_ValidToLimitDate
            // 
            this.dtp_Phone_ValidToLimitDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtp_Phone_ValidToLimitDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtp_Phone_ValidToLimitDate.Location = new System.Drawing.Point(190, 139);
            this.dtp_Phone_ValidToLimitDate.Name = StringTable.Get(1273616);
            this.dtp_Phone_ValidToLimitDate.Size = new System.Drawing.Size(116, 22);
            this.dtp_Phone_ValidToLimitDate.TabIndex = 7;
            this.dtp_Phone_ValidToLimitDate.UseShortTimeFormat = false;
            this.dtp_Phone_ValidToLimitDate.Value = -1;
            // 
            // lblValidTo
            // 
            this.lblValidTo.Int1 = 0;
            this.lblValidTo.Location = new System.Drawing.Point(190, 119);
            this.lblValidTo.Name = StringTable.Get(21803);
            this.lblValidTo.pText1 = "";
            this.lblValidTo.pText2 = "";
            this.lblValidTo.pText3 = "";
            this.lblValidTo.Size = new System.Drawing.Size(142, 17);
            this.lblValidTo.TabIndex = 3;
            this.lblValidTo.Text = StringTable.Get(1263931);
            this.lblValidTo.UseCompatibleTextRendering = true;
            // 
            // chbIsCompanyProperty
            // 
            this.chbIsCompanyProperty.Location = new System.Drawing.Point(169, 167);
            this.chbIsCompanyProperty.Name = StringTable.Get(1273637);
            this.chbIsCompanyProperty.Size = new System.Drawing.Size(245, 24);
            this.chbIsCompanyProperty.TabIndex = 9;
            this.chbIsCompanyProperty.Text = StringTable.Get(1263536);
            this.chbIsCompanyProperty.UseVisualStyleBackColor = true;
            // 
            // chbPhone_IsDefualtForServiceDoc
            // 
            this.chbPhone_IsDefualtForServiceDoc.Location = new System.Drawing.Point(12, 197);
            this.chbPhone_IsDefualtForServiceDoc.Name = StringTable.Get(1273678);
            this.chbPhone_IsDefualtForServiceDoc.Size = new System.Drawing.Size(245, 24);
            this.chbPhone_IsDefualtForServiceDoc.TabIndex = 10;
            this.chbPhone_IsDefualtForServiceDoc.Text = StringTable.Get(1264001);
            this.chbPhone_IsDefualtForServiceDoc.UseVisualStyleBackColor = true;
            // 
            // dlgPhone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 523);
            this.ControlBox = true;
            this.Controls.Add(this.chbPhone_IsDefualtForServiceDoc);
            this.Controls.Add(this.dtp_Phone_ValidToLimitDate);
            this.Controls.Add(this.cb_ucMasterDataComboPhone_Currency);
            this.Controls.Add(this.btnAddPartner);
            this.Controls.Add(this.btnAddContactCategory);
            this.Controls.Add(this.btnAddUserPhoneType);
            this.Controls.Add(this.m_PhonePhone);
            this.Controls.Add(this.cb_cbxPhone_CategoryType);
            this.Controls.Add(this.chbIsCompanyProperty);
            this.Controls.Add(this.chbPhone_IsPreferred);
            this.Controls.Add(this.cbxPhone_Partner);
            this.Controls.Add(this.cbContactCategory);
            this.Controls.Add(this.cbxPhone_UserPhoneType);
            this.Controls.Add(this.cbxPhoneType);
            this.Controls.Add(this.lblCategoryType);
            this.Controls.Add(this.lblPartner);
            this.Controls.Add(this.lblContactCategory);
            this.Controls.Add(this.lblUserPhoneType);
            this.Controls.Add(this.lblPhoneType);
            this.Controls.Add(this.lblPhoneExtension);
            this.Controls.Add(this.nud_PhoneExtension);
            this.Controls.Add(this.lblPhonePhone);
            this.Controls.Add(this.txt_PhonePhone);
            this.Controls.Add(this.lblValidTo);
            this.Controls.Add(this.lblPass);
            this.Controls.Add(this.lblLogin);
            this.Controls.Add(this.lblPhonePrefix);
            this.Controls.Add(this.txt_Pass);
            this.Controls.Add(this.txt_Login);
            this.Controls.Add(this.txt_PhonePrefix);
            this.Controls.Add(this.lblPhone);
            this.Name = StringTable.Get(1273741);
            this.Text = StringTable.Get(1263484);
            this.Load += new System.EventHandler(this.dlgPhone_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblPhone, 0);
            this.Controls.SetChildIndex(this.txt_PhonePrefix, 0);
            this.Controls.SetChildIndex(this.txt_Login, 0);
            this.Controls.SetChildIndex(this.txt_Pass, 0);
            this.Controls.SetChildIndex(this.lblPhonePrefix, 0);
            this.Controls.SetChildIndex(this.lblLogin, 0);
            this.Controls.SetChildIndex(this.lblPass, 0);
            this.Controls.SetChildIndex(this.lblValidTo, 0);
            this.Controls.SetChildIndex(this.txt_PhonePhone, 0);
            this.Controls.SetChildIndex(this.lblPhonePhone, 0);
            this.Controls.SetChildIndex(this.nud_PhoneExtension, 0);
            this.Controls.SetChildIndex(this.lblPhoneExtension, 0);
            this.Controls.SetChildIndex(this.lblPhoneType, 0);
            this.Controls.SetChildIndex(this.lblUserPhoneType, 0);
            this.Controls.SetChildIndex(this.lblContactCategory, 0);
            this.Controls.SetChildIndex(this.lblPartner, 0);
            this.Controls.SetChildIndex(this.lblCategoryType, 0);
            this.Controls.SetChildIndex(this.cbxPhoneType, 0);
            this.Controls.SetChildIndex(this.cbxPhone_UserPhoneType, 0);
            this.Controls.SetChildIndex(this.cbContactCategory, 0);
            this.Controls.SetChildIndex(this.cbxPhone_Partner, 0);
            this.Controls.SetChildIndex(this.chbPhone_IsPreferred, 0);
            this.Controls.SetChildIndex(this.chbIsCompanyProperty, 0);
            this.Controls.SetChildIndex(this.cb_cbxPhone_CategoryType, 0);
            this.Controls.SetChildIndex(this.m_PhonePhone, 0);
            this.Controls.SetChildIndex(this.btnAddUserPhoneType, 0);
            this.Controls.SetChildIndex(this.btnAddContactCategory, 0);
            this.Controls.SetChildIndex(this.btnAddPartner, 0);
            this.Controls.SetChildIndex(this.cb_ucMasterDataComboPhone_Currency, 0);
            this.Controls.SetChildIndex(this.dtp_Phone_ValidToLimitDate, 0);
            this.Controls.SetChildIndex(this.chbPhone_IsDefualtForServiceDoc, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
