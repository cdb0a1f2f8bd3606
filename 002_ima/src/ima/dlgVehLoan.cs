/*
 * Edits one row of tblVehLoan for a vehicle and lists the payment rows linked to it. Setup either
 * inserts an empty row at once, so a key exists for linking payments, or loads an existing row.
 * For an inserted row it sets DelRecOnExit, so the FormClosing handler deletes that row unless
 * Accept has saved it. Accept validates the partner and writes the fields in a transaction. The
 * payment buttons open dlgVehInsurancePayment with this loan's key, guarded by a record lock, and
 * then reload the grid. The constructor loads no data, so Setup must run before the dialog is
 * shown.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;


namespace ima
{
    /// <summary>
    /// Modal dialog for one loan record; the base class supplies DelRecOnExit, SyncGrid, SetTitle
    /// and the OK button.
    /// </summary>
    public class dlgVehLoan : Repository.dlgBase
    {
        #region Atributos
        /// <summary>
        /// Key of the tblVehLoan row; -1 until Setup assigns the given or newly inserted key, and
        /// every SQL statement here filters on it.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only read by SetTitle in the constructor, while it still holds -1.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Written only into the foreign key of a newly inserted row.
        /// </summary>
        public int vehicleID = -1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Setup & Constructores

        public dlgVehLoan()
        {
            InitializeComponent();
            // Runs before Setup, so both ids are still -1 here.
            SetTitle(recID, copyID);
            cmbPartner.Focus();
            grd.Language = pLanguageClass.lngMain;
        }

        //*************************************************/
        public int Setup(int id, int VehicleID)
        {
            try
            {
                recID = id;
                vehicleID = VehicleID;

                // Asignar agentes proveedores, posibles a resgistrar el pago
                var dataSet = Functions.GetPartnerList(true, true);
                // Filled before SetupFromRow so that SetComboValue can find the stored partner
                // among the items.
                Functions.FillCombo(cmbPartner, "prt_PartnerID", "prt_Name", dataSet.dataSet, false, true);

                if (recID == -1)
                {
                    // neuer Datzensatz...
                    var commDefault = DBUtils.CommandInsert();
                    // Only the vehicle link is stored now; the partner, label and period are
                    // written later by Accept.
                    commDefault.CommandText = "INSERT INTO tblVehLoan " +
                                             "  (FK_tblVehLoanVehicle) " +
                                             "VALUES (@vehicleID) ";
                    commDefault.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@vehicleID", vehicleID));

                    TTransactionStruct tsDefault = DBUtils.BeginTransaction();
                    // The command must join the shared transaction opened on the line above, or it
                    // would run outside it.
                    commDefault.Transaction = DBUtils.dbTransaction;
                    commDefault.ExecuteNonQuery();

                    // The new key is read before Commit, inside the same transaction as the
                    // insert.
                    recID = DBUtils.ReturnPK("tblVehLoan", "PK_tblVehLoan");

                    TBaseStruct bsDefault = DBUtils.Commit();

                    // muss hier noch gesetzt werden, dann wird im FormClosing der insertete (noch leere) Datensatz wieder gelöscht
                    DelRecOnExit = true;
                }
                else
                {
                    var ds = DBUtils.GetDataSet("SELECT * FROM tblVehLoan WHERE PK_tblVehLoan=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    // A failed query returns -1 without filling any control.
                    if (ds.BasePackage.Result != 0) return -1;
                    var row = ds.dataSet.Tables[0].Rows[0];

                    SetupFromRow(row);
                }

                // Runs once recID is final, so a new loan shows an empty grid; -1 means no row is
                // selected.
                grd_Init(-1);

                return 0;
            }
            catch (Exception ex)
            {
                // Covers both branches; any exception rolls back and gives -1, the same as a
                // failed load.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgVehInsurance:Setup " + ex.Message );
                return -1;
            }
        }



        // Daten aus der Row auslesen und setzen...
        private void SetupFromRow(DataRow row)
        {
            Functions.SetComboValue(cmbPartner, row["FK_tblVehLoanPartner"]);
            // Dates are stored as int; on DBNull the picker keeps its designer value of -1.
            if (row["loanPeriodBegin"] != DBNull.Value) dtpPeriodBegin.Value = (int)row["loanPeriodBegin"];
            if (row["loanPeriodEnd"] != DBNull.Value) dtpPeriodEnd.Value = (int)row["loanPeriodEnd"];
            tbLabel.Text = row["loanLabel"].ToString();
        }


        
        //*************************************************/
        private void Accept(object sender, EventArgs e)
        {
            // The partner is the only required field; without it the dialog stays open and nothing
            // is written.
            if (cmbPartner.SelectedValue == null || cmbPartner.SelectedValue == DBNull.Value)  
            {
                gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                cmbPartner.Focus();
                return;
            }

            DbCommand comm = DBUtils.CommandUpdate();

            // The '?' markers are filled in the order of the Add calls below, not by the names, so
            // those four calls must keep this order.
            comm.CommandText = "UPDATE tblVehLoan Set " +
                               "FK_tblVehLoanPartner= ?, " +
                               "loanLabel= ?, " +
                               "loanPeriodBegin= ?, " +
                               "loanPeriodEnd= ? " +
                               "WHERE PK_tblVehLoan=" + recID.ToString();
            comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@partner", Functions.ComboSelValue(cmbPartner)));
            comm.Parameters.Add(DBUtils.GetDBParamString("@label", tbLabel.Text));
            comm.Parameters.Add(DBUtils.GetDBParamDate("@beginDate", dtpPeriodBegin.Value));
            comm.Parameters.Add(DBUtils.GetDBParamDate("@endDate", dtpPeriodEnd.Value));
            try
            {
                TTransactionStruct ts = DBUtils.BeginTransaction();
                comm.Transaction = DBUtils.dbTransaction;
                comm.ExecuteNonQuery();

                DBUtils.Commit();
                // Cleared only after a successful commit, so closing keeps the row; on failure a
                // new row is still deleted on close.
                DelRecOnExit = false;
            }

            catch (Exception ex)
            {
                TBaseStruct bsRollback = DBUtils.Rollback();
                // On a duplicate error the dialog stays open with focus on the partner. Any other
                // error is logged, and the dialog also stays open.
                if (Functions.IsDuplicate(ex.Message))
                {
                    cmbPartner.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("dlgVehLoans: btnOK_Click " + ex.Message);
                return;
            }

            // Setting DialogResult closes the modal dialog; this is reached only after the commit.
            DialogResult = DialogResult.OK;
        }

        // external Partner from wks add or update...
        //*************************************************/
        private void Add(object sender, EventArgs e)
        {
         
            // Lets the user create a partner without leaving this dialog.
            var dlgARPartner = new dlgPartner();
            
            int ret; 
            try
            {
                // Grid syncing is off while the child dialog runs; the finally block always turns
                // it back on.
                SyncGrid = false;
                // insert...
                ret = dlgARPartner.Setup(-1);

                // falls erfolgreich, dann gleich aktualisieren...
                if (ret == 0)
                {
                    // The combo is refilled after the dialog closes, whatever its result, and then
                    // the child's recID is selected.
                    dlgARPartner.ShowDialog();
                    // Combo zum aktualisieren
                    var dataSet = Functions.GetPartnerList(true, true);
                    Functions.FillCombo(cmbPartner, "prt_PartnerID", "prt_Name", dataSet.dataSet, false, true);

                    // gleich den neu angelegten Partner auswählen im Combobox ...
                    cmbPartner.SelectedValue = dlgARPartner.recID;
                }
                else if (ret == -2)
                {
                    // Setup result -2 is handled as a duplicate, -1 as an insert error; the dialog
                    // is then not shown.
                    DialogResult dr = gf.pMessage(GV.gv.DuplicateMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                }
                else if (ret == -1) Functions.ShowInsertError();

            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Stop, "");

                FileUtils.WriteInLogIMA("dlgVehLoan (Add) is not open: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                // Disposed in finally because ShowDialog does not dispose a modal form.
                dlgARPartner.Dispose();
            }
        }

        //*************************************************/
        private void grd_Init(int locateID)
        {
            TDataSetStruct dsgrd = DBUtils.GetDataSet(GetGridSQL(false));
            if (dsgrd.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grd, Name);
               
                // Must match the first column selected in GetGridSQL; Locate and CurrentID depend
                // on it.
                string keyColumn = "PK_tblVehLoanPayment";

                grd.Setup(dsgrd.dataSet, keyColumn, GV.gv.UserData.HeadersMultiline);

                // Used after an add or edit to select the saved payment.
                if (locateID != -1)
                    grd.Locate(keyColumn, locateID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Vehicles:dlgVehLoan:grd_Init: " + dsgrd.BasePackage.LogMessage);
            }

            // Edit und Delete freischalten falls etwas im Grid ist
            btnEditPayment.Enabled = grd.Rows.Count > 0;
            // Checked even when loading failed, so the buttons follow whatever rows the grid still
            // holds.
            btnDeletePayment.Enabled = grd.Rows.Count > 0;

        }

        //*************************************************/
        private string GetGridSQL(bool extended)
        {
            // Returns one row per payment of this loan; the RIGHT JOIN keeps payments with no
            // journal entries, and GROUP_CONCAT joins each linked article name and value with a
            // line break, so two entries give "A / 5" and "B / 7" on two lines of one cell.
            // Left(...,1) shows only the first character; the aliases are the German column
            // headers. The extended flag is not read.
            string strSQL = "SELECT tblVehLoanPayment.PK_tblVehLoanPayment, GROUP_CONCAT(tblLogPeraArticle.name, ' / ', tblLogPeraJournal.value SEPARATOR '\r\n') AS 'Verbraucherpreise', " +
                                    " date(tblVehLoanPayment.payment) AS 'Datum',  " +
                                    " Left(tblVehLoanPayment.fuelType, 1) AS 'Art - Treibstoff',  " +
                                    " tblVehLoanPayment.kilometers AS 'Stand',  " +
                                    " tblVehLoanPayment.volumenServ AS 'Service',  " +
                                    " Left(tblVehLoanPayment.vehTirePos, 1) AS 'Art - Reifen',  " +
                                    " tblVehLoanPayment.volumenTire AS 'Reifen',  " +
                                    " tblVehLoanPayment.totalAmount AS 'Betrag'  " +
                                    " FROM tblLogPeraArticle  " +
                                " INNER JOIN tblLogPeraJournal ON tblLogPeraArticle.PK_tblLogPeraArticle = tblLogPeraJournal.FK_tblLogPeraJournalArticle  " +
                                " INNER JOIN tblLogPeraJournalLog ON tblLogPeraJournal.PK_tblLogPeraJournal = tblLogPeraJournalLog.FK_tblLogPeraJournalLogJournal  " +
                                " RIGHT JOIN tblVehLoanPayment ON tblVehLoanPayment.PK_tblVehLoanPayment = tblLogPeraJournalLog.FK_tblLogPeraJournalLogLink  " +
                                " INNER JOIN tblVehLoan on tblVehLoan.PK_tblVehLoan = tblVehLoanPayment.FK_tblVehLoanPaymentLoan " +
                                 " WHERE tblVehLoan.PK_tblVehLoan = " + recID.ToString() +
                                 " GROUP BY tblVehLoanPayment.PK_tblVehLoanPayment";
            return strSQL;
        }

        //*************************************************/
        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have index -1 and are ignored; passing btnEditPayment as sender makes
            // addJournal take the edit branch.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
                addJournal(btnEditPayment, null);
        }

        #endregion

        //*************************************************/
        // bei saveCancel muss der letzt eingegebene Datensatz wieder gelöscht werden falls, auf Abbrechen gedrückt wird, bzw. auf das Schliessen-X geklickt wird...
        private void Cancel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // True only for a row inserted by Setup and not yet saved by Accept; this deletes that
            // placeholder row.
            if (DelRecOnExit)
                DBUtils.DeleteRecord("tblVehLoan", "PK_tblVehLoan", recID, false, false, true);
        }

        // SAVE & Cancel Buttons...
        #region Buttons SaveCancel

        // Neu / Bearbeiten...
        //*************************************************/
        private void addJournal(object sender, EventArgs e)
        {
            // Lock name used for payment keys, both here and in deleteJournal.
            string lockTable = "tblJournal";

            // This payment dialog is reused for loan payments; it gets the loan key as its last
            // Setup argument.
            dlgVehInsurancePayment dlgVehInsurancePayment = new dlgVehInsurancePayment();

            try
            {
                SyncGrid = false;

                int label;

                // decide if add or edit...
                if (sender == btnEditPayment)
                {
                    // Eintrag wird bearbeitet, also hier Lock setzen...
                    if (Locking.IsRecordLocked(lockTable, grd.CurrentID))
                        return;

                    // einträgt muss gelockt werden...
                    Locking.LockRecord(lockTable, grd.CurrentID);

                    // Edit passes the current payment key, while new passes -1 so the child dialog
                    // inserts.
                    label = grd.CurrentID;
                }
                else
                {
                    // new Record, no label provided...
                    label = -1;
                }

                // id of row to be edited...
                int ret = dlgVehInsurancePayment.Setup(label, -1, -1, recID);

                // Any non-zero result is reported as an insert error and nothing is shown.
                if (ret == 0)
                {
                    dlgVehInsurancePayment.ShowDialog();

                    // falls OK dann Grid neu laden und Eintrag auswählen...
                    if (dlgVehInsurancePayment.DialogResult == DialogResult.OK)
                    {
                        // Reloads the grid and selects the payment the child dialog saved.
                        grd_Init(dlgVehInsurancePayment.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Errors are shown and logged; the finally block still unlocks and disposes.
                DialogResult dr = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Stop, "");

                FileUtils.WriteInLogIMA("dlgVehLoan (Add) is not open: " + ex.Message);

            }
            finally
            {
                // editieren: falls gelockt, dann Lock wieder aufheben...
                Locking.UnlockOwnRecord(lockTable, grd.CurrentID);

                // The finally block also runs after the early return for a locked record, so this
                // cleanup runs on every path.
                SyncGrid = true;

                dlgVehInsurancePayment.Dispose();
            }
        }

        //*************************************************/
        // Delete...
        private void deleteJournal(object sender, EventArgs e)
        {
            string lockTable = "tblJournal";

            // A locked payment is skipped silently, without a message.
            if (Locking.IsRecordLocked(lockTable, grd.CurrentID))
                return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // The result is not checked; the grid is reloaded either way and the buttons are
                // re-enabled by its row count.
                int deleteResult = DBUtils.DeleteRecord("tblVehLoanPayment", "PK_tblVehLoanPayment", grd.CurrentID);
                grd_Init(-1);
            }

        }
        #endregion


        #region Designer generated code


        /// <summary>
        /// The partner combo, label box and two pickers map to FK_tblVehLoanPartner, loanLabel (at
        /// most 150 characters), loanPeriodBegin and loanPeriodEnd.
        /// </summary>
        private pComponents.pLabel lblPartner;
        private pComponents.pToolButton btnAddPartner;
        private pComponents.pLabel lblPeriodBegin;
        private pComponents.pSpecialDateTimePicker dtpPeriodBegin;
        private pComponents.pLabel lblPeriodEnd;
        private pComponents.pSpecialDateTimePicker dtpPeriodEnd;
        private pComponents.pComboBox cmbPartner;
        private pComponents.pTextBox tbLabel;
        private pComponents.pLabel lblLabel;

        /// <summary>
        /// Alle verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing )
		{

            // The components container is only disposed when disposing is true and it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
{
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehLoan));
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
this.lblPartner = new pComponents.pLabel();
this.btnAddPartner = new pComponents.pToolButton();
this.lblPeriodBegin = new pComponents.pLabel();
this.dtpPeriodBegin = new pComponents.pSpecialDateTimePicker();
this.lblPeriodEnd = new pComponents.pLabel();
this.dtpPeriodEnd = new pComponents.pSpecialDateTimePicker();
this.cmbPartner = new pComponents.pComboBox();
this.tbLabel = new pComponents.pTextBox();
this.lblLabel = new pComponents.pLabel();
this.tlpPayments = new pComponents.pTableLayoutPanel();
this.pnlPaymentsHeader = new pComponents.pPanel();
this.pnlPayments = new pComponents.pPanel();
this.grd = new pComponents.pDBGridViewSpecial_Ima2();
this.pPanel9 = new pComponents.pPanel();
this.btnDeletePayment = new pComponents.pToolButton();
this.btnEditPayment = new pComponents.pToolButton();
this.btnNewPayment = new pComponents.pToolButton();
this.pPanel1.SuspendLayout();
this.pPanel3.SuspendLayout();
this.tlpPayments.SuspendLayout();
this.pnlPayments.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
this.pPanel9.SuspendLayout();
this.SuspendLayout();
// 
// pPanel1
// 
this.pPanel1.Location = new System.Drawing.Point(0, 344);
this.pPanel1.Size = new System.Drawing.Size(594, 36);
// 
// btnOK
// 
this.btnOK.Click += new System.EventHandler(this.Accept);
// 
// pPanel3
// 
this.pPanel3.Location = new System.Drawing.Point(394, 1);
// 
// imlGridMenu
// 
this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
this.imlGridMenu.Images.SetKeyName(0, "calculator-C280D2-20x20.png");
this.imlGridMenu.Images.SetKeyName(1, "card-S0A13C-20x20.png");
this.imlGridMenu.Images.SetKeyName(2, "AVG-8A9FAB-20x20.png");
this.imlGridMenu.Images.SetKeyName(3, "Sum-0E410E-20x20.png");
this.imlGridMenu.Images.SetKeyName(4, "list_blue_information_6-B7BCFF-20x20.png");
// 
// lblPartner
// 
this.lblPartner.Int1 = 0;
this.lblPartner.Location = new System.Drawing.Point(6, 15);
this.lblPartner.Name = "lblPartner";
this.lblPartner.pText1 = "";
this.lblPartner.pText2 = "";
this.lblPartner.pText3 = "";
this.lblPartner.Size = new System.Drawing.Size(174, 16);
this.lblPartner.TabIndex = 114;
this.lblPartner.Text = "pLabel8";
this.lblPartner.UseCompatibleTextRendering = true;
// 
// btnAddPartner
// 
this.btnAddPartner.BackColor = System.Drawing.Color.Transparent;
this.btnAddPartner.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
this.btnAddPartner.Checked = false;
this.btnAddPartner.Down = false;
this.btnAddPartner.FlatAppearance.BorderSize = 0;
this.btnAddPartner.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
this.btnAddPartner.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
this.btnAddPartner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.btnAddPartner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
this.btnAddPartner.FormNameToStart = "";
this.btnAddPartner.Image = global::ima.Properties.Resources.document_add;
this.btnAddPartner.Location = new System.Drawing.Point(352, 34);
this.btnAddPartner.Name = "btnAddPartner";
this.btnAddPartner.RightName = "";
this.btnAddPartner.Size = new System.Drawing.Size(18, 23);
this.btnAddPartner.TabIndex = 113;
this.btnAddPartner.TabStop = false;
this.btnAddPartner.Tag = "";
this.btnAddPartner.UseVisualStyleBackColor = true;
this.btnAddPartner.Click += new System.EventHandler(this.Add);
// 
// lblPeriodBegin
// 
this.lblPeriodBegin.Int1 = 0;
this.lblPeriodBegin.Location = new System.Drawing.Point(6, 67);
this.lblPeriodBegin.Name = "lblPeriodBegin";
this.lblPeriodBegin.pText1 = "";
this.lblPeriodBegin.pText2 = "";
this.lblPeriodBegin.pText3 = "";
this.lblPeriodBegin.Size = new System.Drawing.Size(142, 15);
this.lblPeriodBegin.TabIndex = 116;
this.lblPeriodBegin.Text = "ibgPeriod";
this.lblPeriodBegin.UseCompatibleTextRendering = true;
// 
// dtpPeriodBegin
// 
this.dtpPeriodBegin.EditorBackColor = System.Drawing.SystemColors.Window;
this.dtpPeriodBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
this.dtpPeriodBegin.Location = new System.Drawing.Point(7, 85);
this.dtpPeriodBegin.Name = "dtpPeriodBegin";
this.dtpPeriodBegin.Size = new System.Drawing.Size(101, 23);
this.dtpPeriodBegin.TabIndex = 111;
this.dtpPeriodBegin.UseShortTimeFormat = false;
this.dtpPeriodBegin.Value = -1;
// 
// lblPeriodEnd
// 
this.lblPeriodEnd.Int1 = 0;
this.lblPeriodEnd.Location = new System.Drawing.Point(154, 66);
this.lblPeriodEnd.Name = "lblPeriodEnd";
this.lblPeriodEnd.pText1 = "";
this.lblPeriodEnd.pText2 = "";
this.lblPeriodEnd.pText3 = "";
this.lblPeriodEnd.Size = new System.Drawing.Size(142, 15);
this.lblPeriodEnd.TabIndex = 117;
this.lblPeriodEnd.Text = "ibgPeriodEnd";
this.lblPeriodEnd.UseCompatibleTextRendering = true;
// 
// dtpPeriodEnd
// 
this.dtpPeriodEnd.EditorBackColor = System.Drawing.SystemColors.Window;
this.dtpPeriodEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
this.dtpPeriodEnd.Location = new System.Drawing.Point(154, 84);
this.dtpPeriodEnd.Name = "dtpPeriodEnd";
this.dtpPeriodEnd.Size = new System.Drawing.Size(101, 23);
this.dtpPeriodEnd.TabIndex = 112;
this.dtpPeriodEnd.UseShortTimeFormat = false;
this.dtpPeriodEnd.Value = -1;
// 
// cmbPartner
// 
this.cmbPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
this.cmbPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
this.cmbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.cmbPartner.FormattingEnabled = true;
this.cmbPartner.Location = new System.Drawing.Point(6, 34);
this.cmbPartner.Name = "cmbPartner";
this.cmbPartner.SearchValueResetInterval = 2000D;
this.cmbPartner.Size = new System.Drawing.Size(340, 22);
this.cmbPartner.TabIndex = 109;
this.cmbPartner.TranslateIt = false;
// 
// tbLabel
// 
this.tbLabel.BackColor = System.Drawing.Color.White;
this.tbLabel.DefaultValue = double.NaN;
this.tbLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.tbLabel.Location = new System.Drawing.Point(397, 34);
this.tbLabel.MaxLength = 150;
this.tbLabel.Name = "tbLabel";
this.tbLabel.pColor = System.Drawing.Color.White;
this.tbLabel.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.tbLabel.pNegativeColor = System.Drawing.Color.MistyRose;
this.tbLabel.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.tbLabel.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
this.tbLabel.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.tbLabel.pText1 = "";
this.tbLabel.pText2 = "";
this.tbLabel.pText3 = "";
this.tbLabel.pType = TEditType.etText;
this.tbLabel.Size = new System.Drawing.Size(189, 22);
this.tbLabel.TabIndex = 110;
this.tbLabel.Value = "";
// 
// lblLabel
// 
this.lblLabel.Int1 = 0;
this.lblLabel.Location = new System.Drawing.Point(397, 16);
this.lblLabel.Name = "lblLabel";
this.lblLabel.pText1 = "";
this.lblLabel.pText2 = "";
this.lblLabel.pText3 = "";
this.lblLabel.Size = new System.Drawing.Size(177, 15);
this.lblLabel.TabIndex = 115;
this.lblLabel.Text = "loanLabel";
this.lblLabel.UseCompatibleTextRendering = true;
// 
// tlpPayments
// 
this.tlpPayments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.tlpPayments.ColumnCount = 1;
this.tlpPayments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
this.tlpPayments.Controls.Add(this.pnlPaymentsHeader, 0, 0);
this.tlpPayments.Controls.Add(this.pnlPayments, 0, 1);
this.tlpPayments.Location = new System.Drawing.Point(7, 114);
this.tlpPayments.Name = "tlpPayments";
this.tlpPayments.RowCount = 2;
this.tlpPayments.RowStyles.Add(new System.Windows.Forms.RowStyle());
this.tlpPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
this.tlpPayments.Size = new System.Drawing.Size(578, 225);
this.tlpPayments.TabIndex = 118;
// 
// pnlPaymentsHeader
// 
this.pnlPaymentsHeader.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
this.pnlPaymentsHeader.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
this.pnlPaymentsHeader.Location = new System.Drawing.Point(0, 0);
this.pnlPaymentsHeader.Margin = new System.Windows.Forms.Padding(0);
this.pnlPaymentsHeader.Name = "pnlPaymentsHeader";
this.pnlPaymentsHeader.Size = new System.Drawing.Size(318, 49);
this.pnlPaymentsHeader.TabIndex = 9;
// 
// pnlPayments
// 
this.pnlPayments.Controls.Add(this.grd);
this.pnlPayments.Controls.Add(this.pPanel9);
this.pnlPayments.Dock = System.Windows.Forms.DockStyle.Fill;
this.pnlPayments.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
this.pnlPayments.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
this.pnlPayments.Location = new System.Drawing.Point(0, 49);
this.pnlPayments.Margin = new System.Windows.Forms.Padding(0);
this.pnlPayments.Name = "pnlPayments";
this.pnlPayments.Size = new System.Drawing.Size(578, 176);
this.pnlPayments.TabIndex = 8;
// 
// grd
// 
this.grd.AllowUserToAddRows = false;
this.grd.AllowUserToDeleteRows = false;
this.grd.BackgroundColor = System.Drawing.Color.Silver;
this.grd.BorderStyle = System.Windows.Forms.BorderStyle.None;
dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
this.grd.DefaultCellStyle = dataGridViewCellStyle2;
this.grd.DisplayBlobRectangle = true;
this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
this.grd.GridSettings = this.grs;
this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
this.grd.HideFieldsSetAsHidden = true;
this.grd.Language = null;
this.grd.Location = new System.Drawing.Point(0, 28);
this.grd.MenuImageList = null;
this.grd.MultiSelect = false;
this.grd.Name = "grd";
this.grd.NoOrderFields = "";
this.grd.OrderingColumnDiffColor = true;
this.grd.ReadOnly = true;
this.grd.RowHeadersWidth = 25;
this.grd.RowTemplate.Height = 17;
this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
this.grd.ShowChecks = false;
this.grd.ShowColProp = true;
this.grd.ShowExport = true;
this.grd.ShowZeros = true;
this.grd.Size = new System.Drawing.Size(578, 148);
this.grd.TabIndex = 1;
this.grd.WrapTitle = false;
this.grd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellDoubleClick);
// 
// pPanel9
// 
this.pPanel9.Controls.Add(this.btnDeletePayment);
this.pPanel9.Controls.Add(this.btnEditPayment);
this.pPanel9.Controls.Add(this.btnNewPayment);
this.pPanel9.Dock = System.Windows.Forms.DockStyle.Top;
this.pPanel9.Gradient = true;
this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
this.pPanel9.Location = new System.Drawing.Point(0, 0);
this.pPanel9.Name = "pPanel9";
this.pPanel9.Size = new System.Drawing.Size(578, 28);
this.pPanel9.TabIndex = 0;
// 
// btnDeletePayment
// 
this.btnDeletePayment.BackColor = System.Drawing.Color.Transparent;
this.btnDeletePayment.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
this.btnDeletePayment.Checked = false;
this.btnDeletePayment.Down = false;
this.btnDeletePayment.FlatAppearance.BorderSize = 0;
this.btnDeletePayment.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
this.btnDeletePayment.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
this.btnDeletePayment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.btnDeletePayment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
this.btnDeletePayment.FormNameToStart = "";
this.btnDeletePayment.Image = global::ima.Properties.Resources.document_delete;
this.btnDeletePayment.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.btnDeletePayment.Location = new System.Drawing.Point(175, 0);
this.btnDeletePayment.Name = "btnDeletePayment";
this.btnDeletePayment.RightName = "";
this.btnDeletePayment.Size = new System.Drawing.Size(85, 28);
this.btnDeletePayment.TabIndex = 2;
this.btnDeletePayment.TabStop = false;
this.btnDeletePayment.Text = "pToolButton1";
this.btnDeletePayment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
this.btnDeletePayment.UseVisualStyleBackColor = true;
this.btnDeletePayment.Click += new System.EventHandler(this.deleteJournal);
// 
// btnEditPayment
// 
this.btnEditPayment.BackColor = System.Drawing.Color.Transparent;
this.btnEditPayment.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
this.btnEditPayment.Checked = false;
this.btnEditPayment.Down = false;
this.btnEditPayment.FlatAppearance.BorderSize = 0;
this.btnEditPayment.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
this.btnEditPayment.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
this.btnEditPayment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.btnEditPayment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
this.btnEditPayment.FormNameToStart = "";
this.btnEditPayment.Image = global::ima.Properties.Resources.Edit_new;
this.btnEditPayment.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.btnEditPayment.Location = new System.Drawing.Point(84, 0);
this.btnEditPayment.Name = "btnEditPayment";
this.btnEditPayment.RightName = "";
this.btnEditPayment.Size = new System.Drawing.Size(85, 28);
this.btnEditPayment.TabIndex = 1;
this.btnEditPayment.TabStop = false;
this.btnEditPayment.Text = "Edit";
this.btnEditPayment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
this.btnEditPayment.UseVisualStyleBackColor = true;
this.btnEditPayment.Click += new System.EventHandler(this.addJournal);
// 
// btnNewPayment
// 
this.btnNewPayment.BackColor = System.Drawing.Color.Transparent;
this.btnNewPayment.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
this.btnNewPayment.Checked = false;
this.btnNewPayment.Down = false;
this.btnNewPayment.FlatAppearance.BorderSize = 0;
this.btnNewPayment.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
this.btnNewPayment.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
this.btnNewPayment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.btnNewPayment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
this.btnNewPayment.FormNameToStart = "";
this.btnNewPayment.Image = global::ima.Properties.Resources.document_add;
this.btnNewPayment.Location = new System.Drawing.Point(3, 0);
this.btnNewPayment.Name = "btnNewPayment";
this.btnNewPayment.RightName = "";
this.btnNewPayment.Size = new System.Drawing.Size(75, 28);
this.btnNewPayment.TabIndex = 0;
this.btnNewPayment.TabStop = false;
this.btnNewPayment.Text = "Neu";
this.btnNewPayment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
this.btnNewPayment.UseVisualStyleBackColor = true;
this.btnNewPayment.Click += new System.EventHandler(this.addJournal);
// 
// dlgVehLoan
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(594, 380);
this.ControlBox = true;
this.Controls.Add(this.tlpPayments);
this.Controls.Add(this.lblPartner);
this.Controls.Add(this.btnAddPartner);
this.Controls.Add(this.lblPeriodBegin);
this.Controls.Add(this.dtpPeriodBegin);
this.Controls.Add(this.lblPeriodEnd);
this.Controls.Add(this.dtpPeriodEnd);
this.Controls.Add(this.cmbPartner);
this.Controls.Add(this.tbLabel);
this.Controls.Add(this.lblLabel);
this.Name = "dlgVehLoan";
this.Text = "tblVehLoan";
this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Cancel_FormClosing);
this.Controls.SetChildIndex(this.pPanel1, 0);
this.Controls.SetChildIndex(this.lblLabel, 0);
this.Controls.SetChildIndex(this.tbLabel, 0);
this.Controls.SetChildIndex(this.cmbPartner, 0);
this.Controls.SetChildIndex(this.dtpPeriodEnd, 0);
this.Controls.SetChildIndex(this.lblPeriodEnd, 0);
this.Controls.SetChildIndex(this.dtpPeriodBegin, 0);
this.Controls.SetChildIndex(this.lblPeriodBegin, 0);
this.Controls.SetChildIndex(this.btnAddPartner, 0);
this.Controls.SetChildIndex(this.lblPartner, 0);
this.Controls.SetChildIndex(this.tlpPayments, 0);
this.pPanel1.ResumeLayout(false);
this.pPanel3.ResumeLayout(false);
this.tlpPayments.ResumeLayout(false);
this.pnlPayments.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
this.pPanel9.ResumeLayout(false);
this.ResumeLayout(false);
this.PerformLayout();

}






        private pComponents.pTableLayoutPanel tlpPayments;
        private pComponents.pPanel pnlPaymentsHeader;
        private pComponents.pPanel pnlPayments;
        /// <summary>
        /// Public, and read by CurrentID in the payment handlers to get the selected payment key.
        /// </summary>
        public pComponents.pDBGridViewSpecial_Ima2 grd;
        public pComponents.pPanel pPanel9;
        private pComponents.pToolButton btnDeletePayment;
        /// <summary>
        /// Edit and New are both wired to addJournal; the handler compares the sender with this
        /// button to choose edit or insert.
        /// </summary>
        private pComponents.pToolButton btnEditPayment;
        private pComponents.pToolButton btnNewPayment;

        #endregion
    }
}
