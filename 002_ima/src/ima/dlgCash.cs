/*
 * Edits one cash record in a dialog whose left-hand label menu switches between hidden tab pages.
 * A caller runs Setup first: it checks the insert right, fills the lookup combos, creates and
 * commits a new database record when recID is -1, then loads that record's row into the controls
 * and fills the KHO grid. When the form loads, pgForm_Load sets the title from recID and copyID,
 * shows the page named in lblProperties' Tag and fills the expense accounting grid for the same
 * record. recID is the shared state that ties every query in the dialog to one record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgCash : Repository.dlgLeftMenuBase
    {
        private pComponents.pTextBox txtCashName;
        private pComponents.pLabel lblName;
        private pComponents.pComboBox cbxType;
        private pComponents.pLabel lblType;
        private pComponents.pLabel lblDocSpecification;
        private pComponents.pComboBox cbxDocSpecification;
        private pComponents.pLabel lblCashReceipt;
        private pComponents.pComboBox cbxPointOfSleCash;
        private pComponents.pLabel lblStateNumberOfCashRegister;
        private pComponents.pTextBox txtSerialNumberOfCashRegister;
        private pComponents.pLabel lblValueOfLCinBaseCurrency;
        private pComponents.pTextBox txtValueOfLC;
        private pComponents.pLabel lblRestSumOfLCInBaseCurrency;
        private pComponents.pTextBox txtRestSumOfLC;
        private pComponents.pLabel lblAccountingRestriction;
        private pComponents.pTextBox txtAccountingRestriction;
        private pComponents.pLabel lblCashInfo;
        private pComponents.pPanel pContentPage;
        private pComponents.pToolButton btnEdit;
        private pComponents.pToolButton btnAdd;
        private pComponents.pToolButton btnDelete;
        private pComponents.pPictureBox picLogo;
        private pComponents.pTabControl pcPages;
        private System.Windows.Forms.TabPage tbCashFlowExpenses;
        private System.Windows.Forms.TabPage tbExpenseAccountings;
        private pComponents.pLabel lblExpenses;
        private pComponents.pLabel lblProperties;
        private pComponents.pPanel pTopPage;
        private pComponents.pPanel pContentTopPage;
        private pComponents.pToolStrip tsCashFlowExpenses;
        private System.Windows.Forms.ToolStripButton btnViewCashFlowExpenses;
        private System.Windows.Forms.ToolStripButton btnSearchCashFlowExpenses;
        private System.Windows.Forms.ToolStripButton btnRefreshCashFlowExpenses;
        private System.Windows.Forms.ToolStripSeparator tsCashFlowExpensesViewSeparator;
        private System.Windows.Forms.ToolStripButton btnAddCashFlowExpenses;
        private System.Windows.Forms.ToolStripSeparator tsCashFlowExpensesEditSeparator;
        private System.Windows.Forms.ToolStripButton btnFuncsCashFlowExpenses;
        private pComponents.pPanel pTopOthers;
        private pComponents.pPanel pnlExpenseAccounting;
        /// <summary>
        /// -1 marks a new record; Setup replaces it with the key of the row it inserts, and both
        /// grid queries and the title use it.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle in the code shown here.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// True only while Setup runs; the finally block resets it even when Setup fails or returns
        /// early.
        /// </summary>
        public bool IsFromSetup = false;
        private pComponents.pDBGridViewSpecial_Ima2 grdExpenseAccounting;
        private pComponents.pTextBox txtNote;
        private pComponents.pLabel lblNote;
        private pComponents.pLabel lblCashFlow;
        private pComponents.pMultiColumnCombo cbxCashFlow;
        private pComponents.pLabel lblAccountForCashFlow;
        private pComponents.pMultiColumnCombo cbxExpenses;
        private pComponents.pMultiColumnCombo cbxResponsibility;
        private pComponents.pLabel lblResponsibility;
        private System.Windows.Forms.TabPage tbUpgrade;
        private pComponents.pPanel pMainContacts;
        private pComponents.pDBGridViewSpecial_Ima2 grdMainContacts;
        private pComponents.pPanel pContentTopOthers;
        private pComponents.pPanel pContentOtherPage;
        private pComponents.pToolStrip tsMainContacts;
        private System.Windows.Forms.ToolStripButton btnViewMainContacts;
        private System.Windows.Forms.ToolStripButton btnSearchMainContacts;
        private System.Windows.Forms.ToolStripButton btnRefreshMainContacts;
        private System.Windows.Forms.ToolStripSeparator tsMainContactsViewSeparator;
        private System.Windows.Forms.ToolStripButton btnAddMainContacts;
        private System.Windows.Forms.ToolStripSeparator tsMainContactsEditSeparator;
        private System.Windows.Forms.ToolStripButton btnFuncsMainContacts;
        private pComponents.pPanel pnlMainContacts;
        private pComponents.pToolButton btnPath;
        private pComponents.pPanel pnlCashKHO;
        private pComponents.pToolStrip tsCashKHO;
        private System.Windows.Forms.ToolStripButton btnEditCashKHO;
        private pComponents.pDBGridViewSpecial_Ima2 dgrCashKHO;
        private pComponents.pCheckBox cbTECD;
        private pComponents.pLabel lblTECD;
        private pComponents.pToolButton btnUpgrade;
        public pComponents.pMultiColumnCombo cbxSpendPlace;
        private pComponents.pLabel lblSpendPlace;
        private System.Windows.Forms.TabPage tpImportMoney;
        private pComponents.pToolButton btnSelectNotImportedOrders;
        private pComponents.pMultiColumnCombo cbAgent;
        private pComponents.pLabel lblAgent;
        private pComponents.pLabel lblRechargeBy;
        private pComponents.pTextBox txtNumber;
        private pComponents.pToolButton btnGetNotImportedOrders;
        private pComponents.pMultiColumnCombo mccCategoryFinOper;
        private pComponents.pLabel lblCategoryFin;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Binds the three grids to the main language and translates their tool strips; the KHO
        /// tool strip goes through TranslateOneToolStripNew rather than TranslateOneToolStrip.
        /// </summary>
        public dlgCash()
        {
            InitializeComponent();
            grdExpenseAccounting.Language = pLanguageClass.lngMain;
            grdMainContacts.Language = pLanguageClass.lngMain;
            dgrCashKHO.Language = pLanguageClass.lngMain;

            pLanguageClass.lngMain.TranslateOneToolStrip(tsCashFlowExpenses);
            pLanguageClass.lngMain.TranslateOneToolStrip(tsMainContacts);
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsCashKHO);
        }

        private void pgForm_Load(object sender, System.EventArgs e)
        {
            SetTitle(recID, copyID);
            // Tabs are hidden because pages are switched only through the left-hand labels.
            pcPages.HideTabs = true;
            // Simulates a click on the properties label; null is passed because the handler never
            // reads its event args, and the page index comes from that label's Tag.
            lblMain_MouseClick(lblProperties, null);

            // -1 means no row is located after the reload.
            FillExpenseAccountingGrid(-1);

            // Focus goes to the restriction field when it can take focus, otherwise to the name
            // field.
            if (txtAccountingRestriction.CanFocus)
                txtAccountingRestriction.Focus();
            else
                txtCashName.Focus();
        }

        /// <summary>
        /// Reloads the expense accounting grid for recID and, when subRecID is not -1, moves to the
        /// row whose key equals it. If the query fails, the grid keeps its earlier content and the
        /// log message is written instead.
        /// </summary>
        void FillExpenseAccountingGrid(int subRecID)
        {
            string sql = string.Format(StringTable.Get(1090322), recID.ToString());
            TDataSetStruct dsData = DatabaseUtils.DBUtils.GetDataSet(sql);

            if (dsData.BasePackage.Result == 0)
            {
                // Values are translated in the DataTable before Setup, so the grid shows the
                // translated text.
                foreach (DataRow dr in dsData.dataSet.Tables[0].Rows)
                    dr[StringTable.Get(253745)] = pLanguageClass.lngMain.TranslateOneValue(dr[StringTable.Get(253745)].ToString());

                // Saved grid properties for this form are read before Setup, and the fixed width
                // of 250 is set afterwards, so it wins over any stored width for that column.
                GridFunctions.GetGridProperties(grdExpenseAccounting, this.Name);
                grdExpenseAccounting.Setup(dsData.dataSet, StringTable.Get(253760), GV.gv.UserData.HeadersMultiline);
                grdExpenseAccounting.Columns[StringTable.Get(283121)].Width = 250;
                if (subRecID != -1)
                    grdExpenseAccounting.Locate(StringTable.Get(253760), subRecID);
            }
            else
            {
                FileUtils.WriteInLogIMA(StringTable.Get(1090962) + dsData.BasePackage.LogMessage);
            }

            // Runs after either branch, so after a failed query it reflects whatever rows the grid
            // already held; with no rows the button stays disabled.
            btnSearchCashFlowExpenses.Enabled = GV.gv.pageRight.canEdit && grdExpenseAccounting.Rows.Count > 0;
        }

        /// <summary>
        /// Setup
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int Setup(int id)
        {
            // Records whether this call holds an open transaction, so the catch block rolls back
            // only in that case.
            bool transactionOpen = false;
            try
            {
                IsFromSetup = true;
                recID = id;

                string sql;
                TDataSetStruct dsData;
                DataRow dr;

                // The insert right is checked on every call, whatever id is; without it the user
                // sees a message and Setup returns -3 before any database work.
                bool gr = Functions.GetRightValue(StringTable.Get(324961), Functions.RightValues.CanInsert);
                if (!gr)
                {
                    DialogResult dialogResult = gf.pMessage(StringTable.Get(977), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return -3;
                }

                sql = "";

                // The agent and category combos receive the same id and language arguments but use
                // different SQL templates.
                sql = string.Format(StringTable.Get(254019), SettingsFromDB.CashRoundingTitleID, GV.gv.UserData.LanguageID);
                Functions.FillMultiColumnCombo(cbAgent, StringTable.Get(134797), StringTable.Get(255001), sql, false, true);

                sql = string.Format(StringTable.Get(254509), SettingsFromDB.CashRoundingTitleID, GV.gv.UserData.LanguageID);
                Functions.FillMultiColumnCombo(mccCategoryFinOper, StringTable.Get(134797), StringTable.Get(255001), sql, false, true);

                Functions.FillCombo(cbxType, StringTable.Get(167669), StringTable.Get(167692), StringTable.Get(1090997), false, true);
                Functions.FillMultiColumnCombo(cbxResponsibility, StringTable.Get(139770), StringTable.Get(114589), StringTable.Get(167719), false, true);
                Functions.FillCombo(cbxDocSpecification, StringTable.Get(1091255), StringTable.Get(1091278), StringTable.Get(1091305), false, true);
                Functions.FillMultiColumnCombo(cbxCashFlow, StringTable.Get(139770), StringTable.Get(114589), StringTable.Get(167719), false, true);
                Functions.FillMultiColumnCombo(cbxExpenses, StringTable.Get(139770), StringTable.Get(114589), StringTable.Get(167719), false, true);
                // The spend place combo is filled from a DataSet copy of the shared cost-place
                // data, so the combo does not work on the shared tables themselves.
                Functions.FillMultiColumnCombo(cbxSpendPlace, StringTable.Get(167901), StringTable.Get(167922), SharedData.InputDataCostPlace.dataSet.Copy(), false, true);

                // For a new record a row is inserted first, so the rest of Setup and both grids
                // always work with a stored key.
                if (recID == -1)
                {
                    IDbCommand cmd = null;
                    DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand = DatabaseUtils.DBUtils.dbConnection.CreateCommand();
                    cmd = DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand;
                    cmd.CommandText = StringTable.Get(1091485);
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(1091598), txtAccountingRestriction.Text));
                    // The transaction starts after the command is built but before it runs; the
                    // insert, the key lookup and the three follow-up statements all run inside it.
                    DatabaseUtils.DBUtils.BeginTransaction();
                    transactionOpen = true;
                    cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                    int effectedRecords = cmd.ExecuteNonQuery();
                    // The new key is read back before the follow-up statements, which each take it
                    // as their only format argument.
                    recID = DatabaseUtils.DBUtils.ReturnPK(StringTable.Get(256781), StringTable.Get(276919));

                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(StringTable.Get(1091627), recID), false);
                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(StringTable.Get(1091767), recID), false);
                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(StringTable.Get(1091907), recID), false);
                    // The flag is cleared before Commit, so an exception thrown by the commit
                    // itself is logged by the catch block without a rollback.
                    transactionOpen = false;
                    TBaseStruct stat = DatabaseUtils.DBUtils.Commit(this.Name + StringTable.Get(23803));
                    // Set only on this insert path, never when an existing id is opened.
                    DelRecOnExit = true;
                }
                dsData = new TDataSetStruct();
                // The row is loaded with the lock command timeout; a failed query makes Setup
                // return -1.
                dsData = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(1092047) + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                if (dsData.BasePackage.Result != 0)
                {
                    return -1;
                }
                // When the query returns no row, Rows[0] throws and the catch block returns -1.
                dr = dsData.dataSet.Tables[0].Rows[0];
                FillControls(dr);

                // Responsibility and type stay editable only when GetObjValInt returns 0 for this
                // column of the loaded row.
                cbxResponsibility.Enabled = FinFunc.GetObjValInt(dsData.dataSet.Tables[0].Rows[0][StringTable.Get(14345)], 0) == 0;
                cbxType.Enabled = FinFunc.GetObjValInt(dsData.dataSet.Tables[0].Rows[0][StringTable.Get(14345)], 0) == 0;

                FillGridCashKHO(-1);

                // Return codes: 0 when loaded, -1 on a database or load failure, -3 when the
                // insert right is missing.
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(StringTable.Get(1092495) + ex.Message);
                if (transactionOpen)
                    DatabaseUtils.DBUtils.Rollback();
                return -1;
            }
            finally
            {
                // The finally block also runs on the -3 return, so the first page is selected even
                // when nothing was loaded.
                IsFromSetup = false;
                pcPages.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Reloads the KHO grid for recID, writes translated text into a display column chosen by a
        /// type code, and locates the row with key subRecID unless it is -1.
        /// </summary>
        void FillGridCashKHO(int subRecID)
        {
            TDataSetStruct dsData = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(1092526), recID));
            if (dsData.BasePackage.Result == 0)
            {
                foreach (DataRow dr in dsData.dataSet.Tables[0].Rows)
                {
                    // Codes 14, 15 and 16 each get their own translated text; rows with any other
                    // code keep the text the query returned. A row with code 15, for example,
                    // shows the translation of the second of the three texts.
                    switch (Convert.ToInt32(dr[StringTable.Get(1092964)]))
                    {
                        case 14:
                            dr[StringTable.Get(1092985)] = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(338069));
                            break;
                        case 15:
                            dr[StringTable.Get(1092985)] = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(338033));
                            break;
                        case 16:
                            dr[StringTable.Get(1092985)] = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(267809));
                            break;
                    }
                }

                dgrCashKHO.Setup(dsData.dataSet, StringTable.Get(1093004), GV.gv.UserData.HeadersMultiline);
                // The text column takes up the grid's remaining width.
                dgrCashKHO.Columns[StringTable.Get(1092985)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (subRecID != -1)
                    dgrCashKHO.Locate(StringTable.Get(1093004), subRecID);
            }
            else
            {
                FileUtils.WriteInLogIMA(StringTable.Get(1093017) + dsData.BasePackage.LogMessage);
            }

            // As with the expense grid, editing needs edit rights and at least one row.
            btnEditCashKHO.Enabled = GV.gv.pageRight.canEdit && dgrCashKHO.Rows.Count > 0;
        }

        /// <summary>
        /// Controls situated
        /// </summary>
        /// <param name="dr"></param>
        void FillControls(DataRow dr)
        {
            // Copies one record row into the controls; it runs after Setup has filled the combos,
            // so every SetComboValue call has items to match against.
            txtAccountingRestriction.Text = dr[StringTable.Get(303996)].ToString();
            txtCashName.Text = dr[StringTable.Get(276934)].ToString();

            Functions.SetComboValue(cbxType, dr[StringTable.Get(261508)]);
            Functions.SetComboValue(cbxResponsibility, dr[StringTable.Get(288719)]);
            Functions.SetComboValue(cbxDocSpecification, dr[StringTable.Get(1093060)]);

            // Unlike the other combos, this list is rebuilt for each record from SQL built with
            // the row's own value, and it is filled before its value is set.
            Functions.FillCombo(cbxPointOfSleCash, StringTable.Get(2590), StringTable.Get(2605), gc.EmployeeComboSQL(dr[StringTable.Get(1093091)], false), false, true);
            Functions.SetComboValue(cbxPointOfSleCash, dr[StringTable.Get(1093091)]);

            // A null value leaves the box empty; any other value is formatted through MakeDouble.
            if (dr[StringTable.Get(1093128)] != System.DBNull.Value)
                txtValueOfLC.Text = Functions.MakeDouble(dr[StringTable.Get(1093128)]);
            else
                txtValueOfLC.Text = string.Empty;

            // Same null handling as above: DBNull gives empty text, anything else goes through
            // MakeDouble.
            if (dr[StringTable.Get(1093155)] != System.DBNull.Value)
                txtSerialNumberOfCashRegister.Text = Functions.MakeDouble(dr[StringTable.Get(1093155)]);
            else
                txtSerialNumberOfCashRegister.Text = string.Empty;

            Functions.SetComboValue(cbxExpenses, dr[StringTable.Get(293085)]);
            Functions.SetComboValue(cbxCashFlow, dr[StringTable.Get(293120)]);

            txtRestSumOfLC.Text = dr[StringTable.Get(1093182)].ToString();
            txtNote.Text = dr[StringTable.Get(1093217)].ToString();

            // Checked only when the column text equals GV.gv.TrueText exactly; any other value,
            // including null, leaves it unchecked.
            cbTECD.Checked = dr[StringTable.Get(1093244)].ToString() == GV.gv.TrueText;

            Functions.SetComboValue(cbxSpendPlace, dr[StringTable.Get(1093273)]);
            txtNumber.Text = dr[StringTable.Get(341628)].ToString();

            Functions.SetComboValue(mccCategoryFinOper, dr[StringTable.Get(340577)]);
            Functions.SetComboValue(cbAgent, dr[StringTable.Get(340421)]);
        }

        /// <summary>
        /// Handles clicks on the left-menu labels. A label already drawn in the pressed colour is
        /// ignored, so clicking the current page again does nothing; otherwise every label is
        /// reset, this one becomes bold and pressed-coloured, and its page is shown.
        /// </summary>
        private void lblMain_MouseClick(object sender, MouseEventArgs e)
        {
            if ((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                SetAllbtnLabelsUp();
                (sender as pComponents.pLabel).Font = new System.Drawing.Font((sender as pComponents.pLabel).Font, FontStyle.Bold);
                (sender as pComponents.pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                // The label's Tag must hold an integer page index; a Tag of "0", for example,
                // selects the first page.
                pcPages.SelectedIndex = Convert.ToInt32((sender as pComponents.pLabel).Tag.ToString());
            }
        }
    }
}
