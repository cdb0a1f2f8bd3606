/*
 * Edits one hotel-event quotation template, which is a name plus four RTF bodies stored in a
 * single row: two standard and two ODT. The caller builds the dialog, then calls Setup with a
 * record id (-1 for new) and a document type. Setup checks the insert right, loads the placeholder
 * grid for that type, then reads the row into the editors. FillControls hands each grid row to the
 * editors' ReplaceText as code then translated value. btnOK_Click hands them over in the reverse
 * order before it inserts or updates inside a transaction and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Repository;
using Utils;
using Utils.Definitions;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using pComponents;
using ima.Properties;

namespace ima.HotelEvents
{
    public partial class dlgHotelQuotTemplate : dlgBase
    {
        #region Public FIELDS

        /// <summary>
        /// Primary key of the template being edited. -1 means a new record, which makes btnOK_Click
        /// insert and then read back the new key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle in the constructor.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Template type. It filters the placeholder list in Fill_Lng, scopes the duplicate-name
        /// check and is saved with the row. A null value is escaped as an empty string.
        /// </summary>
        public string DocType = "";

        #endregion

        #region PRIVATE FIELDS

        private pPanel pPanel2;
        private pPanel pPanel6;
        private pPanel pPanel4;
        private pPanel pPanel14;
        private pTextBox elmeno;
        private pLabel pLabel31;
        private pCollapsePanel pCollapsePanel1;
        private pDBGridViewSpecial_Ima2 lng;

        private pTabControl ptxcLng;
        private System.Windows.Forms.TabPage cst;
        private pPanel cRowGridDataPanel;
        private pTableLayoutPanel pTableLayoutPanel1;
        private pPanel _pPanel4;
        private UserControls.ucPrintDocsEditor ucpdeGridVersion;
        private pPanel pPanel7;
        private pPanel pPanel8;
        private UserControls.ucPrintDocsEditor ucpdeRTFVersion;
        private pPanel pPanel9;
        private System.Windows.Forms.TabPage tabPage1;
        private pPanel pPanel5;
        private pTableLayoutPanel pTableLayoutPanel2;
        private pPanel pPanel10;
        private UserControls.ucPrintDocsEditor ucpdeODTGridVersion;
        private pPanel pPanel11;
        private pPanel pPanel12;
        private UserControls.ucPrintDocsEditor ucpdeODTRTFVersion;
        private pPanel pPanel13;

        /// <summary>
        /// A value of 1 hides the lower standard editor panel and auto-sizes its table row, and any
        /// other value shows it at a percentage height. Setup sets it to 2 before filling.
        /// </summary>
        private int VersionFilterIndex = 1;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        public dlgHotelQuotTemplate()
        {
            InitializeComponent();

            // All four editors share the lng grid and read the translated text from its cValue
            // column.
            lng.Language = pLanguageClass.lngMain;

            ucpdeGridVersion.grd = lng;
            ucpdeGridVersion.grdFieldName = "cValue";

            ucpdeRTFVersion.grd = lng;
            ucpdeRTFVersion.grdFieldName = "cValue";

            ucpdeODTGridVersion.grd = lng;
            ucpdeODTGridVersion.grdFieldName = "cValue";

            ucpdeODTRTFVersion.grd = lng;
            ucpdeODTRTFVersion.grdFieldName = "cValue";

            // Runs before Setup, so recID and copyID still hold -1 here.
            SetTitle(recID, copyID);

            elmeno.Focus();
        }
        #endregion

        #region PUBLIC Methods

        /// <summary>
        /// Returns -3 without the insert right, and -1 when the row query reports a failure or
        /// anything throws, including an empty result where Rows[0] fails. Returns 0 otherwise. For
        /// a new record (id -1) it returns 0 after only loading the placeholder grid.
        /// </summary>
        public int Setup(int id, string docType)
        {
            try
            {
                recID = id;
                VersionFilterIndex = 2;
                // DocType must be set before Fill_Lng, which filters the placeholder query by it.
                DocType = docType;

                if (! Functions.GetRightValue (Constants.guiAF_ChartOfAccounts, Functions.RightValues.CanInsert))
                {
                    gf.pMessage(Commands.Text_.pNoRightsForAction, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                // Fill_Lng has to run before FillControls, whose substitution loop walks the grid
                // rows.
                Fill_Lng();

                if (recID == -1) return 0;

                TDataSetStruct dataSetStruct = new TDataSetStruct();
                // The id is concatenated onto the row query text, and the main database name is
                // passed as the format argument.
                dataSetStruct = DBUtils.GetDataSet (string.Format(SQLString.HotelEventTemplates_GetRow + recID.ToString(), GV.gv.IMA_MainDBName),
                                                    DBUtils.CustomCommandTimeOut_Lock);

                if (dataSetStruct.BasePackage.Result != 0) return -1;

                DataRow dr = dataSetStruct.dataSet.Tables[0].Rows[0];

                FillControls(dr);

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Error Setup: " + ex.Message);
                return - 1;
            }
        }
        #endregion

        #region PRIVATE Methods

        /// <summary>
        /// Loads the name and the four RTF bodies, then sets the lower panel layout from
        /// VersionFilterIndex. Finally it passes every grid row's cCode and cValue to each editor's
        /// ReplaceText in that order. With lng empty, the loop does nothing.
        /// </summary>
        private void FillControls(DataRow dr)
        {
            elmeno.Text = dr[Const.fName].ToString();
           
            ucpdeGridVersion.rtbDoc.re.Rtf = dr[Const.quotdocument].ToString();
            ucpdeRTFVersion.rtbDoc.re.Rtf = dr[Const.shortquotdocument].ToString();
            ucpdeODTGridVersion.rtbDoc.re.Rtf    = dr["fott_document"].ToString();
            ucpdeODTRTFVersion.rtbDoc.re.Rtf =  dr["fott_shortdocument"].ToString();

            if (VersionFilterIndex == 1)
            {
                _pPanel4.Visible = false;
                pTableLayoutPanel1.RowStyles[1].SizeType = SizeType.AutoSize;
            }
            else
            {
                _pPanel4.Visible = true;
                pTableLayoutPanel1.RowStyles[1].SizeType = SizeType.Percent;
            }

            foreach (DataGridViewRow row in lng.Rows)
            {
                ucpdeGridVersion.ReplaceText (row.Cells["cCode"].Value.ToString(), row.Cells["cValue"].Value.ToString());
                ucpdeRTFVersion.ReplaceText(row.Cells["cCode"].Value.ToString(), row.Cells["cValue"].Value.ToString());
                ucpdeODTRTFVersion.ReplaceText(row.Cells["cCode"].Value.ToString(), row.Cells["cValue"].Value.ToString());
                ucpdeODTGridVersion.ReplaceText(row.Cells["cCode"].Value.ToString(), row.Cells["cValue"].Value.ToString());
            }
        }

        /// <summary>
        /// Rejects an empty or whitespace-only name. Also rejects a name already used by another
        /// record of the same fott_type, with recID excluded from the check. It then passes the
        /// grid values to each editor in the reverse order from FillControls, and only after that
        /// reads their RTF into parameters.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (elmeno.Text.Trim() == "")
            {
                gf.pMessage(Commands.Text_.pEmptyComboValue, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                elmeno.Focus();
                return;
            }
            if (Functions.CheckDuplicateRecords(GV.gv.IMA_MainDBName + Const.FoodTemplates_Table, Const.FoodTemplates_IdPrimary, Const.fName, elmeno.Text, recID, " AND fott_type = '" + MySqlHelper.EscapeString(DocType ?? "") + "'"))
            { elmeno.Focus(); return; }

            foreach (DataGridViewRow row in lng.Rows)
            {
                ucpdeGridVersion.ReplaceText(row.Cells["cValue"].Value.ToString(), row.Cells["cCode"].Value.ToString());
                ucpdeRTFVersion.ReplaceText(row.Cells["cValue"].Value.ToString(), row.Cells["cCode"].Value.ToString());
                ucpdeODTGridVersion.ReplaceText (row.Cells["cValue"].Value.ToString(), row.Cells["cCode"].Value.ToString());
                ucpdeODTRTFVersion.ReplaceText (row.Cells["cValue"].Value.ToString(), row.Cells["cCode"].Value.ToString());
            }

            MySqlCommand dbcommand = null;

            // recID decides between update and insert, and only an insert carries the user id
            // parameter.
            if (recID != -1)
            {
                dbcommand = DBUtils.CommandUpdate();
                dbcommand.CommandText = string.Format(SQLString.HotelEventTemplates_UpdateRow, GV.gv.IMA_MainDBName, recID.ToString());
            }
            else
            {
                dbcommand = DBUtils.CommandInsert();
                dbcommand.CommandText = string.Format(SQLString.HotelEventTemplates_InsertRow, GV.gv.IMA_MainDBName);

                dbcommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("fott_userid", GV.gv.UserData.ID));
            }

            MySqlParameter parfName = dbcommand.Parameters.Add(DBUtils.GetDBParamString(Const.fName, elmeno.Text));

            MySqlParameter parfDocument = dbcommand.Parameters.Add(DBUtils.GetDBParamString(Const.quotdocument, ucpdeGridVersion.rtbDoc.re.Rtf));
            MySqlParameter parfShortDocument = dbcommand.Parameters.Add(
                DBUtils.GetDBParamString(Const.shortquotdocument, ucpdeRTFVersion.rtbDoc.re.Rtf));
            MySqlParameter parfDocType = dbcommand.Parameters.Add(DBUtils.GetDBParamString(Const.contractdocument, DocType));


            MySqlParameter parfDocument2 = dbcommand.Parameters.Add(DBUtils.GetDBParamString("fott_document", ucpdeODTGridVersion.rtbDoc.re.Rtf));
            MySqlParameter parfShortDocument2 = dbcommand.Parameters.Add(
                DBUtils.GetDBParamString("fott_shortdocument", ucpdeODTRTFVersion.rtbDoc.re.Rtf));
         
  
            try
            {
                TTransactionStruct bstruct = DBUtils.BeginTransaction();

                dbcommand.Transaction = DBUtils.dbTransaction;
                int result = dbcommand.ExecuteNonQuery();

                // The new key is read back before Commit, while the insert is still inside the
                // open transaction.
                if (recID == -1)
                {
                    recID = DBUtils.ReturnPK(GV.gv.IMA_MainDBName + Const.FoodTemplates_Table, Const.FoodTemplates_IdPrimary);
                }

                TBaseStruct bccstruct = DBUtils.Commit();
                

            }
            catch (Exception ex)
            {
                // On failure the transaction is rolled back and the error is logged. The dialog
                // stays open because DialogResult is not set.
                TBaseStruct comstruct = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error Save: " + ex.Message);
                return;
            }
            this.DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// Loads the placeholder rows for the current DocType and overwrites each cValue with the
        /// translation of its cCode. It then binds the set to lng, ordered by orderfield. On a
        /// failed query it only logs, leaving the grid as it was.
        /// </summary>
        private void Fill_Lng()
        {
            TDataSetStruct dataSetStruct = DBUtils.GetDataSet(string.Format(SQLString.HotelEventTemplates_GetSpecialList, MySqlHelper.EscapeString(DocType ?? ""), GV.gv.IMA_MainDBName));

            if (dataSetStruct.BasePackage.Result == 0)
            {
                foreach (DataRow row in dataSetStruct.dataSet.Tables[0].Rows)
                {
                    row["cValue"] = pLanguageClass.lngMain.TranslateOneValue(row["cCode"].ToString());
                }

                lng.Setup(dataSetStruct.dataSet, "orderfield", GV.gv.UserData.HeadersMultiline);
                lng.Columns["cValue"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                FileUtils.WriteInLogIMA("Error Fill_Lng: " + dataSetStruct.BasePackage.LogMessage);
            }
        }
        #endregion
    }
}
