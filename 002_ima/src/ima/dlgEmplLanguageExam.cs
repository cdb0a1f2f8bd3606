/*
 * Adds or edits one EmplLanguageExams row for an employee in a modal dialog. The caller sets
 * emplID and calls Setup before showing the dialog. For a new record, Setup inserts a placeholder
 * row at once, so recID already holds a real key when ucUploadedFiles1.Setup receives it; for an
 * existing record, it loads the row into the controls. btnOK_Click writes the controls back inside
 * a transaction and clears DelRecOnExit. If the form closes while that flag is still set,
 * FormClosing deletes the placeholder row. Two add buttons open child dialogs that create a
 * language or a level, then refill and reselect the matching combo.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima
{
    public class dlgEmplLanguageExam : dlgBase
    {
        private pLabel pLabel2;
        private ucUploadedFiles ucUploadedFiles1;
        private pSpecialDateTimePicker edDateValidUntil;
        private pSpecialDateTimePicker edMeasureDate;
        private pToolButton btnAddLanguages;
        private pComboBox cbLanguage;
        private pLabel pLabel27;
        private pLabel pLabel7;
        private pLabel pLabel9;
        private pLabel pLabel1;
        private pTextBox edName;
        private pToolButton btnAddEmplLanguageLevel;
        private pComboBox cbEmplLanguageLevel;
        private pLabel pLabel6;

        /// <summary>
        /// -1 means no row exists yet; Setup and btnOK_Click replace it with the row's key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle together with recID.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Used as the EmplID parameter of both INSERT statements, so it must be set before Setup
        /// runs for a new record.
        /// </summary>
        public int emplID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgEmplLanguageExam()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs after Setup, so the title already reflects whether recID was loaded or newly
        /// created.
        /// </summary>
        void dlgEmplLanguageExam_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            cbLanguage.Focus();
        }

        /// <summary>
        /// Returns 0 when the dialog is ready, -3 when the user lacks insert rights (after showing
        /// a warning), and -1 when loading fails or anything throws (the message is logged). The
        /// rights check runs for edits as well as additions.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                if (!Functions.GetRightValue(ERecords.emplLanguageExams, Functions.RightValues.CanInsert))
                {
                    DialogResult dr = gf.pMessage(kResources.txtInsNotAllowed, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -3;
                }

                // Both combos are filled before rw2Form runs, because SetComboValue can only
                // select an item that is already in the list.
                Functions.FillCombo(cbLanguage, "idc_language_name_custom(Languages.ID, 'l')", "Languages ", "", false, true);
                Functions.FillCombo(cbEmplLanguageLevel, "EmplLanguageLevelValues", "EmplLanguageLevelValues", "", false, true);

                if (recID == -1)
                { // Add
                    // Placeholder insert: only StateID and EmplID are bound here, and the
                    // remaining fields are written later by btnOK_Click as an UPDATE.
                    DbCommand CmdInsert = DBUtils.CommandInsert();
                    CmdInsert.CommandText = "INSERT INTO EmplLanguageExams (StateID, EmplID, LanguageID, MeasureDate, DateValidUntil, Note, EmplLanguageLevelValueID) " +
                                            "VALUES (@StateID, @EmplID, @LanguageID, @MeasureDate, @DateValidUntil, @Note, @EmplLanguageLevelValueID)";
                    CmdInsert.Parameters.Add(DBUtils.GetDBParamInt32(Constants.fldStateID, GV.gv.UserData.ID));
                    CmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("EmplID", emplID));
                    TTransactionStruct trcTr = DBUtils.BeginTransaction();
                    CmdInsert.Transaction = DBUtils.dbTransaction;
                    int retValue = CmdInsert.ExecuteNonQuery();
                    // The new key is read inside the same transaction, before Commit. From here on
                    // recID != -1, so OK takes the UPDATE branch.
                    recID = DBUtils.ReturnPK("EmplLanguageExams", "ID");
                    TBaseStruct trsComAll = DBUtils.Commit();
                    // Marks the placeholder row so that closing without a successful OK deletes it
                    // again.
                    DelRecOnExit = true;
                }
                else
                { // Edit                    
                    TDataSetStruct ret = new TDataSetStruct();
                    ret = DBUtils.GetDataSet("select * from EmplLanguageExams where ID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    // A nonzero Result means the query failed, and Setup returns -1 without
                    // filling the form.
                    if (ret.BasePackage.Result != 0)
                    {
                        return -1;
                    }
                    // If no row matches, Rows[0] throws, the catch logs the error, and Setup
                    // returns -1.
                    DataRow dr = ret.dataSet.Tables[0].Rows[0];
                    rw2Form(dr);

                }
                ucUploadedFiles1.Setup("EmplLanguageExams", recID, true, false, false, -1, false);
                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("dlgEmplLanguageExam->Setup: Err->" + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Copies one EmplLanguageExams row into the controls. A date column that is DBNull leaves
        /// its picker at the designer default of -1.
        /// </summary>
        void rw2Form(DataRow dr)
        {
            Functions.SetComboValue(cbLanguage, dr["LanguageID"]);
            if (dr["MeasureDate"] != DBNull.Value)
                edMeasureDate.Value = Convert.ToInt32(dr["MeasureDate"]);
            if (dr["DateValidUntil"] != DBNull.Value)
                edDateValidUntil.Value = Convert.ToInt32(dr["DateValidUntil"]);
            edName.Text = dr["Note"].ToString();
            Functions.SetComboValue(cbEmplLanguageLevel, dr["EmplLanguageLevelValueID"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DbCommand CmdUpd = null;

            // The language is the only required field, and a selected value below 1 counts as
            // nothing chosen. The dialog then stays open with focus on the combo.
            if (Functions.ComboSelValue(cbLanguage) < 1)
            {
                gf.pMessage(kResources.txtRecordNotFilled, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbLanguage.Focus();
                return;
            }

            // After Setup's add path this is always an UPDATE of the placeholder; the INSERT
            // branch below runs only while recID is still -1.
            if (recID != -1)
            { // Update
                CmdUpd = DBUtils.CommandUpdate();
                CmdUpd.CommandText = "UPDATE EmplLanguageExams SET " +
                                    "LanguageID = @LanguageID, MeasureDate = @MeasureDate, " +
                                    "DateValidUntil = @DateValidUntil, Note = @Note, " +
                                    "EmplLanguageLevelValueID = @EmplLanguageLevelValueID WHERE ID = " + recID.ToString();
                
            }
            else
            {
                CmdUpd = DBUtils.CommandInsert();
                CmdUpd.CommandText = "INSERT INTO EmplLanguageExams (StateID, EmplID, LanguageID, MeasureDate, DateValidUntil, Note, EmplLanguageLevelValueID) " +
                                     "VALUES (@StateID, @EmplID, @LanguageID, @MeasureDate, @DateValidUntil, @Note, @EmplLanguageLevelValueID)";
                CmdUpd.Parameters.Add(DBUtils.GetDBParamInt32("EmplID", emplID));
                CmdUpd.Parameters.Add(DBUtils.GetDBParamInt32(Constants.fldStateID, GV.gv.UserData.ID));
            }
            // These parameters are shared by both statements and are added after the
            // branch-specific ones.
            CmdUpd.Parameters.Add(DBUtils.GetDBParamInt32("LanguageID", Functions.ComboSelValue(cbLanguage)));
            CmdUpd.Parameters.Add(DBUtils.GetDBParamDate("MeasureDate", edMeasureDate.Value));
            CmdUpd.Parameters.Add(DBUtils.GetDBParamDate("DateValidUntil", edDateValidUntil.Value));
            CmdUpd.Parameters.Add(DBUtils.GetDBParamString("Note", edName.Text));
            CmdUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("EmplLanguageLevelValueID", Functions.ComboSelValue(cbEmplLanguageLevel)));
            try
            {
                TTransactionStruct trcTr = DBUtils.BeginTransaction();
                CmdUpd.Transaction = DBUtils.dbTransaction;
                CmdUpd.ExecuteNonQuery();
                // Fetches the key only for a fresh INSERT, before Commit, so recID is set once the
                // row is saved.
                if (recID == -1)
                {
                    recID = DBUtils.ReturnPK("SELECT max(ID) FROM EmplLanguageExams", "ID");
                }
                TBaseStruct trsComAll_UPDATE = DBUtils.Commit();
                // A committed save keeps the row, so FormClosing no longer deletes it.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // On failure the transaction is rolled back, the error is logged, and the method
                // returns without setting DialogResult. The dialog stays open and DelRecOnExit
                // keeps its previous value.
                TBaseStruct trsComAll = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("btnOK.Click (CmdUpd.ExecuteNonQuery) " + ex.Message);
                return;
            }
            // Set only when the save committed, so the caller sees OK only on success.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Opens dlgLanguages for a new entry. SyncGrid is false while the child dialog is open and
        /// is restored in finally even if an exception occurs.
        /// </summary>
        private void btnAddLanguages_Click(object sender, EventArgs e)
        {
            dlgLanguages dlg = new dlgLanguages();
            try
            {
                SyncGrid = false;
                // A -1 from the child's Setup shows the insert error. Any other nonzero code, such
                // as -3 for missing rights, does nothing further here.
                int ret = dlg.Setup(-1);
                if (ret == 0)
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Refills the list first, so the newly created language is present before
                        // it is selected by the child's recID.
                        Functions.FillCombo(cbLanguage, "idc_language_name_custom(Languages.ID, 'l')", "Languages ", "", false, true);
                        cbLanguage.SelectedValue = dlg.recID;
                    }
                }
                else if (ret == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage(kResources.txtErrCallingDialog, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("btnAdd_Click: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                // The child dialog is disposed on every path: success, cancel, error, or setup
                // failure.
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Fires on every close, including Cancel and the window's close box. While DelRecOnExit is
        /// true, the row created by Setup is deleted, so an abandoned add leaves no row behind.
        /// </summary>
        private void dlgEmplLanguageExam_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DelRecOnExit)
            {
                int deleted = DBUtils.DeleteRecord("EmplLanguageExams", "ID", recID, false, false, true);
            }
        }

        /// <summary>
        /// Same flow as btnAddLanguages_Click, applied to the level combo and dlgLanguageLevel.
        /// </summary>
        private void btnAddEmplLanguageLevel_Click(object sender, EventArgs e)
        {
            dlgLanguageLevel dlg = new dlgLanguageLevel();
            try
            {
                SyncGrid = false;
                int ret = dlg.Setup(-1);
                if (ret == 0)
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Reloads the level list before selecting the new level's recID, so that
                        // value is in the list.
                        Functions.FillCombo(cbEmplLanguageLevel, "EmplLanguageLevelValues", "EmplLanguageLevelValues", "", false, true);
                        cbEmplLanguageLevel.SelectedValue = dlg.recID;
                    }
                }
                else if (ret == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage(kResources.txtErrCallingDialog, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("btnAdd_Click: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        #region PortableDesigner


        /// <summary>
        /// Builds the layout. Both date pickers start at -1, the note box is limited to 150
        /// characters, and the OK, add-button, Load and FormClosing handlers are wired here.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmplLanguageExam));
            this.pLabel2 = new pComponents.pLabel();
            this.ucUploadedFiles1 = new ucUploadedFiles();
            this.edDateValidUntil = new pComponents.pSpecialDateTimePicker();
            this.edMeasureDate = new pComponents.pSpecialDateTimePicker();
            this.btnAddLanguages = new pComponents.pToolButton();
            this.cbLanguage = new pComponents.pComboBox();
            this.pLabel27 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.pLabel9 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.edName = new pComponents.pTextBox();
            this.btnAddEmplLanguageLevel = new pComponents.pToolButton();
            this.cbEmplLanguageLevel = new pComponents.pComboBox();
            this.pLabel6 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 360);
            this.pPanel1.Size = new System.Drawing.Size(503, 36);
            this.pPanel1.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(293, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "fileopen.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "filesave.png");
            this.imlGridMenu.Images.SetKeyName(2, "search.png");
            this.imlGridMenu.Images.SetKeyName(3, "print.bmp");
            this.imlGridMenu.Images.SetKeyName(4, "excel.png");
            // 
            // pLabel2
            // 
            this.pLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(14, 173);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(180, 15);
            this.pLabel2.TabIndex = 109;
            this.pLabel2.Text = "eUploadedFiles.Text";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // ucUploadedFiles1
            // 
            this.ucUploadedFiles1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucUploadedFiles1.Location = new System.Drawing.Point(14, 196);
            this.ucUploadedFiles1.Name = "ucUploadedFiles1";
            this.ucUploadedFiles1.Size = new System.Drawing.Size(479, 152);
            this.ucUploadedFiles1.TabIndex = 5;
            // 
            // edDateValidUntil
            // 
            this.edDateValidUntil.EditorBackColor = System.Drawing.SystemColors.Window;
            this.edDateValidUntil.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.edDateValidUntil.Location = new System.Drawing.Point(372, 77);
            this.edDateValidUntil.Name = "edDateValidUntil";
            this.edDateValidUntil.Size = new System.Drawing.Size(106, 23);
            this.edDateValidUntil.TabIndex = 3;
            this.edDateValidUntil.UseShortTimeFormat = false;
            this.edDateValidUntil.Value = -1;
            // 
            // edMeasureDate
            // 
            this.edMeasureDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.edMeasureDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.edMeasureDate.Location = new System.Drawing.Point(372, 27);
            this.edMeasureDate.Name = "edMeasureDate";
            this.edMeasureDate.Size = new System.Drawing.Size(106, 23);
            this.edMeasureDate.TabIndex = 1;
            this.edMeasureDate.UseShortTimeFormat = false;
            this.edMeasureDate.Value = -1;
            // 
            // btnAddLanguages
            // 
            this.btnAddLanguages.BackColor = System.Drawing.Color.Transparent;
            this.btnAddLanguages.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddLanguages.Checked = false;
            this.btnAddLanguages.Down = false;
            this.btnAddLanguages.FlatAppearance.BorderSize = 0;
            this.btnAddLanguages.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddLanguages.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddLanguages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddLanguages.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddLanguages.FormNameToStart = "";
            this.btnAddLanguages.Image = global::ima.Properties.Resources.document_add;
            this.btnAddLanguages.Location = new System.Drawing.Point(333, 27);
            this.btnAddLanguages.Name = "btnAddLanguages";
            this.btnAddLanguages.RightName = "";
            this.btnAddLanguages.Size = new System.Drawing.Size(18, 23);
            this.btnAddLanguages.TabIndex = 107;
            this.btnAddLanguages.Tag = "Button,Add|btnActionListActive";
            this.btnAddLanguages.UseVisualStyleBackColor = true;
            this.btnAddLanguages.Click += new System.EventHandler(this.btnAddLanguages_Click);
            // 
            // cbLanguage
            // 
            this.cbLanguage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbLanguage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.Location = new System.Drawing.Point(12, 27);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(315, 22);
            this.cbLanguage.TabIndex = 0;
            this.cbLanguage.TranslateIt = false;
            // 
            // pLabel27
            // 
            this.pLabel27.Int1 = 0;
            this.pLabel27.Location = new System.Drawing.Point(372, 59);
            this.pLabel27.Name = "pLabel27";
            this.pLabel27.pText1 = "";
            this.pLabel27.pText2 = "";
            this.pLabel27.pText3 = "";
            this.pLabel27.Size = new System.Drawing.Size(114, 15);
            this.pLabel27.TabIndex = 106;
            this.pLabel27.Text = "DateValidUntil.Text";
            this.pLabel27.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(372, 9);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(114, 15);
            this.pLabel7.TabIndex = 103;
            this.pLabel7.Text = "MeasureDate.Text";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pLabel9
            // 
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(12, 59);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(330, 15);
            this.pLabel9.TabIndex = 104;
            this.pLabel9.Text = "EmplLanguageLevel.Text";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(228, 16);
            this.pLabel1.TabIndex = 105;
            this.pLabel1.Text = "Language.Text";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // edName
            // 
            this.edName.BackColor = System.Drawing.Color.White;
            this.edName.DefaultValue = double.NaN;
            this.edName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edName.Location = new System.Drawing.Point(12, 77);
            this.edName.MaxLength = 150;
            this.edName.Name = "edName";
            this.edName.pColor = System.Drawing.Color.White;
            this.edName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edName.pText1 = "";
            this.edName.pText2 = "";
            this.edName.pText3 = "";
            this.edName.pType = TEditType.etText;
            this.edName.Size = new System.Drawing.Size(339, 22);
            this.edName.TabIndex = 2;
            this.edName.Value = "";
            // 
            // btnAddEmplLanguageLevel
            // 
            this.btnAddEmplLanguageLevel.BackColor = System.Drawing.Color.Transparent;
            this.btnAddEmplLanguageLevel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddEmplLanguageLevel.Checked = false;
            this.btnAddEmplLanguageLevel.Down = false;
            this.btnAddEmplLanguageLevel.FlatAppearance.BorderSize = 0;
            this.btnAddEmplLanguageLevel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddEmplLanguageLevel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddEmplLanguageLevel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddEmplLanguageLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddEmplLanguageLevel.FormNameToStart = "";
            this.btnAddEmplLanguageLevel.Image = global::ima.Properties.Resources.document_add;
            this.btnAddEmplLanguageLevel.Location = new System.Drawing.Point(333, 129);
            this.btnAddEmplLanguageLevel.Name = "btnAddEmplLanguageLevel";
            this.btnAddEmplLanguageLevel.RightName = "";
            this.btnAddEmplLanguageLevel.Size = new System.Drawing.Size(18, 23);
            this.btnAddEmplLanguageLevel.TabIndex = 112;
            this.btnAddEmplLanguageLevel.Tag = "Button,Add|btnActionListActive";
            this.btnAddEmplLanguageLevel.UseVisualStyleBackColor = true;
            this.btnAddEmplLanguageLevel.Click += new System.EventHandler(this.btnAddEmplLanguageLevel_Click);
            // 
            // cbEmplLanguageLevel
            // 
            this.cbEmplLanguageLevel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbEmplLanguageLevel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEmplLanguageLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmplLanguageLevel.FormattingEnabled = true;
            this.cbEmplLanguageLevel.Location = new System.Drawing.Point(12, 129);
            this.cbEmplLanguageLevel.Name = "cbEmplLanguageLevel";
            this.cbEmplLanguageLevel.Size = new System.Drawing.Size(315, 22);
            this.cbEmplLanguageLevel.TabIndex = 4;
            this.cbEmplLanguageLevel.TranslateIt = false;
            // 
            // pLabel6
            // 
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(12, 111);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(330, 15);
            this.pLabel6.TabIndex = 111;
            this.pLabel6.Text = "EmplLanguageLevel.Text";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // dlgEmplLanguageExam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 396);
            this.ControlBox = true;
            this.Controls.Add(this.btnAddEmplLanguageLevel);
            this.Controls.Add(this.cbEmplLanguageLevel);
            this.Controls.Add(this.pLabel6);
            this.Controls.Add(this.edDateValidUntil);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.ucUploadedFiles1);
            this.Controls.Add(this.btnAddLanguages);
            this.Controls.Add(this.cbLanguage);
            this.Controls.Add(this.pLabel9);
            this.Controls.Add(this.pLabel27);
            this.Controls.Add(this.edMeasureDate);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.edName);
            this.Controls.Add(this.pLabel7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(519, 320);
            this.Name = "dlgEmplLanguageExam";
            this.SaveSettings = true;
            this.Text = "dlgEmplLanguageExam.Text";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgEmplLanguageExam_FormClosing);
            this.Load += new System.EventHandler(this.dlgEmplLanguageExam_Load);
            this.Controls.SetChildIndex(this.pLabel7, 0);
            this.Controls.SetChildIndex(this.edName, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.edMeasureDate, 0);
            this.Controls.SetChildIndex(this.pLabel27, 0);
            this.Controls.SetChildIndex(this.pLabel9, 0);
            this.Controls.SetChildIndex(this.cbLanguage, 0);
            this.Controls.SetChildIndex(this.btnAddLanguages, 0);
            this.Controls.SetChildIndex(this.ucUploadedFiles1, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.edDateValidUntil, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel6, 0);
            this.Controls.SetChildIndex(this.cbEmplLanguageLevel, 0);
            this.Controls.SetChildIndex(this.btnAddEmplLanguageLevel, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
