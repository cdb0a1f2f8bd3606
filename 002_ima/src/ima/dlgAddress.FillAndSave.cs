/*
 * Loads one address record into the dialog's controls and writes the edited values back to the
 * Address table. AfterReadDataRow copies each column of a DataRow into its control and builds a
 * status label. The country combo's change handler refills the county and city combos for the
 * chosen country. btnOK_Click reads the same controls into a parameterized UPDATE and runs it, and
 * any cost-place update, in one transaction. The controls themselves are the state the reader and
 * the writer share: whatever AfterReadDataRow sets is what btnOK_Click reads back unless the user
 * edits it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pComponents;
using System.Data.SqlClient;
using DatabaseUtils;
using Utils;
using System.Data.Common;
using Utils.Definitions;
using FastReport;
using System.Web;

namespace ima
{
    public partial class dlgAddress : Repository.dlgLeftMenuBase
    {
        #region AfterReadDataRow
        /// <summary>
        /// Fills the form from drCard, which must contain every column named here, since a missing
        /// column makes the indexer throw. Text columns go through ToString, so a DBNull value
        /// shows as an empty string.
        /// </summary>
        void AfterReadDataRow(DataRow drCard)
        {
            c2957eb74009ce2cda46f0480803ad3de.Text = drCard["sPartnerName"].ToString();
            Functions.SetComboValue(ceb64af5a6f9c7c90ec19845322f53a2c, drCard["sPartnerName"]);
            // Nullable id columns are applied only when present, so a DBNull leaves that combo's
            // current selection as it was rather than clearing it.
            if (drCard["iCountry"] != DBNull.Value) c5425ee0208df4d8b926e5b000b1b13e2.SelectedValue = (int)drCard["iCountry"];
            if (drCard["iCounty"] != DBNull.Value) cmbCounty.SelectedValue = (int)drCard["iCounty"];
            if (drCard["iCity"] != DBNull.Value) c8872fc9876cdad762a99de9e69aad252.SelectedValue = (int)drCard["iCity"];
            if (drCard["iBank"] != DBNull.Value) cmbBank.SelectedValue = (int)drCard["iBank"];
            c9beb6579dc52c3826eed782d1264e0f6.Text = drCard["sStreet"].ToString();
            c2b22d7ee64f03c55f07b60070b592b24.Text = drCard["sStreetNo"].ToString();
            tbPostOfficeBox.Text = drCard["sPostOfficeBox"].ToString();
            tbAddrZone.Text = drCard["sAddrZone"].ToString();
            tbPhone.Text = drCard["sPhone"].ToString();
            tbFax.Text = drCard["sFax"].ToString();
            cebc30511626c24c835ac7a0d45064f1c.Text = drCard["sEMail"].ToString();
            tbWebPage.Text = drCard["sWebPage"].ToString();
            // bUnderTaxSystem is cast directly, unlike the guarded columns around it, so the row
            // must hold a non-null boolean here.
            c2f4b9fb75b1723038f6d4989a4389bd6.Checked = (bool)drCard["bUnderTaxSystem"];
            // The checkbox is derived, not stored: it is ticked when street, street number or zone
            // has any text. For example, street "" and number "12" ticks it. On save, an unticked
            // box writes NULL to all three columns.
            ceafd77490e3f2a51a28214641dc62e0b.Checked = ((c9beb6579dc52c3826eed782d1264e0f6.Text != "") || (c2b22d7ee64f03c55f07b60070b592b24.Text != "") || (tbAddrZone.Text != ""));
            c91b68acd4b085f1cdb9741db540426ca.Text = drCard["sOrmoObsh"].ToString();
            cba75391b6d11aa1f77ef8a513193a4ec.Text = drCard["sOrmoObek"].ToString();
            tbIBAN.Text = drCard["sIBAN"].ToString();
            tbBankAccount.Text = drCard["sBankAccount"].ToString();
            Functions.SetComboValueString(cbBankCurrency, drCard["sCurrency"].ToString());
            tbMOL.Text = drCard["sMOL"].ToString();
            tbBULSTAT.Text = drCard["sBULSTAT"].ToString();
            // Both credit limits and the pay delay are converted through Convert, so any numeric
            // column type works, and a DBNull keeps the control's existing value.
            if (drCard["rMinCreditLimit"] != DBNull.Value) tbMinCreditLimit.Value = Convert.ToDouble(drCard["rMinCreditLimit"]);
            if (drCard["rMaxCreditLimit"] != DBNull.Value) tbMaxCreditLimit.Value = Convert.ToDouble(drCard["rMaxCreditLimit"]);
            if (drCard["iPayDelay"] != DBNull.Value) c57baae5249497ce7fa5a7f92d353fd7e.Value = Convert.ToInt32(drCard["iPayDelay"]);
            tbEGN.Text = drCard["sEGN"].ToString();
            tbIdent.Text = drCard["sIdent"].ToString();
            // s ends up as exactly one translated label, chosen by the first matching flag in a
            // fixed priority order.
            String s = "";
            if (IsForCompany)
            {
                // For company cards, iCardStatus = 1 takes precedence over iCardStatusTP = 1, and
                // the last label is the fallback. Flags compare as the string "1", so a DBNull
                // (which gives "") counts as not set.
                if (drCard["iCardStatus"].ToString() == "1")
                    s = pLanguageClass.lngMain.TranslateOneValue("Администриране");
                else
                    if (drCard["iCardStatusTP"].ToString() == "1")
                        s = pLanguageClass.lngMain.TranslateOneValue("Купувач/Доставчик");
                    else s = pLanguageClass.lngMain.TranslateOneValue("Резервирано");
            }
            else
            {
                // For employees the checks run in order: iEmplStatus, iEmplBlocked,
                // iEmplDismissed, iEmplActive. The first flag equal to "1" wins, so a row with
                // both blocked and dismissed set shows the blocked label. If none match, the final
                // label is used.
                if (drCard["iEmplStatus"].ToString() == "1")
                    s = pLanguageClass.lngMain.TranslateOneValue("Резервирано");
                else
                    if (drCard["iEmplBlocked"].ToString() == "1")
                        s = pLanguageClass.lngMain.TranslateOneValue("Заключен");
                    else
                    {
                        if (drCard["iEmplDismissed"].ToString() == "1")
                            s = pLanguageClass.lngMain.TranslateOneValue("Прекратен"); else
                        {
                            if (drCard["iEmplActive"].ToString() == "1")
                                s = pLanguageClass.lngMain.TranslateOneValue("Активен");
                            else s = pLanguageClass.lngMain.TranslateOneValue("В процес");
                        }
                    }
            }
            lblCardStatus.Text = s;
            tbEMailPersonal.Text = drCard["sEMailPersonal"].ToString();
            tbEMailPersonal2.Text = drCard["sEMailPersonal2"].ToString();
            // The region combo is set from the raw column value, so a DBNull is passed through to
            // SetComboValue as is.
            Functions.SetComboValue(ca688fc3fbd9edeb8e6cdee2e0a534483, drCard["iDAEURegion"]);
        }
        #endregion

        #region cmbCountry_SelectedIndexChanged
        /// <summary>
        /// Rebuilds the dependent county and city lists whenever the country selection changes.
        /// </summary>
        private void cmbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The reload runs only while this flag is false. When it is true, the county and city
            // combos keep their current contents.
            if (!c86468e120dab452058bb5e2a086ea134)
            {
                Int32 ide;
                // With no country selected, ide becomes -1, and both queries below filter on sint1
                // = -1.
                if (c5425ee0208df4d8b926e5b000b1b13e2.SelectedValue == null || c5425ee0208df4d8b926e5b000b1b13e2.SelectedValue == DBNull.Value) ide = -1; else ide = Convert.ToInt32(c5425ee0208df4d8b926e5b000b1b13e2.SelectedValue);

                // Counties come from Administration rows whose sint1 holds the country id, sorted
                // by description.
                Functions.FillCombo(cmbCounty, "iEntityID", "sDescr",
                    "SELECT iEntityID, sDescr FROM Administration WHERE sint1=" + ide.ToString() + " ORDER BY sDescr", false, true);

                // Cities are FuncObj rows whose FuncObjCharacts entry carries the country id in
                // sint1, sorted by name.
                Functions.FillCombo(c8872fc9876cdad762a99de9e69aad252, "iEntityID", "sName",
                    "SELECT FuncObj.iEntityID, FuncObj.sName FROM FuncObj INNER JOIN FuncObjCharacts ON FuncObj.iEntityID=FuncObjCharacts.iFuncObj " +
                    " WHERE FuncObjCharacts.sint1=" + ide.ToString() + " ORDER BY sName", false, true);
            }
        #endregion

        #region btnOK_Click
        }
        /// <summary>
        /// Saves the dialog by updating the Address row identified by recID, then closes the dialog
        /// with OK.
        /// </summary>
        void btnOK_Click(object sender, EventArgs e)
        {



            DbCommand commandUpdate = null;
            commandUpdate = DBUtils.CommandUpdate();
            // recID is concatenated into the WHERE clause, while every edited value travels as a
            // named parameter matching an @ name in this text.
            commandUpdate.CommandText = "UPDATE Address " +
                    "SET  " +
                    "    sPartnerName = @PartnerName " +
                    "    , iCountry = @Country " +
                    "    , iCounty = @County " +
                    "    , iCity = @City " +
                    "    , iBank = @Bank " +
                    "    , sStreet = @Street " +
                    "    , sStreetNo = @StreetNo " +
                    "    , sPostOfficeBox = @PostOfficeBox " +
                    "    , sAddrZone = @Zone " +
                    "    , sPhone = @Phone " +
                    "    , sFax = @Fax " +
                    "    , sEMail = @Mail " +
                    "    , sWebPage = @Webpage " +
                    "    , bUnderTaxSystem = @UnderTaxSystem " +
                    "    , iPartner = @idPartner " +
                    "    , sOrmoObsh = @OrmoObsh " +
                    "    , sOrmoObek = @OrmoObek " +
                    "    , sIBAN = @IBANID " +
                    "    , sBankAccount = @BankAccount " +
                    "    , sCurrency = @BankCurrency " +
                    "    , iEmpl = @idEmpl " +
                    "    , iBankType = @idBankType " +
                    "    , sMOL = @MOL " +
                    "    , sBULSTAT = @BULSTAT " +
                    "    , rMinCreditLimit = @MinCredit " +
                    "    , rMaxCreditLimit = @MaxCredit " +
                    "    , iPayDelay = @Delay " +
                    "    , sEGN = @EGN " +
                    "    , sIdent = @Ident " +
                    "    , bIsCompany=@IsCompany " +
                    "    , bCosED=@CosED " +
                    "    , iDAEURegion = @DAEURegion " +
                    "    , sEMailPersonal = @EMailPersonal " +
                    "    , sEMailPersonal2 = @EMailPersonal2 " +
                    "WHERE iEntityID=" + recID.ToString();

            commandUpdate.Parameters.Add(DBUtils.GetDBParamString("PartnerName", c2957eb74009ce2cda46f0480803ad3de.Text));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamString("EMailPersonal2", tbEMailPersonal2.Text));
            // Ids such as the region, partner, employee and bank type go through
            // GetDBParamInt32BiggerThan0 rather than the plain Int32 helper.
            commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("DAEURegion", Functions.ComboSelValue(ca688fc3fbd9edeb8e6cdee2e0a534483)));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamString("EMailPersonal", tbEMailPersonal.Text));
            // Two flags have different sources: IsCompany is true only when displayType is
            // adt_dockeeping, while CosED takes IsForCompany.
            commandUpdate.Parameters.Add(DBUtils.GetDBParamBool("IsCompany",(displayType == SysEnums.seAddressDisplayType.adt_dockeeping)));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamString("Ident", tbIdent.Text));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamString("EGN", tbEGN.Text));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamBool("CosED", IsForCompany));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamString("BankCurrency", Functions.ComboSelValueStr(cbBankCurrency)));

            // Each combo gives NULL when nothing is selected. Otherwise SelectedValue is unboxed
            // with (int), so the combo's value member must hold boxed Int32 values.
            if (c5425ee0208df4d8b926e5b000b1b13e2.SelectedValue == null || c5425ee0208df4d8b926e5b000b1b13e2.SelectedValue == DBNull.Value) commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32("Country", DBNull.Value)); else commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32("Country", (int)c5425ee0208df4d8b926e5b000b1b13e2.SelectedValue));
            if (cmbCounty.SelectedValue == null || cmbCounty.SelectedValue == DBNull.Value) commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32("County", DBNull.Value)); else commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32("County", (int)cmbCounty.SelectedValue));
            if (c8872fc9876cdad762a99de9e69aad252.SelectedValue == null || c8872fc9876cdad762a99de9e69aad252.SelectedValue == DBNull.Value) commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32("City", DBNull.Value)); else commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32("City", (int)c8872fc9876cdad762a99de9e69aad252.SelectedValue));
            if (cmbBank.SelectedValue == null || cmbBank.SelectedValue == DBNull.Value) commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32("Bank", DBNull.Value)); else commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32("Bank", (int)cmbBank.SelectedValue));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("idPartner", PartnerID));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("idEmpl", EmployeeID));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("idBankType", BankTypeID));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamString("PostOfficeBox", tbPostOfficeBox.Text));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamString("Phone", tbPhone.Text));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamString("Fax", tbFax.Text));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamString("Mail", cebc30511626c24c835ac7a0d45064f1c.Text));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamString("Webpage", tbWebPage.Text));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamBool("UnderTaxSystem", c2f4b9fb75b1723038f6d4989a4389bd6.Checked));
            // Applies the rule set when loading: while the address checkbox is unticked, street,
            // number and zone are stored as NULL even if their boxes still contain text.
            if (ceafd77490e3f2a51a28214641dc62e0b.Checked)
            {
                commandUpdate.Parameters.Add(DBUtils.GetDBParamString("Street", c9beb6579dc52c3826eed782d1264e0f6.Text));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamString("StreetNo", c2b22d7ee64f03c55f07b60070b592b24.Text));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamString("Zone", tbAddrZone.Text));
            }
            else
            {
                commandUpdate.Parameters.Add(DBUtils.GetDBParamString("Street", DBNull.Value));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamString("StreetNo", DBNull.Value));
                commandUpdate.Parameters.Add(DBUtils.GetDBParamString("Zone", DBNull.Value));
            }
            commandUpdate.Parameters.Add(DBUtils.GetDBParamString("OrmoObsh", c91b68acd4b085f1cdb9741db540426ca.Text));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamString("OrmoObek" , cba75391b6d11aa1f77ef8a513193a4ec.Text));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamString("IBANID" , tbIBAN.Text));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamString("BankAccount", tbBankAccount.Text));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamString("BULSTAT", tbBULSTAT.Text));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamString("MOL", tbMOL.Text));
            // The credit limits pass the control's Text to the decimal helper, whereas the delay
            // passes the control's Value.
            commandUpdate.Parameters.Add(DBUtils.GetDBParamDecimal("MinCredit", tbMinCreditLimit.Text));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamDecimal("MaxCredit", tbMaxCreditLimit.Text));
            commandUpdate.Parameters.Add(DBUtils.GetDBParamDecimal("Delay", c57baae5249497ce7fa5a7f92d353fd7e.Value));

            try
            {
                // The command is attached to DBUtils.dbTransaction after BeginTransaction, so the
                // update and UpdateCostPlaces commit or roll back together.
                TTransactionStruct ts = DBUtils.BeginTransaction();
                commandUpdate.Transaction = DBUtils.dbTransaction;
                int n = commandUpdate.ExecuteNonQuery();

                // When the dialog has no record id, recID is set afterwards to the primary key of
                // the Flag row with FlagCode 'ADMIN_INIT'.
                if (recID == -1)
                {
                    recID = DBUtils.ReturnPK("Flag", "FlagCode='ADMIN_INIT'");
                }

                // Cost places are updated only when the checkbox filled from bUnderTaxSystem is
                // ticked. Because this runs before Commit, an exception here also undoes the
                // address update.
                if (c2f4b9fb75b1723038f6d4989a4389bd6.Checked) UpdateCostPlaces();

                // DelRecOnExit is cleared only after a successful commit, so after a failure it
                // keeps its previous value.
                DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // On any exception the transaction is rolled back and the message is written to
                // the log. The exception is not rethrown, so execution continues below.
                TBaseStruct ts = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("GOODSDOCTYPE_NEW-Edit - Грешка при ъпдейт: " + ex.Message);
            }
            // Reached on both success and failure, so the dialog always closes with
            // DialogResult.OK.
            DialogResult = DialogResult.OK;
        }
    }
}
#endregion
