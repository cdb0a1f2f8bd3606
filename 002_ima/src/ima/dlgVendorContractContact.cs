/*
 * Edits one contact row tied to a quotation. The row holds either a person picked from the people
 * of an address or a free-text position. Setup stores the record, quotation and address ids, fills
 * the contact combo through GetContact and, for an existing record, loads its values; it must run
 * before the dialog is shown. Saving validates the input, rejects a contact already used in the
 * same quotation, and runs an update or an insert inside a transaction. The new-contact button
 * creates a person in a child dialog and selects them in the refreshed combo.
 */
using System;

using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using DatabaseUtils;
using Repository;

using pComponents;


namespace ima
{
    public class dlgVendorContractContact : dlgBase
    {
        pToolButton btnNew;
        pLabel lblContact;
        pMultiColumnCombo cmbContact;
        pTextBox txtPosition;

        #region class data members

        /// <summary>
        /// recID of -1 means insert mode; Setup sets it, and an insert replaces it with the new
        /// primary key. copyID is passed only to SetTitle.
        /// </summary>
        public Int32 recID = -1, copyID = -1;
        public int quotationID = -1;
        /// <summary>
        /// Filters the people shown in the combo and is handed to the new-person dialog, so Setup
        /// must set it before GetContact runs.
        /// </summary>
        public int addressID = -1;

        private System.ComponentModel.IContainer components = null;
        #endregion
        #region initialization/finalization

        // il costruttore generalmente inizializza la parte di componenti visuali.
        public dlgVendorContractContact()
        {
            pInitializeComponent();
        }

        void dlgVendorContractContact_Load(object sender, EventArgs e)
        {
            // set the dialog caption
            SetTitle(recID, copyID);

            bool ret = cmbContact.Focus();
        }

        /// <summary>
        /// Loads the contact list and, for an existing record, its values.
        /// </summary>
        /// <param name="id"> -1 = insert , otherwise the recID of an existing record</param>
        /// <returns>0 on success, -1 on error</returns>
        public Int32 Setup(Int32 id, int QuotationID, int AddressID)
        {
            try
            {
                recID = id;

                quotationID = QuotationID;
                addressID = AddressID;

                // The combo is filled before the record is read so that SetupForm can select the
                // stored contact among the loaded items.
                this.GetContact();

                if (recID != -1)
                {
                    Definitions.TDataSetStruct dataSetStruct = new Definitions.TDataSetStruct();
                    dataSetStruct = DBUtils.GetDataSet(S.VendorContractContact.SELECT + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (dataSetStruct.BasePackage.Result != 0) return -1;

                    // If the query returns no row, this throws; the catch logs the error and Setup
                    // returns -1.
                    DataRow dataRow_1 = dataSetStruct.dataSet.Tables[0].Rows[0];

                    // setup the form with the record
                    SetupForm(dataRow_1);
                }

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(S.VendorContractContact.SETUP_ERR + ex.Message);
                return -1;
            }
        }

        void SetupForm(DataRow dataRow_1)
        {
            Functions.SetComboValue(cmbContact, dataRow_1[S.VendorContractContact.ContactID]);
            txtPosition.Text = dataRow_1[S.VendorContractContact.Position].ToString();
        }
        #endregion

        void btnSave_Click(object sender, EventArgs e)
        {
            // Saving is refused only when both fields are empty: no contact selected (value below
            // 1) and a blank position.
            if (Functions.ComboSelValue(cmbContact) < 1 && txtPosition.Text.Trim() == "")
            {
                gf.pMessage(S.VendorContractContact.NO_CONTACT_OR_POSITION, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                bool res = cmbContact.Focus();
                return;
            }

            // The duplicate check is limited to rows of the same quotation. recID is passed so an
            // edited record is not counted as its own duplicate.
            if (Functions.CheckDuplicateRecords(S.dbTable.VendorContractContact, S.VendorContractContact.ID, S.VendorContractContact.ContactID, Functions.ComboSelValue(cmbContact), recID, " AND " + S.VendorContractContact.QuotationID + " = " + quotationID.ToString()))
            {
                bool res = cmbContact.Focus();
                return;
            }

            System.Data.Common.DbCommand dbCommand = null;
            int result;

            // UPDATE
            if (recID != -1)
            {
                dbCommand = DBUtils.CommandUpdate();
                dbCommand.CommandText = S.VendorContractContact.UPDATE + recID.ToString();
            }
            else
            {
                // Only an insert carries the quotation id. An update keeps the quotation of the
                // existing row and sets just contact and position.
                dbCommand = DBUtils.CommandInsert();
                dbCommand.CommandText = S.VendorContractContact.INSERT;

                // Aggiungo la chiave primaria
                result = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(S.VendorContractContact.QuotationID, quotationID));
            }

            // A typed position takes precedence. For example, position "Buyer" with person 12
            // selected stores -1 as the contact id, and 12 is ignored.
            if (txtPosition.Text.Trim() != "")
                result = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(S.VendorContractContact.ContactID, -1));
            else
                result = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(S.VendorContractContact.ContactID, Functions.ComboSelValue(cmbContact)));

            result = dbCommand.Parameters.Add(DBUtils.GetDBParamString(S.VendorContractContact.Position, txtPosition.Text.ToString()));

