/*
 * Loads one title record into the dialog's controls and saves the edited controls back to the
 * database. setValues copies each column of a DataRow into a combo box, checkbox or text box, and
 * keeps the loaded sales account in accountSalesID. bt1_Click validates the input and may take the
 * next number from a numbering series for a new record. It then builds a parameterised update
 * command and runs it with several other statements inside one transaction, committing or rolling
 * back as a unit. During that transaction, prActionsOnClose compares the current sales account
 * against accountSalesID to decide whether linked contracts and print records must follow the
 * change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Utils;
using Repository;

namespace ima
{
    public partial class dlgTitles : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// Copies every column of dr into its control. Older flag columns are checked by string
        /// comparison with GV.gv.TrueText, newer ones through gf.GetBoolVal. Three combos (sales
        /// account, accounting concept, VAT concept) are set only when their column is not DBNull.
        /// </summary>
        private void setValues(DataRow dr)
        {
            SysEnums.SetSEComboValue(ca512dce1736886d91791e4b26e483192, dr["title_type"]);
            Functions.SetComboValueString(cbCurrency, dr["currency"].ToString());
            // A DBNull sales account leaves the combo's current selection untouched instead of
            // clearing it.
            if (dr["account_sales_id"] != System.DBNull.Value) cbSalesAccount.SelectedValue = dr["account_sales_id"].ToString();
            this.c7bb3630e8ace395eeeca96504c24b9b9.Text = dr["title_name"].ToString();

            // Checked only when the column text equals GV.gv.TrueText exactly; any other text,
            // including a DBNull column, leaves the box unchecked.
            chkDiscount.Checked = dr["rabat"].ToString() == GV.gv.TrueText;

            this.tbCreatedBy.Text = dr["created_by"].ToString();

            chkBuyInForeignCountry.Checked = dr["buy_in_foreign_country"].ToString() == GV.gv.TrueText;            

            chkAccepted.Checked = dr["accepted"].ToString() == GV.gv.TrueText;

            chkSchool.Checked = dr["is_school"].ToString() == GV.gv.TrueText;
            chkClericalOrdering.Checked = dr["clerical_ordering"].ToString() == GV.gv.TrueText;

            if (dr["accounting_concept"] != System.DBNull.Value) cbAccountingConcept.SelectedValue = dr["accounting_concept"].ToString();

            if (dr["vat_concept"] != System.DBNull.Value) cbVatConcept.SelectedValue = dr["vat_concept"].ToString();

            Functions.SetComboValue(c19b90a6e939c9b014c6cea35fd3f8cea, dr["agent_title"]);

            Functions.SetComboValue(cbDistributorTitle, dr["distributor_title"]);

            chkFlavorEdit.Checked = dr["flavor_edit"].ToString() == GV.gv.TrueText;

            // Stored so prActionsOnClose can tell whether the user picked a different sales
            // account. A DBNull column is stored as String.Empty, the result of DBNull.ToString().
            this.accountSalesID = dr["account_sales_id"].ToString();

            // The second argument is true only when both nsy_id and nsd_id are DBNull, meaning the
            // record carries neither series link.
            ucDocNumber.DisplayExistingNumber(dr["title_nr"].ToString(), ((dr["nsy_id"] == System.DBNull.Value && dr["nsd_id"] == System.DBNull.Value)));
            

            Functions.SetComboValue(cbcd8201878120dc8049c3150c2f9e429, dr["language_left"]);
            Functions.SetComboValue(cfb6b8dc730e59daeb770e47730914d6f, dr["language_right"]);
            tbSalesNetValue.Text = Functions.MakeDoubleNoZero(dr["net_sales_value"]);
            tbDtpOrdering.Text = dr["dtp_ordering"].ToString();
            tbOneClickID.Text = dr["one_click_id"].ToString();

            // The customer id is shown only when GetObjValInt turns it into a number above zero.
            // Otherwise the text box keeps whatever text it already had.
            if (FinFunc.GetObjValInt(dr["customer_id"], -1) > 0) tbCustomerId.Text = dr["customer_id"].ToString();

            chkErpUseAccountCost.Checked = gf.GetBoolVal(dr["erp_use_account_cost"]);

            chkOriginalLanguage.Checked = gf.GetBoolVal(dr["is_original_language"]);

            Functions.SetComboValue(cd7ab7fcda3958ed1553df9b02a659a02, dr["calc_account"]);

            chkLastPageColumn.Checked = gf.GetBoolVal(dr["last_page_column"]);

            chkExplanationFirstPage.Checked = gf.GetBoolVal(dr["explanation_first_page"]);

            Functions.SetComboValue(ceefefaf84e917f51575b74588af782ac, dr["title_color"]);

            chkSchoolbookMaterial.Checked = gf.GetBoolVal(dr["is_schoolbook_material"]);
        }

        /// <summary>
        /// Save handler. Each failed check shows a message and returns, so the dialog stays open
        /// and nothing is written. DialogResult is set to OK only after a successful commit.
        /// </summary>
        private void bt1_Click(object sender, EventArgs e)
        {

            // A name made only of whitespace counts as empty.
            if (c7bb3630e8ace395eeeca96504c24b9b9.Text.Trim() == "")
            {
                DialogResult dlgR = gf.pMessage(Repository.mc.ci(1285324), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                c7bb3630e8ace395eeeca96504c24b9b9.Focus();
                return;
            }


            // Passes the current recID along with the name. A true result stops the save and puts
            // focus back on the name box.
            if (Functions.CheckDuplicateRecords("title", Repository.mc.c(4208567), "title_name", c7bb3630e8ace395eeeca96504c24b9b9.Text, false, recID))
            {
                c7bb3630e8ace395eeeca96504c24b9b9.Focus();
                return;
            }
            
            // The title-type combo's value is compared as text with the commercial enum name. A
            // commercial title must have the school or the clerical ordering box checked before it
            // can be saved.
            if (ca512dce1736886d91791e4b26e483192.SelectedValue.ToString() == SysEnums.seTitleType.commercial.ToString() && !chkSchool.Checked && !chkClericalOrdering.Checked)
            {
                // v181 - various title types
                DialogResult dlgR = gf.pMessage(Repository.mc.ci(5185822), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // nEntry is filled from the number series only for a new record. The later NSY_ID > 0
            // checks decide whether the series text, its parameter and the series counter update
            // come into play.
            NoSeriesNew.StructNoSeries nEntry = new NoSeriesNew.StructNoSeries();
            if (isNewRecord == true)
            {
                nEntry = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.titles, -2, true, -2);
                // For a series that is not manual, the proposed number is shown in ucDocNumber and
                // the user must confirm it. Answering No cancels the save before anything reaches
                // the database.
                if (nEntry.isManual == false)
                {
                    ucDocNumber.DisplayExistingNumber(nEntry.NextNrStr, false);

                    if (DialogResult.No == gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(Repository.mc.c(66201)) + Environment.NewLine + Environment.NewLine + nEntry.NextNrStr,
                                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;
                }

            }

            // Checked after the series step, so either a typed number or a confirmed proposed
            // number satisfies it.
            if (ucDocNumber.tb.Text.Trim() == "")
            {
                DialogResult dlgR = gf.pMessage(Repository.mc.ci(5186006), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ucDocNumber.tb.Focus();
                return;
            }

            System.Data.Common.DbCommand dbc = null;
            // The update command is built only when recID is not -1. The record id and stEntry
            // fill the two placeholders of the command text.
            if (recID != -1)
            {
                dbc = DatabaseUtils.DBUtils.CommandUpdate();
                string stEntry = "";
                // stEntry adds extra text to the command only when a series entry was taken. It
                // pairs with the conditional parameter added further down, so the two must stay in
                // step.
                if (nEntry.NSY_ID > 0) stEntry = Repository.mc.c(5186081);
                dbc.CommandText = string.Format(Repository.mc.ct(5186138), recID.ToString(), stEntry);
            }

                                                                            // Every parameter name comes from Repository.mc.c,
                                                                            // and each must match a name used in the command
                                                                            // text. The order of the Add calls follows the
                                                                            // form's fields and does not depend on the SQL.
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(Repository.mc.c(5189174), chkSchoolbookMaterial.Checked));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Repository.mc.c(5189223), Functions.ComboSelValue(ceefefaf84e917f51575b74588af782ac)));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(Repository.mc.c(5189272), chkExplanationFirstPage.Checked));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(Repository.mc.c(5189303), chkLastPageColumn.Checked));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Repository.mc.c(5189340), Functions.ComboSelValue(cd7ab7fcda3958ed1553df9b02a659a02)));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThanMinusOne(Repository.mc.c(5189383), tbCustomerId.Text));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Repository.mc.c(5189452), tbOneClickID.Text));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Repository.mc.c(5189499), tbDtpOrdering.Text));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(Repository.mc.c(2150083), tbSalesNetValue.Text));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Repository.mc.c(5189556), Functions.ComboSelValue(cbcd8201878120dc8049c3150c2f9e429)));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Repository.mc.c(5189597), Functions.ComboSelValue(cfb6b8dc730e59daeb770e47730914d6f)));
            // Added under the same NSY_ID > 0 condition that put the extra text into the command.
            if (nEntry.NSY_ID > 0)                                          dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(Repository.mc.c(5189622), nEntry.NSY_ID));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Repository.mc.c(3351679), ucDocNumber.tb.Text));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Repository.mc.c(5189649), tbCreatedBy.Text));
            // A null or DBNull selection becomes a DBNull parameter. Calling ToString on a null
            // SelectedValue would throw. The sales account, currency, VAT concept and accounting
            // concept combos use the same pattern.
            if (ca512dce1736886d91791e4b26e483192.SelectedValue == null || ca512dce1736886d91791e4b26e483192.SelectedValue == System.DBNull.Value)
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Repository.mc.c(5189672), System.DBNull.Value));
            else                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Repository.mc.c(5189672), ca512dce1736886d91791e4b26e483192.SelectedValue.ToString()));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(Repository.mc.c(5189697), chkDiscount.Checked));
            if (cbSalesAccount.SelectedValue == null || cbSalesAccount.SelectedValue == System.DBNull.Value)
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Repository.mc.c(5189740), System.DBNull.Value));
            else                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Repository.mc.c(5189740), cbSalesAccount.SelectedValue.ToString()));
                                                                            // A constant 1 is sent regardless of the form.
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(Repository.mc.c(5189779), 1));
            if (cbCurrency.SelectedValue == null || cbCurrency.SelectedValue == System.DBNull.Value)
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Repository.mc.c(5189810), System.DBNull.Value));
            else                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Repository.mc.c(5189810), cbCurrency.SelectedValue));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(Repository.mc.c(5189843), chkBuyInForeignCountry.Checked));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(Repository.mc.c(5189882), chkAccepted.Checked));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(Repository.mc.c(5189923), chkClericalOrdering.Checked));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(Repository.mc.c(5189974), chkSchool.Checked));
            if (cbVatConcept.SelectedValue == null || cbVatConcept.SelectedValue == System.DBNull.Value)
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Repository.mc.c(5190031), System.DBNull.Value));
            else                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Repository.mc.c(5190031), cbVatConcept.SelectedValue.ToString()));
            if (cbAccountingConcept.SelectedValue == null || cbAccountingConcept.SelectedValue == System.DBNull.Value)
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Repository.mc.c(5190074), System.DBNull.Value));
            else                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Repository.mc.c(5190074), cbAccountingConcept.SelectedValue.ToString()));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(Repository.mc.c(5190111), 1)); //Privacy class
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(Repository.mc.c(5190152), 1)); //KOL
                                                                            // The agent and distributor selections go through
                                                                            // GetObjValInt with -1 as the fallback before the
                                                                            // BiggerThan0 helper builds the parameter.
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Repository.mc.c(5190199), FinFunc.GetObjValInt(c19b90a6e939c9b014c6cea35fd3f8cea.SelectedValue, -1)));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Repository.mc.c(5190238), FinFunc.GetObjValInt(cbDistributorTitle.SelectedValue, -1)));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(Repository.mc.c(5190271), chkFlavorEdit.Checked));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(Repository.mc.c(5190322), chkErpUseAccountCost.Checked));
                                                                            dbc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(Repository.mc.c(5190367), chkOriginalLanguage.Checked));           

            c4b22f3c3d6fd171d4ef34cea9bff747b();

            try
            {
                // The command is attached to the open transaction, so its update commits or rolls
                // back together with the statements around it.
                DatabaseUtils.DBUtils.BeginTransaction();
                dbc.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;

                // These optional statements run before the main update. Because they sit inside
                // the try block, an exception from either one leads to the rollback below.
                if (chkExplanationFirstPage.Checked) DatabaseUtils.DBUtils.RunOneSQLwException(Repository.mc.c(5190424), false);
                if (chkSchoolbookMaterial.Checked) DatabaseUtils.DBUtils.RunOneSQLwException(Repository.mc.c(5190493), false);

                int nRows = dbc.ExecuteNonQuery();

                // The series counter is advanced only after the update ran without throwing. For
                // example, a new title given number NextNr moves its series year on by that entry.
                if (nEntry.NSY_ID > 0)
                {
                    NoSeriesNew.UpdateOneNoSeriesYear(nEntry.NSY_ID, nEntry.NextNr);
                }
                // Runs while the transaction is still open. Its own exceptions are swallowed, so
                // it can never make the save roll back.
                prActionsOnClose();
                // An extra statement, with recID appended to its text, runs for every title type
                // except the one at combo index 2.
                if (ca512dce1736886d91791e4b26e483192.SelectedIndex != 2) DatabaseUtils.DBUtils.RunOneSQLwException(Repository.mc.ct(5190580) + recID, false); 

                // DelRecOnExit is cleared only once the commit has gone through.
                DatabaseUtils.DBUtils.Commit();
                DelRecOnExit = false;
            } 
            catch (Exception ex) 
            {	global::Utils.Definitions.TBaseStruct tbs = DatabaseUtils.DBUtils.Rollback(); FileUtils.WriteInLogIMA(mc.ci(5190691) + ex.Message);
                DialogResult dlgR = gf.pMessage(Repository.mc.ci(71783), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// When the user has picked a different sales account, this copies it to the title's sales
        /// contracts and car_print rows. It returns early if the account is unchanged, if the
        /// selected value lacks the marker text from mc.c(136014), if the id parses to -1, or if
        /// the user answers No. For example, a value made of the marker followed by 42 has the
        /// marker removed by Replace, giving 42.
        /// </summary>
        private void prActionsOnClose()
        {
            //ако е сменена финансовата сметка - променяме всички заглавия от
            //договори
            try
            {
                // A null SelectedValue throws here. The empty catch at the end then ends the
                // method without any update.
                if (cbSalesAccount.SelectedValue.ToString() == this.accountSalesID) return;
                if (cbSalesAccount.SelectedValue.ToString().Contains(Repository.mc.c(136014)))
                {
                    int finAccountID = FinFunc.GetObjValInt(cbSalesAccount.SelectedValue.ToString().Replace(Repository.mc.c(136014), ""), -1);
                    if (finAccountID==-1) return;//сметката връща -1, когато е неактивна
                    
                    if (gf.pMessage(mc.ci(5190738), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                    
                    // Both statements format the integers finAccountID and recID directly into the
                    // SQL. If the first statement throws, the second is skipped and the empty
                    // catch hides the error from bt1_Click.
                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("update sales_contract set financial_account_id = {0} where title_id = {1}"
                        ,
                        finAccountID, recID
                    ), false); // упдейтваме финансовите сметки по договорите
                   
                    // v05 - актуализира сметките на печатните коли на книгоиздателя
                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("update car_print set debit_account_id = {0} where title_id = {1}", finAccountID, recID), false);

                }
            }
            catch { }
        }
    }
}
