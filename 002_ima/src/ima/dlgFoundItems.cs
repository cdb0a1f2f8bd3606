/*
 * Shows a copy of a set of item rows in a read-only grid, filters it by description as the user
 * types, and returns the chosen ItemID in SelectedItemID with DialogResult OK. A row is chosen by
 * the OK button, a double-click on a cell or Enter in the grid. Two handlers create a record
 * instead, open dlgItemNew on it, and on OK add a row for it to the local copy and close. Setup
 * must run before the form is shown, because every handler reads DS or grd's bound columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima {
    public class dlgFoundItems : dlgBase
	{
        private pComponents.pLabel pLabel1;
        private pComponents.pButton btnUpdate;
        public pDBGridViewSpecial_Ima2 grd;
        private pComponents.pButton btnNew;
        private pComponents.pLabel pLabel2;
        private pComponents.pTextBox txFilter;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Filled by Setup; rows that the creation handlers add go only into this copy, not into
        /// the caller's dataset.
        /// </summary>
        public DataSet DS;
        public DataRow[] foundRows = null;
        /// <summary>
        /// Stays -1 until a row is chosen or a new record is confirmed.
        /// </summary>
        public int SelectedItemID = -1;

        public dlgFoundItems()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the designer code sets grd.Language to null.
            grd.Language = pLanguageClass.lngMain;
        }

        public void Setup(TDataSetStruct ds)
        {
            // DataSet.Copy duplicates structure and data, so the placeholder rows added later do
            // not touch ds.dataSet.
            DS = ds.dataSet.Copy();
            grd.Setup(DS, "ItemID");
            grd.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grd.Columns["Dodatek"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grd.Columns["ItemNr"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, so this both records the choice and
            // ends the dialog.
            SelectedItemID = grd.CurrentID;
            DialogResult = DialogResult.OK;
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1 and a row-header click gives ColumnIndex -1; those
            // are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
                btnOK_Click(null, null);
        }

        private void dlgFoundItems_Load(object sender, EventArgs e)
        {
            bool res = txFilter.Focus();
        }

        /// <summary>
        /// Handles btnUpdate. Inside one transaction it runs sp_CreateItem for the current grid
        /// row, reads back the new Item key, links that key to the current row in ItGr, creates
        /// catalogue records and commits. Support users pass 0 as the user id; others pass their
        /// own ID. ReturnPK has to follow sp_CreateItem directly for it to read that key. The inner
        /// catch handles failures in the dialog part after the commit, so the outer rollback covers
        /// the database steps.
        /// </summary>
        private void pButton1_Click(object sender, EventArgs e)
        {
            try
            {
                TTransactionStruct trsTran = DBUtils.BeginTransaction();
                int uid = 0;
                if (!GV.gv.UserData.isSupport)
                    uid = GV.gv.UserData.ID;

                DBUtils.RunOneSQLwException(String.Format("EXEC dbo.sp_CreateItem {0}, {1}, 0", grd.CurrentID, uid), false);
                int itemTypeID = DBUtils.ReturnPK("Item", "ItemID");
                DBUtils.RunOneSQLwException(String.Format("INSERT INTO dbo.ItGr (TreeID, ItemID) VALUES({0},{1})", itemTypeID, grd.CurrentID), false);
                DBUtils.RunOneSQLwException(String.Format("EXEC dbo.sp_CatalogueCreateRecords {0},{1}", itemTypeID, grd.CurrentID), false);

                TBaseStruct res = DBUtils.Commit();

                using (dlgItemNew dlg = new dlgItemNew())
                {
                    try
                    {
                        // A return value of 0 from Setup means the editor loaded the record; any
                        // other value shows the insert error instead.
                        if (0 == dlg.Setup(itemTypeID, -1, GV.gv.UserData.UseItemGroups, -1))
                        {
                            dlg.DelRecOnExit = true;
                            DialogResult dres = dlg.ShowDialog();

                            if (dlg.DialogResult == DialogResult.OK)
                            {
                                SelectedItemID = itemTypeID;
                                // Adds a placeholder row (SIFRA -1, empty Description) so that the
                                // new id exists in the local grid data before the form closes.
                                DataRow r = DS.Tables[0].NewRow();
                                r["SIFRA"] = -1;
                                r["ItemID"] = itemTypeID;
                                r["Description"] = "";
                                DS.Tables[0].Rows.Add(r);

                                // Rebinding resets column sizing, so Description is set to fill
                                // again; only that one column is reapplied here.
                                grd.Setup(DS, "ItemID");
                                grd.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                                DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            Functions.ShowInsertError();
                        }
                    }
                    catch (Exception err)
                    {
                        DialogResult dres = gf.pMessage("Aн было грешка при умевање", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                        FileUtils.WriteInLogIMA("Грешка при умевање во dlgFoundItems: " + err.Message);
                    }
                }
            }
            catch (Exception err)
            {
                TBaseStruct res = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Грешка при умевање во dlgFoundItems: " + err.Message);
                gf.pMessage("Настана грешка при умевањето!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
        }

        /// <summary>
        /// Handles btnNew. A template is picked first, then dlgItemNew is opened with itemID -1 and
        /// that template, and its recID is read back after OK.
        /// </summary>
        private void btnNewItemInItemType_Click(object sender, EventArgs e)
        {
            string tablename = "Item";
            using (dlgItemNew dlg = new dlgItemNew())
            {
                try
                {
                    int itemID = -1;
                    int templateID = -1;

                    dlgSelectTemplate dlgTemplates = new dlgSelectTemplate();
                    int r = dlgTemplates.Setup(SysEnums.seTreeStructureGroupType.tsg_itemtemplate);

                    if (dlgTemplates.ShowDialog() == DialogResult.OK)
                    {
                        templateID = dlgTemplates.TemplateID;
                    }
                    else
                    {
                        // The finally block below still runs on this early return, so the unlock
                        // call happens even when the template choice is cancelled.
                        return;
                    }

                    if (0 == dlg.Setup(itemID, templateID, GV.gv.UserData.UseItemGroups, -1))
                    {
                        DialogResult dres = dlg.ShowDialog();

                        if (dlg.DialogResult == DialogResult.OK)
                        {
                            SelectedItemID = dlg.recID;
                            DataRow row = DS.Tables[0].NewRow();
                            row["SIFRA"] = -1;
                            row["ItemID"] = dlg.recID;
                            row["Description"] = "";
                            DS.Tables[0].Rows.Add(row);

                            grd.Setup(DS, "ItemID");
                            grd.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                            DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        Functions.ShowInsertError();
                    }
                }
                catch (Exception err)
                {
                    DialogResult dres = gf.pMessage("Aн было грешка при умевање", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    FileUtils.WriteInLogIMA("Грешка при умевање во dlgFoundItems: " + err.Message);
                }
                finally
                {
                    // Runs on every exit from the try, including errors, and unlocks the Item
                    // record with the id of the current grid row.
                    bool b = Locking.UnlockOwnRecord(tablename, grd.CurrentID);
                }
            }
        }

        private void txFilter_TextChanged(object sender, EventArgs e)
        {
            // Quotes are doubled so the text stays one string literal in the filter expression,
            // e.g. O'Neil becomes '%O''Neil%'. Empty text gives '%%', which matches every non-null
            // description.
            grd.SetFilter(String.Format("(Description LIKE '%{0}%')", txFilter.Text.Replace("'", "''")), true);
        }

        private void dlgFoundItems_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void grd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // SuppressKeyPress stops the grid's default Enter behaviour of moving to the next
                // row, so the current row is the one returned.
                btnOK_Click(null, null);
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Disposes the designer container, then the base dialog's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: the grid is read-only, selects full rows and lets users neither add nor
        /// delete rows. It wires btnUpdate to pButton1_Click, btnNew to btnNewItemInItemType_Click,
        /// the filter box to txFilter_TextChanged and the form's Load to the focus handler.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgFoundItems));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pLabel1 = new pComponents.pLabel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.btnUpdate = new pComponents.pButton();
            this.btnNew = new pComponents.pButton();
            this.pLabel2 = new pComponents.pLabel();
            this.txFilter = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.btnNew);
            this.pPanel1.Controls.Add(this.btnUpdate);
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 430);
            this.pPanel1.Size = new System.Drawing.Size(805, 36);
            this.pPanel1.TabIndex = 2;
            this.pPanel1.Controls.SetChildIndex(this.btnUpdate, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
            this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
            this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnNew, 0);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(605, 1);
            this.pPanel3.TabIndex = 2;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(10, 7);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(787, 19);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "Заведи нова јединица за ";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle4;
            this.grd.DisplayBlobRectangle = true;
            this.grd.GridSettings = this.grsWhite;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(7, 88);
            this.grd.MenuImageList = null;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = null;
            this.grd.OrderingColumnDiffColor = false;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 55;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = false;
            this.grd.ShowExport = false;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(791, 337);
            this.grd.StandardTab = true;
            this.grd.TabIndex = 1;
            this.grd.WrapTitle = false;
            this.grd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellDoubleClick);
            this.grd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grd_KeyDown);
            this.grd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dlgFoundItems_KeyPress);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.Location = new System.Drawing.Point(512, 5);
            this.btnUpdate.Name = "";
            this.btnUpdate.Size = new System.Drawing.Size(87, 28);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "Заведи";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.pButton1_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Location = new System.Drawing.Point(419, 5);
            this.btnNew.Name = "";
            this.btnNew.Size = new System.Drawing.Size(87, 28);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "Ново";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNewItemInItemType_Click);
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(10, 35);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(787, 19);
            this.pLabel2.TabIndex = 8;
            this.pLabel2.Text = "Барај:";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // txFilter
            // 
            this.txFilter.BackColor = System.Drawing.Color.White;
            this.txFilter.DefaultValue = double.NaN;
            this.txFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txFilter.Location = new System.Drawing.Point(10, 57);
            this.txFilter.Name = "";
            this.txFilter.pColor = System.Drawing.Color.White;
            this.txFilter.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txFilter.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txFilter.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txFilter.pText1 = "";
            this.txFilter.pText2 = "";
            this.txFilter.pText3 = "";
            this.txFilter.pType = TEditType.etText;
            this.txFilter.Size = new System.Drawing.Size(375, 22);
            this.txFilter.TabIndex = 0;
            this.txFilter.Value = "";
            this.txFilter.TextChanged += new System.EventHandler(this.txFilter_TextChanged);
            // 
            // dlgFoundItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 466);
            this.ControlBox = true;
            this.Controls.Add(this.txFilter);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.pLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgFoundItems";
            this.SaveSettings = true;
            this.Text = "Пронајдени странки - дуплирани записи";
            this.Load += new System.EventHandler(this.dlgFoundItems_Load);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.grd, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.txFilter, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
