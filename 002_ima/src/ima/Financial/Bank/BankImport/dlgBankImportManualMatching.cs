/*
 * Lets the user spread one bank amount, split into debit and credit, across IMA rows and confirm
 * that the split balances. After construction, Setup stores the bank amounts, shows them in the
 * header labels and loads the rows. SetGridValues then adds one grid row per record, each with two
 * editable matched-amount cells. Each cell edit, and the automatic fill in
 * btnMakeFullCoverage_Click, reruns CalcTotal to refresh the remainder label. btnOK_Click accepts
 * only when the signed net of the matched cells equals the bank net, and may first link the
 * partner bank account held in lblPartnerBankAccount.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Common;
using Repository;
using DatabaseUtils;
using Utils;
using pCommon;
using pComponents;
using MySql.Data.MySqlClient;

namespace ima.Financial.Bank.BankImport
{
    public partial class dlgBankImportManualMatching : Repository.dlgBase
    {
        /// <summary>
        /// Bank amounts passed to Setup; btnOK_Click checks the matched net against their
        /// difference, while btnMakeFullCoverage_Click and CalcTotal read the header label text
        /// instead.
        /// </summary>
        decimal paramBankAmount_Debit = 0;
        decimal paramBankAmount_Credit = 0;
        public dlgBankImportManualMatching()
            : base()
        {
            // The designer sets the grid language to null, so it is assigned here, after
            // InitializeComponent has run.
            InitializeComponent();

            grdLines.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Must be called before the dialog is shown. It returns 0 on success and -1 if loading the
        /// rows failed. Rows are only ever appended, so a second call adds them again. Example:
        /// debit 100 and credit 30 show a difference of 70.
        /// </summary>
        public int Setup( string SelectedShId, string SelectedPhId, decimal selectedBankAmount_Debit, decimal selectedBankAmount_Credit )
        {
            this.paramBankAmount_Credit = selectedBankAmount_Credit;
            this.paramBankAmount_Debit = selectedBankAmount_Debit;
            // The remainder stays blank until CalcTotal first runs, after an edit or an automatic
            // fill.
            this.edIMAremainderTotal.Text = "";

            this.edBankTotalDebit.Text = Functions.MakeDouble( selectedBankAmount_Debit );
            this.edBankTotalCredit.Text = Functions.MakeDouble( selectedBankAmount_Credit );
            this.edBankTotalDiff.Text = Functions.MakeDouble( selectedBankAmount_Debit - selectedBankAmount_Credit );
            if ( !SetupIMAdata( SelectedShId, SelectedPhId ) )
                return ( -1 );
            return ( 0 );
        }

        /// <summary>
        /// Chooses the query from which ids are empty. An empty PhId uses only the SH query, an
        /// empty ShId uses only the PH query, and both given joins the two with UNION, which drops
        /// duplicate rows. If both are empty, the first test picks the SH query with an empty id.
        /// </summary>
        private bool SetupIMAdata( string SelectedShId, string SelectedPhId )
        {
            try
            {
                // The ids are placed straight into the query text by String.Format.
                string strQuerySH = String.Format( lngGeneral.Queries.BankImport27, SelectedShId );
                string strQueryPH = String.Format( lngGeneral.Queries.BankImport28, SelectedPhId );
                string strSql = "";
                if ( SelectedPhId == "" )
                    strSql = strQuerySH;
                else if ( SelectedShId == "" )
                    strSql = strQueryPH;
                else
                    strSql = strQuerySH + " UNION " + strQueryPH;

                global::Utils.Definitions.TDataSetStruct t = DBUtils.GetDataSet( strSql );

                // Rows are added in the order the query returns them. If an exception stops the
                // loop, the rows already added stay in the grid.
                foreach ( System.Data.DataRow dr in t.dataSet.Tables[0].Rows )
                    SetGridValues( dr );

                return ( true );
            }
            catch ( Exception e )
            {
                // Any failure in the query or in filling the grid is logged, not shown, and Setup
                // turns the false into -1.
                FileUtils.WriteInLogIMA( lngGeneral.Queries.BankImport29 + e.Message );
                return false;
            }

        }

        /// <summary>
        /// Appends one row and fills its cells by column name; the designer gives each column a
        /// Name equal to these same constants. The date comes from an integer through
        /// gf.IntToDateS, and the company falls back to -1 when it is not an integer. The name cell
        /// is filled from the APaName field. CalcTotal and btnOK_Click cast both matched cells to
        /// pTextBoxCellValue, so every row must get them set here.
        /// </summary>
        private void SetGridValues( System.Data.DataRow dr )
        {
            DataGridViewRow gvr = null;

            grdLines.Rows.Add();
            gvr = grdLines.Rows[grdLines.Rows.Count - 1];
            gvr.Cells[lngGeneral.SQLnames.tabledataColSHid].Value = dr[lngGeneral.SQLnames.tabledataColSHid].ToString();
            gvr.Cells[lngGeneral.SQLnames.tabledataColPHid].Value = dr[lngGeneral.SQLnames.tabledataColPHid].ToString();
            gvr.Cells[lngGeneral.SQLnames.tabledataColSHdate].Value = gf.IntToDateS( Convert.ToInt32( dr[lngGeneral.SQLnames.tabledataColSHdate] ) );
            gvr.Cells[lngGeneral.SQLnames.tabledataFillColAmountRemainder].Value = Functions.MakeDoubleForGrid( dr[lngGeneral.SQLnames.tabledataFillColAmountRemainder] );
            gvr.Cells[lngGeneral.SQLnames.tabledataFillColAmount].Value = Functions.MakeDoubleForGrid( dr[lngGeneral.SQLnames.tabledataFillColAmount] );
            gvr.Cells[lngGeneral.SQLnames.tabledataFillColAmountDebit].Value = Functions.MakeDoubleForGrid( dr[lngGeneral.SQLnames.tabledataFillColAmountDebit] );
            gvr.Cells[lngGeneral.SQLnames.tabledataFillColAmountCredit].Value = Functions.MakeDoubleForGrid( dr[lngGeneral.SQLnames.tabledataFillColAmountCredit] );
            gvr.Cells[lngGeneral.SQLnames.tabledataFillColCompany].Value = FinFunc.GetObjValInt( dr[lngGeneral.SQLnames.tabledataFillColCompany], -1 );
            gvr.Cells[lngGeneral.SQLnames.tabledataFillColDepartment].Value = dr[lngGeneral.SQLnames.tabledataFillColDepartment].ToString();
            gvr.Cells[lngGeneral.SQLnames.tabledataFillColCostsCentre].Value = dr[lngGeneral.SQLnames.tabledataFillColCostsCentre].ToString();
            gvr.Cells[lngGeneral.SQLnames.tabledataFillColCompanyName].Value = dr[lngGeneral.SQLnames.tabledataFillColAPaName].ToString();
            gvr.Cells[lngGeneral.SQLnames.tabledataFillColAPaAccountNo].Value = dr[lngGeneral.SQLnames.tabledataFillColAPaAccountNo].ToString();
            Functions.AddTextColumnValue( gvr.Cells[lngGeneral.SQLnames.tabledataColBankMatchedAmountDebit], "", TEditType.etFloat, false, 50 );
            Functions.AddTextColumnValue( gvr.Cells[lngGeneral.SQLnames.tabledataColBankMatchedAmountCredit], "", TEditType.etFloat, false, 50 );
            bool err = grdLines.Focus();
            grdLines.Focus();
        }

        /// <summary>
        /// Also runs from the Enter and Ctrl+Enter key handlers with null arguments. A blank
        /// matched cell counts as 0.
        /// </summary>
        private void btnOK_Click( object sender, EventArgs e )
        {
            decimal totalDebit = 0;
            decimal totalCredit = 0;
            decimal valTemp_Debit = 0;
            decimal valTemp_Credit = 0;

            foreach ( DataGridViewRow gvr in grdLines.Rows )
            {
                // If a cell value is not a pTextBoxCellValue, the as cast yields null and reading
                // Text throws; this loop has no catch, unlike CalcTotal.
                valTemp_Debit = FinFunc.GetObjValDecimal( ( gvr.Cells[lngGeneral.SQLnames.tabledataColBankMatchedAmountDebit].Value as pTextBoxCellValue ).Text, 0, false );
                valTemp_Credit = FinFunc.GetObjValDecimal( ( gvr.Cells[lngGeneral.SQLnames.tabledataColBankMatchedAmountCredit].Value as pTextBoxCellValue ).Text, 0, false );
                totalDebit = totalDebit + valTemp_Debit;
                totalCredit = totalCredit + valTemp_Credit;
            }

            // The signed net amounts are compared. For example, bank debit 100 and credit 0 gives
            // 100, while matched debit 0 and credit 100 gives -100, so the dialog warns. Any
            // mismatch only warns and leaves the dialog open.
            if ( ( totalDebit - totalCredit ) != ( paramBankAmount_Debit - paramBankAmount_Credit ) )
            {
                DialogResult dresult = gf.pMessage( lngGeneral.Queries.BankImport30,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, "" );

            }
            else
            {
                // lblPartnerBankAccount is public and starts hidden, so its text comes from the
                // caller. When the text is empty, the account step is skipped and the dialog
                // simply closes with OK.
                if ( this.lblPartnerBankAccount.Text != "" )
                {
                    // Finds the one company shared by all rows, or -1. Example: companies 5, 5, 5
                    // give 5, while 5, 7 give -1 and stop the loop. A leading row with company -1
                    // is passed over, because the next row is read as if it were first: -1, 5
                    // gives 5. An empty grid gives -1.
                    int iPartnerId = -1;
                    foreach ( DataGridViewRow gvr in grdLines.Rows )
                    {
                        if ( iPartnerId == -1 )
                            iPartnerId = FinFunc.GetObjValInt( gvr.Cells[lngGeneral.SQLnames.tabledataFillColCompany].Value, -1 );
                        else
                        {
                            if ( iPartnerId != FinFunc.GetObjValInt( gvr.Cells[lngGeneral.SQLnames.tabledataFillColCompany].Value, -1 ) )
                            {
                                iPartnerId = -1;
                                break;
                            }
                        }
                    }
                    // With no single partner, no account work is done, but the dialog still closes
                    // with OK.
                    if ( iPartnerId != -1 )
                    {
                        // The account number is the label text with BankImportPrefix removed,
                        // escaped for MySQL. The company name of each returned row is listed to
                        // the user in the warning.
                        global::Utils.Definitions.TDataSetStruct tds =
                            DBUtils.GetDataSet( String.Format(
                            lngGeneral.Queries.BankImport32,
                            MySqlHelper.EscapeString( this.lblPartnerBankAccount.Text.Replace( lngGeneral.Queries.BankImportPrefix, "" ) ), iPartnerId ) );
                        if ( tds.dataSet.Tables[0].Rows.Count > 0 )
                        {
                            string strData = pLanguageClass.lngMain.TranslateOneValue( lngGeneral.Queries.BankAccountIsUsed ) + Environment.NewLine + Environment.NewLine;
                            foreach ( System.Data.DataRow dr in tds.dataSet.Tables[0].Rows )
                                strData += dr[lngGeneral.SQLnames.tabledataFillColCompanyName].ToString() + Environment.NewLine;
                            strData += Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue( lngGeneral.Queries.BankImport33 );
                            // Yes runs BankImport34 and carries on. No returns at once, so the
                            // dialog stays open without a result.
                            if ( gf.pMessage( strData, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "" ) == DialogResult.Yes )
                            {
                                DBUtils.RunOneSQLwException(
                                    String.Format(
                                    lngGeneral.Queries.BankImport34,
                                    MySqlHelper.EscapeString( this.lblPartnerBankAccount.Text.Replace( lngGeneral.Queries.BankImportPrefix, "" ) ), iPartnerId ), true );
                            }
                            else
                                return;
                        }
                        // When this lookup returns no rows for the account and partner, the link
                        // is inserted.
                        tds = DBUtils.GetDataSet( String.Format( lngGeneral.Queries.BankImport31,
                            MySqlHelper.EscapeString( this.lblPartnerBankAccount.Text.Replace( lngGeneral.Queries.BankImportPrefix, "" ) ),
                            iPartnerId ) );
                        if ( tds.dataSet.Tables[0].Rows.Count == 0 )
                        {
                            // Unlike the other statements, the insert passes its values as
                            // parameters.
                            MySqlCommand commandInsert = DBUtils.CommandInsert();
                            commandInsert.CommandText = lngGeneral.Queries.BankImport35;
                            commandInsert.Parameters.Add( DBUtils.GetDBParamString( lngGeneral.SQLnames.ImabaCustParCustBankAccountPrefix, this.lblPartnerBankAccount.Text.Replace( lngGeneral.Queries.BankImportPrefix, "" ) ) );
                            commandInsert.Parameters.Add( DBUtils.GetDBParamInt32BiggerThan0( lngGeneral.SQLnames.ImabaCustParCustFirma, iPartnerId ) );

                            // BeginTransaction must come before the command is bound, because the
                            // command uses the DBUtils.dbTransaction it starts.
                            global::Utils.Definitions.TTransactionStruct transStruct = DBUtils.BeginTransaction();
                            commandInsert.Transaction = DBUtils.dbTransaction;
                            try
                            {
                                int idata = commandInsert.ExecuteNonQuery();
                                global::Utils.Definitions.TBaseStruct baseStruct = DBUtils.Commit();
                            }
                            catch
                            {
                                // On failure the insert is rolled back and the exception is
                                // rethrown, so DialogResult is never set and the dialog stays
                                // open.
                                DBUtils.Rollback();
                                throw;
                            }
                        }
                    }

                }
                // Setting DialogResult on a modal form closes it.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void grdLines_RowValidated( object sender, DataGridViewCellEventArgs e )
        {
        }

        /// <summary>
        /// Refreshes the remainder after every finished cell edit.
        /// </summary>
        private void grdLines_CellEndEdit( object sender, DataGridViewCellEventArgs e )
        {
            CalcTotal();
        }

        /// <summary>
        /// The remainder is the bank difference minus the matched net. Example: bank difference 70
        /// with matched debit 100 and credit 30 gives 70 - 70 = 0. Matched debit 50 and credit 0
        /// gives 20.
        /// </summary>
        private void CalcTotal()
        {
            decimal totalDebit = 0;
            decimal totalCredit = 0;
            decimal valTemp_Debit = 0;
            decimal valTemp_Credit = 0;
            try
            {

                foreach ( DataGridViewRow gvr in grdLines.Rows )
                {
                    valTemp_Debit = FinFunc.GetObjValDecimal( ( gvr.Cells[lngGeneral.SQLnames.tabledataColBankMatchedAmountDebit].Value as pTextBoxCellValue ).Text, 0, false );
                    valTemp_Credit = FinFunc.GetObjValDecimal( ( gvr.Cells[lngGeneral.SQLnames.tabledataColBankMatchedAmountCredit].Value as pTextBoxCellValue ).Text, 0, false );
                    totalDebit = totalDebit + valTemp_Debit;
                    totalCredit = totalCredit + valTemp_Credit;
                }
                // The bank difference is parsed back from its label text, so the result depends on
                // that text converting back to a decimal. Any exception in this method is
                // swallowed, and the label keeps its old value.
                this.edIMAremainderTotal.Text = Functions.MakeDouble( FinFunc.GetObjValDecimal( this.edBankTotalDiff.Text, 0, false ) - ( totalDebit - totalCredit ) );
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds comma-separated SH and PH ids from the selected rows, in grid row order rather
        /// than selection order. A cell that is not an integer is skipped. Example: selected rows
        /// with SH 12 and 15 give invoiceId "12,15". Both outputs stay empty when nothing
        /// qualifies.
        /// </summary>
        private void GetSelectedImaValues( out string invoiceId, out string bankId )
        {
            invoiceId = "";
            bankId = "";

            foreach ( DataGridViewRow gvr in grdLines.Rows )
            {
                if ( gvr.Selected )
                {
                    if ( FinFunc.GetObjValInt( gvr.Cells[lngGeneral.SQLnames.tabledataColSHid].Value, int.MinValue ) != int.MinValue )
                    {
                        if ( invoiceId == "" )
                            invoiceId = gvr.Cells[lngGeneral.SQLnames.tabledataColSHid].Value.ToString();
                        else
                            invoiceId += "," + gvr.Cells[lngGeneral.SQLnames.tabledataColSHid].Value.ToString();
                    }

                    if ( FinFunc.GetObjValInt( gvr.Cells[lngGeneral.SQLnames.tabledataColPHid].Value, int.MinValue ) != int.MinValue )
                    {
                        if ( bankId == "" )
                            bankId = gvr.Cells[lngGeneral.SQLnames.tabledataColPHid].Value.ToString();
                        else
                            bankId += "," + gvr.Cells[lngGeneral.SQLnames.tabledataColPHid].Value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// valTemp1 and valTemp2 are the totals of the rows' own debit and credit amounts. If the
        /// bank net equals that net, each nonzero row amount is copied into its matched cell.
        /// Example: bank debit 100 with row debits 60 and 40 fills 60 and 40.
        /// </summary>
        private void btnMakeFullCoverage_Click( object sender, EventArgs e )
        {
            decimal valTemp1 = 0;
            decimal valTemp2 = 0;
            foreach ( DataGridViewRow gvr in grdLines.Rows )
            {
                if ( FinFunc.GetObjValDecimal( gvr.Cells[lngGeneral.SQLnames.tabledataFillColAmountDebit].Value, 0, false ) != 0 )
                    valTemp1 = valTemp1 + FinFunc.GetObjValDecimal( gvr.Cells[lngGeneral.SQLnames.tabledataFillColAmountDebit].Value, 0, false );
                if ( FinFunc.GetObjValDecimal( gvr.Cells[lngGeneral.SQLnames.tabledataFillColAmountCredit].Value, 0, false ) != 0 )
                    valTemp2 = valTemp2 + FinFunc.GetObjValDecimal( gvr.Cells[lngGeneral.SQLnames.tabledataFillColAmountCredit].Value, 0, false );
            }
            // The bank side is read from the header label text, not from the fields that Setup
            // stored.
            if ( FinFunc.GetObjValDecimal( this.edBankTotalDebit.Text, 0, false ) - FinFunc.GetObjValDecimal( this.edBankTotalCredit.Text, 0, false ) == valTemp1 - valTemp2 )
            {
                foreach ( DataGridViewRow gvr in grdLines.Rows )
                {
                    // A zero row amount is skipped, so any value already in that matched cell is
                    // kept.
                    if ( FinFunc.GetObjValDecimal( gvr.Cells[lngGeneral.SQLnames.tabledataFillColAmountDebit].Value, 0, false ) != 0 )
                        Functions.AddTextColumnValue(
                            gvr.Cells[lngGeneral.SQLnames.tabledataColBankMatchedAmountDebit],
                            FinFunc.GetObjValDecimal( gvr.Cells[lngGeneral.SQLnames.tabledataFillColAmountDebit].Value, 0, false ),
                            TEditType.etFloat,
                            false,
                            50 );
                    if ( FinFunc.GetObjValDecimal( gvr.Cells[lngGeneral.SQLnames.tabledataFillColAmountCredit].Value, 0, false ) != 0 )
                        Functions.AddTextColumnValue(
                            gvr.Cells[lngGeneral.SQLnames.tabledataColBankMatchedAmountCredit],
                            FinFunc.GetObjValDecimal( gvr.Cells[lngGeneral.SQLnames.tabledataFillColAmountCredit].Value, 0, false ),
                            TEditType.etFloat,
                            false,
                            50 );
                }
                CalcTotal();
            }
            else
            {
                // The fallback runs only when one side is zero on both the bank and the rows.
                // Otherwise BankImport283 is shown and nothing changes.
                if ( ( FinFunc.GetObjValDecimal( this.edBankTotalDebit.Text, 0, false ) == 0 && valTemp1 == 0 ) ||
                    ( FinFunc.GetObjValDecimal( this.edBankTotalCredit.Text, 0, false ) == 0 && valTemp2 == 0 ) )
                {
                    // Taken when the row credits are nonzero and cover the bank credit. When the
                    // credit side is the zero one, valTemp2 is 0, so control goes to the debit
                    // branch instead.
                    if ( valTemp2 >= FinFunc.GetObjValDecimal( this.edBankTotalCredit.Text, 0, false ) &&
                        valTemp2 != 0 )
                    {
                        // Credit filling also needs the debit side to be zero on both the bank and
                        // the rows; otherwise the user is warned and no cells change.
                        if ( FinFunc.GetObjValDecimal( this.edBankTotalDebit.Text, 0, false ) == 0 &&
                            valTemp1 == 0 )
                        {
                            // Greedy split of the bank credit over the rows in grid order.
                            // Example: bank credit 100 with row credits 60, 30 and 50 fills 60 (40
                            // left), 30 (10 left) and then 10, and the loop stops. A row with zero
                            // credit gets 0. Rows after the stop keep their old values.
                            decimal val1 = FinFunc.GetObjValDecimal( this.edBankTotalCredit.Text, 0, false );
                            foreach ( DataGridViewRow gvr in grdLines.Rows )
                            {
                                decimal valTemp = FinFunc.GetObjValDecimal( gvr.Cells[lngGeneral.SQLnames.tabledataFillColAmountCredit].Value, 0, false );
                                if ( valTemp <= val1 )
                                {
                                    Functions.AddTextColumnValue(
                                gvr.Cells[lngGeneral.SQLnames.tabledataColBankMatchedAmountCredit],
                                valTemp,
                                TEditType.etFloat,
                                false,
                                50 );
                                    val1 = val1 - valTemp;
                                }
                                else
                                {
                                    Functions.AddTextColumnValue(
                                gvr.Cells[lngGeneral.SQLnames.tabledataColBankMatchedAmountCredit],
                                val1,
                                TEditType.etFloat,
                                false,
                                50 );
                                    val1 = 0;
                                    break;
                                }

                            }
                        }
                        else
                        {
                            DialogResult dresult = gf.pMessage( lngGeneral.Queries.BankImport282,
                         MessageBoxButtons.OK, MessageBoxIcon.Warning, "" );
                            return;
                        }
                    }
                    else
                    {
                        // Mirrors the credit branch for debits. The row debits must be nonzero and
                        // at least the bank debit; otherwise the user is warned and no cells
                        // change.
                        if ( valTemp1 >= FinFunc.GetObjValDecimal( this.edBankTotalDebit.Text, 0, false ) &&
                            valTemp1 != 0 )
                        {
                            // The same greedy fill on debits. Example: bank debit 50 with row
                            // debits 20 and 40 fills 20 and then 30.
                            decimal val1 = FinFunc.GetObjValDecimal( this.edBankTotalDebit.Text, 0, false );
                            foreach ( DataGridViewRow gvr in grdLines.Rows )
                            {
                                decimal valTemp = FinFunc.GetObjValDecimal( gvr.Cells[lngGeneral.SQLnames.tabledataFillColAmountDebit].Value, 0, false );
                                if ( valTemp <= val1 )
                                {
                                    Functions.AddTextColumnValue(
                                gvr.Cells[lngGeneral.SQLnames.tabledataColBankMatchedAmountDebit],
                                valTemp,
                                TEditType.etFloat,
                                false,
                                50 );
                                    val1 = val1 - valTemp;
                                }
                                else
                                {
                                    Functions.AddTextColumnValue(
                                gvr.Cells[lngGeneral.SQLnames.tabledataColBankMatchedAmountDebit],
                                val1,
                                TEditType.etFloat,
                                false,
                                50 );
                                    val1 = 0;
                                    break;
                                }

                            }
                        }
                        else
                        {
                            DialogResult dresult = gf.pMessage( lngGeneral.Queries.BankImport282,
                         MessageBoxButtons.OK, MessageBoxIcon.Warning, "" );
                            return;
                        }
                    }
                    // Runs only after a greedy fill; the warning paths return before reaching it.
                    CalcTotal();
                }
                else
                {
                    DialogResult dresult = gf.pMessage( lngGeneral.Queries.BankImport283,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, "" );

                }
            }
        }

        private void dlgBankImportManualMatching_Load( object sender, EventArgs e )
        {
        }

        /// <summary>
        /// The KeyCode mask ignores modifiers, so Enter with or without Ctrl in the grid runs the
        /// OK handler. Any other key goes to the form's OnKeyDown.
        /// </summary>
        private void grdLines_KeyDown( object sender, KeyEventArgs e )
        {
            if ( ( e.KeyData & Keys.KeyCode ) == Keys.Return )
                btnOK_Click( null, null );
            else
                base.OnKeyDown( e );
        }

        private void dlgBankImportManualMatching_KeyDown( object sender, KeyEventArgs e )
        {
            // Needs exactly Ctrl as the modifier, so Ctrl+Shift+Enter does nothing here.
            if ( Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.Return )
                btnOK_Click( null, null );
        }

    }
}
