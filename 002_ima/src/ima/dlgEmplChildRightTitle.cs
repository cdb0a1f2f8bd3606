/*
 * A Windows Forms dialog that adds or edits one IM_ChildRightTitle row: a disability title chosen
 * from a combo, plus a from-date and a to-date. The caller sets relativeID and recID through Setup
 * before the form is shown. A recID of -1 means a new record, and any other value loads that row.
 * On OK the row is validated and saved in the shared DBUtils transaction. For a new row, the same
 * relative's previous row is then closed the day before the new start.
 */
using System;
using System.Data;
using pComponents;

namespace ima {
    /// <summary>
    /// pPanel1, pPanel3, imlGridMenu and btnOK are not declared here, so they are inherited from
    /// Repository.dlgBase.
    /// </summary>
    public class dlgEmplChildRightTitle : Repository.dlgBase {
        pLabel lblAgeCategory;
        pLabel lblReasonForReduction;
        pSpecialDateTimePicker datRecDateFrom;
        pLabel lblRecDateFrom;
        pSpecialDateTimePicker datRecDateTo;
        pMultiColumnCombo cboDisabilityTitleID;
        /// <summary>
        /// recID stays -1 for a new record; after a successful insert it holds the new key. copyID
        /// is used only when the title is set on load.
        /// </summary>
        public int recID = -1, copyID = -1, relativeID = -1;
        /// <summary>
        /// True only for new records; Setup clears it on modify, so editing never shifts the
        /// previous record's end date.
        /// </summary>
        bool updatelastItem = true;
        System.ComponentModel.IContainer components = null;

        public dlgEmplChildRightTitle() {
            InitializeComponent();
        }
        /***********************************************************************
                                        SETUP
        ************************************************************************/
        public int Setup(int id, int RelativeID) {
            try {
                relativeID = RelativeID;
                // The combo is filled before SetRecord runs, so SetComboValue can find the stored
                // DisabilityTitleID among the loaded items.
                Functions.FillMultiColumnCombo(cboDisabilityTitleID, StringTable.Get(222),
                    StringTable.Get(1691806),
                    string.Format("select ID, FCode, FName from {0}.DT_DisabilityTitle order by FCORD", GV.gv.IMA_MainDBName));
                recID = id;

                if (recID != -1) { // modify
                    updatelastItem = false;
                    global::Utils.Definitions.TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(
                        "Select * from IM_ChildRightTitle where ID=" + recID, DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    // A nonzero Result from the query makes Setup return -1 without filling the
                    // controls.
                    if (dataSetStruct.BasePackage.Result != 0)
                        return -1;

                    // If no row matches recID, Rows[0] throws, and the catch below returns -1.
                    DataRow row = dataSetStruct.dataSet.Tables[0].Rows[0];
                    SetRecord(row);
                }
                return 0;


            }
            catch (Exception e) {
                // Any exception is logged, and -1 tells the caller that setup failed.
                FileUtils.WriteInLogIMA("Chyba v menu Zamestnanec - administrativa - Nosnost detí : " + e.Message);
                return -1;

            }
        }
        /***********************************************************************
                                        SetRecord
        ************************************************************************/
        void SetRecord(DataRow row) {
            Functions.SetComboValue(cboDisabilityTitleID, row["DisabilityTitleID"]);

            // NULL dates are skipped, so the pickers keep the -1 set in InitializeComponent.
            if (row["RecDateFrom"] != DBNull.Value)
                datRecDateFrom.Value = Convert.ToInt32(row["RecDateFrom"]);
            if (row["RecDateTo"] != DBNull.Value)
                datRecDateTo.Value = Convert.ToInt32(row["RecDateTo"]);
        }

        /***********************************************************************
                        FORM EVENTS
        ************************************************************************/
        void FormLoad_event(object sender, System.EventArgs e) {
            SetTitle(recID, copyID);
            bool val = cboDisabilityTitleID.Focus();
        }
        /***********************************************************************
                        btnOK  Click event
        ************************************************************************/
        void btnOkClick_event(object sender, System.EventArgs e) {
            
            // A selection of -1 means no title was chosen; the user is warned and focus returns to
            // the combo.
            if (Functions.ComboSelValue(cboDisabilityTitleID) == -1) {
                global::Utils.gf.pMessage(StringTable.Get(1691806), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                bool val = cboDisabilityTitleID.Focus();
                return;
            }


            // Dates are integers here, and the picker starts at -1, so an untouched from-date
            // fails this check; the to-date is not checked.
            if (datRecDateFrom.Value < 19000101) {
                global::Utils.gf.pMessage(StringTable.Get(1693924), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                bool val = datRecDateFrom.Focus();
                return;
            }




            System.Data.Common.DbCommand command = null;


            // On update only the three editable columns change, so RelativeID and the creating
            // user set at insert stay as they were.
            if (recID != -1) {
                command = DatabaseUtils.DBUtils.CommandUpdate();
                command.CommandText = "UPDATE IM_ChildRightTitle SET "
              + " DisabilityTitleID = @DisabilityTitleID,"
              + " RecDateFrom = @RecDateFrom,"
              + " RecDateTo = @RecDateTo "
              + " WHERE ID = " + recID;
            }
            else {
                command = DatabaseUtils.DBUtils.CommandInsert();
                command.CommandText = "INSERT INTO IM_ChildRightTitle (RelativeID,MPSIDPerWindowsLogIn, DisabilityTitleID, RecDateFrom, RecDateTo)"
                  + " VALUES (@RelativeID,  @MPSIDPerWindowsLogIn, @DisabilityTitleID, @RecDateFrom, @RecDateTo)";

                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@RelativeID", (int)relativeID));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@MPSIDPerWindowsLogIn", GV.gv.UserData.ID));


            }
            // These parameters are shared by both statements and are added after the branch.
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@DisabilityTitleID", Functions.ComboSelValue(cboDisabilityTitleID)));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@RecDateFrom", datRecDateFrom.Value));
            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@RecDateTo", datRecDateTo.Value));




