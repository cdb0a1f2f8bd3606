/*
 * A modal dialog that creates or edits one document folder row. Setup fills the parent folder
 * combo, loads the existing row when given an id other than -1, and applies the user's rights and
 * database settings to the controls. During that load the IsDataLoadFinished flag keeps the
 * combo's change handler from firing its copy of the parent's values. On OK, the form values are
 * laid over a copy of the loaded row to decide whether to ask for confirmation. An insert or
 * update then runs inside a transaction, and after commit the stored row is reread and compared
 * with the load-time snapshot to save a history record.
 */
using Utils;
using Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils.Definitions;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using pComponents;

namespace ima
{
    public class dlgDocumentFolder : dlgBase
    {
        private List<string> UpdateList;

        // row identifier
        public int recID = -1;

        /// <summary>
        /// Parent id handed to Setup. It is written unchanged as the parent id parameter, while the
        /// combo's selection goes into the folder type parameter.
        /// </summary>
        private int parID = -1;

        #region "Interfaz grafica"
        private pLabel pLabel1;
        public pTextBox tb;
        private pLabel pLabel4;
        private pLabel pLabel5;
        private pTextBox tbFileArchiveLimit;
        private pCheckBox chbCanContainDocsAndFiles;
        private pCheckBox chbCanSeeHistory;
        private pCheckBox chbCanModFolsAndDocs;
        private pComboBox cbParent;
        private pLabel pLabel2;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the OK button to DocumentFolderOK, the combo's selection
        /// change to cbParent_SelectedValueChanged and Load to focusing the name box. The limit box
        /// is set up as an integer field with no negatives and no decimal places.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgDocumentFolder));
            this.pLabel1 = new pLabel();
            this.tb = new pTextBox();
            this.pLabel4 = new pLabel();
            this.pLabel5 = new pLabel();
            this.tbFileArchiveLimit = new pTextBox();
            this.chbCanContainDocsAndFiles = new pCheckBox();
            this.chbCanSeeHistory = new pCheckBox();
            this.chbCanModFolsAndDocs = new pCheckBox();
            this.cbParent = new pComboBox();
            this.pLabel2 = new pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 247);
            this.pPanel1.Size = new System.Drawing.Size(594, 36);
            this.pPanel1.TabIndex = 8;
            this.btnOK.Click += new EventHandler(this.DocumentFolderOK);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new Point(394, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Insert24.ico");
            this.imlGridMenu.Images.SetKeyName(1, "Edit24.ico");
            this.imlGridMenu.Images.SetKeyName(2, "SaveSmall.ico");
            this.imlGridMenu.Images.SetKeyName(3, "Delete24.ico");
            this.imlGridMenu.Images.SetKeyName(4, "FindIcon.ico");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new Size(316, 16);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "Nombre";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // tb
            // 
            this.tb.BackColor = Color.White;
            this.tb.DefaultValue = double.NaN;
            this.tb.Font = new Font("Tahoma", 9F);
            this.tb.Location = new Point(12, 29);
            this.tb.Name = "tbName";
            this.tb.pColor = Color.White;
            this.tb.pFont = new Font("Tahoma", 9F);
            this.tb.pNegativeColor = Color.MistyRose;
            this.tb.pNegativeFont = new Font("Tahoma", 9F);
            this.tb.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.tb.pReadOnlyFont = new Font("Tahoma", 9F);
            this.tb.pText1 = "";
            this.tb.pText2 = "";
            this.tb.pText3 = "";
            this.tb.pType = TEditType.etText;
            this.tb.Size = new Size(316, 22);
            this.tb.TabIndex = 0;
            this.tb.Tag = "Nombre";
            this.tb.Value = "";
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new Point(118, 213);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new Size(76, 16);
            this.pLabel4.TabIndex = 7;
            this.pLabel4.Text = "bytes";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new Point(12, 190);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new Size(158, 16);
            this.pLabel5.TabIndex = 5;
            this.pLabel5.Text = "Limite del tamaño de los archivos";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // tbFileArchiveLimit
            // 
            this.tbFileArchiveLimit.BackColor = Color.White;
            this.tbFileArchiveLimit.DefaultValue = double.NaN;
            this.tbFileArchiveLimit.Font = new Font("Tahoma", 9F);
            this.tbFileArchiveLimit.Location = new Point(12, 210);
            this.tbFileArchiveLimit.Name = "tbFileArchiveLimit";
            this.tbFileArchiveLimit.pAllowNegative = false;
            this.tbFileArchiveLimit.pColor = Color.White;
            this.tbFileArchiveLimit.pDecimalPlaces = 0;
            this.tbFileArchiveLimit.pFont = new Font("Tahoma", 9F);
            this.tbFileArchiveLimit.pNegativeColor = Color.MistyRose;
            this.tbFileArchiveLimit.pNegativeFont = new Font("Tahoma", 9F);
            this.tbFileArchiveLimit.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.tbFileArchiveLimit.pReadOnlyFont = new Font("Tahoma", 9F);
            this.tbFileArchiveLimit.pText1 = "";
            this.tbFileArchiveLimit.pText2 = "";
            this.tbFileArchiveLimit.pText3 = "";
            this.tbFileArchiveLimit.pType = TEditType.etInteger;
            this.tbFileArchiveLimit.Size = new Size(100, 22);
            this.tbFileArchiveLimit.TabIndex = 6;
            this.tbFileArchiveLimit.Tag = "Limite del tamaño de los archivos";
            this.tbFileArchiveLimit.Value = null;
            // 
            // chbCanContainDocsAndFiles
            // 
            this.chbCanContainDocsAndFiles.Location = new Point(12, 162);
            this.chbCanContainDocsAndFiles.Name = "chbContainDocsAndFiles";
            this.chbCanContainDocsAndFiles.Size = new Size(228, 18);
            this.chbCanContainDocsAndFiles.TabIndex = 4;
            this.chbCanContainDocsAndFiles.Tag = "Para contener documentos y archivos";
            this.chbCanContainDocsAndFiles.Text = "Para contener documentos y archivos";
            this.chbCanContainDocsAndFiles.UseVisualStyleBackColor = true;
            // 
            // chbCanSeeHistory
            // 
            this.chbCanSeeHistory.Location = new Point(12, 123);
            this.chbCanSeeHistory.Name = "chbCanSeeHistory";
            this.chbCanSeeHistory.Size = new Size(228, 18);
            this.chbCanSeeHistory.TabIndex = 3;
            this.chbCanSeeHistory.Tag = "Para ser visualizado por quienes tienen acceso a la historia de la carpeta";
            this.chbCanSeeHistory.Text = "Para ser visualizado por quienes tienen acceso a la historia de la carpeta";
            this.chbCanSeeHistory.UseVisualStyleBackColor = true;
            // 
            // chbCanModFolsAndDocs
            // 
            this.chbCanModFolsAndDocs.ForeColor = Color.Chocolate;
            this.chbCanModFolsAndDocs.Location = new Point(340, 31);
            this.chbCanModFolsAndDocs.Name = "chbCanModFolsAndDocs";
            this.chbCanModFolsAndDocs.Size = new Size(114, 18);
            this.chbCanModFolsAndDocs.TabIndex = 1;
            this.chbCanModFolsAndDocs.Tag = "Puede Modificar";
            this.chbCanModFolsAndDocs.Text = "Puede Modificar";
            this.chbCanModFolsAndDocs.UseVisualStyleBackColor = true;
            // 
            // cbParent
            // 
            this.cbParent.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbParent.DrawMode = DrawMode.OwnerDrawVariable;
            this.cbParent.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbParent.FormattingEnabled = true;
            this.cbParent.Location = new Point(12, 81);
            this.cbParent.Name = "cbParent";
            this.cbParent.SearchValueResetInterval = 2000D;
            this.cbParent.Size = new Size(316, 23);
            this.cbParent.TabIndex = 2;
            this.cbParent.Tag = "Carpeta Contenedora";
            this.cbParent.TranslateIt = false;
            this.cbParent.SelectedValueChanged += new EventHandler(this.cbParent_SelectedValueChanged);
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new Point(12, 61);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new Size(316, 17);
            this.pLabel2.TabIndex = 1;
            this.pLabel2.Text = "Carpeta Contenedora";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dlgDocumentFolder
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(594, 283);
            this.ControlBox = true;
            this.Controls.Add(this.cbParent);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.tbFileArchiveLimit);
            this.Controls.Add(this.chbCanContainDocsAndFiles);
            this.Controls.Add(this.chbCanModFolsAndDocs);
            this.Controls.Add(this.chbCanSeeHistory);
            this.Controls.Add(this.tb);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgDocumentFolder";
            this.Text = "Nombre";
            this.Load += new System.EventHandler(this.dlgDocumentFolder_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.tb, 0);
            this.Controls.SetChildIndex(this.chbCanSeeHistory, 0);
            this.Controls.SetChildIndex(this.chbCanModFolsAndDocs, 0);
            this.Controls.SetChildIndex(this.chbCanContainDocsAndFiles, 0);
            this.Controls.SetChildIndex(this.tbFileArchiveLimit, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.cbParent, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        #region "Definicion Funciones de la forma"
        public dlgDocumentFolder()
        {
            InitializeComponent();
            // The enabled state set here follows only the settings. disableControls, run from
            // Setup, can only switch controls off on top of it, never back on.
            chbCanContainDocsAndFiles.Enabled = SettingsFromDB.sett_use_file_archive;
            chbCanSeeHistory.Enabled = SettingsFromDB.sett_use_authentication;
            UpdateList = new List<string>();
        }

        /// <summary>
        /// The order matters. The flag is cleared before FillCombo and LoadCurrentRow so that the
        /// selection changes they cause don't run the handler that copies the parent's limit and
        /// flags over the loaded values. It is set again only after loading and permission checks
        /// are done.
        /// </summary>
        public void Setup(int RecID, int ParentID)
        {
            recID = RecID;
            parID = ParentID;
            IsDataLoadFinished = false;
            Functions.FillCombo(cbParent, A.Strings.Get("lib_document_folders2"), A.Strings.Get("lib_recid"), A.Strings.Get("tree_folder_name"), false, true);
            // -1 means a new folder: nothing is loaded and no snapshot is taken here.
            if (recID != -1)
                LoadCurrentRow();
            disableControls();
            IsDataLoadFinished = true;
        }

        //a29:Administración de usuarios y acceso a funciones.
        public void disableControls()
        {
            //a03:Control de usuario que modifica carpetas.
            if (GV.gv.UserData.user_can_modify_folders == false)
            {
                // Without the folder-modify right these four stay disabled whatever the settings
                // say. The name box and parent combo stay enabled.
                chbCanModFolsAndDocs.Enabled = false;
                chbCanContainDocsAndFiles.Enabled = false;
                chbCanSeeHistory.Enabled = false;
                tbFileArchiveLimit.Enabled = false;
            }
            else
            {
                // With the modify right, a control is switched off only when its matching feature
                // setting is off; otherwise the constructor's state stands.
                if (SettingsFromDB.sett_use_authentication == false)
                {
                    chbCanSeeHistory.Enabled = false;
                }
                if (SettingsFromDB.sett_use_file_archive == false)
                {
                    tbFileArchiveLimit.Enabled = false;
                    chbCanContainDocsAndFiles.Enabled = false;
                }
            }
        }

        #endregion

        /// <summary>
        /// Reads the stored row for recID as a history snapshot, turning any failure into null
        /// instead of an exception. Called once at load and again after commit so the two reads can
        /// be compared.
        /// </summary>
        private DataSet GetDSHistOrig()
        {
            try
            {
                TDataSetStruct ds = DBUtils.GetDataSet(A.Strings.Get("select_from_clause_document_folder") + recID);
                return ds.dataSet;
            }
            catch
            { }
            return null;
        }

        private void LoadCurrentRow()
        {
            DataRow rwData;
            try
            {
                TDataSetStruct ds = DBUtils.GetDataSet(A.Strings.Get("select_from_clause_document_folder_where_id") + recID);
                // Rows[0] throws when no row matches, which lands in the catch and returns with
                // the controls blank and no snapshot taken.
                rwData = ds.dataSet.Tables[0].Rows[0];
            }
            catch
            { return; }

            tb.Text = rwData[A.Strings.Get("tree_folder_name")].ToString();
            tbFileArchiveLimit.Text = rwData[A.Strings.Get("folder_file_archive_limit")].ToString();
            chbCanSeeHistory.Checked = gf.GetBoolVal(rwData[A.Strings.Get("brow_can_see_history_of_folder")]);
            chbCanContainDocsAndFiles.Checked = gf.GetBoolVal(rwData[A.Strings.Get("folder_can_contain_docs_and_files")]);
            chbCanModFolsAndDocs.Checked = gf.GetBoolVal(rwData[A.Strings.Get("brow_can_modify_folder_structures")]);
            // This runs while IsDataLoadFinished is false, so selecting the parent does not
            // overwrite the fields just filled.
            Functions.SetComboValue(cbParent, rwData[A.Strings.Get("brow_parent_id")]);
            // Taken last, this snapshot is the baseline for both the confirmation prompt and the
            // history record.
            dsHistoryOrig = GetDSHistOrig();
        }

        private void DocumentFolderOK(object sender, EventArgs e)
        {
            // Null for a new folder, since there is no snapshot to copy.
            DataSet dsData = GetDataSetForHist();

            if (History.IsHistRecNecessary(dsHistoryOrig, dsData))
            {
                // The list of changed fields from cb_TreeNodeTextForHistory is put into the
                // translated prompt. Any answer but Yes returns with nothing saved.
                if (gf.pMessage(string.Format(gf.trm("A record is going to be modified. Are you sure that you want to confirm the changes ?", ": "), cb_TreeNodeTextForHistory(dsData)),
                          MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "") != DialogResult.Yes)
                    return;
            }

            if (tb.Text == "")
            {
                gf.pMessage(A.Strings.Get("error_name_is_required"), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tb.Focus();
                return;
            }

            MySqlCommand dbWriteCommand;

            // recID -1 selects an insert; otherwise an update, whose id parameter is added before
            // the shared ones.
            if (recID == -1)
            {
                dbWriteCommand = DBUtils.CommandInsert();
                dbWriteCommand.CommandText = A.Strings.Get("insert_into_ima_document_folder");
            }
            else
            {
                dbWriteCommand = DBUtils.CommandUpdate();
                dbWriteCommand.CommandText = A.Strings.Get("update_ima_document_folder");
                MySqlParameter dbParam = dbWriteCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.Strings.Get("param_document_folder_id"), recID));
            }

            MySqlParameter dbParamName = dbWriteCommand.Parameters.Add(DBUtils.GetDBParamString(A.Strings.Get("param_name"), tb.Text));
            MySqlParameter dbParamParID = dbWriteCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.Strings.Get("param_parent_id"), parID));
            dbWriteCommand.Parameters.Add(DBUtils.GetDBParamBool(A.Strings.Get("param_se_ve_historia"), chbCanSeeHistory.Checked));
            MySqlParameter dbParamContenido = dbWriteCommand.Parameters.Add(DBUtils.GetDBParamBool(A.Strings.Get("param_contenido"), chbCanContainDocsAndFiles.Checked));
            MySqlParameter dbParamLimiteArchivo = dbWriteCommand.Parameters.Add(DBUtils.GetDBParamInt32(A.Strings.Get("param_folder_file_archive_limit"), this.tbFileArchiveLimit.Text));
            MySqlParameter dbParamPuedeModificar = dbWriteCommand.Parameters.Add(DBUtils.GetDBParamBool(A.Strings.Get("param_puede_modificar_carpetas"), chbCanModFolsAndDocs.Checked));
            // The combo's selected folder id is sent as the folder type parameter.
            MySqlParameter dbParamTipo = dbWriteCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.Strings.Get("param_document_folder_type_id"), Functions.ComboSelValue(cbParent)));

            try
            {
                TTransactionStruct tst = DBUtils.BeginTransaction();
                // The command joins the transaction that BeginTransaction just opened, held in
                // DBUtils.dbTransaction.
                dbWriteCommand.Transaction = DBUtils.dbTransaction;
                int liRowsAffected = dbWriteCommand.ExecuteNonQuery();
                // The new key is read before Commit, inside the same transaction. recID then names
                // the inserted row for the history save and for the caller reading the public
                // field.
                if (recID == -1)
                    recID = DBUtils.ReturnPK(A.Strings.Get("ima_document_folder"), A.Strings.Get("document_folder_id_col"));

                TBaseStruct bst = DBUtils.Commit();

                // Compares the snapshot taken at load with a fresh read of the row just written.
                History.SaveHistRecIfNecessary(A.Strings.Get("ima_document_folder"), A.Strings.Get("document_folder_id_col"), dsHistoryOrig, GetDSHistOrig(), recID);

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception in the try ends here with a rollback, an error box and a log
                // entry, and DialogResult is not set to OK.
                TBaseStruct bs = DBUtils.Rollback();
                DialogResult mbResult = gf.pMessage(A.Strings.Get("performing_a_rollback"), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(A.Strings.Get("the_table_has_not_been_modified") + ex.Message);
            }
        }

        private void dlgDocumentFolder_Load(object sender, EventArgs e)
        {
            tb.Focus();
        }

        private void cbParent_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only after Setup has finished does picking a parent copy that folder's file size
            // limit and its two flags into the form as defaults.
            if (IsDataLoadFinished)
            {
                tbFileArchiveLimit.Text = Functions.GetOneColFromCombo(cbParent, A.Strings.Get("folder_file_archive_limit"), A.Strings.Get("lib_document_folders2"));
                chbCanContainDocsAndFiles.Checked = gf.GetBoolVal(Functions.GetOneColFromCombo(cbParent, A.Strings.Get("select_folder_can_contain_docs_and_files_from_document_folder"), A.Strings.Get("lib_document_folders2")));
                chbCanSeeHistory.Checked = gf.GetBoolVal(Functions.GetOneColFromCombo(cbParent, A.Strings.Get("select_brow_can_see_history_of_folder_from_document_folder"), A.Strings.Get("lib_document_folders2")));
            }

        }

        /// <summary>
        /// Copies the loaded snapshot and overwrites its editable columns with the form values, so
        /// the result matches the stored row's shape for comparison. Returns null when no snapshot
        /// exists.
        /// </summary>
        private DataSet GetDataSetForHist()
        {
            if (dsHistoryOrig == null)
                return null;

            DataSet dsData = dsHistoryOrig.Copy();
            DataRow dr = dsData.Tables[0].Rows[0];

            dr[A.Strings.Get("tree_folder_name")] = tb.Text;
            // The limit is converted with the same GetObjValInt call and -1 argument used in
            // cb_TreeNodeTextForHistory, so both sides of the comparison are read alike.
            dr[A.Strings.Get("folder_file_archive_limit")] = FinFunc.GetObjValInt(tbFileArchiveLimit.Text, -1);
            dr[A.Strings.Get("brow_can_see_history_of_folder")] = chbCanSeeHistory.Checked;
            dr[A.Strings.Get("folder_can_contain_docs_and_files")] = chbCanContainDocsAndFiles.Checked;
            dr[A.Strings.Get("brow_can_modify_folder_structures")] = chbCanModFolsAndDocs.Checked;
            dr[A.Strings.Get("brow_document_folder_type_id")] = Functions.ComboSelValue(cbParent);

            return dsData;
        }

        /// <summary>
        /// Builds the translated names of the columns whose values differ between the snapshot and
        /// cb_ds, each followed by ": ". For example, if only the name and the can-modify flag
        /// changed, the result is the translated name label, ": ", then the translated can-modify
        /// label, ": ". Returns an empty string when either dataset is null.
        /// </summary>
        private string cb_TreeNodeTextForHistory(DataSet cb_ds)
        {
            if (cb_ds == null)
                return "";

            if (dsHistoryOrig == null)
                return "";

            DataRow rwOld = dsHistoryOrig.Tables[0].Rows[0];
            DataRow rwNew = cb_ds.Tables[0].Rows[0];
            string str = "";

            if (rwNew[A.Strings.Get("tree_folder_name")].ToString() != rwOld[A.Strings.Get("tree_folder_name")].ToString())
                str += gf.tr(A.Strings.Get("tree_folder_name")) + ": ";

            if (FinFunc.GetObjValInt(rwNew[A.Strings.Get("folder_file_archive_limit")], -1) != FinFunc.GetObjValInt(rwOld[A.Strings.Get("folder_file_archive_limit")], -1))
                str += gf.tr(A.Strings.Get("folder_file_archive_limit")) + ": ";

            if (gf.GetBoolVal(rwNew[A.Strings.Get("brow_can_see_history_of_folder")]) != gf.GetBoolVal(rwOld[A.Strings.Get("brow_can_see_history_of_folder")]))
                str += gf.tr(A.Strings.Get("brow_can_see_history_of_folder")) + ": ";

            if (gf.GetBoolVal(rwNew[A.Strings.Get("folder_can_contain_docs_and_files")]) != gf.GetBoolVal(rwOld[A.Strings.Get("folder_can_contain_docs_and_files")]))
                str += gf.tr(A.Strings.Get("folder_can_contain_docs_and_files")) + ": ";

            if (gf.GetBoolVal(rwNew[A.Strings.Get("brow_can_modify_folder_structures")]) != gf.GetBoolVal(rwOld[A.Strings.Get("brow_can_modify_folder_structures")]))
                str += gf.tr(A.Strings.Get("brow_can_modify_folder_structures")) + ": ";

            if (FinFunc.GetObjValInt(rwNew[A.Strings.Get("brow_document_folder_type_id")], 0) != FinFunc.GetObjValInt(rwOld[A.Strings.Get("brow_document_folder_type_id")], 0))
                str += gf.tr(A.Strings.Get("brow_document_folder_type_id")) + ": ";

            return str;
        }
    }
}
