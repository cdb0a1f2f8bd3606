/*
 * Manages the item grid of a charge request. Lookup data sets are loaded first, then
 * FillTransactions reads every O_ChargeAsk_ITEMS row for the current recID and hands each one to
 * AddItemToGrid. AddItemToGrid also creates a new database row when it is given null. Each grid
 * row carries the item's database ID, editable text and price cells, and multicolumn combo cells
 * bound to the lookup sets. The IsFromSetup flag, raised while the grid is filled, keeps
 * dtStart_Changed from acting mid-load; later date changes fetch a new exchange rate and
 * recalculate every row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using pSettings;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;
using print = Bus_logic.print;
using VAN_Card_Payment;

namespace daltavo
{
    public partial class dlgChargeAsk : Repository.dlgBase
    {
        #region Functions
        #region private
        /// <summary>
        /// Görev: Listedeki kayıtları nesneye aktarmak.
        /// Parametre: Tablodaki DataRow veri içeriği ya da boş olabilir.
        /// Dönüş: Yok.
        /// </summary>
        #region AddItemToGrid

        private void AddItemToGrid(DataRow l_Row)
        {
            // The grid row's ID is always a database ID: for a null row a record is inserted
            // first, so even a blank line is backed by an O_ChargeAsk_ITEMS row. For example,
            // recID 12 inserts a row with CA_Key 12, and the returned key, say 57, goes into the
            // ID cell.
            int l_ID;
            if (l_Row == null)
            {
                AddNewRecord(out l_ID);
            }
            else
                l_ID = Convert.ToInt32(l_Row["ID"]);

            DataGridViewRow l_dgRow = null;

            // The new row is appended, so it is the last row of the grid; its ID cell links it
            // back to the database record.
            int l_RowNumber = gridItems.Rows.Add();
            l_dgRow = gridItems.Rows[gridItems.Rows.Count - 1];
            l_dgRow.Cells["ID"].Value = l_ID;

            // Editable cells are set through AddTextColumnValue with an edit type and a maximum
            // length; a new line starts with empty text, a loaded line with its stored value.
            if (l_Row == null)
                Functions.AddTextColumnValue(l_dgRow.Cells["Description"], "", TEditType.etText, false, 255);
            else
                Functions.AddTextColumnValue(l_dgRow.Cells["Description"], l_Row["Description"], TEditType.etText, false, 255);

            if (l_Row == null)
                Functions.AddTextColumnValue(l_dgRow.Cells["Amount"], "", TEditType.etText, false, 255);
            else
                Functions.AddTextColumnValue(l_dgRow.Cells["Amount"], l_Row["Amount"], TEditType.etText, false, 255);

            if (l_Row == null)
                Functions.AddTextColumnValue(l_dgRow.Cells["Price"], "", TEditType.etFloat, false, 50);
            else
            {
                Functions.AddTextColumnValue(l_dgRow.Cells["Price"], l_Row["Price"], TEditType.etFloat, false, 50);
            }
            // The _V cells, like Amount_C and VAT_C below, are filled only from stored data; on a
            // new line this method leaves them unset.
            if (l_Row != null)
            {
                l_dgRow.Cells["Price_V"].Value = Functions.MakeDoubleForGrid(l_Row["Price_V"]);
            }
            if (l_Row == null)
                Functions.AddTextColumnValue(l_dgRow.Cells["Price_C"], "", TEditType.etFloat, false, 50);
            else
            {
                Functions.AddTextColumnValue(l_dgRow.Cells["Price_C"], l_Row["Price_C"], TEditType.etFloat, false, 50);
            }
            if (l_Row != null)
            {
                l_dgRow.Cells["Price_C_V"].Value = Functions.MakeDoubleForGrid(l_Row["Price_C_V"]);
            }
            if (l_Row == null)
                Functions.AddTextColumnValue(l_dgRow.Cells["NormalPrice"], "", TEditType.etFloat, false, 50);
            else
                Functions.AddTextColumnValue(l_dgRow.Cells["NormalPrice"], l_Row["NormalPrice"], TEditType.etFloat, false, 50);
            if (l_Row == null)
                Functions.AddTextColumnValue(l_dgRow.Cells["NormalPrice_C"], "", TEditType.etFloat, false, 50);
            else
                Functions.AddTextColumnValue(l_dgRow.Cells["NormalPrice_C"], l_Row["NormalPrice_C"], TEditType.etFloat, false, 50);
            if (l_Row != null)
            {
                l_dgRow.Cells["NormalPrice_V"].Value = Functions.MakeDoubleForGrid(l_Row["NormalPrice_V"]);
            }
            if (l_Row == null)
                Functions.AddTextColumnValue(l_dgRow.Cells["NormalPrice_C_V"], "", TEditType.etFloat, false, 50);
            else
                Functions.AddTextColumnValue(l_dgRow.Cells["NormalPrice_C_V"], l_Row["NormalPrice_C_V"], TEditType.etFloat, false, 50);
            if (l_Row != null)
            {
                l_dgRow.Cells["Amount_C"].Value = Functions.MakeDoubleForGrid(l_Row["Amount_C"]);
            }
            if (l_Row == null)
                Functions.AddTextColumnValue(l_dgRow.Cells["VAT"], "", TEditType.etFloat, false, 50);
            else
                Functions.AddTextColumnValue(l_dgRow.Cells["VAT"], l_Row["VAT"], TEditType.etFloat, false, 50);
            if (l_Row != null)
            {
                l_dgRow.Cells["VAT_C"].Value = Functions.MakeDoubleForGrid(l_Row["VAT_C"]);
            }
            // A new line takes its USM value from the VAT percent of the key selected in
            // cmbVATKey, so the header's choice becomes the line default.
            if (l_Row != null)
            {
                l_dgRow.Cells["USM"].Value = Functions.MakeDoubleForGrid(l_Row["USM"]);
            }
            else
                l_dgRow.Cells["USM"].Value =
                    Functions.MakeDoubleForGrid((object)FinFunc.GetVATPercent(Functions.ComboSelValue(cmbVATKey)));
            // Each combo cell gets a lookup table, the selected value, the value column, the
            // display column and the drop-down columns; new lines pass -1 or an empty value
            // instead of a stored key, except for the VAT cells, which default to cmbVATKey.
            string[] l_pComboColumns = new string[1];
            l_pComboColumns[0] = "Code";
            if (l_Row == null)
                l_dgRow.Cells["C_Key"].Value =
                    new pMulticolumnComboCellValue(dsVAT.Tables[0], (object)"-1", "Name", "Code", l_pComboColumns, pMulticolumnComboCellValue.enDisplayTextType.code);
            else
                l_dgRow.Cells["C_Key"].Value =
                    new pMulticolumnComboCellValue(dsVAT.Tables[0], l_Row["C_Key"], "Name", "Code", l_pComboColumns, pMulticolumnComboCellValue.enDisplayTextType.code);
            l_pComboColumns = new string[2];
            l_pComboColumns[0] = "Code";
            l_pComboColumns[1] = "Name";
            if (l_Row == null)
                l_dgRow.Cells["SH_Key"].Value =
                    new pMulticolumnComboCellValue(dsChargeOption.dataSet.Tables[0], (int)-1, "ID", "Code", l_pComboColumns, pMulticolumnComboCellValue.enDisplayTextType.code);
            else
                l_dgRow.Cells["SH_Key"].Value =
                    new pMulticolumnComboCellValue(dsChargeOption.dataSet.Tables[0], l_Row["SH_Key"], "ID", "Code", l_pComboColumns, pMulticolumnComboCellValue.enDisplayTextType.code);
            l_pComboColumns = new string[2];
            l_pComboColumns[0] = "Code";
            l_pComboColumns[1] = "Name";
            if (l_Row == null)
                l_dgRow.Cells["CU_Key"].Value =
                    new pMulticolumnComboCellValue(dsColumns.dataSet.Tables[0], (object)"", "ID", "Code", l_pComboColumns, pMulticolumnComboCellValue.enDisplayTextType.codename);
            else
                l_dgRow.Cells["CU_Key"].Value =
                    new pMulticolumnComboCellValue(dsColumns.dataSet.Tables[0], l_Row["CU_Key"], "ID", "Code", l_pComboColumns, pMulticolumnComboCellValue.enDisplayTextType.codename);
            l_pComboColumns = new string[2];
            l_pComboColumns[0] = "ReferenceNo";
            l_pComboColumns[1] = "NameTitle";
            // For a new line VAT_C_Key gets the raw cmbVATKey value, while VAT_Key gets that value
            // mapped through VATValToPercentID, because the VAT_Key combo is keyed by the ID
            // column of dsVatLines.
            if (l_Row == null)
                l_dgRow.Cells["VAT_C_Key"].Value =
                    new pMulticolumnComboCellValue(dsDefaultVAT.dataSet.Tables[0], (object)Functions.ComboSelValue(cmbVATKey), "ID", "ReferenceNo", l_pComboColumns, pMulticolumnComboCellValue.enDisplayTextType.codename);
            else
                l_dgRow.Cells["VAT_C_Key"].Value =
                    new pMulticolumnComboCellValue(dsDefaultVAT.dataSet.Tables[0], l_Row["VAT_C_Key"], "ID", "ReferenceNo", l_pComboColumns, pMulticolumnComboCellValue.enDisplayTextType.codename);
            l_pComboColumns = new string[1];
            l_pComboColumns[0] = "VAT";
            if (l_Row == null)
                l_dgRow.Cells["VAT_Key"].Value =
                    new pMulticolumnComboCellValue(dsVatLines.Tables[0], (object)VATValToPercentID(Functions.ComboSelValue(cmbVATKey)), "ID", "VAT", l_pComboColumns, pMulticolumnComboCellValue.enDisplayTextType.code);
            else
                l_dgRow.Cells["VAT_Key"].Value =
                    new pMulticolumnComboCellValue(dsVatLines.Tables[0], l_Row["VAT_Key"], "ID", "VAT", l_pComboColumns, pMulticolumnComboCellValue.enDisplayTextType.code);
            l_pComboColumns = new string[2];
            l_pComboColumns[0] = "Code";
            l_pComboColumns[1] = "Name";
            if (l_Row == null)
                l_dgRow.Cells["USM_Key"].Value =
                    new pMulticolumnComboCellValue(dsUSM.dataSet.Tables[0], (int)-1, "ID", "Code", l_pComboColumns, pMulticolumnComboCellValue.enDisplayTextType.code);
            else
                l_dgRow.Cells["USM_Key"].Value =
                    new pMulticolumnComboCellValue(dsUSM.dataSet.Tables[0], l_Row["USM_Key"], "ID", "Code", l_pComboColumns, pMulticolumnComboCellValue.enDisplayTextType.code);
            l_pComboColumns = new string[1];
            l_pComboColumns[0] = "Description";
            // dsCustomer is the empty in-memory table built in SetupValues, so this combo starts
            // with no choices; it only needs the ID and Description columns named here.
            if (l_Row == null)
                l_dgRow.Cells["Customer_Key"].Value =
                    new pMulticolumnComboCellValue(dsCustomer.dataSet.Tables[0], (int)-1, "ID", "Description", l_pComboColumns, pMulticolumnComboCellValue.enDisplayTextType.code);
            else
                l_dgRow.Cells["Customer_Key"].Value =
                    new pMulticolumnComboCellValue(dsCustomer.dataSet.Tables[0], l_Row["Customer_Key"], "ID", "Description", l_pComboColumns, pMulticolumnComboCellValue.enDisplayTextType.code);

            // IsCascade counts as true only when its text equals GV.gv.TrueText; a cascading line
            // also has SetCascadeColumns applied to it.
            if (l_Row != null)
            {
                l_dgRow.Cells["IsCascade"].Value = l_Row["IsCascade"].ToString() == GV.gv.TrueText;
                if (l_Row["IsCascade"].ToString() == GV.gv.TrueText)
                    SetCascadeColumns(true, l_dgRow);
            }
            else
                l_dgRow.Cells["IsCascade"].Value = false;
            gridItems.Focus();
            gridItems.Focus();
            // Only a freshly inserted line is run through RowValuesChange, inside its own
            // transaction. The cursor then moves to its SH_Key cell; loaded lines keep their
            // stored values untouched.
            if (l_Row == null)
            {
                DBUtils.BeginTransaction();
                RowValuesChange(l_dgRow);
                TBaseStruct l_Base = DBUtils.Commit();
                gridItems.Locate(l_dgRow.Index, "SH_Key");
            }
        }
        #endregion  //AddItemToGrid
        /// <summary>
        /// Görev: O_ChargeAsk_ITEMS tablosuna yeni satır eklemek.
        /// Dönüş: Eklenen kaydın ID değeri.
        /// </summary>
        private void AddNewRecord(out int l_ID)
        {
            // ReturnPK is called before Commit, while the transaction that holds this insert is
            // still open.
            DBUtils.BeginTransaction();
            System.Data.Common.DbCommand l_Cmd = null;
            l_Cmd = DBUtils.CommandInsert();
            // Only CA_Key and IsCascade are written; IsCascade 0 matches the false value that
            // AddItemToGrid puts in a new line's IsCascade cell.
            l_Cmd.CommandText = "INSERT INTO O_ChargeAsk_ITEMS_<LANGID>(CA_Key,IsCascade) " +
                "VALUES (@CA_Key,0)";
            l_Cmd.Parameters.Add(DBUtils.GetDBParamInt32("@CA_Key", recID));
            l_Cmd.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
            int Result = l_Cmd.ExecuteNonQuery();
            l_ID = DBUtils.ReturnPK("O_ChargeAsk_ITEMS_<LANGID>", "ID");
            TBaseStruct l_Base = DBUtils.Commit();
        }


        private void dtStart_Changed(object sender, EventArgs e)
        {
            // Ignored while FillTransactions is loading the grid, so a date set during setup does
            // not trigger a rate lookup or a recalculation.
            if (IsFromSetup == true)
            {
                return;
            }
            // A value of -1 means no date is set, so no rate is fetched.
            if (dtStart.Value == -1)
                return;
            // The rate for the chosen date and the selected currency is shown in c_Rate, and then
            // every grid row is recalculated.
            Double l_Rate = Currency.GetExchangeRate(dtStart.Value,
                Functions.ComboSelValue(cmbCurrencyCode));
            c_Rate.Text = Functions.MakeDouble(l_Rate, 4);
            foreach (DataGridViewRow l_Row in gridItems.Rows)
            {
                RecalculateRow(l_Row, true);
            }
        }
        private void SetupValues()
        {
            // GetDataSets loads the charge options and the other lookup sets follow. AddItemToGrid
            // reads all of them in its combo cells, so they need to be loaded before any row is
            // added.
            GetDataSets();
            dsCurrency = DBUtils.GetDataSet("SELECT ID,Code,Name FROM D_CURRENCY_<LANGID> ORDER BY ID");
            dsColumns = DBUtils.GetDataSet("SELECT ID,Code,Name FROM D_COLUMNS_<LANGID> ORDER BY Code");
            dsDefaultVAT = FinFunc.GetVATKeys();
            dsUSM = Functions.GetUnitOfMeasureDS();
            dsVAT = SysEnums.DS_InvoiceDocType(false);
            // The customer set is not queried: an empty table with only ID and Description columns
            // gives the Customer_Key combo cells a source with the column names they bind to.
            dsCustomer = new TDataSetStruct();
            dsCustomer.dataSet = new System.Data.DataSet();
            dsCustomer.dataSet.Tables.Add(new System.Data.DataTable());

            System.Data.DataColumn l_DC0 = dsCustomer.dataSet.Tables[0].Columns.Add("ID", typeof(int));
            System.Data.DataColumn l_DC1 = dsCustomer.dataSet.Tables[0].Columns.Add("Description", typeof(string));
        }
        private void GetDataSets()
        {
            // Unlike the other queries, this one writes the language ID from GV.gv.UserData into
            // the table name itself instead of using the <LANGID> token.
            dsChargeOption = DBUtils.GetDataSet(string.Format("SELECT ID,Code,Name FROM D_RATE_{0} ORDER BY ID DESC", GV.gv.UserData.LanguageID));
        }

        private bool FillTransactions()
        {
            // Raised for the whole load so dtStart_Changed ignores date events; it is lowered only
            // after all rows are added.
            IsFromSetup = true;
            gridItems.Invalidate();
            // VAT lines are loaded for the year of dtStart before any row is built, because the
            // VAT_Key combo cells use this table.
            dsVatLines = FinFunc.GetVatLines(gf.IntToDate(dtStart.Value).Year).dataSet;
            TDataSetStruct l_ds = DBUtils.GetDataSet("SELECT " +
            " * " +
            "FROM[O_ChargeAsk_ITEMS_<LANGID>] " +
            "WHERE[CA_Key] = " + recID + " ORDER BY [ID]");
            // A non-zero Result means the query failed; the log message is written and false is
            // returned with no rows added.
            if (l_ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLoobsaVel("FillTransactions " + l_ds.BasePackage.LogMessage);
                return false;
            }

            gridItems.IDFieldName = "ID";
            // AddInitialRow receives the whole item table before the rows are added one by one in
            // ID order.
            AddInitialRow(l_ds.dataSet.Tables[0]);

            foreach (DataRow l_Row in l_ds.dataSet.Tables[0].Rows)
                AddItemToGrid(l_Row);
            IsFromSetup = false;
            return true;
        }
        #endregion  //private
        #endregion  //Functions        
    }
}
