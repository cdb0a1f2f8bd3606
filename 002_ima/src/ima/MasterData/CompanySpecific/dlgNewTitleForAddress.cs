/*
 * A Windows Forms dialog that creates or edits one row of customer_customer_title, which links a
 * commercial title to an address. Callers run Setup before showing the dialog. Setup stores the
 * record and address ids, fills the title combo and, when recID is not -1, copies the stored row
 * into the controls. The OK button then inserts the row (recID -1) or updates it inside a
 * transaction, and it sets DialogResult to OK only after the commit. The small add button creates
 * a title through a quick-add dialog, reloads the combo and selects the new title.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ima.MasterData.CompanySpecific
{
    public class dlgNewTitleForAddress : Repository.dlgBase
    {
        /// <summary>
        /// -1 marks a new record, so btnOK_Click inserts. Any other value is the ID of the row to
        /// update.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only the INSERT binds this, so an update never moves the row to another address.
        /// </summary>
        int AddressID = -1;
        private pComponents.pToolButton pToolButton1;
        private pComponents.pMultiColumnCombo cmbCustomerTitle;
        private pComponents.pLabel lblTitle;
        private pComponents.pLabel label2;
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox txtInternalEmailEnding;
        private pComponents.pTextBox txtPhone;
        private pComponents.pLabel lbldatavalidita;
        private pComponents.pSpecialDateTimePicker pSpecialDateTimePicker1;
        private pComponents.pCheckBox chkImportant;
        bool bAfterSetup = false;
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Initializes the form dlgNewTitleForAddress.
        /// </summary>
        public dlgNewTitleForAddress()
        {
            InitializeComponent();        
        }
        /// <summary>
        /// Loads the current data into the form workspace.
        /// </summary>
        /// <param name="id">id</param>
        public int Setup(int id, int AddressID)
        {
            try
            {
                this.recID = id;
                this.AddressID = AddressID;

                //Load titles
                Functions.FillMultiColumnCombo(cmbCustomerTitle, "ID", "Title", string.Format("SELECT * FROM customer_titles WHERE TitleType IN  ({0}) AND LanguageID = {1}", SysEnums.seTitleType.commercial.ToString(), GV.gv.UserData.LanguageID), false, true);

                //Load data
                if (recID != -1)
                {
                    Utils.Definitions.TDataSetStruct datime;

                    // A non-zero BasePackage.Result means the read failed. That is logged, and
                    // Setup returns -1 without touching the controls.
                    datime = DatabaseUtils.DBUtils.GetDataSet(" SELECT * FROM customer_customer_title WHERE ID = " + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (datime.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA(this.Name + " - Exception details = " + datime.BasePackage.LogMessage);
                        return -1;
                    }
                    // If no row has this ID, Rows[0] throws, and the catch below logs it and
                    // returns -1.
                    SetRecord(datime.dataSet.Tables[0].Rows[0]);
                }
                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA(this.Name + " - Exception details = " + e.Message);
                return -1;
            }
            finally
            {

            }
        }
        /// <summary>
        /// Sets the record.
        /// </summary>
        /// <param name="dr">The dr.</param>
        void SetRecord(DataRow dr)
        {


            Functions.SetComboValue(cmbCustomerTitle, dr["TitleID"]);

            // The fallback of -1 means an empty or non-positive stored value leaves the box as it
            // is. For example, a stored 0 shows as blank.
            if (FinFunc.GetObjValInt(dr["InternalEmailEnding"], -1) > 0)
                this.txtInternalEmailEnding.Text = dr["InternalEmailEnding"].ToString();

            // The title is set above, so its change handler may already have filled txtPhone. A
            // positive stored number overwrites that here.
            if (FinFunc.GetObjValInt(dr["SecurityPhoneNumber"], -1) > 0)
                this.txtPhone.Text = dr["SecurityPhoneNumber"].ToString();

            // The picker holds an integer date value. A missing value falls back to -1, which is
            // also the designer default.
            this.pSpecialDateTimePicker1.Value= FinFunc.GetObjValInt(dr["ValidityDate"], -1);

            this.chkImportant.Checked = Utils.gf.GetBoolVal(dr["Important"]);

        }
        /// <summary>
        /// Handles the Click event of the btnOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        void btnOK_Click(object sender, System.EventArgs e)
        {

            // This insert command is replaced by an update command below when an existing record
            // is edited.
            MySql.Data.MySqlClient.MySqlCommand cmd = DatabaseUtils.DBUtils.CommandInsert();

            MySql.Data.MySqlClient.MySqlParameter myParam = null;

            if (recID == -1)
            {
                cmd.CommandText = "INSERT INTO customer_customer_title (UserID,AddressID, Important,TitleID, InternalEmailEnding, SecurityPhoneNumber,ValidityDate, IsActive ) " +
                            "VALUES (?UserID,?AddressID,?Important, ?TitleID,?InternalEmailEnding, ?phoneNumber,?ValidityDate, 1)";

                // UserID and AddressID are bound only for a new row.
                myParam = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?UserID", GV.gv.UserData.ID));
                myParam = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?AddressID", this.AddressID));
            }
            else
            {
                cmd = DatabaseUtils.DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE customer_customer_title SET Important = ?Important, TitleID=?TitleID, InternalEmailEnding = ?InternalEmailEnding,SecurityPhoneNumber=?phoneNumber, ValidityDate= ?ValidityDate  WHERE ID = " + recID;
            }

            // These parameters are bound after either command text is chosen, so their names must
            // appear in both the INSERT and the UPDATE.
            myParam = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("?Important", this.chkImportant.Checked));                

            
            myParam = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?TitleID", Functions.ComboSelValue(this.cmbCustomerTitle)));
            // Both text boxes are integer edit fields, so their text is bound as a positive
            // integer parameter.
            myParam = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?InternalEmailEnding", this.txtInternalEmailEnding.Text));
            myParam = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?phoneNumber", this.txtPhone.Text));
            myParam = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("?ValidityDate", this.pSpecialDateTimePicker1.Value));

            try
            {

                Utils.Definitions.TTransactionStruct ret = DatabaseUtils.DBUtils.BeginTransaction();

                // The command joins the shared DBUtils.dbTransaction, which exists only after
                // BeginTransaction, so this line must stay after it.
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                int iRet = cmd.ExecuteNonQuery();

                DatabaseUtils.DBUtils.Commit();

                // On a modal form this closes the dialog. It is reached only after a successful
                // commit.
                this.DialogResult = DialogResult.OK;

            }
            catch (Exception ex)
            {
                // On failure the transaction is rolled back, the user is warned and the error is
                // logged. DialogResult is not set, so the dialog stays open for another try.
                Utils.Definitions.TBaseStruct rollback = DatabaseUtils.DBUtils.Rollback();

                DialogResult ret = Utils.gf.pMessage("Siamo spiacenti, l'operazione non è andata a buon fine", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

                FileUtils.WriteInLogIMA("EXCEPTION:" + ex.Message);
            }

        }


        /// <summary>
        /// Handles the SelectedValueChanged event of the cmbCustomerTitle control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        void cmbCustomerTitle_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // While bAfterSetup is false, choosing a title whose StandardTitleID is positive
            // copies that ID into txtPhone. Lookup errors are swallowed, so a failed lookup leaves
            // the text unchanged.
            if (!this.bAfterSetup)
            {

                try
                {
                    if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbCustomerTitle, "StandardTitleID", "ID"), 0) > 0)
                    {
                        this.txtPhone.Text = Functions.GetOneColFromCombo(cmbCustomerTitle, "StandardTitleID", "ID");
                    }
                }
                catch { }
            }

        }

        /// <summary>
        /// Handles the Click event of the pToolButton1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        void pToolButton1_Click(object sender, System.EventArgs e)
        {
            // A return of -1 means no title was added, and the combo is left alone.
            int iID = A.QuickAddDialogs.AddTitle();
            if (iID == -1) return;

            // The combo is reloaded so the new title appears, then selecting it fires the change
            // handler above.
            Functions.FillMultiColumnCombo(cmbCustomerTitle, "ID", "Title", string.Format("SELECT * FROM customer_titles WHERE TitleType IN  ({0}) AND LanguageID = {1}", SysEnums.seTitleType.commercial.ToString(), GV.gv.UserData.LanguageID), false, true);
            Functions.SetComboValue(cmbCustomerTitle, iID);
        }

        #region dispose 
        protected override void Dispose(bool disposing)
        {

            // Only the designer container is released here. The base dialog disposes its own
            // parts.
            if (disposing == true && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// btnOK, pPanel1, pPanel3 and imlGridMenu are inherited from dlgBase and only adjusted
        /// here. The OK, add-button and combo handlers are wired up in this method.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgNewTitleForAddress));
            this.pToolButton1 = new pComponents.pToolButton();
            this.cmbCustomerTitle = new pComponents.pMultiColumnCombo();
            this.lblTitle = new pComponents.pLabel();
            this.label2 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.txtInternalEmailEnding = new pComponents.pTextBox();
            this.txtPhone = new pComponents.pTextBox();
            this.lbldatavalidita = new pComponents.pLabel();
            this.pSpecialDateTimePicker1 = new pComponents.pSpecialDateTimePicker();
            this.chkImportant = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 170);
            this.pPanel1.Size = new System.Drawing.Size(467, 36);
            this.pPanel1.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Click += btnOK_Click;
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(267, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add.ico");
            this.imlGridMenu.Images.SetKeyName(1, "edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "search.ico");
            this.imlGridMenu.Images.SetKeyName(3, "saveicon.png");
            this.imlGridMenu.Images.SetKeyName(4, "print.png");
            // 
            // pToolButton1
            // 
            this.pToolButton1.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton1.Checked = false;
            this.pToolButton1.Down = false;
            this.pToolButton1.FlatAppearance.BorderSize = 0;
            this.pToolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton1.FormNameToStart = "";
            this.pToolButton1.Image = global::ima.Properties.Resources.document_add;
            this.pToolButton1.Location = new System.Drawing.Point(424, 31);
            this.pToolButton1.Name = "pToolButton1";
            this.pToolButton1.RightName = "";
            this.pToolButton1.Size = new System.Drawing.Size(22, 22);
            this.pToolButton1.TabIndex = 96;
            this.pToolButton1.TabStop = false;
            this.pToolButton1.UseVisualStyleBackColor = false;
            this.pToolButton1.Click += pToolButton1_Click;
            // 
            // cmbCustomerTitle
            // 
            this.cmbCustomerTitle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbCustomerTitle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCustomerTitle.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cxxxTxtCustomerTitle588.columnNames")));
            this.cmbCustomerTitle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbCustomerTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomerTitle.FormattingEnabled = true;
            this.cmbCustomerTitle.Location = new System.Drawing.Point(12, 31);
            this.cmbCustomerTitle.Name = "cmbCustomerTitle";
            this.cmbCustomerTitle.Size = new System.Drawing.Size(410, 23);
            this.cmbCustomerTitle.TabIndex = 0;
            this.cmbCustomerTitle.SelectedValueChanged += cmbCustomerTitle_SelectedValueChanged;
            // 
            // lblTitle
            // 
            this.lblTitle.Int1 = 0;
            this.lblTitle.Location = new System.Drawing.Point(12, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.pText1 = "";
            this.lblTitle.pText2 = "";
            this.lblTitle.pText3 = "";
            this.lblTitle.Size = new System.Drawing.Size(281, 17);
            this.lblTitle.TabIndex = 95;
            this.lblTitle.Text = "Titolo";
            this.lblTitle.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.Int1 = 0;
            this.label2.Location = new System.Drawing.Point(12, 77);
            this.label2.Name = "label2";
            this.label2.pText1 = "";
            this.label2.pText2 = "";
            this.label2.pText3 = "";
            this.label2.Size = new System.Drawing.Size(130, 17);
            this.label2.TabIndex = 97;
            this.label2.Text = "InternalEmailEnding";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(137, 77);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(156, 17);
            this.pLabel1.TabIndex = 98;
            this.pLabel1.Text = "SecurityPhoneNumber";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // txtInternalEmailEnding
            // 
            this.txtInternalEmailEnding.BackColor = System.Drawing.Color.White;
            this.txtInternalEmailEnding.DefaultValue = double.NaN;
            this.txtInternalEmailEnding.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtInternalEmailEnding.Location = new System.Drawing.Point(12, 97);
            this.txtInternalEmailEnding.Name = "txtInternalEmailEnding";
            this.txtInternalEmailEnding.pAllowNegative = false;
            this.txtInternalEmailEnding.pColor = System.Drawing.Color.White;
            this.txtInternalEmailEnding.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtInternalEmailEnding.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtInternalEmailEnding.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtInternalEmailEnding.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtInternalEmailEnding.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtInternalEmailEnding.pText1 = "";
            this.txtInternalEmailEnding.pText2 = "";
            this.txtInternalEmailEnding.pText3 = "";
            this.txtInternalEmailEnding.pType = TEditType.etInteger;
            this.txtInternalEmailEnding.Size = new System.Drawing.Size(100, 22);
            this.txtInternalEmailEnding.TabIndex = 1;
            this.txtInternalEmailEnding.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInternalEmailEnding.Value = null;
            // 
            // txtPhone
            // 
            this.txtPhone.BackColor = System.Drawing.Color.White;
            this.txtPhone.DefaultValue = double.NaN;
            this.txtPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtPhone.Location = new System.Drawing.Point(137, 97);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.pAllowNegative = false;
            this.txtPhone.pColor = System.Drawing.Color.White;
            this.txtPhone.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtPhone.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtPhone.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtPhone.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtPhone.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtPhone.pText1 = "";
            this.txtPhone.pText2 = "";
            this.txtPhone.pText3 = "";
            this.txtPhone.pType = TEditType.etInteger;
            this.txtPhone.Size = new System.Drawing.Size(100, 22);
            this.txtPhone.TabIndex = 2;
            this.txtPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPhone.Value = null;
            // 
            // lbldatavalidita
            // 
            this.lbldatavalidita.Int1 = 0;
            this.lbldatavalidita.Location = new System.Drawing.Point(299, 77);
            this.lbldatavalidita.Name = "lbldatavalidita";
            this.lbldatavalidita.pText1 = "";
            this.lbldatavalidita.pText2 = "";
            this.lbldatavalidita.pText3 = "";
            this.lbldatavalidita.Size = new System.Drawing.Size(156, 17);
            this.lbldatavalidita.TabIndex = 99;
            this.lbldatavalidita.Text = "ValidityDate";
            this.lbldatavalidita.UseCompatibleTextRendering = true;
            // 
            // pSpecialDateTimePicker1
            // 
            this.pSpecialDateTimePicker1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pSpecialDateTimePicker1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pSpecialDateTimePicker1.Location = new System.Drawing.Point(299, 97);
            this.pSpecialDateTimePicker1.Name = "pSpecialDateTimePicker1";
            this.pSpecialDateTimePicker1.Size = new System.Drawing.Size(123, 22);
            this.pSpecialDateTimePicker1.TabIndex = 3;
            this.pSpecialDateTimePicker1.UseShortTimeFormat = false;
            this.pSpecialDateTimePicker1.Value = -1;
            // 
            // chkImportant
            // 
            this.chkImportant.Location = new System.Drawing.Point(12, 134);
            this.chkImportant.Name = "chkImportant";
            this.chkImportant.Size = new System.Drawing.Size(242, 24);
            this.chkImportant.TabIndex = 4;
            this.chkImportant.Text = "Important";
            this.chkImportant.UseVisualStyleBackColor = true;
            // 
            // dlgNewTitleForAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 206);
            this.ControlBox = true;
            this.Controls.Add(this.chkImportant);
            this.Controls.Add(this.pSpecialDateTimePicker1);
            this.Controls.Add(this.lbldatavalidita);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.txtInternalEmailEnding);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pToolButton1);
            this.Controls.Add(this.cmbCustomerTitle);
            this.Controls.Add(this.lblTitle);
            this.Name = "dlgNewTitleForAddress";
            this.Text = "Aggiungi Titolo Cliente";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.cmbCustomerTitle, 0);
            this.Controls.SetChildIndex(this.pToolButton1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.txtInternalEmailEnding, 0);
            this.Controls.SetChildIndex(this.txtPhone, 0);
            this.Controls.SetChildIndex(this.lbldatavalidita, 0);
            this.Controls.SetChildIndex(this.pSpecialDateTimePicker1, 0);
            this.Controls.SetChildIndex(this.chkImportant, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
