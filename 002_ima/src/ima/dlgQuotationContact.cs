/*
 * Shows a dialog that adds or edits one QuotationContacts row, which links a quotation either to
 * an employee of the quotation's address or to a free-text job area. The caller runs Setup with
 * the row key (-1 for a new row), the quotation and the address before showing the dialog. Setup
 * checks the insert right, fills the employee combo through GetContact and, when editing, loads
 * the stored values. On OK, btnOK_Click validates the input, checks for duplicates, then runs an
 * UPDATE or INSERT in one transaction and leaves the row key in recID. btnEmployee_Click creates
 * an employee for the same address, then refills the combo and selects that employee.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pComponents;
using Utils;
using System.Data.Common;
using Utils.Definitions;

namespace ima
{
    public class dlgQuotationContact : Repository.dlgBase
    {
        private pToolButton btnEmployee;
        private pLabel pLabel2;
        private pMultiColumnCombo cmbContact;
        private pTextBox txtJobArea;
        /// <summary>
        /// Key of the QuotationContacts row being edited; -1 means a new row, and after a
        /// successful insert it holds the new key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// In the code shown, this is only passed to SetTitle together with recID.
        /// </summary>
        public int copyID = -1;

        /// <summary>
        /// Written into new rows and appended to the duplicate check, so duplicates are only looked
        /// for within this quotation.
        /// </summary>
        public int quotationID = -1;
        /// <summary>
        /// Limits the employee list to this address and is handed to the employee dialog.
        /// </summary>
        public int addressID = -1;

        private System.ComponentModel.IContainer components = null;

        // The contacts of a quotation (QuotationContacts): an employee of the quotation's address or a job area.
        private const string modNameQuotationContact = "Quotations";
        private const string sNain = "QuotationContacts";
        private const string sProtSidAO = "ID";
        private const string sConContactID = "ContactID";
        private const string sConJobArea = "JobArea";
        private const string sForQuaiId = " AND QuotationID = ";
        private const string sSQLGetPaymentsMethods = "SELECT * FROM QuotationContacts WHERE ID = ";
        private const string sSQLUpdateContact = "UPDATE QuotationContacts SET ContactID = @ContactID, JobArea = @JobArea WHERE ID = ";
        private const string sSQLInsertContact = "INSERT INTO QuotationContacts (QuotationID, ContactID, JobArea) VALUES (@QuotationID, @ContactID, @JobArea)";
        /// <summary>The address's employees ({0}: the name expression, {1}: the address): the key and the name.</summary>
        private const string sSQLGetEmployees = "SELECT v2.Empl_ID AS ID, {0} FROM Employee v2 WHERE v2.Empl_AddressID = {1}";
        /// <summary>
        /// Key column name given to FillMultiColumnCombo; it matches the ID alias in
        /// sSQLGetEmployees.
        /// </summary>
        private const string sCompanyName = "ID";
        private const string sUserHasNotEnMess = "[You have no right to add a contact to a quotation!]";
        private const string sNameEmpty = "[Select an employee or enter a job area!]";
        private const string sCantAddEmployeeErrorMessage = "[The employee could not be added!]";
        private const string sDditFemlangazo = "dlgQuotationContact.Setup: ";
        private const string sNondnaqForDbCom = "dlgQuotationContact.btnOK_Click: ";
        private const string sSmeADajasFare = "dlgQuotationContact.GetContact: ";

        public dlgQuotationContact()
        {
            InitializeComponent();
        }

        private void dlgQuotationContact_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            cmbContact.Focus();
        }
        /// <summary>
        /// Returns -3 after a warning when the user lacks the insert right, even when editing.
        /// Returns SQL_ERROR when loading fails or an exception is logged, and ALLOK otherwise.
        /// </summary>
        public int Setup(int id, int QuotationID, int AddressID)
        {
            try
            {
                recID = id;
                quotationID = QuotationID;
                addressID = AddressID;

                if (!Functions.GetRightValue(modNameQuotationContact, Functions.RightValues.CanInsert))
                {
                    DialogResult q = gf.pMessage(sUserHasNotEnMess, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -3;
                }

                // time to fill comboboxes
                GetContact();
                
                if (recID != -1)
                {
                    TDataSetStruct qds;

                    qds = DatabaseUtils.DBUtils.GetDataSet(sSQLGetPaymentsMethods + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (qds.BasePackage.Result != Constants.ALLOK) return Constants.SQL_ERROR;

                    // This expects a matching row; an unknown id throws here, the exception is
                    // logged below and SQL_ERROR is returned.
                    DataRow dr = qds.dataSet.Tables[0].Rows[0];
                    UpdateFormControls(dr);
                }       

                return Constants.ALLOK;
            }
            catch (Exception error)
            {
                FileUtils.WriteInLogIMA(sDditFemlangazo + error.Message);

                return Constants.SQL_ERROR;
            }
        }
        private void UpdateFormControls(DataRow dr)
        {
            Functions.SetComboValue(cmbContact, dr[sConContactID]);
            txtJobArea.Text = dr[sConJobArea].ToString();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Either an employee with key 1 or more, or a non-blank job area, is required. For
            // example, no selection with a job area of "  " is rejected.
            if (Functions.ComboSelValue(cmbContact) < 1 && txtJobArea.Text.Trim() == "")
            {
                DialogResult q = gf.pMessage(sNameEmpty, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbContact.Focus();
                return;
            }
            
            // A true result stops the save and keeps the dialog open. The selected ContactID, the
            // current recID and the quotation condition are passed in.
            if (Functions.CheckDuplicateRecords(sNain, sProtSidAO, sConContactID, Functions.ComboSelValue(cmbContact), recID, sForQuaiId + quotationID.ToString()))
            {
                cmbContact.Focus();
                return;
            }                 

            DbCommand dbCmd = null;
            
            #region [...] UPDATE/INSERT [...]
            
            if (recID != -1)    // UPDATE
            {
                dbCmd = DatabaseUtils.DBUtils.CommandUpdate();
                dbCmd.CommandText = sSQLUpdateContact + recID.ToString();
            }
            else    // INSERT
            {
                dbCmd = DatabaseUtils.DBUtils.CommandInsert();
                dbCmd.CommandText = sSQLInsertContact;
                dbCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("QuotationID", quotationID));
            }

            // A non-blank job area wins: ContactID is passed as -1 even if an employee is
            // selected, so the row records one or the other.
            if (txtJobArea.Text.Trim() != "")
                dbCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("ContactID", -1));
            else
                dbCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("ContactID", Functions.ComboSelValue(cmbContact)));
            
            // Blank input is only rejected above; the job area is stored as typed, without
            // trimming.
            dbCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("JobArea", txtJobArea.Text.ToString()));

            #endregion

            // Kept so that a failed insert restores recID to -1 and a later OK tries the insert
            // again.
            int prevRecID = recID;
            try
            {
                TTransactionStruct Starter = DatabaseUtils.DBUtils.BeginTransaction();
                dbCmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int Result = dbCmd.ExecuteNonQuery();
                // For an insert, the new key is read inside the same transaction, before the
                // commit.
                if (recID == -1) recID = DatabaseUtils.DBUtils.ReturnPK(sNain, sProtSidAO);
                TBaseStruct COMMITTER = DatabaseUtils.DBUtils.Commit();

                // Cleared only after the commit has run.
                DelRecOnExit = false;  
            }
            catch (Exception ex)
            {
                TBaseStruct ROLLBACK = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(sNondnaqForDbCom + ex.Message);
                recID = prevRecID;
                return;
            }


            // The dialog closes with OK only when the save succeeded; a failed save is rolled
            // back, logged, and the dialog stays open.
            DialogResult = DialogResult.OK;
            return;
        }
        public void GetContact()
        {
            // Builds the name column from the first and last name fields; an address with no
            // employees gives an empty list.
            string sSQLCommand = String.Format(sSQLGetEmployees, Functions.EmployeeNameSQL(" ", "v2.v2FirstName", "v2.v2LastName"), addressID);
            TDataSetStruct cys = DatabaseUtils.DBUtils.GetDataSet(sSQLCommand);
            if (cys.BasePackage.Result == Constants.ALLOK)
                Functions.FillMultiColumnCombo(cmbContact, sCompanyName, "v2.v2FirstName", cys.dataSet, false, true);
            else FileUtils.WriteInLogIMA(sSmeADajasFare + cys.BasePackage.LogMessage);
        }
        private void btnEmployee_Click(object sender, EventArgs e)
        {
            dlgEmployee Employee = new dlgEmployee();
            try
            {
                // Turned off while the nested dialog runs; the finally block turns it back on,
                // even after an exception.
                SyncGrid = false;

                Employee.AddressID = addressID;
                // Setup(-1, 1) prepares a new employee. A result of -1 shows an insert error, and
                // other results besides ALLOK do nothing.
                int Ki = Employee.Setup(-1, 1);
                if (Ki == Constants.ALLOK)
                {
                    switch (Employee.ShowDialog())
                    {
                        case DialogResult.OK:
                            // The list is refilled first so that the new employee's key exists
                            // when SetComboValue selects it.
                            GetContact();

                            Functions.SetComboValue(cmbContact, Employee.recID);                            
                            break;
                    }
                }
                else
                    if (Ki == -1) Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult q = gf.pMessage(sCantAddEmployeeErrorMessage, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(sSmeADajasFare + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                Employee.Dispose();
            }
        }

        #region Windows Forms Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgQuotationContact));
            this.btnEmployee = new pComponents.pToolButton();
            this.pLabel2 = new pComponents.pLabel();
            this.cmbContact = new pComponents.pMultiColumnCombo();
            this.txtJobArea = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 108);
            this.pPanel1.Size = new System.Drawing.Size(434, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(234, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "gtk-add.png");
            this.imlGridMenu.Images.SetKeyName(1, "gtk-edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "pdf.png");
            this.imlGridMenu.Images.SetKeyName(3, "gtk-remove.png");
            this.imlGridMenu.Images.SetKeyName(4, "plus.png");
            // 
            // btnEmployee
            // 
            this.btnEmployee.BackColor = System.Drawing.Color.Transparent;
            this.btnEmployee.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnEmployee.Checked = false;
            this.btnEmployee.Down = false;
            this.btnEmployee.FlatAppearance.BorderSize = 0;
            this.btnEmployee.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnEmployee.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmployee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnEmployee.FormNameToStart = "";
            this.btnEmployee.Image = global::ima.Properties.Resources.document_add;
            this.btnEmployee.Location = new System.Drawing.Point(401, 26);
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.RightName = "";
            this.btnEmployee.Size = new System.Drawing.Size(20, 20);
            this.btnEmployee.TabIndex = 1;
            this.btnEmployee.TabStop = false;
            this.btnEmployee.UseVisualStyleBackColor = false;
            this.btnEmployee.Click += new System.EventHandler(this.btnEmployee_Click);
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 9);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(409, 14);
            this.pLabel2.TabIndex = 132;
            this.pLabel2.Text = "Contact";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // cmbContact
            // 
            this.cmbContact.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbContact.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbContact.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbContact.columnNames")));
            this.cmbContact.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbContact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContact.FormattingEnabled = true;
            this.cmbContact.Location = new System.Drawing.Point(12, 26);
            this.cmbContact.Name = "cmbContact";
            this.cmbContact.Size = new System.Drawing.Size(383, 23);
            this.cmbContact.TabIndex = 0;
            // 
            // txtJobArea
            // 
            this.txtJobArea.DefaultValue = double.NaN;
            this.txtJobArea.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtJobArea.Location = new System.Drawing.Point(11, 72);
            this.txtJobArea.MaxLength = 255;
            this.txtJobArea.Name = "txtJobArea";
            this.txtJobArea.pColor = System.Drawing.Color.White;
            this.txtJobArea.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtJobArea.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtJobArea.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtJobArea.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtJobArea.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtJobArea.pText1 = "";
            this.txtJobArea.pText2 = "";
            this.txtJobArea.pText3 = "";
            this.txtJobArea.pType = TEditType.etText;
            this.txtJobArea.Size = new System.Drawing.Size(383, 22);
            this.txtJobArea.TabIndex = 133;
            this.txtJobArea.Value = "";
            // 
            // dlgQuotationContact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 144);
            this.ControlBox = true;
            this.Controls.Add(this.txtJobArea);
            this.Controls.Add(this.btnEmployee);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.cmbContact);
            this.Name = "dlgQuotationContact";
            this.Text = "Contact";
            this.Load += new System.EventHandler(this.dlgQuotationContact_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cmbContact, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.btnEmployee, 0);
            this.Controls.SetChildIndex(this.txtJobArea, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
