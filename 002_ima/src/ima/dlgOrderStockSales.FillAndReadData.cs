/*
 * Loads one order_main record with its lookup names into orderData, copies its columns into the
 * dialog's controls, and writes the edited values back with a single UPDATE. readData must run
 * before fillData, because fillData reads the first row of orderData's first table. Choosing a
 * company refreshes both address combos and, unless IsFromSetup is set, replaces client text,
 * reference, bottom-line text and the invoice-template flag with values from the contacts table.
 * bOK_Click picks a validator using the flag c7cfdb51f9b06f677da3a7b0afbade0b4, which fillData
 * sets from userPriceLevelID. On close the grid layout is saved, and a record is deleted if
 * DelRecOnExit is still true.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public partial class dlgOrderStockSales : Repository.dlgBase
    {
        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void fillData()
        {
            // A Result of 0 marks a successful fetch; any other value leaves every control as it
            // was.
            if (orderData.BasePackage.Result == 0)
            {
                DataRow dr = orderData.dataSet.Tables[0].Rows[0];

                // The original-due-day label appears only when the two values differ after
                // upper-casing, so "Mon" against "MON" hides it while "Mon" against "Tue" shows
                // it.
                lblOrigDueDay.Visible = dr["orderDueDay"].ToString().ToUpper() != dr["orderDueDayOrig"].ToString().ToUpper();
                lblOrigDueDay.Text = pLanguageClass.lngMain.TranslateOneValue("polosd") + ": " + dr["orderDueDayOrig"].ToString();

                // Same rule for the week, but both sides are also trimmed, so " w12" and "W12 "
                // count as equal and the label stays hidden.
                lblOrigDueWeek.Visible = dr["orderDueWeek"].ToString().ToUpper().Trim() != dr["orderDueWeekOrig"].ToString().ToUpper().Trim();
                lblOrigDueWeek.Text = pLanguageClass.lngMain.TranslateOneValue("polosd_todnia") + ": " + dr["orderDueWeekOrig"].ToString();

                cecee2a519e27762c43be0c2baff3450c.Text = dr["orderDueText"].ToString();
                c0c92e157d072f2367f9cf62b7052d769.Text = dr["title"].ToString();

                Functions.SetComboValue(cc816fbda9b4448bc4120b1d95ad47115, dr["companyID"]);
                int companyID = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);

                // When docDate is null the picker keeps its current value; the picker holds dates
                // as integers, with -1 for a missing one.
                if (dr["docDate"] != DBNull.Value) dtpDocDate.Value = FinFunc.GetObjValInt(dr["docDate"], -1);
                Functions.SetComboValue(c054c755676f0ec5a8be23d80cffc8cd7, dr["CCy"]);
                // The comment lives in this field rather than in a control; bEditComment_Click_1
                // edits it and ValidateBeforeSave binds it as @cmt.
                c374c98e176c77cc2bb8fa11123a58413 = dr["comment"].ToString();

                c2aa22b59d1a900b98d38d21fa53daf9b.Text = dr["customerReference"].ToString();
                c6fcd887bda7da15570f0b33a6a28f8d0.Text = dr["orderDueDay"].ToString();

                // A null exchange rate leaves the control's existing value unchanged.
                if (dr["exchangeRate"] != DBNull.Value) cb7dddce15bbe9a8fde7ad901a104872d.Value = Convert.ToDouble(dr["exchangeRate"]);

                Functions.SetComboValue(c697055cba67c8c4c0c46b78c36c43bb0, dr["Invoice_contactAddressID"]);
                Functions.SetComboValue(cbDeliveryAddress, dr["Payment_TermsID"]);

                // An empty bottomLineRowsOn, which includes a LEFT JOIN with no match, shows the
                // translated default text in its place.
                cdd71343b03b6d538f159c451691a1865.Text = (dr["bottomLineRowsOn"].ToString() == "") ? pLanguageClass.lngMain.TranslateOneValue("polo_isTableDef") : dr["bottomLineRowsOn"].ToString();

                // With no price level both controls are hidden; when one is set, the title text
                // follows the same empty-to-default rule as the rows text.
                if (dr["userPriceLevelID"] == DBNull.Value)
                {
                    cce8c38d0ae46be3517a219342edc5ca0.Visible = false;
                    ca5ef3aca90174caa72a115d6bea758d9.Visible = false;
                }
                else
                {
                    ca5ef3aca90174caa72a115d6bea758d9.Text = (dr["bottomLineTitleOn"].ToString() == "") ? pLanguageClass.lngMain.TranslateOneValue("polo_isTableDef") : dr["bottomLineTitleOn"].ToString();
                }

                Functions.SetComboValue(c0e6b5afc911192a05f99bdf527d14216, dr["transportModeID"]);

                // True exactly when a price level is set; bOK_Click then uses
                // ValidateBeforeSaveInvoice, and the document number is shown with the negated
                // flag.
                c7cfdb51f9b06f677da3a7b0afbade0b4 = dr["userPriceLevelID"] != DBNull.Value;
                chkInvoiceTemplate.Checked = dr["IsInvoiceTemplate"].ToString() == GV.gv.TrueText;

                //DocumentNumber
                if ((bool)dr["useVisitIDasDocNo"])
                    ucDocNumber.DisplayExistingNumber(dr["docNumber"].ToString(), !c7cfdb51f9b06f677da3a7b0afbade0b4);
                else
                    ucDocNumber.NewNumber(gf.IntToDate(dtpDocDate.Value).Year, -2);

                //Delivery Conditions
                Functions.SetComboValue(c5056395f5b7ade3b608fdea5a31215ed, dr[Tab.TDelivTerms.ID]);

                //Project
                Functions.SetComboValue(cfb6b8dc730e59daeb770e47730914d6f, dr["projectID"]);
                // A missing due date becomes -1.
                dtpOrderDueDate.Value = FinFunc.GetObjValInt(dr["orderDueDate"], -1);
                

                //Dimensions
                Functions.SetComboValue(ceefefaf84e917f51575b74588af782ac, dr["dimsDepartmentID"]);
                // cbxPaymentCode is the combo that ValidateBeforeSave later binds as @pti.
                Functions.SetComboValue(cbxPaymentCode, dr["EndUserCustomer"]);
                
            }
        }
        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void readData()
        {
            // Every join is a LEFT JOIN, so the order row comes back even when lookups have no
            // match, and those columns are then DBNull. The order_currency join matches only the
            // row for the order's currVersion. If several order_currency_img rows match, more than
            // one row comes back and fillData reads only the first. The aliases bottomLineRowsOn
            // and bottomLineTitleOn are the names fillData reads.
            orderData = DBUtils.GetDataSet(@"SELECT ord.*, Payment_TermsName, pl.nameHTML as pricesLevelName, t.nameHTML as themeName, br.nameHTML as bottomLineRowsOn, ca.nameHTML as bottomLineTitleOn,
                                    oc.orderCurrDate, users_self.usedName as salesmanName, co.nameHTML as transportModeName, i.imageOrdered, dt.DelivTermsName, prj.projectTitle
                                    FROM " + GV.gv.IMA_MainDBName + ".order_main ord" +
                                    " LEFT JOIN  " + GV.gv.IMA_MainDBName + ".order_currency oc" +
                                    " ON  ord.recordID=oc.orderID AND ord.currVersion=oc.version" +
                                    " LEFT JOIN transportmode co ON ord.transportModeID=co.codeTransportModeID" +
                                    " LEFT JOIN userprices pl ON ord.userPriceLevelID=pl.recordID" +
                                    " LEFT JOIN boottomlinetitle ca ON ord.languageID=ca.codeLanguage AND ord.boottomLineTitleID=ca.codeBoottomLineTitleId" +
                                    " LEFT JOIN boottomlinerows br ON ord.languageID = br.codeLanguageID AND ord.boottomLineRowsID = br.codeBoottomLineRowsID" +
                                    " LEFT JOIN users users_self ON users_self.recordID = ord.userID" +
                                    " LEFT JOIN deliveryterms dt ON dt.codeDeliveryTermsID=ord.deliveryTermsCode" +
                                    " LEFT JOIN paymentterms pt ON pt.codeQuotePaymentTrmsId=ord.termsOfPaymentCode" +
                                    " LEFT JOIN projects prj ON ord.projectID = prj.recordID" +
                                    " LEFT JOIN themes t ON ord.languageID=t.languageID AND ord.themeID=t.themeID" +
                                    " LEFT JOIN order_currency_img i ON ord.recordID=i.orderID" +
                                    " WHERE ord.recordID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
        }
        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void dlgOrderStockSales_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Grid settings are stored under the form's Name, so every instance of this dialog
            // shares one saved layout.
            GridFunctions.SaveGridProperties(c10477cdb3a5534b376dd469833a22afb, this.Name);

            // DelRecOnExit is cleared only after a successful UPDATE in ValidateBeforeSave, so a
            // record that was never saved is removed here.
            if (DelRecOnExit)//Non-saved New-Non-Saved
            {
                int aa = DBUtils.DeleteRecord(Tab.OrderMain.TableName, Tab.OrderMain.col_RecordId, recID, false, false, true);
            }


        }
        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++
        void cbContact_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected company is the contact whose addresses and defaults are loaded; -1
            // means nothing is selected.
            int contactID = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);

            // The invoice combo gets purchase addresses and the delivery combo gets delivery
            // addresses; only the invoice call passes !IsFromSetup as its fourth argument.
            Contact.SetAddressCombo(c697055cba67c8c4c0c46b78c36c43bb0, contactID, true, !IsFromSetup, Contact.AddressType.purchase);
            Contact.SetAddressCombo(cbDeliveryAddress, contactID, true, true, Contact.AddressType.delivery);

            // While IsFromSetup is true the handler stops after the address combos, so values
            // loaded by fillData are not overwritten by the contact's defaults.
            if (IsFromSetup) return;

            // The contact's payment terms are read from the company combo's own data; -1 means
            // none, and the payment combo is then set to coEmptyRecordId.
            if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, Tab.Contacts.col_PaymentTerms, Tab.Contacts.col_RecordId), -1) != -1)
                Functions.SetComboValue(cbxPaymentCode, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, Tab.Contacts.col_PaymentTerms, Tab.Contacts.col_RecordId), -1));
            else
                Functions.SetComboValue(cbxPaymentCode, ima.Basic.coEmptyRecordId);

            // These three are cleared before the lookup, so they stay empty when no contact is
            // selected or the query fails.
            c6fcd887bda7da15570f0b33a6a28f8d0.Text = "";
            c2aa22b59d1a900b98d38d21fa53daf9b.Text = "";
            c054c755676f0ec5a8be23d80cffc8cd7.SelectedIndex = -1;

            if (contactID == -1) return;
            // The contact's bottom-line rows name is joined in the contact's own language, in the
            // same way readData joins it for the order.
            TDataSetStruct ds = DBUtils.GetDataSet(@"SELECT br.nameHTML, sendParticFakturaInvoice, customerReference, invoiceTemplate 
                    from contacts c LEFT JOIN boottomlinerows br 
                    ON br.codeLanguageID=c.languageID AND br.codeBoottomLineRowsID=c.boottomLineRowsID WHERE c.recordID=" + contactID);

            if (ds.BasePackage.Result == 0)
            {
                DataRow dr = ds.dataSet.Tables[0].Rows[0];
                c6fcd887bda7da15570f0b33a6a28f8d0.Text = dr["sendParticFakturaInvoice"].ToString();
                // The reference is filled in two steps: first from its own column, and then, if
                // that gives an empty string, from the same value as the client text.
                c2aa22b59d1a900b98d38d21fa53daf9b.Text = dr["customerReference"].ToString();

                if (c2aa22b59d1a900b98d38d21fa53daf9b.Text == "")//ако е празно съдържанието на полето, попълнете го
                    c2aa22b59d1a900b98d38d21fa53daf9b.Text = dr["sendParticFakturaInvoice"].ToString();

                cdd71343b03b6d538f159c451691a1865.Text = dr["nameHTML"].ToString();
                chkInvoiceTemplate.Checked = gf.ToBool(dr["invoiceTemplate"]);
            }

        }
        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++
        void bOK_Click(object sender, EventArgs e)
        {
            // The flag comes from fillData, where a non-null userPriceLevelID selects the invoice
            // path.
            if (!c7cfdb51f9b06f677da3a7b0afbade0b4)//Not Invoice
            {
                // Setting DialogResult on a modal form closes it, so the dialog stays open
                // whenever validation or saving fails.
                if (ValidateBeforeSave(true, true))//Save=true
                    this.DialogResult = DialogResult.OK;
            }
            else
            {
                if (ValidateBeforeSaveInvoice())//SaveInvoice=true
                    this.DialogResult = DialogResult.OK;
            }
        }
        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++
        bool ValidateBeforeSaveInvoice()
        {
            // Returns true with no checks, so on the invoice path OK closes the dialog and this
            // file writes nothing to the database.
            return true;
        }
        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++
        bool ValidateBeforeSave(bool checkDups, bool runTransaction)
        {

            // Only a non-empty, editable number is checked. recID is passed so the record's own
            // row is not counted as a duplicate. This check runs before any transaction begins, so
            // a failure here needs no rollback.
            if (ucDocNumber.tb.Text.Trim() != "" && ucDocNumber.tb.Enabled)//Check for duplicate number
            {
                if (Functions.CheckDuplicateRecords(Tab.OrderMain.TableName,
                        Tab.OrderMain.col_RecordId, Tab.OrderMain.col_docNumber, ucDocNumber.tb.Text, recID, ""))
                {
                    ucDocNumber.tb.Focus();
                    return false;
                }
            }

            // DBUtils holds the transaction; the command picks it up later through
            // DBUtils.dbTransaction.
            if (runTransaction)
            {
                TTransactionStruct te = DBUtils.BeginTransaction();
            }

            if (checkDups)
            {
                // Despite the parameter name, checkDups controls this currency check. A hidden
                // currency combo skips the check, and any selection below 1 counts as no currency.
                if (c054c755676f0ec5a8be23d80cffc8cd7.Visible && Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7) < 1)
                {
                    gf.pMessage(lal.rs(lal.PleaseSelectCurrency_pok), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    c054c755676f0ec5a8be23d80cffc8cd7.Focus();
                    // Rolls back only when this call began the transaction, matching the begin
                    // above.
                    if (runTransaction)
                    {
                        TBaseStruct rb = DBUtils.Rollback();
                    }
                    return false;
                }
            }

            MySql.Data.MySqlClient.MySqlCommand command = DBUtils.CommandUpdate();

            //Address of adresses
            Contact.ReturnedAddress clientAddress = Contact.GetAddress(Functions.ComboSelValue(c697055cba67c8c4c0c46b78c36c43bb0));
            Contact.ReturnedAddress deliveryAddress = Contact.GetAddress(Functions.ComboSelValue(cbDeliveryAddress));

            //Footer
            string footerText = "";
            // A footer is looked up only for a positive transport-mode selection; otherwise
            // footerText stays empty.
            if (Functions.ComboSelValue(c0e6b5afc911192a05f99bdf527d14216) > 0)
            {
                footerText = FinFunc.GetInvoiceFooter(Functions.ComboSelValue(c0e6b5afc911192a05f99bdf527d14216));
            }

            string forDocNumber = "";
            // The document-number assignment ends in a comma and takes the {1} slot just before
            // companyID, so the SQL is valid with or without it.
            if (ucDocNumber.tb.Enabled)
                forDocNumber = DBFieldConsts.SQLFields.field_DocNumber + "=@dn,";

            
            // {0} becomes recID and {1} the optional document-number assignment; all other values
            // go in as @ parameters.
            command.CommandText = string.Format(@"UPDATE " + Tab.OrderMain.TableName +
                @" set paymentTermsID=@pti,
                costCenterCode=@ccc,
                docDate=@docDate, 
                orderDueDate=@odd,
                deliveryTermsCode=@dtc, 
                projectID=@projID,
                deliveryAdressClient=@da, 
                boottomLineRowsID=@blr,
                {1}
                companyID=@companyID,
                clientName=@c,
                clientAddress=@ca,
                contactID=@ci, 
                footerText=@ft, 
                transportModeID=@tmc,
                customerReference=@customerRef,
                title=@title,
                salesmanID=@salesmanID,
                IsInvoiceTemplate=@IsInvTemplate,
                exchangeRate=@exchRate,
                ccyCode=@CCy, comment=@cmt
            where recordID={0}", recID.ToString(), forDocNumber);

            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("pti", Functions.ComboSelValue(cbxPaymentCode)));
            
             
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ccc", Functions.ComboSelValue(ceefefaf84e917f51575b74588af782ac)));

            command.Parameters.Add(DBUtils.GetDBParamDate("odd", dtpOrderDueDate.Value));
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("projID", Functions.ComboSelValue(cfb6b8dc730e59daeb770e47730914d6f)));
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("dtc", Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed)));
            
            command.Parameters.Add(DBUtils.GetDBParamString("da", Contact.FormatAddress(deliveryAddress, false)));
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("blr", Functions.ComboSelValue(cbDeliveryAddress)));
            command.Parameters.Add(DBUtils.GetDBParamBool("IsInvTemplate", chkInvoiceTemplate.Checked));

            // @dn is added under the same condition that puts its placeholder in the SQL, so the
            // parameter and the column stay in step.
            if (ucDocNumber.tb.Enabled)
                command.Parameters.Add(DBUtils.GetDBParamString("dn", ucDocNumber.tb.Text));

            // companyID and CCy take SelectedValue directly, while the other combos go through
            // Functions.ComboSelValue.
            command.Parameters.Add(DBUtils.GetDBParamInt32("companyID", cc816fbda9b4448bc4120b1d95ad47115.SelectedValue));

            command.Parameters.Add(DBUtils.GetDBParamString("c", c6fcd887bda7da15570f0b33a6a28f8d0.Text));
            command.Parameters.Add(DBUtils.GetDBParamString("ca", Contact.FormatAddress(clientAddress, false)));
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ci", Functions.ComboSelValue(c697055cba67c8c4c0c46b78c36c43bb0)));
            command.Parameters.Add(DBUtils.GetDBParamString("ft", footerText));
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("tmc", Functions.ComboSelValue(c0e6b5afc911192a05f99bdf527d14216)));
            // The salesman is the logged-in user, not a control value, so each save sets it to
            // whoever saves.
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("salesmanID", GV.gv.UserData.ID));
            command.Parameters.Add(DBUtils.GetDBParamDate("docDate", dtpDocDate.Value));
            command.Parameters.Add(DBUtils.GetDBParamInt32("CCy", c054c755676f0ec5a8be23d80cffc8cd7.SelectedValue));
            command.Parameters.Add(DBUtils.GetDBParamString("cmt", c374c98e176c77cc2bb8fa11123a58413));
            command.Parameters.Add(DBUtils.GetDBParamString("title", c0c92e157d072f2367f9cf62b7052d769.Text));
            command.Parameters.Add(DBUtils.GetDBParamString("customerRef", c2aa22b59d1a900b98d38d21fa53daf9b.Text));
            // The exchange rate is passed as the control's text, leaving the conversion to
            // DBUtils.GetDBParamDouble.
            command.Parameters.Add(DBUtils.GetDBParamDouble("exchRate", cb7dddce15bbe9a8fde7ad901a104872d.Text));

            try
            {
                // When runTransaction is false the command joins whatever transaction DBUtils
                // already holds, and the caller must commit or roll it back.
                command.Transaction = DBUtils.dbTransaction;

                int result = command.ExecuteNonQuery();

                if (runTransaction)
                {
                    TBaseStruct r = DBUtils.Commit();
                }

                // Clearing the flag stops FormClosing from deleting the record that was just
                // saved.
                DelRecOnExit = false;

                return true;
            }
            catch (Exception ex)
            {
                // The rollback mirrors the commit: it runs only when this call began the
                // transaction.
                if (runTransaction)
                {
                    TBaseStruct s = DBUtils.Rollback();
                }

                // A duplicate-key error moves focus to the company combo before the message is
                // shown.
                if (Functions.IsDuplicate(ex.Message))
                    cc816fbda9b4448bc4120b1d95ad47115.Focus();

                FileUtils.WriteInLogIMA("dlgInvoicing::saving data::" + ex.Message);

                DialogResult dr = gf.pMessage(lal.UpdateUnsuccesful, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
        }
        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void dtDocumentDate_ValueChanged(object sender, EventArgs e)
        {
            // The rate is not refreshed during setup, so the stored rate from fillData survives
            // loading. A date of -1 means no date.
            if (IsFromSetup) return;
            if (dtpDocDate.Value == -1) return;
            // The rate is looked up for the document date and the selected currency, then written
            // to the rate control through Functions.MakeDouble with 4 as its second argument.
            double rate = Currency.GetExchangeRate(dtpDocDate.Value, Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7));
            cb7dddce15bbe9a8fde7ad901a104872d.Text = Functions.MakeDouble(rate, 4);
        }
        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void bEditComment_Click_1(object sender, EventArgs e)
        {
            // The comment editor gets the same translated text for its title and its label.
            dlgPurchaseInvoiceComment dmn = new dlgPurchaseInvoiceComment();
            dmn.Text = pLanguageClass.lngMain.TranslateOneValue("pof_comment");
            dmn.lblComment.Text = pLanguageClass.lngMain.TranslateOneValue("pof_comment");

            dmn.tb.Text = c374c98e176c77cc2bb8fa11123a58413;

            dmn.ShowDialog();

            // The stored comment changes only on OK; cancelling keeps the previous text.
            if (dmn.DialogResult == DialogResult.OK)
            {
                c374c98e176c77cc2bb8fa11123a58413 = dmn.tb.Text;
            }

            // ShowDialog does not dispose the form, so it is disposed here.
            dmn.Dispose();
        }
        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void cbxInvoiceFooter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Although the handler is named for the footer, it reads the company combo and enables
            // the control only for a positive id.
            int id = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);
            c96922c5ee72f968d9ad6d72dc85a7124.Enabled = id > 0;
        }
        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void tsmiEditBottomText_Click(object sender, EventArgs e)
        {
            // The footer editor opens only for a positive transport-mode selection, the same key
            // ValidateBeforeSave uses to fetch footerText.
            if (Functions.ComboSelValue(c0e6b5afc911192a05f99bdf527d14216) > 0)//Edit
            {
                dlgInvoiceFooterText dmn = new dlgInvoiceFooterText();
                dmn.IsFromDeliveryLetter = true;
                dmn.tb.Text = FinFunc.GetInvoiceFooter(Functions.ComboSelValue(c0e6b5afc911192a05f99bdf527d14216));

                // After the editor closes, nothing is read back from it, and it is then disposed.
                dmn.ShowDialog();

                dmn.Dispose();
            }
        }
    }
}
