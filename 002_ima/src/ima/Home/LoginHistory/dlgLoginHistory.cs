/*
 * A modal dialog that creates or edits one login-history row in the main database. Setup must run
 * before the dialog is shown. It fills the computer, user and company lists. For an existing id it
 * also loads the row and passes it to FillForm. btnOK_Click checks the start date and the user,
 * then runs an insert or an update inside a shared transaction and closes with OK. The _working
 * flag stops the company handler from changing the user while Setup is setting values.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;
using Repository;

namespace ima.Home.LoginHistory
{
    public class dlgLoginHistory : dlgBase
    {
        /// <summary>
        /// -1 marks a new record. After a successful insert it holds the generated key, so a caller
        /// can read it once the dialog returns OK.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Set only for the duration of Setup and cleared in its finally block, so it is reset even
        /// on failure.
        /// </summary>
        bool _working = false;
        private System.ComponentModel.IContainer components = null;

        public pSpecialDateTimePicker dtpDateBegin;
        public pSpecialDateTimePicker dtpDateEnd;
        pLabel pLabel2;
        public pTimePicker dtpTimeBegin;
        pTimePicker pTimePicker1;
        pLabel pLabel3;
        pLabel pLabel4;
        pComboBox cmbComputerName;
        pLabel pLabel5;
        pTextBox txtOperation;
        pToolButton btnNETLOGON;
        pLabel pLabel7;
        pComboBox cmbWindowsUserName;
        pLabel pLabel1;
        pMultiColumnCombo cmbCompany;

        public dlgLoginHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 on success. Returns -1 when the record query reports a non-zero result or any
        /// exception is thrown.
        /// </summary>
        public int Setup(int id)
        {
            recID = id;

            try
            {
                _working = true;

                // Computer list as id and name, sorted by name.
                Functions.FillCombo(cmbComputerName, FieldNames.ComputerID, FieldNames.ComputerName,
                    string.Format("select {0}, {3} from {1}.{2} order by {3}",
                    FieldNames.ComputerID, GV.gv.IMA_MainDBName, FieldNames.Computer, FieldNames.ComputerName), false, true);

                // The first row of the union is a fixed all-users entry. The other rows are users
                // granted to the logged-in user in the rights table, excluding id 1. Each is shown
                // as "id - name".
                Functions.FillCombo(cmbWindowsUserName, FieldNames.WindowsUserID, FieldNames.WindowsUserName,
                    string.Format("select {0}, '{1}' {3} union select {0}, concat({0},' - ', {2}) {3} from {6} where {0} IN (select {0} from {1}.{5} where {4} = {7} and {0} <> 1)",
                    FieldNames.WindowsUserID, DesignXmlFile.User_All, FieldNames.WindowsUserName,
                    FieldNames.WindowsUserID, FieldNames.WindowsUserRightUserID, FieldNames.WindowsUserRights, FieldNames.WindowsUser, GV.gv.UserData.ID), false, true);

                if (GV.gv.OwnCompanyID != -1)
                    Functions.FillMultiColumnCombo(cmbCompany, FieldNames.CompanyID, FieldNames.CompanyName,
                        string.Format("select {0}, {1} from {2}.{3} order by {1}",
                        FieldNames.CompanyID, FieldNames.CompanyName, GV.gv.OwnComapny_DbName, FieldNames.Company));

                // A new record preselects the user combo from GV.gv.DataCatalogID_Current; an
                // existing record takes every value from its row instead.
                if (recID == -1)
                {
                    Functions.SetComboValue(cmbWindowsUserName, GV.gv.DataCatalogID_Current);
                }
                else
                {
                    TDataSetStruct dss = DBUtils.GetDataSet(string.Format(
                        "select * from {0}.{1} where {1}.{2} = {3}",
                        GV.gv.IMA_MainDBName,
                        FieldNames.LoginHistory,
                        FieldNames.LoginHistoryID, 
                        recID));

                    // A non-zero result counts as failure. The finally block still clears
                    // _working.
                    if (dss.BasePackage.Result != 0)
                        return -1;

                    // If no row matches recID, Rows[0] throws, and the catch below turns that into
                    // -1.
                    DataRow dr = dss.dataSet.Tables[0].Rows[0];

                    FillForm(dr);
                }
                cmbCompany.Enabled = GV.gv.OwnCompanyID != -1;

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Error in dlgLoginHistory:\n" + ex.Message);
                // Every failure is logged, and the shared transaction is rolled back before -1 is
                // returned.
                TBaseStruct bs = DBUtils.Rollback();
                return -1;
            }
            finally
            {
                _working = false;
            }
        }
        /// <summary>
        /// Each stored login and logout datetime is split into a date picker and a time picker. The
        /// company is set only under the same condition that filled its list in Setup.
        /// </summary>
        void FillForm(DataRow dr)
        {
            dtpDateBegin.Value = Functions.GetDateTime(dr[FieldNames.LogIntIn]).date;
            dtpDateEnd.Value = Functions.GetDateTime(dr[FieldNames.LogIntOut]).date;
            dtpTimeBegin.Value = Functions.GetDateTime(dr[FieldNames.LogIntIn]).time;
            pTimePicker1.Value = Functions.GetDateTime(dr[FieldNames.LogIntOut]).time;

            Functions.SetComboValue(cmbComputerName, dr[FieldNames.ComputerID]);
            txtOperation.Text = dr[FieldNames.LoginHistoryOperation].ToString();
            Functions.SetComboValue(cmbWindowsUserName, dr[FieldNames.WindowsUserID]);
            if (GV.gv.OwnCompanyID != -1)
                Functions.SetComboValue(cmbCompany, dr[FieldNames.CompanyID]);
        }

        #region -- events ------------------------------------------------------------------
        private void btnOK_Click(object sender, EventArgs e)
        {
            // -1 is the empty value of the pickers, as set in InitializeComponent. Only the start
            // date is required; the times and the end date are not checked.
            if (dtpDateBegin.Value == -1)
            {
                DialogResult dr = gf.pMessage(Lng.GetFrequentText(FT.f_DateMustBeEntered), MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);
                dtpDateBegin.Focus();
                return;
            }

            // Any user value below 1 is rejected, and focus returns to the user combo.
            if (Functions.ComboSelValue(cmbWindowsUserName) < 1)
            {
                DialogResult dr = gf.pMessage(Lng.GetFrequentText(FT.f_UsernameMustBeEntered), MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);
                cmbWindowsUserName.Focus();
                return;

            }

            try
            {
                // The transaction is opened first so that the write and the key lookup in ReturnPK
                // both run inside it.
                DBUtils.BeginTransaction();

                MySqlCommand com = DBUtils.CommandInsert();

                // recID -1 selects an insert; otherwise the update targets the row with key recID.
                // The update never touches the creator column, so OC is bound only for inserts.
                if (recID == -1)
                {
                    // The values are positional: NULL for the generated key, then the named
                    // parameters in the table's column order, ending with the creator.
                    com.CommandText = string.Format(
                        "insert into {0}.{1} values(NULL, ?W, ?E, ?DM, ?OD, ?C, ?WU, ?CM, ?OC)",
                        GV.gv.IMA_MainDBName,
                        FieldNames.LoginHistory);

                    com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("OC", GV.gv.UserData.ID));
                }
                else
                    com.CommandText = string.Format(
                        "update {0}.{1} set {2} = ?W, {3} = ?E, {4} = ?DM, {5} = ?OD, {6} = ?C, {7} = ?WU, {8} = ?CM where {9} = " + recID,
                        GV.gv.IMA_MainDBName,
                        FieldNames.LoginHistory,
                        FieldNames.LogIntIn,
                        FieldNames.LogIntOut,
                        FieldNames.LoginHistoryOperation,
                        FieldNames.LoginHistoryDateModified,
                        FieldNames.ComputerID,
                        FieldNames.WindowsUserID,
                        FieldNames.CompanyID,
                        FieldNames.LoginHistoryID);

                // Start datetime, built from the start date picker and the start time picker.
                MySqlParameter p1 = com.Parameters.Add(DBUtils.GetDBParamString("W",
                    Functions.ComposeDateTimeForMySqlDB(dtpDateBegin.Value, dtpTimeBegin.Value)));

                // The end is optional. An empty end date stores NULL; otherwise it is combined
                // with the second time picker.
                if (dtpDateEnd.Value != -1)
                {
                    MySqlParameter p2 = com.Parameters.Add(DBUtils.GetDBParamString("E",
                       Functions.ComposeDateTimeForMySqlDB(dtpDateEnd.Value, pTimePicker1.Value)));
                }
                else
                {
                    MySqlParameter p4 = com.Parameters.Add(DBUtils.GetDBParameter("E", DbType.Object, DBNull.Value));
                }

                MySqlParameter p5 = com.Parameters.Add(DBUtils.GetDBParamString("DM", txtOperation.Text));
                // Every save, insert or update, stamps the current local time as the modification
                // time.
                MySqlParameter p9 = com.Parameters.Add(DBUtils.GetDBParameter("OD", DbType.DateTime, DateTime.Now));
                MySqlParameter p6 = com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("C", Functions.ComboSelValue(cmbComputerName)));
                MySqlParameter p7 = com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("WU", Functions.ComboSelValue(cmbWindowsUserName)));
                MySqlParameter p8 = com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CM", Functions.ComboSelValue(cmbCompany)));

                // Binds the command to the transaction opened above, so Commit or Rollback covers
                // this write.
                com.Transaction = DBUtils.dbTransaction;
                int res = com.ExecuteNonQuery();

                // After an insert the new key is read before Commit. recID then makes any later
                // save from this dialog an update.
                if (recID == -1)
                    recID = DBUtils.ReturnPK(GV.gv.IMA_MainDBName + "." + FieldNames.LoginHistory,
                        FieldNames.LoginHistoryID);

                TBaseStruct bs = DBUtils.Commit();
                // Setting DialogResult closes the modal dialog. On failure the dialog stays open
                // and the error only goes to the log.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TBaseStruct bs = DBUtils.Rollback();

                FileUtils.WriteInLogIMA("Error in dlgLoginHistory:\n" + ex.Message);
            }
        }

        /// <summary>
        /// Opens the child dialog in new-record mode. After OK, or when the child reports changed
        /// data, the computer list is reloaded and the child's recID is selected.
        /// </summary>
        private void btnNETLOGON_Click(object sender, EventArgs e)
        {
            dlgLoginHistoryType dlg = new dlgLoginHistoryType();

            try
            {
                // SyncGrid is turned off while the child dialog is open and restored in finally
                // together with disposing the child.
                SyncGrid = false;

                if (dlg.Setup(-1) != 0)
                {
                    Functions.ShowInsertError();
                    return;
                }

                if (dlg.ShowDialog() == DialogResult.OK || dlg.DataHasBeenChanged)
                {
                    Functions.FillCombo(cmbComputerName, FieldNames.ComputerID, FieldNames.ComputerName,
                        string.Format("select {0}, {3} from {1}.{2} order by {3}",
                        FieldNames.ComputerID, GV.gv.IMA_MainDBName, FieldNames.Computer, FieldNames.ComputerName), false, true);
                    Functions.SetComboValue(cmbComputerName, dlg.recID);
                }
            }
            catch (Exception ex)
            {
                gf.pMessage(Lng.GetSystemText(ST.std_iLegalOperation), MessageBoxButtons.OK, MessageBoxIcon.Error, string.Empty);
                FileUtils.WriteInLogIMA("Error in dlgLoginHistory\n" + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }
        #endregion -----------------------------------------------------------------------

        /// <summary>
        /// Choosing a company (value above 0) disables the user combo; clearing it enables the
        /// combo again. This runs even during Setup. Copying GV.gv.OwnCompanyID into the user combo
        /// is skipped while _working is set.
        /// </summary>
        private void cmbCompany_SelectedValueChanged(object sender, EventArgs e)
        {
            cmbWindowsUserName.Enabled = Functions.ComboSelValue(cmbCompany) <= 0;

            if (_working)
                return;

            if (Functions.ComboSelValue(cmbCompany) > 0)
                Functions.SetComboValue(cmbWindowsUserName, GV.gv.OwnCompanyID);

        }

        /// <summary>
        /// Disposes the designer container, which owns both time pickers, then lets the base form
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The date and time pickers start at -1 (empty), and the OK, new-computer
        /// and company-change handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLoginHistory));
            this.dtpDateBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpDateEnd = new pComponents.pSpecialDateTimePicker();
            this.dtpTimeBegin = new pTimePicker(this.components);
            this.pTimePicker1 = new pTimePicker(this.components);
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.cmbComputerName = new pComponents.pComboBox();
            this.pLabel5 = new pComponents.pLabel();
            this.txtOperation = new pComponents.pTextBox();
            this.btnNETLOGON = new pComponents.pToolButton();
            this.pLabel7 = new pComponents.pLabel();
            this.cmbWindowsUserName = new pComponents.pComboBox();
            this.pLabel1 = new pComponents.pLabel();
            this.cmbCompany = new pComponents.pMultiColumnCombo();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 512);
            this.pPanel1.Size = new System.Drawing.Size(545, 36);
            this.pPanel1.TabIndex = 8;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(345, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "edit.png");
            this.imlGridMenu.Images.SetKeyName(1, "view.png");
            this.imlGridMenu.Images.SetKeyName(2, "add_new.png");
            this.imlGridMenu.Images.SetKeyName(3, "remove.png");
            this.imlGridMenu.Images.SetKeyName(4, "search.png");
            // 
            // dtpDateBegin
            // 
            this.dtpDateBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateBegin.Location = new System.Drawing.Point(12, 33);
            this.dtpDateBegin.Name = "dtpDateBegin";
            this.dtpDateBegin.Size = new System.Drawing.Size(110, 22);
            this.dtpDateBegin.TabIndex = 0;
            this.dtpDateBegin.UseShortTimeFormat = false;
            this.dtpDateBegin.Value = -1;
            // 
            // dtpDateEnd
            // 
            this.dtpDateEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateEnd.Location = new System.Drawing.Point(224, 33);
            this.dtpDateEnd.Name = "dtpDateEnd";
            this.dtpDateEnd.Size = new System.Drawing.Size(110, 22);
            this.dtpDateEnd.TabIndex = 2;
            this.dtpDateEnd.UseShortTimeFormat = false;
            this.dtpDateEnd.Value = -1;
            // 
            // dtpTimeBegin
            // 
            this.dtpTimeBegin.Location = new System.Drawing.Point(128, 33);
            this.dtpTimeBegin.Name = "dtpTimeBegin";
            this.dtpTimeBegin.Size = new System.Drawing.Size(57, 22);
            this.dtpTimeBegin.TabIndex = 1;
            this.dtpTimeBegin.Value = -1;
            // 
            // pTimePicker1
            // 
            this.pTimePicker1.Location = new System.Drawing.Point(340, 33);
            this.pTimePicker1.Name = "pTimePicker1";
            this.pTimePicker1.Size = new System.Drawing.Size(57, 22);
            this.pTimePicker1.TabIndex = 3;
            this.pTimePicker1.Value = -1;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(224, 14);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(111, 16);
            this.pLabel2.TabIndex = 143;
            this.pLabel2.Text = "Vége";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 14);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(111, 16);
            this.pLabel3.TabIndex = 142;
            this.pLabel3.Text = "Kezdet";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(12, 75);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(174, 16);
            this.pLabel4.TabIndex = 145;
            this.pLabel4.Text = "Számítógép";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // cmbComputerName
            // 
            this.cmbComputerName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbComputerName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbComputerName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbComputerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComputerName.FormattingEnabled = true;
            this.cmbComputerName.Location = new System.Drawing.Point(12, 95);
            this.cmbComputerName.Name = "cmbComputerName";
            this.cmbComputerName.SearchValueResetInterval = 2000D;
            this.cmbComputerName.Size = new System.Drawing.Size(381, 23);
            this.cmbComputerName.TabIndex = 4;
            this.cmbComputerName.TranslateIt = false;
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(12, 251);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(174, 16);
            this.pLabel5.TabIndex = 146;
            this.pLabel5.Text = "Megjegyzés";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // txtOperation
            // 
            this.txtOperation.AcceptsReturn = true;
            this.txtOperation.BackColor = System.Drawing.Color.White;
            this.txtOperation.DefaultValue = double.NaN;
            this.txtOperation.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtOperation.Location = new System.Drawing.Point(12, 270);
            this.txtOperation.Multiline = true;
            this.txtOperation.Name = "txtOperation";
            this.txtOperation.pColor = System.Drawing.Color.White;
            this.txtOperation.pFont = new System.Drawing.Font("Calibri", 9F);
            this.txtOperation.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtOperation.pNegativeFont = new System.Drawing.Font("Calibri", 9F);
            this.txtOperation.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtOperation.pReadOnlyFont = new System.Drawing.Font("Calibri", 9F);
            this.txtOperation.pText1 = "";
            this.txtOperation.pText2 = "";
            this.txtOperation.pText3 = "";
            this.txtOperation.pType = TEditType.etText;
            this.txtOperation.Size = new System.Drawing.Size(521, 232);
            this.txtOperation.TabIndex = 7;
            this.txtOperation.Value = "";
            // 
            // btnNETLOGON
            // 
            this.btnNETLOGON.BackColor = System.Drawing.Color.Transparent;
            this.btnNETLOGON.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnNETLOGON.Checked = false;
            this.btnNETLOGON.Down = false;
            this.btnNETLOGON.FlatAppearance.BorderSize = 0;
            this.btnNETLOGON.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnNETLOGON.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnNETLOGON.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNETLOGON.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnNETLOGON.FormNameToStart = "";
            this.btnNETLOGON.Image = Properties.Resources.document_add;
            this.btnNETLOGON.Location = new System.Drawing.Point(399, 96);
            this.btnNETLOGON.Name = "btnNETLOGON";
            this.btnNETLOGON.RightName = "";
            this.btnNETLOGON.Size = new System.Drawing.Size(22, 22);
            this.btnNETLOGON.TabIndex = 188;
            this.btnNETLOGON.UseVisualStyleBackColor = false;
            this.btnNETLOGON.Click += new System.EventHandler(this.btnNETLOGON_Click);
            // 
            // pLabel7
            // 
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(12, 186);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(174, 16);
            this.pLabel7.TabIndex = 190;
            this.pLabel7.Text = "Felhasználó";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // cmbWindowsUserName
            // 
            this.cmbWindowsUserName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbWindowsUserName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWindowsUserName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbWindowsUserName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWindowsUserName.FormattingEnabled = true;
            this.cmbWindowsUserName.Location = new System.Drawing.Point(12, 206);
            this.cmbWindowsUserName.Name = "cmbWindowsUserName";
            this.cmbWindowsUserName.SearchValueResetInterval = 2000D;
            this.cmbWindowsUserName.Size = new System.Drawing.Size(381, 23);
            this.cmbWindowsUserName.TabIndex = 6;
            this.cmbWindowsUserName.TranslateIt = false;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 131);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(288, 17);
            this.pLabel1.TabIndex = 192;
            this.pLabel1.Text = "Cég";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // cmbCompany
            // 
            this.cmbCompany.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbCompany.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCompany.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbCompany.columnNames")));
            this.cmbCompany.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.Location = new System.Drawing.Point(12, 151);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(381, 23);
            this.cmbCompany.TabIndex = 5;
            this.cmbCompany.SelectedValueChanged += new System.EventHandler(this.cmbCompany_SelectedValueChanged);
            // 
            // dlgLoginHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 548);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.cmbCompany);
            this.Controls.Add(this.pLabel7);
            this.Controls.Add(this.cmbWindowsUserName);
            this.Controls.Add(this.btnNETLOGON);
            this.Controls.Add(this.txtOperation);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.cmbComputerName);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.dtpDateBegin);
            this.Controls.Add(this.dtpDateEnd);
            this.Controls.Add(this.dtpTimeBegin);
            this.Controls.Add(this.pTimePicker1);
            this.Name = "dlgLoginHistory";
            this.Text = "Bejelentkezési napló";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pTimePicker1, 0);
            this.Controls.SetChildIndex(this.dtpTimeBegin, 0);
            this.Controls.SetChildIndex(this.dtpDateEnd, 0);
            this.Controls.SetChildIndex(this.dtpDateBegin, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.cmbComputerName, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.txtOperation, 0);
            this.Controls.SetChildIndex(this.btnNETLOGON, 0);
            this.Controls.SetChildIndex(this.cmbWindowsUserName, 0);
            this.Controls.SetChildIndex(this.pLabel7, 0);
            this.Controls.SetChildIndex(this.cmbCompany, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
