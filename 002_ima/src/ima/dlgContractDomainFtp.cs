/*
 * A Windows Forms dialog that creates or edits one domain record belonging to a contract: its
 * name, host, password, a sort value, a unit of measure and an online storage choice. Setup fills
 * both combos and, for an existing id, reads the row into the controls. OK validates the name,
 * rejects a duplicate name within the same contract, and then inserts or updates inside a
 * transaction. The password is encrypted on save and decrypted on load. A drop-down beside the
 * storage combo opens the storage dialog to add a new entry or edit the selected one, and then
 * refills the combo.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using Utils;
using Utils.Definitions;
using System.Data.SqlClient;
using pComponents;
using pCommon;
using System.Drawing.Printing;
using System.Diagnostics.Contracts;


namespace ima
{
    public class dlgContractDomainFtp : dlgBase
    {
        private pComponents.pMultiColumnCombo cbUM;
        private pComponents.pLabel lblUM;
        private pComponents.pLabel lblSortID;
        private pComponents.pTextBox edtSortID;
        private pComponents.pLabel lblNazov;
        private pComponents.pTextBox txtNazov;
        private pComponents.pMultiColumnCombo cboOnlineStorage;
        private pComponents.pToolStrip tsOnlineStorage;
        private System.Windows.Forms.ToolStripDropDownButton ddbOnlineStorage;
        private System.Windows.Forms.ToolStripMenuItem btnNew;
        private System.Windows.Forms.ToolStripMenuItem btnOption;
        private pComponents.pLabel lblOnlineStorage;
        private pComponents.pTextBox txtDomc;
        private pComponents.pLabel lblHost;
        private pComponents.pTextBox txtPsw;
        private pComponents.pLabel lblPsw;

        /// <summary>
        /// -1 means a new record. After a successful save it holds the primary key of the saved
        /// row, so the caller can read it back.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle here; nothing in this class assigns it.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Scopes the duplicate-name check and is written as the contract parameter of the saved
        /// row.
        /// </summary>
        public int contractID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgContractDomainFtp()
        {
            InitializeComponent();
        }

        private void dlgContractDomainFtp_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            txtNazov.Focus();
            // The designer sets fixed English captions, so the menu items are translated at load
            // time.
            string newText = pLanguageClass.lngMain.TranslateOneValue("New");
            string editText = pLanguageClass.lngMain.TranslateOneValue("Edit");
            btnNew.Text = newText;
            btnOption.Text = editText;
        }

        /// <summary>
        /// Returns 0 on success, and -1 if the row query reports a nonzero result or anything
        /// throws; exceptions are logged rather than rethrown. The combos are filled only here, so
        /// this runs before the dialog is shown.
        /// </summary>
        public int Setup(int id, int ContractID)
        {
            try
            {
                recID = id;
                contractID = ContractID;
                Functions.FillMultiColumnCombo(cboOnlineStorage, Sys.ownerCBO, Sys.filterCBO, Sys.setFilterCBO, false, true);
                Functions.FillMultiColumnCombo(cbUM, "ID", Sys.filterUMCbo, Functions.GetUnitOfMeasureDSbyGroup(Sys.grpUMStorage).dataSet, false, false);
                if (recID != -1)
                {
                    TDataSetStruct ds1 = DBUtils.GetDataSet(Sys.cmbSequenceDom + recID, DBUtils.CustomCommandTimeOut_Lock); ;
                    if (ds1.BasePackage.Result != 0) return -1;
                    // Assumes the query returned at least one row; an empty table throws and ends
                    // up in the catch as -1.
                    DataRow dr = ds1.dataSet.Tables[0].Rows[0];
                    setEditValues(dr);
                }

                return 0;

            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Setup : " + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// The password is decrypted with the same key btnOK_Click uses to encrypt it. A null
        /// SortID leaves the field at its designer value.
        /// </summary>
        private void setEditValues(DataRow dr)
        {
            txtNazov.Text = dr["Name"].ToString();
            txtDomc.Text = dr["Host"].ToString();
            txtPsw.Text = EncodeDecode.DecryptNew(dr["Psw"].ToString(), GV.gv.EncodePwd);
            if (dr["SortID"] != DBNull.Value) edtSortID.Value = Convert.ToDouble(dr["SortID"]);
            Functions.SetComboValue(cboOnlineStorage, dr["OnlineStorageID"]);
            Functions.SetComboValue(cbUM, dr[Sys.fnUnitOfMeasID]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stops the save and returns focus to the name box.
            if (txtNazov.Text.Trim() == "")
            {
                DialogResult allow = gf.pMessage(Sys.msgErrBarcode, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtNazov.Focus();
                return;
            }

            // The duplicate check is limited to rows of the current contract through the appended
            // where clause.
            if (Functions.CheckDuplicateRecords(Sys.tbOnlineStorageDomain, Sys.fnOnlineStorageDomain,
                                                 "Name", txtNazov.Text, false, recID, Sys.whereContractID + contractID))
            {
                bool allow = txtNazov.Focus();
                return;
            }

            DbCommand cmd = null;
            // recID decides the statement: -1 inserts, anything else updates that key.
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = Sys.cmbSqlUPDATESequenceDom + recID;
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = Sys.cmbSqlINSSequenceDom;
            }
            // The stored unit value is the sort value times the selected unit's ratio column,
            // defaulting to 0 and 1. Example: sort 2.5 with ratio 1024 gives 2560; with no ratio
            // the value stays 2.5. The raw sort value is stored separately.
            decimal price = FinFunc.GetObjValDecimal(edtSortID.Text, 0m, false);
            decimal holdPrice = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbUM, Sys.fnRatio, "ID"), 1m, false);
            price = price * holdPrice;

            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Sys.fnContractID, contractID));
            cmd.Parameters.Add(DBUtils.GetDBParamString(Sys.fnName, txtNazov.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString(Sys.fnHost, txtDomc.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString(Sys.fnsPsw, EncodeDecode.EncryptNew(txtPsw.Text, GV.gv.EncodePwd)));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(Sys.fnSortID, edtSortID.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(Sys.fnUnitOfMeas, price));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Sys.fnUnitOfMeasID, Functions.ComboSelValue(cbUM)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Sys.fnOnlineStorageID, Functions.ComboSelValue(cboOnlineStorage)));

            try
            {
                TTransactionStruct st = DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                int res = cmd.ExecuteNonQuery();
                int newID = recID;
                // For an insert, the new key is fetched inside the transaction before the commit.
                if (recID == -1) newID = DBUtils.ReturnPK(Sys.tbOnlineStorageDomain, Sys.fnOnlineStorageDomain);
                TBaseStruct stc = DBUtils.Commit();
                recID = newID;
                
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // On any failure the transaction is rolled back and the error is logged and shown.
                // The return skips setting DialogResult, so the dialog stays open.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("btnOK_Click : " + ex.Message);
                DialogResult msg = gf.pMessage(Sys.guiDlsInsertError, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                return;
            }

            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Wired to the tool strip click; Edit is enabled only when a storage entry is selected.
        /// </summary>
        private void cbOptions_Click(object sender, EventArgs e)
        {
            btnOption.Enabled = Functions.ComboSelValue(cboOnlineStorage) > 0;
        }

        /// <summary>
        /// New and Edit share this handler. For New, recId stays -1, so the storage dialog opens
        /// empty; for Edit, the selected record is locked first.
        /// </summary>
        private void btnOption_Click(object sender, EventArgs e)
        {
            dlgOnlineStorage dlg = new dlgOnlineStorage();
            int pm_id = Functions.ComboSelValue(cboOnlineStorage);
            try
            {
                int ret = -1;
                int recId = -1;
                if (sender == this.btnOption)
                {
                    // If another user holds the lock, the handler returns without a message; the
                    // finally block still runs.
                    if (Locking.IsRecordLocked(Sys.tbOnlineStorage, pm_id))
                    {
                        return;
                    }
                    Locking.LockRecord(Sys.tbOnlineStorage, pm_id);
                    recId = pm_id;
                }

                ret = dlg.Setup(recId);
                if (ret == 0)
                {
                    DialogResult dr = dlg.ShowDialog();
                    // The combo is refilled and set to the storage dialog's recID whatever that
                    // dialog returned, so a newly added entry is selected.
                    Functions.FillMultiColumnCombo(cboOnlineStorage, Sys.ownerCBO, Sys.filterCBO, Sys.setFilterCBO, false, true);
                    Functions.SetComboValue(cboOnlineStorage, dlg.recID);
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage(Sys.guiDlsInsertError, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("btnOption_Click : " + ex.Message);
            }
            finally
            {
                // Runs on every path: releases this user's lock on the selected storage, sets
                // SyncGrid and disposes the child dialog.
                Locking.UnlockOwnRecord(Sys.tbOnlineStorage, pm_id);
                SyncGrid = true;
                dlg.Dispose();
            }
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
        /// Designer layout. The multi-column combos read their column names from resources. The
        /// tool strip's Click is wired to cbOptions_Click, and both menu items are wired to
        /// btnOption_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgContractDomainFtp));
            this.cbUM = new pComponents.pMultiColumnCombo();
            this.lblUM = new pComponents.pLabel();
            this.lblSortID = new pComponents.pLabel();
            this.edtSortID = new pComponents.pTextBox();
            this.lblNazov = new pComponents.pLabel();
            this.txtNazov = new pComponents.pTextBox();
            this.cboOnlineStorage = new pComponents.pMultiColumnCombo();
            this.tsOnlineStorage = new pComponents.pToolStrip();
            this.ddbOnlineStorage = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOption = new System.Windows.Forms.ToolStripMenuItem();
            this.lblOnlineStorage = new pComponents.pLabel();
            this.txtDomc = new pComponents.pTextBox();
            this.lblHost = new pComponents.pLabel();
            this.txtPsw = new pComponents.pTextBox();
            this.lblPsw = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tsOnlineStorage.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 225);
            this.pPanel1.Size = new System.Drawing.Size(352, 36);
            this.pPanel1.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(152, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // cbUM
            // 
            this.cbUM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbUM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUM.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbUM.columnNames")));
            this.cbUM.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbUM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUM.FormattingEnabled = true;
            this.cbUM.Location = new System.Drawing.Point(130, 138);
            this.cbUM.Name = "cbUM";
            this.cbUM.Size = new System.Drawing.Size(211, 23);
            this.cbUM.TabIndex = 4;
            // 
            // lblUM
            // 
            this.lblUM.AutoSize = true;
            this.lblUM.Int1 = 0;
            this.lblUM.Location = new System.Drawing.Point(130, 116);
            this.lblUM.Name = "lblUM";
            this.lblUM.pText1 = "";
            this.lblUM.pText2 = "";
            this.lblUM.pText3 = "";
            this.lblUM.Size = new System.Drawing.Size(85, 19);
            this.lblUM.TabIndex = 131;
            this.lblUM.Text = "Unit";
            this.lblUM.UseCompatibleTextRendering = true;
            // 
            // lblSortID
            // 
            this.lblSortID.AutoSize = true;
            this.lblSortID.Int1 = 0;
            this.lblSortID.Location = new System.Drawing.Point(12, 117);
            this.lblSortID.Name = "lblSortID";
            this.lblSortID.pText1 = "";
            this.lblSortID.pText2 = "";
            this.lblSortID.pText3 = "";
            this.lblSortID.Size = new System.Drawing.Size(91, 19);
            this.lblSortID.TabIndex = 129;
            this.lblSortID.Text = "SortID";
            this.lblSortID.UseCompatibleTextRendering = true;
            // 
            // edtSortID
            // 
            this.edtSortID.BackColor = System.Drawing.Color.White;
            this.edtSortID.DefaultValue = double.NaN;
            this.edtSortID.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edtSortID.Location = new System.Drawing.Point(12, 139);
            this.edtSortID.MaxLength = 100;
            this.edtSortID.Name = "edtSortID";
            this.edtSortID.pAllowNegative = false;
            this.edtSortID.pColor = System.Drawing.Color.White;
            this.edtSortID.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtSortID.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtSortID.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtSortID.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.edtSortID.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtSortID.pText1 = "";
            this.edtSortID.pText2 = "";
            this.edtSortID.pText3 = "";
            this.edtSortID.pType = TEditType.etFloat;
            this.edtSortID.Size = new System.Drawing.Size(113, 22);
            this.edtSortID.TabIndex = 3;
            this.edtSortID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtSortID.Value = null;
            // 
            // lblNazov
            // 
            this.lblNazov.AutoSize = true;
            this.lblNazov.Int1 = 0;
            this.lblNazov.Location = new System.Drawing.Point(12, 9);
            this.lblNazov.Name = "lblNazov";
            this.lblNazov.pText1 = "";
            this.lblNazov.pText2 = "";
            this.lblNazov.pText3 = "";
            this.lblNazov.Size = new System.Drawing.Size(74, 19);
            this.lblNazov.TabIndex = 130;
            this.lblNazov.Text = "Name";
            this.lblNazov.UseCompatibleTextRendering = true;
            // 
            // txtNazov
            // 
            this.txtNazov.BackColor = System.Drawing.Color.White;
            this.txtNazov.DefaultValue = double.NaN;
            this.txtNazov.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNazov.Location = new System.Drawing.Point(12, 31);
            this.txtNazov.MaxLength = 255;
            this.txtNazov.Name = "txtNazov";
            this.txtNazov.pColor = System.Drawing.Color.White;
            this.txtNazov.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNazov.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtNazov.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNazov.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtNazov.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNazov.pText1 = "";
            this.txtNazov.pText2 = "";
            this.txtNazov.pText3 = "";
            this.txtNazov.pType = TEditType.etText;
            this.txtNazov.Size = new System.Drawing.Size(330, 22);
            this.txtNazov.TabIndex = 0;
            this.txtNazov.Value = "";
            // 
            // cboOnlineStorage
            // 
            this.cboOnlineStorage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboOnlineStorage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOnlineStorage.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cboOnlineStorage.columnNames")));
            this.cboOnlineStorage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboOnlineStorage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOnlineStorage.FormattingEnabled = true;
            this.cboOnlineStorage.Location = new System.Drawing.Point(12, 194);
            this.cboOnlineStorage.Name = "cboOnlineStorage";
            this.cboOnlineStorage.Size = new System.Drawing.Size(303, 23);
            this.cboOnlineStorage.TabIndex = 5;
            // 
            // tsOnlineStorage
            // 
            this.tsOnlineStorage.BackColor = System.Drawing.Color.Transparent;
            this.tsOnlineStorage.Dock = System.Windows.Forms.DockStyle.None;
            this.tsOnlineStorage.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.tsOnlineStorage.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsOnlineStorage.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsOnlineStorage.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsOnlineStorage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ddbOnlineStorage});
            this.tsOnlineStorage.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsOnlineStorage.Location = new System.Drawing.Point(320, 194);
            this.tsOnlineStorage.Name = "tsOnlineStorage";
            this.tsOnlineStorage.Size = new System.Drawing.Size(21, 25);
            this.tsOnlineStorage.TabIndex = 133;
            this.tsOnlineStorage.Text = "tsOnlineStorage";
            this.tsOnlineStorage.Click += new System.EventHandler(this.cbOptions_Click);
            // 
            // ddbOnlineStorage
            // 
            this.ddbOnlineStorage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ddbOnlineStorage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnOption});
            this.ddbOnlineStorage.Image = ((System.Drawing.Image)(resources.GetObject("ddbOnlineStorage.Image")));
            this.ddbOnlineStorage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbOnlineStorage.Name = "ddbOnlineStorage";
            this.ddbOnlineStorage.ShowDropDownArrow = false;
            this.ddbOnlineStorage.Size = new System.Drawing.Size(19, 20);
            // 
            // btnNew
            // 
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(98, 22);
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // btnOption
            // 
            this.btnOption.Image = ((System.Drawing.Image)(resources.GetObject("btnOption.Image")));
            this.btnOption.Name = "btnOption";
            this.btnOption.Size = new System.Drawing.Size(98, 22);
            this.btnOption.Text = "Edit";
            this.btnOption.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // lblOnlineStorage
            // 
            this.lblOnlineStorage.AutoSize = true;
            this.lblOnlineStorage.Int1 = 0;
            this.lblOnlineStorage.Location = new System.Drawing.Point(12, 171);
            this.lblOnlineStorage.Name = "lblOnlineStorage";
            this.lblOnlineStorage.pText1 = "";
            this.lblOnlineStorage.pText2 = "";
            this.lblOnlineStorage.pText3 = "";
            this.lblOnlineStorage.Size = new System.Drawing.Size(81, 19);
            this.lblOnlineStorage.TabIndex = 134;
            this.lblOnlineStorage.Text = Sys.tbOnlineStorage;
            this.lblOnlineStorage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOnlineStorage.UseCompatibleTextRendering = true;
            // 
            // txtDomc
            // 
            this.txtDomc.BackColor = System.Drawing.Color.White;
            this.txtDomc.DefaultValue = double.NaN;
            this.txtDomc.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDomc.Location = new System.Drawing.Point(12, 83);
            this.txtDomc.MaxLength = 255;
            this.txtDomc.Name = "txtDomc";
            this.txtDomc.pColor = System.Drawing.Color.White;
            this.txtDomc.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDomc.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtDomc.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDomc.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtDomc.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDomc.pText1 = "";
            this.txtDomc.pText2 = "";
            this.txtDomc.pText3 = "";
            this.txtDomc.pType = TEditType.etText;
            this.txtDomc.Size = new System.Drawing.Size(163, 22);
            this.txtDomc.TabIndex = 1;
            this.txtDomc.Value = "";
            // 
            // lblHost
            // 
            this.lblHost.AutoSize = true;
            this.lblHost.Int1 = 0;
            this.lblHost.Location = new System.Drawing.Point(12, 61);
            this.lblHost.Name = "lblHost";
            this.lblHost.pText1 = "";
            this.lblHost.pText2 = "";
            this.lblHost.pText3 = "";
            this.lblHost.Size = new System.Drawing.Size(113, 19);
            this.lblHost.TabIndex = 130;
            this.lblHost.Text = "Host";
            this.lblHost.UseCompatibleTextRendering = true;
            // 
            // txtPsw
            // 
            this.txtPsw.BackColor = System.Drawing.Color.White;
            this.txtPsw.DefaultValue = double.NaN;
            this.txtPsw.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPsw.Location = new System.Drawing.Point(181, 83);
            this.txtPsw.MaxLength = 255;
            this.txtPsw.Name = "txtPsw";
            this.txtPsw.pColor = System.Drawing.Color.White;
            this.txtPsw.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPsw.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtPsw.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPsw.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtPsw.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPsw.pText1 = "";
            this.txtPsw.pText2 = "";
            this.txtPsw.pText3 = "";
            this.txtPsw.pType = TEditType.etText;
            this.txtPsw.Size = new System.Drawing.Size(161, 22);
            this.txtPsw.TabIndex = 2;
            this.txtPsw.Value = "";
            // 
            // lblPsw
            // 
            this.lblPsw.AutoSize = true;
            this.lblPsw.Int1 = 0;
            this.lblPsw.Location = new System.Drawing.Point(181, 61);
            this.lblPsw.Name = "lblPsw";
            this.lblPsw.pText1 = "";
            this.lblPsw.pText2 = "";
            this.lblPsw.pText3 = "";
            this.lblPsw.Size = new System.Drawing.Size(110, 19);
            this.lblPsw.TabIndex = 130;
            this.lblPsw.Text = "Psw";
            this.lblPsw.UseCompatibleTextRendering = true;
            // 
            // dlgContractDomainFtp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 261);
            this.ControlBox = true;
            this.Controls.Add(this.cboOnlineStorage);
            this.Controls.Add(this.tsOnlineStorage);
            this.Controls.Add(this.lblOnlineStorage);
            this.Controls.Add(this.cbUM);
            this.Controls.Add(this.lblUM);
            this.Controls.Add(this.lblSortID);
            this.Controls.Add(this.edtSortID);
            this.Controls.Add(this.lblPsw);
            this.Controls.Add(this.lblHost);
            this.Controls.Add(this.txtPsw);
            this.Controls.Add(this.txtDomc);
            this.Controls.Add(this.lblNazov);
            this.Controls.Add(this.txtNazov);
            this.Name = "dlgContractDomainFtp";
            this.Text = "Domain FTP";
            this.Load += new System.EventHandler(this.dlgContractDomainFtp_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtNazov, 0);
            this.Controls.SetChildIndex(this.lblNazov, 0);
            this.Controls.SetChildIndex(this.txtDomc, 0);
            this.Controls.SetChildIndex(this.txtPsw, 0);
            this.Controls.SetChildIndex(this.lblHost, 0);
            this.Controls.SetChildIndex(this.lblPsw, 0);
            this.Controls.SetChildIndex(this.edtSortID, 0);
            this.Controls.SetChildIndex(this.lblSortID, 0);
            this.Controls.SetChildIndex(this.lblUM, 0);
            this.Controls.SetChildIndex(this.cbUM, 0);
            this.Controls.SetChildIndex(this.lblOnlineStorage, 0);
            this.Controls.SetChildIndex(this.tsOnlineStorage, 0);
            this.Controls.SetChildIndex(this.cboOnlineStorage, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tsOnlineStorage.ResumeLayout(false);
            this.tsOnlineStorage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