            // Kept so a failed insert can put recID back to -1, and a retry inserts again instead
            // of updating a row that was rolled back.
            int origRecID = recID;
            try {
                // Both statements join the shared transaction, so the insert and the closing of
                // the previous row commit or roll back together.
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int ret = command.ExecuteNonQuery();

                // ReturnPK supplies the new key, which the next statement needs to find earlier
                // rows.
                if (recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK("IM_ChildRightTitle", "ID");


                if (updatelastItem) {
                    command = DatabaseUtils.DBUtils.CommandUpdate();
                    command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    // The target is the row of the same relative with the highest ID below the new
                    // one. Its RecDateTo becomes the day before the new RecDateFrom, so a start on
                    // the 10th closes it on the 9th.
                    command.CommandText = "UPDATE IM_ChildRightTitle SET RecDateTo = @RecDateTo WHERE RelativeID=@RelativeID and ID < @ID ORDER BY ID DESC LIMIT 1";
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@RecDateTo", global::Utils.gf.DateToInt(global::Utils.gf.IntToDate(datRecDateFrom.Value).AddDays(-1))));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("ID", (int)recID));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@RelativeID", (int)relativeID));
                    command.ExecuteNonQuery();
                }

                global::Utils.Definitions.TBaseStruct BasePackage = DatabaseUtils.DBUtils.Commit();

            }
            catch (Exception ex) {
                // On failure the transaction is rolled back and DialogResult stays unset, so the
                // dialog remains open.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Chyba pri aktualizácii zariadenia - chyba a u3 : ", ex);
                recID = origRecID;
                return;
            }