            try
            {
                DBUtils.BeginTransaction();

                dbCommand.Transaction = DBUtils.dbTransaction;
                int rows = dbCommand.ExecuteNonQuery();

                // The new key is read after the insert and before the commit, while the same
                // transaction is still open.
                if (recID == -1)
                    recID = DBUtils.ReturnPK(S.dbTable.VendorContractContact, S.VendorContractContact.ID);

                Definitions.TBaseStruct baseCommit = DBUtils.Commit();

                // Once the commit has run, the record is marked to be kept when the dialog exits.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                Definitions.TBaseStruct baseRollback = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(S.VendorContractContact.SAVE_CONTENT_ERR + ex.Message);
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Fills the contact combo with the people of the address.
        /// </summary>
        public void GetContact()
        {
            // GET_CONTACT is a format string. Its first slot receives the SQL expression for the
            // person's display name and its second receives addressID.
            string sqlStatement = string.Format(S.VendorContractContact.GET_CONTACT, Functions.EmployeeNameSQL(S.People.Name, S.People.Surname, S.People.FunctionOf), addressID);
            Definitions.TDataSetStruct dataSetStruct = DBUtils.GetDataSet(sqlStatement);

            // If the query fails, the error is logged and the combo keeps whatever items it
            // already had.
            if (dataSetStruct.BasePackage.Result == 0)
                Functions.FillMultiColumnCombo(cmbContact, S.VendorContractContact.CONTACT, S.People.Surname, dataSetStruct.dataSet, false, true);
            else
                FileUtils.WriteInLogIMA(S.VendorContractContact.GET_CONTACT_CB_ERR + dataSetStruct.BasePackage.LogMessage);
        }

        void btnNew_Click(object sender, EventArgs e)
        {
            dlgEmployee dlg = new dlgEmployee();
            try
            {
                // Grid syncing is switched off while the child dialog is open. The finally block
                // restores it even when an exception occurs.
                SyncGrid = false;
                dlg.AddressID = addressID;

                // Opens the employee dialog in insert mode. A return value other than 0 or -1
                // shows nothing.
                int ret = dlg.Setup(-1, 1); // id = -1 insert

                if (ret == 0)
                {
                    System.Windows.Forms.DialogResult dlgResult = dlg.ShowDialog();
                    if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // Reloads the list so the new person appears in it, then selects them by
                        // the recID the child dialog saved.
                        this.GetContact();
                        Functions.SetComboValue(cmbContact, dlg.recID);
                    }
                }
                else
                    if (ret == -1) Functions.ShowInsertError(); //errore inserimento
            }
            catch (Exception ex)
            {
                gf.pMessage(S.VendorContractContact.NEW_CONTACT_ERR, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(S.VendorContractContact.NEW_CONTACT_ERR_LOG + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        #region dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region IMA Generated Code
        /// <summary>
        /// Besides laying out the controls, this routes the base dialog's OK button to
        /// btnSave_Click and hooks the Load handler, which sets the title and focuses the combo.
        /// </summary>
        private void pInitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVendorContractContact));
            this.btnNew = new pComponents.pToolButton();
            this.lblContact = new pComponents.pLabel();
            this.cmbContact = new pComponents.pMultiColumnCombo();
            this.txtPosition = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 108);
            this.pPanel1.Size = new System.Drawing.Size(434, 36);
            this.pPanel1.TabIndex = 2;
            this.btnOK.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(234, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Nuova riga_32x32-32.gif");
            this.imlGridMenu.Images.SetKeyName(1, "modifica_32X32-32.gif");
            this.imlGridMenu.Images.SetKeyName(2, "canc.gif");
            this.imlGridMenu.Images.SetKeyName(3, "eliminasel_16x16-32.gif");
            this.imlGridMenu.Images.SetKeyName(4, "Elimina tutto_32x32-32.gif");
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnNew.Checked = false;
            this.btnNew.Down = false;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnNew.FormNameToStart = "";
            this.btnNew.Image = global::ima.Properties.Resources.document_add;
            this.btnNew.Location = new System.Drawing.Point(401, 26);
            this.btnNew.Name = "btnNew";
            this.btnNew.RightName = "";
            this.btnNew.Size = new System.Drawing.Size(20, 20);
            this.btnNew.TabIndex = 1;
            this.btnNew.TabStop = false;
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // lblContact
            // 
            this.lblContact.Int1 = 0;
            this.lblContact.Location = new System.Drawing.Point(12, 9);
            this.lblContact.Name = "lblContact";
            this.lblContact.pText1 = "";
            this.lblContact.pText2 = "";
            this.lblContact.pText3 = "";
            this.lblContact.Size = new System.Drawing.Size(409, 14);
            this.lblContact.TabIndex = 132;
            this.lblContact.Text = "Referente";
            this.lblContact.UseCompatibleTextRendering = true;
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
            // txtPosition
            // 
            this.txtPosition.DefaultValue = double.NaN;
            this.txtPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtPosition.Location = new System.Drawing.Point(11, 72);
            this.txtPosition.MaxLength = 255;
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.pColor = System.Drawing.Color.White;
            this.txtPosition.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtPosition.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtPosition.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtPosition.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtPosition.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtPosition.pText1 = "";
            this.txtPosition.pText2 = "";
            this.txtPosition.pText3 = "";
            this.txtPosition.pType = TEditType.etText;
            this.txtPosition.Size = new System.Drawing.Size(383, 22);
            this.txtPosition.TabIndex = 133;
            this.txtPosition.Value = "";
            // 
            // dlgVendorContractContact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 144);
            this.ControlBox = true;
            this.Controls.Add(this.txtPosition);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.lblContact);
            this.Controls.Add(this.cmbContact);
            this.Name = "dlgVendorContractContact";
            this.Text = "Referente";
            this.Load += new System.EventHandler(this.dlgVendorContractContact_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cmbContact, 0);
            this.Controls.SetChildIndex(this.lblContact, 0);
            this.Controls.SetChildIndex(this.btnNew, 0);
            this.Controls.SetChildIndex(this.txtPosition, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
