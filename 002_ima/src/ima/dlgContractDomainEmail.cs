/*
 * A dialog that edits one contract's mail server settings: the port, an encrypted password, an
 * exchange rate with its unit, and a mail service. Setup fills both combos and, when recID is not
 * -1, reads the existing row and hands it to SetFields. The OK handler checks the port, rejects a
 * port already used in the same contract, and then inserts or updates the row inside a
 * transaction. The toolstrip menu opens dlgOnlineStorage to add or edit a mail service, then
 * reloads the combo and selects the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// 
    /// </summary>
    public class dlgContractDomainEmail : Repository.dlgBase
    {
        #region Controls
        private pComponents.pMultiColumnCombo cbxUnitIdEurConversion;
        private pComponents.pLabel lblUnit;
        private pComponents.pLabel lblExchangeRate;
        private pComponents.pTextBox cbxExtchRateManual;
        private pComponents.pMultiColumnCombo cbxMailService;
        private pComponents.pToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private pComponents.pLabel lblMailService;
        private pComponents.pTextBox cbxMailServerPort;
        private pComponents.pLabel lblMailServerPort;
        private pComponents.pTextBox txtPassword;
        private pComponents.pLabel lblPassword;
        #endregion //Controls

        #region Public Variables
        /// <summary>
        /// 
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// 
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// 
        /// </summary>
        public int contractID = -1;
        #endregion //Public Variables

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public dlgContractDomainEmail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the title from recID and copyID, so those fields should hold their values before
        /// the form loads. The translation keys are the same strings the designer puts in the two
        /// menu items.
        /// </summary>
        private void dlgContractDompainEmail_Load(object sender, EventArgs e)
        {
            SetTitle(this.recID, this.copyID);
            this.cbxMailServerPort.Focus();
            //traduz os itens do menu do serviço de e-mail
            string s1 = pLanguageClass.lngMain.TranslateOneValue("MailService");
            string s2 = pLanguageClass.lngMain.TranslateOneValue("NewMailServiceConfig");
            this.menuItem1.Text = s1;
            this.menuItem2.Text = s2;
        }

        /// <summary>
        /// Returns 0 on success and -1 either when the query reports a nonzero Result or when any
        /// exception is caught and logged. Both combos are filled before SetFields runs, so the
        /// stored IDs can be selected.
        /// </summary>
        public Int32 Setup(Int32 id, Int32 ContractID)
        {
            try
            {
                this.recID = id;
                this.contractID = ContractID;

                //preenche combo das configurações de envio de e-mail
                Functions.FillMultiColumnCombo
                    (
                        cbxMailService,
                        GV.gv.sqlMailServiceCombo,
                        GV.gv.MailServiceComboColumns,
                        DB.gExceptionValue,
                        false,
                        true
                    );

                // The unit list comes from the units of measure in one group, and save later reads
                // a column value of the selected unit from this combo.
                Functions.FillMultiColumnCombo
                    (
                        cbxUnitIdEurConversion,
                        GV.gv.emptyDescriptionComboValue,
                        GV.gv.MultiColumnComboColumns,
                        Functions.GetUnitOfMeasureDSbyGroup(DB.gUnitOfMeasureSyriLor).dataSet,
                        false,
                        false
                    );

                //parametros
                TDataSetStruct ds;
                DataRow row;

                // Parametros na Base de Dados  
                if (this.recID != -1)
                {
                    ds = new TDataSetStruct();
                    // The row is chosen by appending recID to the SQL text.
                    ds = DBUtils.GetDataSet(GV.gv.sqlCntrEmail + this.recID, DBUtils.CustomCommandTimeOut_Lock);
                    if (ds.BasePackage.Result != 0) return -1;
                    // Assumes the query returned a row; an empty table makes Rows[0] throw, which
                    // the catch turns into -1.
                    row = ds.dataSet.Tables[0].Rows[0];
                    this.SetFields(row);
                }
                return 0;//OK
            }
            catch (Exception excp)
            {
                FileUtils.WriteInLogIMA("Dlg Setup: " + excp.Message);
                return -1;
            }
        }

        private void SetFields(DataRow row)
        {
            this.cbxMailServerPort.Text = row[GV.CntrEmail.MailServerPort].ToString();
            // The stored password is decrypted with GV.gv.EncodePwd, and cmdOK_Click encrypts it
            // with the same key, so the two calls must use matching keys.
            this.txtPassword.Text = EncodeDecode.DecryptNew(row[GV.CntrEmail.MailServerPassword].ToString(), GV.gv.EncodePwd);
            // A null rate is skipped, so the field keeps its designer value of null.
            if(row[GV.CntrEmail.Base_ExchangeRate1_ID ]!= DBNull.Value)
                this.cbxExtchRateManual.Value = Convert.ToDouble(row[GV.CntrEmail.Base_ExchangeRate1_ID ]);
            
            Functions.SetComboValue(this.cbxMailService, row[GV.CntrEmail.MailServerTypeID]);
            Functions.SetComboValue(this.cbxUnitIdEurConversion , row[GV.CntrEmail.Base_Unit_ID2]);
        }

        /// <summary>
        /// Closes with OK only after a committed insert or update; any validation failure or save
        /// error leaves the dialog open.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only port stops the save before any database call.
            if (this.cbxMailServerPort.Text.Trim() == "") 
            {
                gf.pMessage("The mail server port is mandatory",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                this.cbxMailServerPort.Focus();
                return;
            }			

            //Contrato | porta servidor correio
            if (Functions.CheckDuplicateRecords
                (GV.gv.sqlMailConfigDupl, GV.gv.sqlMailConfigDupl1, GV.CntrEmail.MailServerPort
                        , this.cbxMailServerPort.Text, false, this.recID 
                        , " AND " + GV.CntrEmail.ContractID + "=" + this.contractID ) )
            {
                // The duplicate check was given the port, the current recID and a filter on this
                // contractID; when it returns true, the save stops here.
                this.cbxMailServerPort.Focus();
                return;
            }

            // An existing record (recID not -1) is updated by appending its ID to the SQL;
            // otherwise a new row is inserted.
            DbCommand com = null;
            // Update
            if (this.recID != -1)
            {
                com = DBUtils.CommandUpdate();
                com.CommandText = GV.gv.sqlCntrEmailUpdate + this.recID;
            }
            else
            {
                // Insert
                com = DBUtils.CommandInsert();
                com.CommandText = GV.gv.sqlCntrEmailInsert;
            }
            decimal extchRateManual = FinFunc.GetObjValDecimal(this.cbxExtchRateManual.Text, 0, false);
            // The derived rate is the manual rate times a value read from the selected unit, e.g.
            // 2.5 × 4 = 10.
            decimal extchRateCompanyCurr = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo
                (this.cbxUnitIdEurConversion, GV.gv.MultiColumnComboSqlStatement, GV.gv.emptyDescriptionComboValue), 1, false);
            extchRateManual = extchRateManual * extchRateCompanyCurr;

            com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(GV.CntrEmail.ContractID, contractID));
            com.Parameters.Add(DBUtils.GetDBParamString(GV.CntrEmail.MailServerPort, this.cbxMailServerPort.Text));
            com.Parameters.Add(DBUtils.GetDBParamString(GV.CntrEmail.MailServerPassword, EncodeDecode.EncryptNew(this.txtPassword.Text, GV.gv.EncodePwd)));
            // The manual rate is stored as typed, while the next parameter stores the product
            // computed above.
            com.Parameters.Add(DBUtils.GetDBParamDecimal(GV.CntrEmail.Base_ExchangeRate1_ID , cbxExtchRateManual.Text));
            com.Parameters.Add(DBUtils.GetDBParamDecimal(GV.CntrEmail.Amortization_ExchangeRate1_ID, extchRateManual));
            com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(GV.CntrEmail.Base_Unit_ID2, Functions.ComboSelValue(cbxUnitIdEurConversion)));
            com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(GV.CntrEmail.MailServerTypeID, Functions.ComboSelValue(cbxMailService)));
            // Kept so that a failed insert can put recID back to -1 and a retry inserts again.
            int prevRecID = this.recID;
            try
            {
                // The command is attached to DBUtils.dbTransaction after BeginTransaction, so the
                // two calls must keep this order.
                TTransactionStruct ts = DBUtils.BeginTransaction();
                com.Transaction = DBUtils.dbTransaction;
                int i = com.ExecuteNonQuery();
                // For an insert, the new key is read before the commit, through the same query
                // pair used by the duplicate check.
                if (this.recID == -1) this.recID = DBUtils.ReturnPK(GV.gv.sqlMailConfigDupl, GV.gv.sqlMailConfigDupl1);
                TBaseStruct bs = DBUtils.Commit();
                // Cleared only once the commit has run.
                this.DelRecOnExit = false;
            }
            catch (Exception excp)
            {
                // After a rollback, the error is logged, recID is restored and the method returns
                // without setting DialogResult.
                TBaseStruct bs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Dlg Save: " + excp.Message);
                this.recID = prevRecID;
                return;
            }
            // Reached only when the save commits, so the dialog closes with OK only then.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The second menu item, which edits the selected service, is enabled only while the mail
        /// service combo has a value greater than 0; this is checked again on each click.
        /// </summary>
        private void toolStrip1_Click(object sender, EventArgs e)
        {
            this.menuItem2.Enabled = (Functions.ComboSelValue(this.cbxMailService) > 0);
        }

        /// <summary>
        /// Both menu items share this handler. menuItem1 passes -1 to dlgOnlineStorage.Setup, while
        /// menuItem2 passes the selected service ID after locking it.
        /// </summary>
        private void menuItem_Click(object sender, EventArgs e)
        {
            dlgOnlineStorage dlg = new dlgOnlineStorage();
            int id = Functions.ComboSelValue(this.cbxMailService);
            try
            {
                // Locking
                int rid = -1;
                if (sender == this.menuItem2)
                {
                    // An early return here still runs the finally block, which unlocks and
                    // disposes the child dialog.
                    if (Locking.IsRecordLocked("CtrSyriLor", id)) return;
                    Locking.LockRecord("CtrSyriLor", id);
                    rid = id;
                }
                // A result of 0 means the child dialog is ready. Any other value shows the insert
                // error instead of opening it.
                int i = dlg.Setup(rid);
                if (i == 0)
                {
                    DialogResult dr = dlg.ShowDialog();
                    // The combo is reloaded whatever the child dialog returned, and then the
                    // child's recID is selected, so a service just created or renamed shows up.
                    Functions.FillMultiColumnCombo
                                    (
                                        cbxMailService,
                                        GV.gv.sqlMailServiceCombo,
                                        GV.gv.MailServiceComboColumns,
                                        DB.gExceptionValue,
                                        false,
                                        true
                                    );

                    Functions.SetComboValue(this.cbxMailService, dlg.recID);
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception excp)
            {
                DialogResult dr = gf.pMessage("Details...", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Dlg MailService: " + excp.Message);
            }
            finally
            {
                // Runs on every exit path, and it always calls UnlockOwnRecord for the selected
                // ID, even on the menuItem1 path, which did not lock it.
                Locking.UnlockOwnRecord("CtrSyriLor", id);
                SyncGrid = true;
                dlg.Dispose();
            }

        }

        /// <summary>
        /// Disposes the designer's component container before the base dialog releases its own
        /// resources.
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
        /// Besides layout, this wires btnOK to cmdOK_Click, the toolstrip click to
        /// toolStrip1_Click, both menu items to menuItem_Click, and Load to the load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgContractDomainEmail));
            this.cbxUnitIdEurConversion = new pComponents.pMultiColumnCombo();
            this.lblUnit = new pComponents.pLabel();
            this.lblExchangeRate = new pComponents.pLabel();
            this.cbxExtchRateManual = new pComponents.pTextBox();
            this.cbxMailService = new pComponents.pMultiColumnCombo();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMailService = new pComponents.pLabel();
            this.cbxMailServerPort = new pComponents.pTextBox();
            this.lblMailServerPort = new pComponents.pLabel();
            this.txtPassword = new pComponents.pTextBox();
            this.lblPassword = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 187);
            this.pPanel1.Size = new System.Drawing.Size(436, 36);
            this.pPanel1.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(236, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "New");
            this.imlGridMenu.Images.SetKeyName(1, "Edit");
            this.imlGridMenu.Images.SetKeyName(2, "Delete");
            this.imlGridMenu.Images.SetKeyName(3, "Copy");
            this.imlGridMenu.Images.SetKeyName(4, "Refresh");
            // 
            // cbxUnitIdEurConversion
            // 
            this.cbxUnitIdEurConversion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxUnitIdEurConversion.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxUnitIdEurConversion.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxUnitIdEurConversion.columnNames")));
            this.cbxUnitIdEurConversion.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxUnitIdEurConversion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUnitIdEurConversion.FormattingEnabled = true;
            this.cbxUnitIdEurConversion.Location = new System.Drawing.Point(130, 90);
            this.cbxUnitIdEurConversion.Name = "cbxUnitIdEurConversion";
            this.cbxUnitIdEurConversion.Size = new System.Drawing.Size(185, 23);
            this.cbxUnitIdEurConversion.TabIndex = 3;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Int1 = 0;
            this.lblUnit.Location = new System.Drawing.Point(130, 68);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.pText1 = "";
            this.lblUnit.pText2 = "";
            this.lblUnit.pText3 = "";
            this.lblUnit.Size = new System.Drawing.Size(85, 19);
            this.lblUnit.TabIndex = 131;
            this.lblUnit.Text = "Unit";
            this.lblUnit.UseCompatibleTextRendering = true;
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.AutoSize = true;
            this.lblExchangeRate.Int1 = 0;
            this.lblExchangeRate.Location = new System.Drawing.Point(12, 69);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.pText1 = "";
            this.lblExchangeRate.pText2 = "";
            this.lblExchangeRate.pText3 = "";
            this.lblExchangeRate.Size = new System.Drawing.Size(91, 19);
            this.lblExchangeRate.TabIndex = 129;
            this.lblExchangeRate.Text = "Exchange rate";
            this.lblExchangeRate.UseCompatibleTextRendering = true;
            // 
            // cbxExtchRateManual
            // 
            this.cbxExtchRateManual.BackColor = System.Drawing.Color.White;
            this.cbxExtchRateManual.DefaultValue = double.NaN;
            this.cbxExtchRateManual.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbxExtchRateManual.Location = new System.Drawing.Point(12, 91);
            this.cbxExtchRateManual.MaxLength = 100;
            this.cbxExtchRateManual.Name = "cbxExtchRateManual";
            this.cbxExtchRateManual.pAllowNegative = false;
            this.cbxExtchRateManual.pColor = System.Drawing.Color.White;
            this.cbxExtchRateManual.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.cbxExtchRateManual.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbxExtchRateManual.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.cbxExtchRateManual.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbxExtchRateManual.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.cbxExtchRateManual.pText1 = "";
            this.cbxExtchRateManual.pText2 = "";
            this.cbxExtchRateManual.pText3 = "";
            this.cbxExtchRateManual.pType = TEditType.etFloat;
            this.cbxExtchRateManual.Size = new System.Drawing.Size(113, 22);
            this.cbxExtchRateManual.TabIndex = 2;
            this.cbxExtchRateManual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cbxExtchRateManual.Value = null;
            // 
            // cbxMailService
            // 
            this.cbxMailService.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxMailService.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxMailService.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxMailService.columnNames")));
            this.cbxMailService.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxMailService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMailService.FormattingEnabled = true;
            this.cbxMailService.Location = new System.Drawing.Point(12, 149);
            this.cbxMailService.Name = "cbxMailService";
            this.cbxMailService.Size = new System.Drawing.Size(303, 23);
            this.cbxMailService.TabIndex = 4;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(320, 149);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(32, 44);
            this.toolStrip1.TabIndex = 133;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Click += new System.EventHandler(this.toolStrip1_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1,
            this.menuItem2});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ShowDropDownArrow = false;
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(30, 20);
            // 
            // menuItem1
            // 
            this.menuItem1.Image = ((System.Drawing.Image)(resources.GetObject("menuItem1.Image")));
            this.menuItem1.Name = "menuItem1";
            this.menuItem1.Size = new System.Drawing.Size(152, 22);
            this.menuItem1.Text = "MailService";
            this.menuItem1.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Image = ((System.Drawing.Image)(resources.GetObject("menuItem2.Image")));
            this.menuItem2.Name = "menuItem2";
            this.menuItem2.Size = new System.Drawing.Size(152, 22);
            this.menuItem2.Text = "NewMailServiceConfig";
            this.menuItem2.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // lblMailService
            // 
            this.lblMailService.AutoSize = true;
            this.lblMailService.Int1 = 0;
            this.lblMailService.Location = new System.Drawing.Point(12, 126);
            this.lblMailService.Name = "lblMailService";
            this.lblMailService.pText1 = "";
            this.lblMailService.pText2 = "";
            this.lblMailService.pText3 = "";
            this.lblMailService.Size = new System.Drawing.Size(81, 19);
            this.lblMailService.TabIndex = 134;
            this.lblMailService.Text = "CtrSyriLor";
            this.lblMailService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMailService.UseCompatibleTextRendering = true;
            // 
            // cbxMailServerPort
            // 
            this.cbxMailServerPort.BackColor = System.Drawing.Color.White;
            this.cbxMailServerPort.DefaultValue = double.NaN;
            this.cbxMailServerPort.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbxMailServerPort.Location = new System.Drawing.Point(12, 31);
            this.cbxMailServerPort.MaxLength = 255;
            this.cbxMailServerPort.Name = "cbxMailServerPort";
            this.cbxMailServerPort.pColor = System.Drawing.Color.White;
            this.cbxMailServerPort.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.cbxMailServerPort.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbxMailServerPort.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.cbxMailServerPort.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbxMailServerPort.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.cbxMailServerPort.pText1 = "";
            this.cbxMailServerPort.pText2 = "";
            this.cbxMailServerPort.pText3 = "";
            this.cbxMailServerPort.pType = TEditType.etText;
            this.cbxMailServerPort.Size = new System.Drawing.Size(205, 22);
            this.cbxMailServerPort.TabIndex = 0;
            this.cbxMailServerPort.Value = "";
            // 
            // lblMailServerPort
            // 
            this.lblMailServerPort.AutoSize = true;
            this.lblMailServerPort.Int1 = 0;
            this.lblMailServerPort.Location = new System.Drawing.Point(12, 9);
            this.lblMailServerPort.Name = "lblMailServerPort";
            this.lblMailServerPort.pText1 = "";
            this.lblMailServerPort.pText2 = "";
            this.lblMailServerPort.pText3 = "";
            this.lblMailServerPort.Size = new System.Drawing.Size(113, 19);
            this.lblMailServerPort.TabIndex = 130;
            this.lblMailServerPort.Text = "Mail server port";
            this.lblMailServerPort.UseCompatibleTextRendering = true;
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.DefaultValue = double.NaN;
            this.txtPassword.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPassword.Location = new System.Drawing.Point(223, 31);
            this.txtPassword.MaxLength = 255;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.pColor = System.Drawing.Color.White;
            this.txtPassword.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPassword.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtPassword.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPassword.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtPassword.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPassword.pText1 = "";
            this.txtPassword.pText2 = "";
            this.txtPassword.pText3 = "";
            this.txtPassword.pType = TEditType.etText;
            this.txtPassword.Size = new System.Drawing.Size(205, 22);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.Value = "";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Int1 = 0;
            this.lblPassword.Location = new System.Drawing.Point(223, 9);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.pText1 = "";
            this.lblPassword.pText2 = "";
            this.lblPassword.pText3 = "";
            this.lblPassword.Size = new System.Drawing.Size(110, 19);
            this.lblPassword.TabIndex = 130;
            this.lblPassword.Text = "Password";
            this.lblPassword.UseCompatibleTextRendering = true;
            // 
            // dlgContractDomainEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 223);
            this.ControlBox = true;
            this.Controls.Add(this.cbxMailService);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblMailService);
            this.Controls.Add(this.cbxUnitIdEurConversion);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.lblExchangeRate);
            this.Controls.Add(this.cbxExtchRateManual);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblMailServerPort);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.cbxMailServerPort);
            this.Name = "dlgContractDomainEmail";
            this.Text = "Contract Domain E-mail";
            this.Load += new System.EventHandler(this.dlgContractDompainEmail_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cbxMailServerPort, 0);
            this.Controls.SetChildIndex(this.txtPassword, 0);
            this.Controls.SetChildIndex(this.lblMailServerPort, 0);
            this.Controls.SetChildIndex(this.lblPassword, 0);
            this.Controls.SetChildIndex(this.cbxExtchRateManual, 0);
            this.Controls.SetChildIndex(this.lblExchangeRate, 0);
            this.Controls.SetChildIndex(this.lblUnit, 0);
            this.Controls.SetChildIndex(this.cbxUnitIdEurConversion, 0);
            this.Controls.SetChildIndex(this.lblMailService, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.cbxMailService, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }//end class
}//end namespace