            // The dialog closes with OK only when the save succeeded.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            return;



        }
        /***********************************************************************
        Dispose Overrides
        ************************************************************************/
        protected override void Dispose(bool disposing) {
            // The components container is disposed only on explicit disposal, and the base dialog
            // then releases its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /***********************************************************************
                        InitializeComponent
        ************************************************************************/
        void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmplChildRightTitle));
            this.lblAgeCategory = new pLabel();
            this.lblReasonForReduction = new pLabel();
            this.datRecDateFrom = new pSpecialDateTimePicker();
            this.lblRecDateFrom = new pLabel();
            this.datRecDateTo = new pSpecialDateTimePicker();
            this.cboDisabilityTitleID = new pMultiColumnCombo();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 120);
            this.pPanel1.Size = new System.Drawing.Size(382, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOkClick_event);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(182, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imlGridMenu.ImageSize = new System.Drawing.Size(16, 16);
            this.imlGridMenu.ImageStream = null;
            // 
            // lblAgeCategory
            // 
            this.lblAgeCategory.Int1 = 0;
            this.lblAgeCategory.Location = new System.Drawing.Point(12, 9);
            this.lblAgeCategory.Name = "lblAgeCategory";
            this.lblAgeCategory.pText1 = "";
            this.lblAgeCategory.pText2 = "";
            this.lblAgeCategory.pText3 = "";
            this.lblAgeCategory.Size = new System.Drawing.Size(192, 17);
            this.lblAgeCategory.TabIndex = 7;
            this.lblAgeCategory.Text = "Titul nároku dieťaťa";
            this.lblAgeCategory.UseCompatibleTextRendering = true;
            // 
            // lblReasonForReduction
            // 
            this.lblReasonForReduction.Int1 = 0;
            this.lblReasonForReduction.Location = new System.Drawing.Point(12, 64);
            this.lblReasonForReduction.Name = "lblReasonForReduction";
            this.lblReasonForReduction.pText1 = "";
            this.lblReasonForReduction.pText2 = "";
            this.lblReasonForReduction.pText3 = "";
            this.lblReasonForReduction.Size = new System.Drawing.Size(165, 17);
            this.lblReasonForReduction.TabIndex = 7;
            this.lblReasonForReduction.Text = "Dátum od";
            this.lblReasonForReduction.UseCompatibleTextRendering = true;
            // 
            // datRecDateFrom
            // 
            this.datRecDateFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.datRecDateFrom.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.datRecDateFrom.Location = new System.Drawing.Point(12, 84);
            this.datRecDateFrom.Name = "datRecDateFrom";
            this.datRecDateFrom.Size = new System.Drawing.Size(119, 23);
            this.datRecDateFrom.TabIndex = 1;
            this.datRecDateFrom.UseShortTimeFormat = false;
            this.datRecDateFrom.Value = -1;
            // 
            // lblRecDateFrom
            // 
            this.lblRecDateFrom.Int1 = 0;
            this.lblRecDateFrom.Location = new System.Drawing.Point(197, 64);
            this.lblRecDateFrom.Name = "lblRecDateFrom";
            this.lblRecDateFrom.pText1 = "";
            this.lblRecDateFrom.pText2 = "";
            this.lblRecDateFrom.pText3 = "";
            this.lblRecDateFrom.Size = new System.Drawing.Size(165, 17);
            this.lblRecDateFrom.TabIndex = 7;
            this.lblRecDateFrom.Text = "Dátum do";
            this.lblRecDateFrom.UseCompatibleTextRendering = true;
            // 
            // datRecDateTo
            // 
            this.datRecDateTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.datRecDateTo.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.datRecDateTo.Location = new System.Drawing.Point(197, 84);
            this.datRecDateTo.Name = "datRecDateTo";
            this.datRecDateTo.Size = new System.Drawing.Size(119, 23);
            this.datRecDateTo.TabIndex = 2;
            this.datRecDateTo.UseShortTimeFormat = false;
            this.datRecDateTo.Value = -1;
            // 
            // cboDisabilityTitleID
            // 
            this.cboDisabilityTitleID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDisabilityTitleID.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject("cboDisabilityTitleID.columnNames");
            this.cboDisabilityTitleID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDisabilityTitleID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDisabilityTitleID.FormattingEnabled = true;
            this.cboDisabilityTitleID.Location = new System.Drawing.Point(12, 29);
            this.cboDisabilityTitleID.Name = "cboDisabilityTitleID";
            this.cboDisabilityTitleID.Size = new System.Drawing.Size(358, 23);
            this.cboDisabilityTitleID.TabIndex = 0;
            // 
            // dlgEmplChildRightTitle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 156);
            this.ControlBox = true;
            this.Controls.Add(this.cboDisabilityTitleID);
            this.Controls.Add(this.datRecDateTo);
            this.Controls.Add(this.datRecDateFrom);
            this.Controls.Add(this.lblRecDateFrom);
            this.Controls.Add(this.lblReasonForReduction);
            this.Controls.Add(this.lblAgeCategory);
            this.Name = "dlgEmplChildRightTitle";
            this.Text = "Titul nároku dieťaťa";
            this.Load += new System.EventHandler(this.FormLoad_event);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblAgeCategory, 0);
            this.Controls.SetChildIndex(this.lblReasonForReduction, 0);
            this.Controls.SetChildIndex(this.lblRecDateFrom, 0);
            this.Controls.SetChildIndex(this.datRecDateFrom, 0);
            this.Controls.SetChildIndex(this.datRecDateTo, 0);
            this.Controls.SetChildIndex(this.cboDisabilityTitleID, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
