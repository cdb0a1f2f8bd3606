/*
 * A dialog for creating or editing one stocktest row, which links a date to a partner of type
 * 'internal' chosen in cboStock. The caller runs Setup(id) before showing the dialog: Setup fills
 * the combo and, for an id other than -1, copies that row into the controls. OK inserts the row
 * (with the current user's ID) or updates it inside a transaction, then stores the new key in
 * recID. The toolstrip menu opens dlgPartner to create or edit the selected partner, then reloads
 * the combo and selects the partner it returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;


namespace ima
{
    public class dlgStockTests : Repository.dlgBase
    {
        #region Designer
        private IContainer components = null;
        /// <summary>
        /// -1 means a new record. Setup assigns it, and btnOK_Click fills it with the generated key
        /// after an insert, so the caller can read the saved id.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Its only use here is being passed, together with recID, to SetTitle in Load.
        /// </summary>
        public int copyID = -1;
        #endregion

        #region Funktionen

        #region Init
        public dlgStockTests()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        #region Control-Events
        /// <summary>
        /// Translates the two menu captions at runtime, then sets the title and puts the focus on
        /// the date picker.
        /// </summary>
        private void dlgStockTests_Load(object sender, EventArgs e)
        {
            string tlsMenu1 = pLanguageClass.lngMain.TranslateOneValue("Neu");
            string tlsMenu2 = pLanguageClass.lngMain.TranslateOneValue("&Edit");

            tls_mItemNew.Text = tlsMenu1;
            tls_mItemEdit.Text = tlsMenu2;

            SetTitle(recID, copyID);
            dtp1.Focus();
        }
        #endregion

        #region Buttonevents

        private void btnOK_Click(object sender, EventArgs e)
        {
            DbCommand cmd = null;
        
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "update stocktest set stockID=?, Date=? where id=" + recID.ToString();
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "insert into stocktest (UserID, StockID, Date) values (?,?,?)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("UserID", GV.gv.UserData.ID));
            }
            // The ? placeholders are positional, so parameters must be added in SQL column order:
            // for the update, StockID then Date; for the insert, UserID (added in the else branch)
            // comes before these shared two.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("StockID", Functions.ComboSelValue(cboStock)));
            cmd.Parameters.Add(DBUtils.GetDBParamDate("Date", dtp1.Value));

            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                int changedRows = cmd.ExecuteNonQuery();

                // The key is read inside the still-open transaction, before the commit.
                if (recID == -1)
                    recID = DBUtils.ReturnPK("id", "stocktest");

                TBaseStruct bs = DBUtils.Commit();
                
                // This is reached only after the commit call, so on the catch path the flag
                // inherited from dlgBase keeps its earlier value.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                TBaseStruct bs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ERROR >>>  " + ex.Message);
                Functions.ShowInsertError();
                return;
            }
            // Not reached when the insert or update threw; the commit's result is not checked.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Both New and Edit use this handler, and sender decides which one ran. New leaves
        /// tmpRecID at -1, so dlgPartner.Setup(-1) starts a new partner. Edit first locks the
        /// selected partner's id. If that partner is already locked, the return still passes
        /// through finally, which unlocks stockID and restores SyncGrid. A Setup result of 0 shows
        /// the dialog, -2 shows a warning, and any other value shows the insert error.
        /// </summary>
        private void tsbPartner_Click(object sender, EventArgs e)
        {
            dlgPartner dlg = new dlgPartner();
            int stockID = Functions.ComboSelValue(cboStock);
            try
            {
                SyncGrid = false;

                int tmpRecID = -1;
                if (sender == tls_mItemEdit)
                {
                    if (Locking.IsRecordLocked("partner", stockID))
                        return;
                    Locking.LockRecord("partner", stockID);
                    tmpRecID = stockID;
                }

                int setup = dlg.Setup(tmpRecID);

                if (setup == 0)
                {
                    dlg.ShowDialog();
                    // Same query as Setup, rerun so that a newly created partner is in the list
                    // before it is selected by dlg.recID.
                    Functions.FillCombo(cboStock, "id", "description", "select p.id, p.description from partner p inner join partnertype pt on p.partnertypeid = pt.id where pt.description = 'internal' order by p.description ", false, true);
                    Functions.SetComboValue(cboStock, dlg.recID);
                }
                else
                {
                    if (setup == -2)
                    {
                        DialogResult dr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(266), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("ERROR >>>  " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord("partner", stockID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Wired to tls_Insert.Click, so Edit is enabled only while the combo holds a positive
        /// partner id.
        /// </summary>
        private void cms_mItem_Opening(object sender, EventArgs e)
        {
            tls_mItemEdit.Enabled = Functions.ComboSelValue(cboStock) > 0;
        }

        #endregion

        #region Neu/Editieren/Laden

        /// <summary>
        /// Returns 0 on success and -1 when the select reports a non-zero Result or anything
        /// throws. If no row matches the id, Rows[0] throws and this also ends as -1.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                Functions.FillCombo(cboStock, "id", "description", "select p.id, p.description from partner p inner join partnertype pt on p.partnertypeid = pt.id where pt.description = 'internal' order by p.description ", false, true);
                if (recID != -1)
                {
                    TDataSetStruct data = DBUtils.GetDataSet("select * from stocktest where id=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                    if (data.BasePackage.Result != 0) return -1;
                    DataRow row = data.dataSet.Tables[0].Rows[0];
                    UpdateFormContolData(row);
                }
                return 0;
            }
            catch (Exception ex)
            {
                TBaseStruct bs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Exception in dlgStockTests_Setup(int): " + ex.Message);
                return -1;
            }
        }
        #endregion

        #region Save

        private void UpdateFormContolData(DataRow row)
        {
            // A DBNull date leaves the picker at its designer value of -1. Otherwise the stored
            // integer is copied straight into the picker.
            if (row["Date"] != DBNull.Value) dtp1.Value = Convert.ToInt32(row["Date"]);
            Functions.SetComboValue(cboStock, row["StockID"]);
        }
        #endregion

        #endregion

        #endregion

        #region Vom Dev erstellter Code

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Dev erstellter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgStockTests));
            this.tls_Global = new pComponents.pToolStrip();
            this.tls_Insert = new System.Windows.Forms.ToolStripDropDownButton();
            this.tls_mItemNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tls_mItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.pLabel1 = new pComponents.pLabel();
            this.cboStock = new pComponents.pComboBox();
            this.pLabel17 = new pComponents.pLabel();
            this.dtp1 = new pComponents.pSpecialDateTimePicker();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tls_Global.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 112);
            this.pPanel1.Size = new System.Drawing.Size(375, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(175, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "arrowDwBlue_16x16.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "InsertLast.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "printer1616.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "excel1.bmp");
            this.imlGridMenu.Images.SetKeyName(4, "copy₂.bmp");
            // 
            // tls_Global
            // 
            this.tls_Global.Dock = System.Windows.Forms.DockStyle.None;
            this.tls_Global.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.tls_Global.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tls_Global.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tls_Global.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tls_Global.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tls_Insert});
            this.tls_Global.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tls_Global.Location = new System.Drawing.Point(345, 81);
            this.tls_Global.Name = "tls_Global";
            this.tls_Global.Size = new System.Drawing.Size(21, 25);
            this.tls_Global.TabIndex = 122;
            this.tls_Global.Text = "tls_Global";
            // 
            // tls_Insert
            // 
            this.tls_Insert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tls_Insert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tls_mItemNew,
            this.tls_mItemEdit});
            this.tls_Insert.Image = ((System.Drawing.Image)(resources.GetObject("tls_Insert.Image")));
            this.tls_Insert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tls_Insert.Name = "tls_Insert";
            this.tls_Insert.ShowDropDownArrow = false;
            this.tls_Insert.Size = new System.Drawing.Size(19, 20);
            this.tls_Insert.Click += new System.EventHandler(this.cms_mItem_Opening);
            // 
            // tls_mItemNew
            // 
            this.tls_mItemNew.Image = ((System.Drawing.Image)(resources.GetObject("tls_mItemNew.Image")));
            this.tls_mItemNew.Name = "tls_mItemNew";
            this.tls_mItemNew.Size = new System.Drawing.Size(98, 22);
            this.tls_mItemNew.Text = "Neu";
            this.tls_mItemNew.Click += new System.EventHandler(this.tsbPartner_Click);
            // 
            // tls_mItemEdit
            // 
            this.tls_mItemEdit.Image = ((System.Drawing.Image)(resources.GetObject("tls_mItemEdit.Image")));
            this.tls_mItemEdit.Name = "tls_mItemEdit";
            this.tls_mItemEdit.Size = new System.Drawing.Size(98, 22);
            this.tls_mItemEdit.Text = "&Edit";
            this.tls_mItemEdit.Click += new System.EventHandler(this.tsbPartner_Click);
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 62);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(44, 19);
            this.pLabel1.TabIndex = 121;
            this.pLabel1.Text = "partner";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // cboStock
            // 
            this.cboStock.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboStock.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStock.FormattingEnabled = true;
            this.cboStock.Location = new System.Drawing.Point(12, 81);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(330, 22);
            this.cboStock.TabIndex = 2;
            this.cboStock.TranslateIt = false;
            // 
            // pLabel17
            // 
            this.pLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pLabel17.AutoSize = true;
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(12, 15);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.pText1 = "";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(82, 19);
            this.pLabel17.TabIndex = 1;
            this.pLabel17.Text = "Date";
            this.pLabel17.UseCompatibleTextRendering = true;
            // 
            // dtp1
            // 
            this.dtp1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtp1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtp1.Location = new System.Drawing.Point(12, 37);
            this.dtp1.Name = "dtp1";
            this.dtp1.Size = new System.Drawing.Size(132, 22);
            this.dtp1.TabIndex = 1;
            this.dtp1.UseShortTimeFormat = false;
            this.dtp1.Value = -1;
            // 
            // dlgStockTests
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(375, 148);
            this.ControlBox = true;
            this.Controls.Add(this.tls_Global);
            this.Controls.Add(this.dtp1);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.pLabel17);
            this.Name = "dlgStockTests";
            this.Text = "Konsignationsprüfungen";
            this.Load += new System.EventHandler(this.dlgStockTests_Load);
            this.Controls.SetChildIndex(this.pLabel17, 0);
            this.Controls.SetChildIndex(this.cboStock, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.dtp1, 0);
            this.Controls.SetChildIndex(this.tls_Global, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tls_Global.ResumeLayout(false);
            this.tls_Global.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion



        private pToolStrip tls_Global;
        private ToolStripDropDownButton tls_Insert;
        private ToolStripMenuItem tls_mItemNew;
        private ToolStripMenuItem tls_mItemEdit;
        private pLabel pLabel1;
        private pComboBox cboStock;
        private pLabel pLabel17;
        private pSpecialDateTimePicker dtp1;
    }
}
