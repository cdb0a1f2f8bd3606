using System;
using DatabaseUtils;

namespace ima
{
    public partial class dlgSalesInvoiceSimple : Repository.dlgBase
    {
        private void dtpDocDate_ValueChanged(object sender, EventArgs e)
        {
            if (!Save(true, true))
                return;
            SalesAndPurchase.dlgSelectInspectionList formOD = new SalesAndPurchase.dlgSelectInspectionList();
            formOD.partner_id = Functions.ComboSelValue(cbxPartner);
            int walkArounds_uselessVar = formOD.Setup();
            System.Windows.Forms.DialogResult walkArounds_uselessVar2 = formOD.ShowDialog();
            if (formOD.DialogResult == System.Windows.Forms.DialogResult.OK)
            {

                Utils.Definitions.TDataSetStruct getDataSelectedOD = DatabaseUtils.DBUtils.GetDataSet
                    ("select * from `crosstab1` where `id_inspections` IN (" + formOD.GetSelectedRecords() + ") and `inspection_date` <= '" + dtpDocDateTime.Value + "'");
                if (getDataSelectedOD.BasePackage.Result == 0)
                {
                    dlgProgressBar FormWait = new dlgProgressBar();
                    try
                    {
                        FormWait.pLabel1.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("posting_in_progress_wait");
                        FormWait.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("posting_in_progress_wait");
                        FormWait.Show();
                        System.Data.Common.DbCommand DBCommand = DBUtils.CommandInsert();
                        DBCommand.CommandText = "INSERT INTO `inspection_invoices` (`id_inspections`,`id_header`,`id_header_type`,`addnotes`,`quantity`,`w_number`," +
                           "`price`,`amount`,`amount_incl_vat`,`vat_code`, `vat_amount`) " +
                           "VALUES (?id_inspections,?id_header,-14,?note,?quantity,?w_number,?price,0,0,?vat_code,0)";
                        Utils.Definitions.TTransactionStruct beginT = DBUtils.BeginTransaction();
                        FormWait.progBar.Maximum = getDataSelectedOD.dataSet.Tables[0].Rows.Count;
                        FormWait.progBar.Value = 0;
                        foreach (System.Data.DataRow dr_shipment in getDataSelectedOD.dataSet.Tables[0].Rows)
                        {
                            DBCommand.Parameters.Clear();
                            DBCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("rowid_shipment", dr_shipment["rowid_shipment"]));
                            DBCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("id_header", recID));
                            DBCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("id_inspections", dr_shipment["id_inspections"]));
                            DBCommand.Parameters.Add(DBUtils.GetDBParamString("note", dr_shipment["note"]));
                            DBCommand.Parameters.Add(DBUtils.GetDBParamDecimal("price", dr_shipment["price"]));
                            DBCommand.Parameters.Add(DBUtils.GetDBParamDecimal("quantity", dr_shipment["quantity"]));
                            DBCommand.Parameters.Add(DBUtils.GetDBParamDecimal("vat_value", dr_shipment["vat_value"]));
                            DBCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("vat_code", dr_shipment["vat_code"]));
                            DBCommand.Parameters.Add(DBUtils.GetDBParamDecimal("vat_amount", dr_shipment["vat_amount"]));
                            DBCommand.Parameters.Add(DBUtils.GetDBParamDecimal("vat_amount_origin", dr_shipment["vat_amount"]));
                            decimal pricecalc = FinFunc.GetObjValDecimal(dr_shipment["vat_amount"], 0, false);
                            decimal quantitycalc = FinFunc.GetObjValDecimal(dr_shipment["quantity"], 0, false);
                            decimal vatvalue = FinFunc.GetObjValDecimal(dr_shipment["vat_value"], 0, false);
                            decimal vatamountcalc = FinFunc.GetObjValDecimal(dr_shipment["vat_amount"], 0, false);

                            bool incl_vat = false;

                            decimal amount1 = Functions.MakeDecimalForInvoices(quantitycalc * pricecalc, !incl_vat); //sum                              
                            decimal amount2 = Functions.MakeDecimalForInvoices(amount1 * Functions.Sett_VATcalcDecimals, true);
                            decimal amount3 = Functions.MakeDecimalForInvoices((amount1 * vatvalue) / 100, !incl_vat);
                            decimal amount4 = Functions.MakeDecimalForInvoices((amount1 * vatvalue / 100) * Functions.Sett_VATcalcDecimals, true); //sum vat

                            DBCommand.Parameters.Add(DBUtils.GetDBParamDecimal("amount", amount1)); //sum
                            DBCommand.Parameters.Add(DBUtils.GetDBParamDecimal("amount_vat", amount3));
                            DBCommand.Parameters.Add(DBUtils.GetDBParamDecimal("amount_incl_vat", amount1 + amount3)); //sum
                            DBCommand.Parameters.Add(DBUtils.GetDBParamDecimal("amount_lcy", amount2));
                            DBCommand.Parameters.Add(DBUtils.GetDBParamDecimal("vat_amount_lcy", amount4));
                            DBCommand.Parameters.Add(DBUtils.GetDBParamDecimal("amount_incl_vat_lcy", amount2 + amount4));
                            int wnumber = -1;
                            try
                            {
                                string wnumberText = dr_shipment["inspection_no"].ToString();
                                wnumber = FinFunc.GetObjValInt(wnumberText.Split('-')[1], -1);
                            }
                            catch
                            {
                            }
                            DBCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("w_number", wnumber));
                            DBCommand.Parameters.Add(DBUtils.GetDBParamDecimal("amount_origin", dr_shipment["quantity"]));
                            DBCommand.Parameters.Add(DBUtils.GetDBParamDecimal("amount_origin_incl_vat", dr_shipment["vat_amount"]));
                            DBCommand.Parameters.Add(DBUtils.GetDBParamDecimal("amount_origin_vat", dr_shipment["vat_amount"]));
                            DBCommand.Parameters.Add(DBUtils.GetDBParamDecimal("vatbase_amount", FinFunc.GetObjValDecimal(dr_shipment["vat_amount"], 0, false)
                                + (FinFunc.GetObjValDecimal(dr_shipment["vat_amount"], 0, false) * vatvalue / 100)));
                            DBCommand.Parameters.Add(DBUtils.GetDBParamDecimal("line_discount_amount", FinFunc.GetObjValDecimal(dr_shipment["vat_amount"], 0, false)
                                + (FinFunc.GetObjValDecimal(dr_shipment["vat_amount"], 0, false) * vatvalue / 100)));

