/*
 * Shows the signer roles attached to one purchase process, identified by phID, in a read-only
 * grid. From there the user can change a signer, soft-delete a role, or clear this user's Storm
 * Win text rows for the process. Setup must be called after construction, because it stores phID
 * and performs the first load; until then phID is -1. Each toolbar action that changes data ends
 * by calling MainFillDataSet again, which rebuilds the grid from the database and can reselect one
 * record. Entering a grid row copies its Lastname into the multiline detail box below the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using System.Collections.Specialized;
using System.Xml.XPath;
using System.Xml.Xsl;

using pCommon;
using pComponents;
using FastReport;

using Utils;
using DatabaseUtils;


namespace ima
{
    public class dlgPurchaseSignerList : Repository.dlgBase
    {


        /// <summary>
        /// Purchase process key used by every query here; it stays -1 until Setup assigns it.
        /// </summary>
        private int phID = -1;




        public dlgPurchaseSignerList()
        {
            InitializeComponent();

            // The language is set here because InitializeComponent leaves the grid's Language
            // null.
            dgv.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(tsTop);

        }



        /// <summary>
        /// Stores the process key, then loads the grid with no record to reselect.
        /// </summary>
        public void Setup(int phID) {
            this.phID = phID;
            MainFillDataSet(-1);
        }



        /// <summary>
        /// Reloads the grid for phID; _ID is a record to reselect afterwards, and -1 means none.
        /// Rows whose DeletingTime is set are filtered out, so soft-deleted roles disappear on
        /// reload.
        /// </summary>
        private void MainFillDataSet(int _ID) {

            string sql = string.Format(@"SELECT
                                   prp.ID,
                                   prp.CurrentTime,
                                   prp.DeletingTime,
                                   c.CardNumber AS CardCode,
                                   p.Lastname,
                                   p.Firstname,
                                   rl.Name AS RoleName,

                                   c.InterDiv,
                                   c.InterCategory,
                                   p.Priority,
                                   p.County,
                                   p.Street,
                                   p.StreetNumber,
                                   p.EntryDate,
                                   p.ExpireDate,
                                   p.Status

                                   FROM {0}.purchaseprocessrole AS prp

                                   LEFT JOIN {0}.Role AS rl ON prp.RoleID = rl.ID
                                   LEFT JOIN registers.Person AS p ON prp.PersonID = p.ID
                                   LEFT JOIN registers.Card AS c ON prp.CardID = c.ID

                                   WHERE prp.DeletingTime IS NULL
                                      AND prp.PHID={1}", GV.gv.IMA_MainDBName, phID);

            Definitions.TDataSetStruct ds = DBUtils.GetDataSet(sql);
            // On a database error the grid keeps its previous contents and only the log records
            // the failure; the caller gets no signal.
            if (ds.BasePackage.Result != 0) { FileUtils.WriteInLogIMA("gvNetworkManagement / Database error: " + ds.BasePackage.LogMessage); return; }; //non segnalato a chi chiama, vedere il log

            foreach (DataRow r in ds.dataSet.Tables[0].Rows) {

                // Null is replaced in the data table before binding, so a signer without a card
                // shows a translated placeholder in the card column.
                if (r["CardCode"] == System.DBNull.Value) r["CardCode"] = pLanguageClass.lngMain.TranslateOneValue("Kártyakódtalan");

                // When the person has a Priority, RoleName is overwritten with a translated label
                // for values 0 to 3. Any other value, or a null Priority, keeps the role name from
                // the join. For example, Priority 2 shows the third label.
                if (r["Priority"] != System.DBNull.Value) {
                    switch (Convert.ToInt32(r["Priority"])) {
                        case 0: r["RoleName"] = pLanguageClass.lngMain.TranslateOneValue("Alacsony"); break;
                        case 1: r["RoleName"] = pLanguageClass.lngMain.TranslateOneValue("Normál"); break;
                        case 2: r["RoleName"] = pLanguageClass.lngMain.TranslateOneValue("Magas"); break;
                        case 3: r["RoleName"] = pLanguageClass.lngMain.TranslateOneValue("Kiemelt"); break;
                    }
                }
            }

            // Binds the modified data set; the column settings below rely on the columns this call
            // creates.
            dgv.Setup(ds.dataSet, "PHID", GV.gv.UserData.HeadersMultiline);

            dgv.Columns["Firstname"].Width = 150;
            dgv.Columns["RoleName"].Width = 200;
            dgv.Columns["Lastname"].Width = 300;
            dgv.Columns["CardCode"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;


            // Only an id other than -1 triggers reselection, such as the recID returned by the
            // edit dialog.
            if (_ID != -1) dgv.Locate("PHID", _ID);

        }



        /// <summary>
        /// Opens the signer selection dialog for this process with cardID -1. Grid syncing is
        /// suspended for the whole operation. The finally block restores it and disposes the
        /// dialog, even after an exception has been reported and logged.
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e) {

            dlgPurchaseSignerSelect signSelect = new dlgPurchaseSignerSelect();
            try {

                this.SyncGrid = false;

                int cardID = -1;

                // A non-zero result from Setup means the dialog could not be prepared, so the
                // insert error is shown instead.
                if (signSelect.Setup(cardID, phID) == 0) {

                    DialogResult dlgr = signSelect.ShowDialog();
                    if (signSelect.DialogResult == DialogResult.OK) {

                        MainFillDataSet(signSelect.recID);
                    }
                }
                else Functions.ShowInsertError();

            }
            catch (Exception ex) {
                DialogResult dlgr = gf.pMessage("Nem sikerült aláíró kiválasztása / módosítása. Probálja meg újra, esetleg módosítsa az adatokat.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Nem sikerült aláíró kiválasztása / módosítása. " + ex.Message);
            }
            finally {
                this.SyncGrid = true;
                signSelect.Dispose();
            }

        }



        /// <summary>
        /// After a Yes confirmation, marks the current grid record as deleted by writing the
        /// deletion time and the current user id, then reloads.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e) {

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes) {

                DBUtils.SetRecordAsDeleted("purchaseprocessrole", "PHID", "DeletingTime", "DeletingUserID", GV.gv.UserData.ID.ToString(), dgv.CurrentID);

                MainFillDataSet(-1);
            }
        }



        /// <summary>
        /// Deletes this user's Storm Win text rows for the process inside a transaction. If the
        /// head record has a positive DeletingTime, a warning is shown instead and nothing is
        /// deleted.
        /// </summary>
        private void tsbStormWin_Click(object sender, EventArgs e) {

            Definitions.TDataSetStruct ds = DBUtils.GetDataSet("SELECT DeletingTime FROM trims_win.purchaseprocesshead WHERE PHID=" + phID);

            // If the head query fails, the check is skipped and the deletion still runs.
            if (ds.BasePackage.Result == 0) { //Ha nem volt hiba

                if (Convert.ToInt32(ds.dataSet.Tables[0].Rows[0]["DeletingTime"]) > 0) { //Ha a beszerzési aktust lezartak már
                    DialogResult res = gf.pMessage("A beszerzési aktust már lezárták. Új aláírási mondatok ezután hozzáadhatók, de ellenőrizni szükséges azokat Storm Win-nel. ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ""); //Beszólunk
                    return;
                }
            }

            DbCommand cmd = null; ;

            cmd = DBUtils.CommandInsert(); //Kitöröljük a Storm Win-be esetleg bekerült ilyen rekordokat

            //       id              phid         schemanumber        userid       txttime           txtdate          txtres      txttxt
            cmd.CommandText = @"DELETE FROM internalstormwin.txt WHERE phid=@PHID AND userid=@UserID; ";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@PHID", phID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@UserID", GV.gv.UserData.ID));

            try {
                // Tranzakció indítása, és tárolása a DBUtils-ban.
                Definitions.TTransactionStruct ts = DBUtils.BeginTransaction();
                // The command joins the transaction held in DBUtils, so Commit and Rollback cover
                // it.
                cmd.Transaction = DBUtils.dbTransaction;

                cmd.ExecuteNonQuery();

                Definitions.TBaseStruct bsCommit = DBUtils.Commit();

                MainFillDataSet(-1);
            }
            catch {
                // A failure in execution or commit rolls back; the grid is not reloaded and no
                // message is shown.
                Definitions.TBaseStruct bsRollback = DBUtils.Rollback();
            }
        }



        private void dgv_RowEnter(object sender, DataGridViewCellEventArgs e) {
            // Fills the detail box from the current row's Lastname.
            tb.Text = dgv.MyCurrentRow.Cells["Lastname"].Value.ToString();
        }



        private pComponents.pToolStrip tsTop;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbCreate;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private pComponents.pPanel pPanel2;
        private pComponents.pDBGridViewSpecial_Ima2 dgv;
        private System.Windows.Forms.ToolStripButton tsbStormWin;
        private pComponents.pLabel pLabel1;
        public pComponents.pTextBox tb;

        private System.ComponentModel.IContainer components = null;



        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Designer layout: hides the inherited OK button, turns Cancel into a close button, hides
        /// tsbCreate, and wires the edit, Storm Win, delete and grid RowEnter handlers.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPurchaseSignerList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsTop = new pComponents.pToolStrip();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbStormWin = new System.Windows.Forms.ToolStripButton();
            this.tsbCreate = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.pPanel2 = new pComponents.pPanel();
            this.tb = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.dgv = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tsTop.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 463);
            this.pPanel1.Size = new System.Drawing.Size(762, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::ima.Properties.Resources.check2;
            this.btnCancel.Text = "Bezárás";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(552, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "GridMenu0.png");
            this.imlGridMenu.Images.SetKeyName(1, "GridMenu1.png");
            this.imlGridMenu.Images.SetKeyName(2, "GridMenu2.png");
            this.imlGridMenu.Images.SetKeyName(3, "GridMenu3.png");
            this.imlGridMenu.Images.SetKeyName(4, "GridMenu4.png");
            // 
            // tsTop
            // 
            this.tsTop.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsTop.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsTop.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsTop.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEdit,
            this.tsbStormWin,
            this.tsbCreate,
            this.tsbDelete,
            this.toolStripSeparator1,
            this.tsbRefresh});
            this.tsTop.Location = new System.Drawing.Point(0, 0);
            this.tsTop.Name = "tsTop";
            this.tsTop.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsTop.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsTop.Size = new System.Drawing.Size(762, 31);
            this.tsTop.TabIndex = 5;
            this.tsTop.Text = "pToolStrip1";
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdit.Image")));
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbEdit.Size = new System.Drawing.Size(71, 20);
            this.tsbEdit.Text = "Módosítás";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbStormWin
            // 
            this.tsbStormWin.Image = global::ima.Properties.Resources.document_add;
            this.tsbStormWin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStormWin.Name = "tsbStormWin";
            this.tsbStormWin.Size = new System.Drawing.Size(87, 20);
            this.tsbStormWin.Text = "Storm Win";
            this.tsbStormWin.Click += new System.EventHandler(this.tsbStormWin_Click);
            // 
            // tsbCreate
            // 
            this.tsbCreate.Image = ((System.Drawing.Image)(resources.GetObject("tsbCreate.Image")));
            this.tsbCreate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCreate.Name = "tsbCreate";
            this.tsbCreate.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbCreate.Size = new System.Drawing.Size(67, 20);
            this.tsbCreate.Text = "Új";
            this.tsbCreate.Visible = false;
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = global::ima.Properties.Resources.document_delete;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbDelete.Size = new System.Drawing.Size(80, 20);
            this.tsbDelete.Text = "Törlés";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new System.Drawing.Size(86, 20);
            this.tsbRefresh.Text = "Frissítés";
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.tb);
            this.pPanel2.Controls.Add(this.pLabel1);
            this.pPanel2.Controls.Add(this.dgv);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 31);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(762, 432);
            this.pPanel2.TabIndex = 13;
            // 
            // tb
            // 
            this.tb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb.BackColor = System.Drawing.Color.White;
            this.tb.DefaultValue = double.NaN;
            this.tb.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tb.Location = new System.Drawing.Point(3, 278);
            this.tb.Multiline = true;
            this.tb.Name = "tb";
            this.tb.pColor = System.Drawing.Color.White;
            this.tb.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tb.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tb.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tb.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tb.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tb.pText1 = "";
            this.tb.pText2 = "";
            this.tb.pText3 = "";
            this.tb.pType = TEditType.etText;
            this.tb.ReadOnly = true;
            this.tb.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb.Size = new System.Drawing.Size(752, 144);
            this.tb.TabIndex = 8;
            this.tb.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel1.ForeColor = System.Drawing.Color.SteelBlue;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(3, 258);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(186, 17);
            this.pLabel1.TabIndex = 7;
            this.pLabel1.Text = "Részletek:";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.DisplayBlobRectangle = true;
            this.dgv.GridSettings = this.grsWhite;
            this.dgv.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgv.HiddenFields")));
            this.dgv.Language = null;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.MenuImageList = null;
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.NoOrderFields = null;
            this.dgv.OrderingColumnDiffColor = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersWidth = 55;
            this.dgv.RowTemplate.Height = 17;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.ShowChecks = false;
            this.dgv.ShowColProp = true;
            this.dgv.ShowExport = true;
            this.dgv.ShowZeros = true;
            this.dgv.Size = new System.Drawing.Size(762, 249);
            this.dgv.TabIndex = 6;
            this.dgv.WrapTitle = false;
            this.dgv.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_RowEnter);
            // 
            // dlgPurchaseSignerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 499);
            this.ControlBox = true;
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.tsTop);
            this.Name = "dlgPurchaseSignerList";
            this.Text = "purchaseprocessrole";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tsTop, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tsTop.ResumeLayout(false);
            this.tsTop.PerformLayout();
            this.pPanel2.ResumeLayout(false);
            this.pPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
