/*
 * Builds and shows a stock-on-date report. Setup prepares the filter controls and the date, and
 * cmdView_Click feeds the result of GetReportData into a FastReport template shown in the preview
 * control. GetReportData turns the filter choices into a condition string for a stored procedure
 * and calls the procedure twice with the same arguments. It can drop zero-quantity rows, then
 * fills each remaining row's description from the matching rows of the second result. Clicking
 * while Control is held opens the report designer behind a password dialog instead of showing the
 * report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Справка "Наличности към поопределена дата".
    /// </summary>

    public partial class dlgRepStockOnGivenDate : Repository.dlgRepPreview
    {
        /// <summary>The stock places' numbers as the report shows them.</summary>
        private static class PString
        {
            /// <summary>The number left-padded with the fill character to six places (12 with "0": "000012").</summary>
            public static string HashingString(string fill, int number)
            {
                // Only the first character of fill is used, so fill must be non-empty. PadLeft
                // never truncates, so 1234567 stays "1234567" and -5 becomes "0000-5".
                return number.ToString().PadLeft(6, fill[0]);
            }
        }

        public dlgRepStockOnGivenDate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The warehouse combo starts on its first item and the date on the server date. The
        /// amounts and fillable check boxes are disabled, so the report receives whatever checked
        /// state they already hold.
        /// </summary>
        public void Setup()
        {
            ucFilter.Setup();
            ucFilter.cbxWarehouse.SelectedIndex = 0;
            ucFilter.chbShowAmounts.Enabled = false;
            ucFilter.chbShowFillableColumn.Enabled = false;
            dtp.Value = GV.gv.ServerDate.date_int;
        }

        private void dlgRepStockOnGivenDate_Load(object sender, EventArgs e)
        {

        }

        private System.Data.DataSet GetReportData()
        {
            string param = "";

            // Warehouse, partner and status conditions are added only for a positive value or
            // index. Later conditions are appended with a leading " and".
            if (Functions.ComboSelValue(ucFilter.cbxWarehouse) > 0) param = "om.warehouse_nom_id=" + Functions.ComboSelValue(ucFilter.cbxWarehouse);

			if (!ucFilter.chbDisplayClosedItems.Checked)
			{
                param += " and (nss.region_id<>9000)";
			}

			// Index 1 keeps kind 1, index 2 keeps kinds 2 and 3, and any higher index keeps every
			// kind except 1, 2 and 3.
			if (ucFilter.cbxStockType.SelectedIndex > 0)
			{
				if (ucFilter.cbxStockType.SelectedIndex == 1) param += " and (n.stock_type_kind=1)";
				else if (ucFilter.cbxStockType.SelectedIndex == 2) param += " and ((n.stock_type_kind=2) or (n.stock_type_kind=3))";
				else param += " and ((n.stock_type_kind<>2) and (n.stock_type_kind<>1) and (n.stock_type_kind<>3))"; //без комплекти и без поръчка и материали 
			}


			if (Functions.ComboSelValue(ucFilter.cbxPartner) > 0)
			{
				param = param + " AND p.partner_nom_id2= " + Functions.ComboSelValue(ucFilter.cbxPartner);
			}

			if (cbxStatus.SelectedIndex > 0)
			{
                // Index 1 keeps items whose item_login_person_nom_id is null or 0, and index 2
                // keeps kind 2.
                if (cbxStatus.SelectedIndex == 1)
                {
                    param += " and (coalesce(n.item_login_person_nom_id,0) =0) ";
                }

                if (cbxStatus.SelectedIndex == 2)
                {
                    param += " and (n.stock_type_kind=2)";
                }
            }

            // The condition text goes inside quotes as the second argument, and the date is sent
            // as the picker's integer value.
            string sql = string.Format(

@"
CALL prc_rep_stock_on_given_date({0},'{1}','{2}') ", 
GV.gv.UserData.LanguageID, 
param, dtp.Value.ToString());

			TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(sql);
			// A non-zero result is only logged, and the code still goes on to use the data set.
			if (ds.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA("prc_rep_stock_on_given_date " + ds.BasePackage.LogMessage);
			}

            //начало 
            if (ucFilter.chbDisplayZeroQuant.Checked == false) //ако не трябва да се показват артикли с нулево количество 
            {
                // Rows are marked with Delete rather than taken out, and the later loop skips any
                // row in the Deleted state.
                foreach (DataRow r in ds.dataSet.Tables[0].Rows)
                {
                    if (FinFunc.GetObjValDecimal(r["qty"], 0, false) == 0) r.Delete();
                }
            }
            //край 

            //за да покаже крайното място където артикала е в един от предходните месеци
            TDataSetStruct ds2 = DatabaseUtils.DBUtils.GetDataSet(string.Format(

        @"
Call prc_rep_stock_on_given_date({0}, '{1}', '{2}')",

           GV.gv.UserData.LanguageID, param, dtp.Value.ToString()));

            // The second result's pos_id is rewritten in the six-digit form, so it can match
            // pos_id_bg in the Select filter below.
            foreach (DataRow r in ds2.dataSet.Tables[0].Rows)
            {
                if (r.RowState != DataRowState.Deleted)
                    r["pos_id"] = PString.HashingString("0", Convert.ToInt32(r["pos_id"]));
            }

            foreach (DataRow r in ds.dataSet.Tables[0].Rows)
            {
                if (r.RowState != DataRowState.Deleted)
                {
                    // For example, pos_id 12 becomes "000012".
                    r["pos_id_bg"] = PString.HashingString("0", Convert.ToInt32(r["pos_id"]));
                    string filter = "";
                    // Single quotes in the barcode are doubled to fit DataTable filter syntax, and
                    // a null barcode matches only rows whose barcode is null.
                    if (r["barcode"] != System.DBNull.Value) filter = String.Format("(pos_id='{0}') and (barcode = '{1}')", r["pos_id_bg"], r["barcode"].ToString().Replace("'", "''"));
                    else filter = String.Format("(pos_id='{0}') and (barcode is null)", r["pos_id_bg"]);
                    DataRow[] rows = ds2.dataSet.Tables[0].Select(filter);
                    if (rows.Length > 0)
                    {
                        string str = "";
                        for (int n = 0; n < rows.Length; n++)
                        {
                            // Column 4 of every match is joined with commas, so matches "A" and
                            // "B" give "A,B". With no match, description keeps its value.
                            if (str == "") str = rows[n][4].ToString();
                            else str = str + "," + rows[n][4].ToString();
                        }
                        r["description"] = str;
                    }
                }
            }
            return ds.dataSet;
        }

        private void cmdView_Click(object sender, EventArgs e)
        {
            // When the warehouse text is empty, the first item is selected before the report reads
            // it.
            if (Functions.ComboSelValueItem(ucFilter.cbxWarehouse) == "") 
            { 
                ucFilter.cbxWarehouse.SelectedIndex = 0; 
            }

            // The loading message stays up while the data is built, and finally disposes it even
            // after the early return.
            dlgLoadDataMsg f = new dlgLoadDataMsg();
            try
            {
                f.Show();
                f.Refresh();

                DataSet ds = GetReportData();
                if (ds == null) 
                {
                    System.Windows.Forms.DialogResult dr = gf.pMessage("Грешка при изпълнение на заявка към сървъра!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }
                FastReport.Report rep = new FastReport.Report();
                rep.Preview = reppreview;
                rep.Load(Functions.ReportPath() + "\\rep62\\report.frx");
                rep.RegisterData(ds, "StockOnGivenDate");
                rep.SetParameterValue("DCommentWarehouse", Functions.ComboSelValueItem(ucFilter.cbxWarehouse));
                rep.SetParameterValue("ShowAmounts", ucFilter.chbShowAmounts.Checked);
                rep.SetParameterValue("ShowFillable", ucFilter.chbShowFillableColumn.Checked);
                rep.SetParameterValue("wareh_name", Functions.ComboSelValueItem(ucFilter.cbxWarehouse));
                rep.SetParameterValue("partner_name", Functions.ComboSelValueItem(ucFilter.cbxPartner));
                rep.SetParameterValue("stock_type_name", Functions.ComboSelText(ucFilter.cbxStockType));
                rep.SetParameterValue("display_zero_stock", ucFilter.chbDisplayZeroQuant.Checked);
                rep.SetParameterValue("display_closed_items", ucFilter.chbDisplayClosedItems.Checked);
                rep.SetParameterValue("visible_print", ucFilter.chbShowPrintedAtFromUcFilter.Checked);
                f.Close();

                // The check is for equality, so Control must be the only modifier held. The
                // designer opens only when the password dialog returns OK.
                if (ModifierKeys == Keys.Control)
                {
                    dlgReportPassword d = new dlgReportPassword(); 
                    DialogResult dr = d.ShowDialog(); 
                    if (d.DialogResult == DialogResult.OK) 
                    { 
                        bool res = rep.Design(); 
                    } 
                }
                else rep.Show();
            }
            finally { f.Dispose(); }                  
        }

    }
}