                            DBCommand.Transaction = DBUtils.dbTransaction;

                            int index2 = DBCommand.ExecuteNonQuery();
                            int lastID = DBUtils.ReturnPK("inspection_invoices", "invoice_id");

                            DBUtils.RunOneSQLwException(string.Format("update inspections set posted = -14, is_invoiced = 1, `invoice_id` = {0} where id_inspections = {1}", lastID, dr_shipment["id_inspection"]), false);




                            FormWait.progBar.Value += 1;
                            FormWait.Refresh();
                            System.Windows.Forms.Application.DoEvents();
                        }//foreach (System.Data.DataRow dr_shipment in getDataSelectedOD.dataSet.Tables[0].Rows)
                        DBUtils.Commit();
                        bool walkArounds_funcRes = LoadData(-1);
                    }//try
                    catch (Exception ex)
                    {
                        FileUtils.WriteInLogIMA("Posting transfer order error: " + ex.Message);
                        Utils.Definitions.TBaseStruct rollbackT = DBUtils.Rollback();
                    }
                    finally
                    {
                        FormWait.Dispose();
                    }
                }//if (getDataSelectedOD.BasePackage.Result == 0)

            }//if (formOD.DialogResult == System.Windows.Forms.DialogResult.OK)
            formOD.Dispose();

        }//private void dtpDocDate_ValueChanged(object sender, EventArgs e)

        //Show NAV messages
        private void viewXMLMessages(object sender, EventArgs e)
        {
            NavDataExport.dlgNavMessages formOD = new NavDataExport.dlgNavMessages();
            formOD.Setup(recID);
            System.Windows.Forms.DialogResult walkArounds_uselessVar = formOD.ShowDialog();
        }

        private void pucNS_Loaded(object sender, EventArgs e)
        {
            if (!SettingsFromDB.sett_use_e_invoice) //Simple invoice nr
                return;
            if (!FlagIneedNumberShow)
            {
                if (chkbxE_Mail.Checked)
                {
                    if (isLoading)
                        pucNS.Setup(NoSeriesNew.DocType.e_invoice);
                    else
                        pucNS.Setup(NoSeriesNew.DocType.salesinvoice);
                }
                else
                    pucNS.Setup(NoSeriesNew.DocType.salesinvoice);

                if (!FlagNotNewVoucher)
                    pucNS.NewNumber(GV.gv.ServerDate.date.Year, -2);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

    }
}
