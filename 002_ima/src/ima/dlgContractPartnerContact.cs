/*
 * A dialog for adding or editing one contract partner contact record: a contact chosen from the
 * partner's contacts, plus a valid-from and valid-to time. The caller calls Setup first. Setup
 * fills the contact combo and, for an existing record, loads its row into the controls. The Load
 * handler then sets the title and focus. The OK handler builds an insert or update command from
 * the controls and runs it in a transaction. It closes the dialog with OK only after the commit
 * succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using pComponents;

namespace ima
{
    public class dlgContractPartnerContact : Repository.dlgBase
    {
        private pSpecialDateTimePicker pspcTimeFrom;
        private pLabel plblTimeTo;
        private pSpecialDateTimePicker pspcTimeTo;
        private pTableLayoutPanel plblWorkingHours;
        private pLabel plblWorkingHoursDash;
        private pLabel plblPartner;
        private pComboBox plkpContact;
        // --------------------------------------------
        #region Variables
        public int recID = -1;
        /// <summary>
        /// Only the insert path uses contractID; an update leaves the stored contract as it is.
        /// </summary>
        public int contractID = -1;
        public int partnerID = -1;
        /// <summary>
        /// Nothing in this class assigns copyID; it is only passed to SetTitle together with recID.
        /// </summary>
        public int copyID = -1;
        #endregion Variables
        // --------------------------------------------
        #region Contructor
        public dlgContractPartnerContact()
        {
            InitializeComponent();
        }

        private void dlgContractPartnerContact_Load(object sender, EventArgs e)
        {
            // recID comes from Setup, so Setup must run before the form loads for the title to
            // reflect the record.
            SetTitle(recID, copyID);
            plkpContact.Focus();
        }
        #endregion Contructor
        // --------------------------------------------
        #region Setup
        public int Setup(int id, int PartnerID, int ContractID)
        {
            try
            {
                recID = id;
                partnerID = PartnerID;
                contractID = ContractID;

                // The single format argument joins the contact name, delete-date and ID columns
                // with a partner filter. With PartnerID 7 it ends in "=7", so only that partner's
                // contacts are listed.
                Functions.FillCombo(plkpContact, Const.cBustripsDir, Const.cContacts, String.Format(Const.cSQLPartnersContactsWithDelDate, Const.cContacts + "." + Const.cContactFullName + "," + Const.cContacts + "." + Const.cDelDate + "," + Const.cContacts + "." + Const.cID + "," + Const.cContactPartnerID + "=" + PartnerID), false, true);

                // recID of -1 means a new record, so no row is loaded and the pickers keep their
                // defaults.
                if (recID != -1)
                {
                    TDataSetStruct BaseData = DBUtils.GetDataSet(Const.cSQLContractsContacts + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    // A non-zero result from the query makes Setup return -1, as does any
                    // exception.
                    if (BaseData.BasePackage.Result != 0) return -1;
                    DataRow dr = BaseData.dataSet.Tables[0].Rows[0];

                    SetupData(dr);
                }
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(Const.cErrReadingData + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// A null ValidFrom or ValidTo column leaves that picker at the -1 set in
        /// InitializeComponent.
        /// </summary>
        private void SetupData(DataRow BaseDataRow)
        {
            if (BaseDataRow[Const.cValidFrom] != System.DBNull.Value)
                pspcTimeFrom.Value = Convert.ToInt32(BaseDataRow[Const.cValidFrom]);
            if (BaseDataRow[Const.cValidTo] != System.DBNull.Value)
                pspcTimeTo.Value = Convert.ToInt32(BaseDataRow[Const.cValidTo]);
            Functions.SetComboValue(plkpContact, BaseDataRow[Const.cContactID]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A selected value below 1 counts as no contact. The user is warned, focus returns to
            // the combo and the dialog stays open.
            if (Functions.ComboSelValue(plkpContact) < 1)
            {
                DialogResult result = gf.pMessage("msgContactNotSelected", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                plkpContact.Focus();
            }
            else
            {
                DbCommand dbcommand = null;

                if (recID == -1)
                {
                    dbcommand = DBUtils.CommandInsert();
                    dbcommand.CommandText = Const.cSQLInsertContractsPartnerContact;
                    // The update command instead targets the record by appending recID to its SQL
                    // text.
                    dbcommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Const.cContractID, contractID));
                }
                else
                {
                    dbcommand = DBUtils.CommandUpdate();
                    dbcommand.CommandText = Const.cSQLUpdateContractsPartnerContact + recID.ToString();
                }

                dbcommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Const.cContactID, Functions.ComboSelValue(plkpContact)));
                // The picker values are stored as plain ints, so an unset time goes to the
                // database as -1.
                dbcommand.Parameters.Add(DBUtils.GetDBParamInt32(Const.cValidFrom, pspcTimeFrom.Value));
                dbcommand.Parameters.Add(DBUtils.GetDBParamInt32(Const.cValidTo, pspcTimeTo.Value));

                // The insert path overwrites recID with the new key, so the old value is kept to
                // restore if the save fails.
                int prevRecID = recID;
                try
                {
                    TTransactionStruct trs = DBUtils.BeginTransaction();
                    dbcommand.Transaction = DBUtils.dbTransaction;
                    int cnt = dbcommand.ExecuteNonQuery();
                    if (recID == -1)
                    {
                        // The new key is read inside the open transaction, before the commit.
                        recID = DBUtils.ReturnPK(Const.csTableContractsPartnersAddresses, Const.csColID);
                    }

                    TBaseStruct bs = DBUtils.Commit();
                    DelRecOnExit = false;
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    // recID goes back to -1 after a failed insert, so a retry inserts again rather
                    // than updating.
                    recID = prevRecID;
                    TBaseStruct bs = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA(Const.cErrWritingData + ex.Message);
                }
                // DialogResult is set to OK only after a successful commit; when the save throws
                // and is rolled back the dialog stays open and the error is written to the log.
            }
        }

        #endregion
        // --------------------------------------------

        #region pDispose

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion pDispose

        private IContainer components = null;

        /// <summary>
        /// The two time pickers sit in a one-row, three-column table with the dash label between
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgContractPartnerContact));
            this.pspcTimeFrom = new pComponents.pSpecialDateTimePicker();
            this.plblTimeTo = new pComponents.pLabel();
            this.pspcTimeTo = new pComponents.pSpecialDateTimePicker();
            this.plblWorkingHours = new pComponents.pTableLayoutPanel();
            this.plblWorkingHoursDash = new pComponents.pLabel();
            this.plblPartner = new pComponents.pLabel();
            this.plkpContact = new pComponents.pComboBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.plblWorkingHours.SuspendLayout();
            this.SuspendLayout();

            this.pPanel1.Location = new System.Drawing.Point(0, 66);
            this.pPanel1.Size = new System.Drawing.Size(436, 36);
            this.pPanel1.TabIndex = 2;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.pPanel3.Location = new System.Drawing.Point(236, 1);
            this.pPanel3.TabIndex = 0;
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "reload.png");
            this.imlGridMenu.Images.SetKeyName(4, "filter.png");
            this.pspcTimeFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pspcTimeFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pTime;
            this.pspcTimeFrom.Location = new System.Drawing.Point(3, 3);
            this.pspcTimeFrom.Name = "pspcTimeFrom";
            this.pspcTimeFrom.Size = new System.Drawing.Size(63, 22);
            this.pspcTimeFrom.TabIndex = 0;
            this.pspcTimeFrom.UseShortTimeFormat = false;
            this.pspcTimeFrom.Value = -1;
            this.plblTimeTo.AutoSize = true;
            this.plblTimeTo.Int1 = 0;
            this.plblTimeTo.Location = new System.Drawing.Point(239, 9);
            this.plblTimeTo.Margin = new System.Windows.Forms.Padding(3, 0, 23, 0);
            this.plblTimeTo.Name = "plblTimeTo";
            this.plblTimeTo.pText1 = "";
            this.plblTimeTo.pText2 = "";
            this.plblTimeTo.pText3 = "";
            this.plblTimeTo.Size = new System.Drawing.Size(74, 19);
            this.plblTimeTo.TabIndex = 16;
            this.plblTimeTo.Text = "Valid To:";
            this.plblTimeTo.UseCompatibleTextRendering = true;
            this.pspcTimeTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pspcTimeTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pTime;
            this.pspcTimeTo.Location = new System.Drawing.Point(94, 3);
            this.pspcTimeTo.Name = "pspcTimeTo";
            this.pspcTimeTo.Size = new System.Drawing.Size(63, 22);
            this.pspcTimeTo.TabIndex = 1;
            this.pspcTimeTo.UseShortTimeFormat = false;
            this.pspcTimeTo.Value = -1;
            this.plblWorkingHours.ColumnCount = 3;
            this.plblWorkingHours.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.plblWorkingHours.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.plblWorkingHours.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.plblWorkingHours.Controls.Add(this.pspcTimeFrom, 0, 0);
            this.plblWorkingHours.Controls.Add(this.plblWorkingHoursDash, 1, 0);
            this.plblWorkingHours.Controls.Add(this.pspcTimeTo, 2, 0);
            this.plblWorkingHours.Location = new System.Drawing.Point(240, 27);
            this.plblWorkingHours.Name = "plblWorkingHours";
            this.plblWorkingHours.RowCount = 1;
            this.plblWorkingHours.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.plblWorkingHours.Size = new System.Drawing.Size(186, 30);
            this.plblWorkingHours.TabIndex = 1;
            this.plblWorkingHoursDash.AutoSize = true;
            this.plblWorkingHoursDash.Int1 = 0;
            this.plblWorkingHoursDash.Location = new System.Drawing.Point(72, 5);
            this.plblWorkingHoursDash.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.plblWorkingHoursDash.Name = "plblWorkingHoursDash";
            this.plblWorkingHoursDash.pText1 = "";
            this.plblWorkingHoursDash.pText2 = "";
            this.plblWorkingHoursDash.pText3 = "";
            this.plblWorkingHoursDash.Size = new System.Drawing.Size(16, 19);
            this.plblWorkingHoursDash.TabIndex = 16;
            this.plblWorkingHoursDash.Text = "-";
            this.plblWorkingHoursDash.UseCompatibleTextRendering = true;
            this.plblPartner.AutoSize = true;
            this.plblPartner.Int1 = 0;
            this.plblPartner.Location = new System.Drawing.Point(12, 9);
            this.plblPartner.Name = "plblPartner";
            this.plblPartner.pText1 = "";
            this.plblPartner.pText2 = "";
            this.plblPartner.pText3 = "";
            this.plblPartner.Size = new System.Drawing.Size(144, 19);
            this.plblPartner.TabIndex = 16;
            this.plblPartner.Text = "Contact:";
            this.plblPartner.UseCompatibleTextRendering = true;
            this.plkpContact.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.plkpContact.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.plkpContact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.plkpContact.FormattingEnabled = true;
            this.plkpContact.Location = new System.Drawing.Point(12, 30);
            this.plkpContact.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.plkpContact.Name = "plkpContact";
            this.plkpContact.Size = new System.Drawing.Size(209, 22);
            this.plkpContact.TabIndex = 0;
            this.plkpContact.TranslateIt = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 102);
            this.ControlBox = true;
            this.Controls.Add(this.plblWorkingHours);
            this.Controls.Add(this.plblTimeTo);
            this.Controls.Add(this.plblPartner);
            this.Controls.Add(this.plkpContact);

            this.Name = "dlgContractPartnerContact";
            this.Text = "Projects Contacts";
            this.Load += new System.EventHandler(this.dlgContractPartnerContact_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.plkpContact, 0);
            this.Controls.SetChildIndex(this.plblPartner, 0);
            this.Controls.SetChildIndex(this.plblTimeTo, 0);
            this.Controls.SetChildIndex(this.plblWorkingHours, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.plblWorkingHours.ResumeLayout(false);
            this.plblWorkingHours.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
