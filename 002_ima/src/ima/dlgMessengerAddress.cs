/*
 * Edits one messenger-address record: a name or alias, an address and a messenger picked from a
 * list, linked to an employee, bank account or address-book entry that the caller supplies. The
 * caller sets the link ids, calls Setup with a record id or -1, then shows the dialog. Load uses
 * recID for the title, so Setup must run first. OK writes the controls back through an update or
 * insert inside a transaction, and sets the OK result only after commit.
 */
using System;
using System.Data;
using pComponents;
using Utils.Definitions;
using DatabaseUtils;
using Repository;

namespace ima
{
	public class dlgMessengerAddress : dlgBase
	{
        private pLabel pLabel1;
        private pTextBox txtName;
        private pTextBox txtAddress;
        private pLabel pLabel3;
        private pLabel pLabel5;
        private pComboBox cbxMessenger;
        /// <summary>
        /// -1 means a new record. Any other value is the Id that Setup loads and that OK updates.
        /// After a successful insert it holds the new key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle together with recID.
        /// </summary>
        public int copyID = -1;

        /// <summary>
        /// Written to employee_id on every save, so set it before the user presses OK.
        /// </summary>
        public int EmployeeID = -1;

        // pre bank acc
        public int BankAccID = -1;
        public int ContactID = -1;
        // pre address
        public int AddressID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgMessengerAddress()
		{
			InitializeComponent();
        }

        private void dlgMessengerAddress_Load(object sender, EventArgs e)
        {
            this.SetTitle(recID, copyID);

            this.txtName.Focus();
        }

        /// <summary>
        /// Returns 0 when the list is filled and, for an existing id, the row is loaded. Returns -1
        /// when the query reports a non-zero Result or anything throws, for example when no row has
        /// that Id and Rows[0] throws.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                // Fill the list before LoadFromRow so that SetComboValue has items to select from.
                Functions.FillCombo(cbxMessenger, MessengerRepo.MESSENGERS_ID, MessengerRepo.MESSENGERS_NAME, MessengerRepo.GetListSelectCommand() + " from " + GV.gv.IMA_MainDBName + ".messengers", false, true);

                TDataSetStruct ds;
                DataRow r;

                if (recID != -1)
                {
                    ds = DBUtils.GetDataSet("select * from contact_messengers where Id=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (ds.BasePackage.Result != 0) return -1;

                    r = ds.dataSet.Tables[0].Rows[0];
                    LoadFromRow(r);
                }

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Error dlgSubject::Setup" + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Column names come from MessengerAddressRepo, so the selected row must carry those
        /// columns.
        /// </summary>
        private void LoadFromRow(DataRow r)
        {
            this.txtName.Text = r[MessengerAddressRepo.NAME].ToString();
            this.txtAddress.Text = r[MessengerAddressRepo.ADDRESS].ToString();

            Functions.SetComboValue(cbxMessenger, r[MessengerAddressRepo.MESSENGER_ID]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            System.Data.Common.DbCommand pCommand = null;

            if (recID != -1)
            {
                pCommand = DBUtils.CommandUpdate();
                pCommand.CommandText = $"update {MessengerAddressRepo.TABLE_NAME} set {MessengerAddressRepo.EMPLOYEE_ID}=@employee_id,{MessengerAddressRepo.BANK_ACCOUNT_ID}=@bank_account_id,{MessengerAddressRepo.ADDRESS_BOOK_ID}=@address_book_id,{MessengerAddressRepo.NAME}=@name,{MessengerAddressRepo.ADDRESS}=@address,{MessengerAddressRepo.MESSENGER_ID}=@messenger_id where {MessengerAddressRepo.ID}=" + recID.ToString();
            }
            else
            {
                pCommand = DBUtils.CommandInsert();
                pCommand.CommandText = $"insert into {MessengerAddressRepo.TABLE_NAME} ({MessengerAddressRepo.EMPLOYEE_ID},{MessengerAddressRepo.BANK_ACCOUNT_ID},{MessengerAddressRepo.ADDRESS_BOOK_ID},{MessengerAddressRepo.NAME},{MessengerAddressRepo.ADDRESS},{MessengerAddressRepo.MESSENGER_ID}) values " +
                "(@employee_id,@bank_account_id,@address_book_id,@name,@address,@messenger_id)";
            }

            int np = pCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@employee_id", EmployeeID));

            // -1 stands for no link and stores NULL. For example, BankAccID 7 stores 7, while
            // BankAccID -1 stores NULL. The same rule applies to AddressID below.
            if (this.BankAccID == -1) pCommand.Parameters.Add(DBUtils.GetDBParamInt32("@bank_account_id", System.DBNull.Value));
            else np = pCommand.Parameters.Add(DBUtils.GetDBParamInt32("@bank_account_id", BankAccID));

            if (this.AddressID == -1) pCommand.Parameters.Add(DBUtils.GetDBParamInt32("@address_book_id", System.DBNull.Value));
            else np = pCommand.Parameters.Add(DBUtils.GetDBParamInt32("@address_book_id", AddressID));

            np = pCommand.Parameters.Add(DBUtils.GetDBParamString("@name", this.txtName.Text));
            pCommand.Parameters.Add(DBUtils.GetDBParamString("@address", this.txtAddress.Text));
            np = pCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@messenger_id", Functions.ComboSelValue(cbxMessenger)));

            try
            {
                // The insert or update, the key lookup and the commit all run while this
                // transaction is open.
                TTransactionStruct ctr = DBUtils.BeginTransaction();

                pCommand.Transaction = DBUtils.dbTransaction;
                int r = pCommand.ExecuteNonQuery();

                if (recID == -1)
                {
                    // The new key is read back before commit, so recID names the saved row once
                    // the dialog returns.
                    recID = DatabaseUtils.DBUtils.ReturnPK("contact_messengers", "Id");
                }

                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // On failure the transaction is rolled back and the error is logged. The dialog
                // stays open with no result, so the user can retry or cancel.
                TBaseStruct bs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error dlgSubject::btnOK_Click" + ex.Message);
                return;
            }

            // Reached only after a successful commit, so the caller sees OK only when the row was
            // saved.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// components is disposed only when it was created; base cleanup runs in either case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgMessengerAddress));
            this.pLabel1 = new pComponents.pLabel();
            this.txtName = new pComponents.pTextBox();
            this.txtAddress = new pComponents.pTextBox();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel5 = new pComponents.pLabel();
            this.cbxMessenger = new pComponents.pComboBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 184);
            this.pPanel1.Size = new System.Drawing.Size(329, 36);
            this.pPanel1.TabIndex = 3;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(119, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "16_arrow_black_right.png");
            this.imlGridMenu.Images.SetKeyName(1, "file.png");
            this.imlGridMenu.Images.SetKeyName(2, "month_calendar.png");
            this.imlGridMenu.Images.SetKeyName(3, "trash2_opened.png");
            this.imlGridMenu.Images.SetKeyName(4, "upArrow.png");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(302, 17);
            this.pLabel1.TabIndex = 4;
            this.pLabel1.Text = "Name/Alias";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.Location = new System.Drawing.Point(12, 29);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(307, 22);
            this.txtName.TabIndex = 0;
            this.txtName.Value = "";
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.DefaultValue = double.NaN;
            this.txtAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAddress.Location = new System.Drawing.Point(12, 84);
            this.txtAddress.MaxLength = 255;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.pColor = System.Drawing.Color.White;
            this.txtAddress.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAddress.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtAddress.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAddress.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtAddress.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAddress.pText1 = "";
            this.txtAddress.pText2 = "";
            this.txtAddress.pText3 = "";
            this.txtAddress.pType = TEditType.etText;
            this.txtAddress.Size = new System.Drawing.Size(307, 22);
            this.txtAddress.TabIndex = 1;
            this.txtAddress.Value = "";
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 64);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(302, 17);
            this.pLabel3.TabIndex = 4;
            this.pLabel3.Text = "Name";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(12, 123);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(302, 17);
            this.pLabel5.TabIndex = 4;
            this.pLabel5.Text = "Messenger";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // cbxMessenger
            // 
            this.cbxMessenger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxMessenger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxMessenger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMessenger.FormattingEnabled = true;
            this.cbxMessenger.Location = new System.Drawing.Point(12, 143);
            this.cbxMessenger.Name = "cbxMessenger";
            this.cbxMessenger.Size = new System.Drawing.Size(119, 22);
            this.cbxMessenger.TabIndex = 2;
            this.cbxMessenger.TranslateIt = false;
            // 
            // dlgMessengerAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 220);
            this.ControlBox = true;
            this.Controls.Add(this.cbxMessenger);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.txtName);
            this.Name = "dlgMessengerAddress";
            this.Text = "Messenger";
            this.Load += new System.EventHandler(this.dlgMessengerAddress_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.txtAddress, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.cbxMessenger, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
