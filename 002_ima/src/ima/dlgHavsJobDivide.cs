/*
 * Shows a filterable grid of LabelConnection rows for a dialog, and lets the user add, edit and
 * delete them or copy photo report rows onto the connected records. The caller fills the public ID
 * fields, then calls Setup. Setup reads those fields through dataSQLString to build the grid
 * query, and the insert dialog reads them as its defaults. Each add, edit or delete ends in
 * RefreshData, which reloads the grid and sets which toolbar buttons are enabled. The photo copy
 * runs in up to two database transactions, one for PHID and one for SHID, and closes the dialog
 * with OK only if neither fails.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using System.Data;
using Utils;
using Utils.Definitions;

namespace ima
{
    public class dlgHavsJobDivide : Repository.dlgBase
    {
        #region Declarations
        private pComponents.pPanel pnlTop;
        private pComponents.pPanel pnlToolbar;
        private pComponents.pToolButton btnView;
        private pComponents.pToolButton btnDelete;
        private pComponents.pToolButton btnEdit;
        private pComponents.pToolButton btnInsert;
        /// <summary>
        /// Public, so the caller can read the current row after the dialog closes.
        /// </summary>
        public pComponents.pDBGridViewSpecial_Ima2 grd;
        private pComponents.pButton btnCutImages;

        /// <summary>
        /// Filter keys for the query. A value of -1 means no filter on that column, and any other
        /// value adds an equality condition in dataSQLString.
        /// </summary>
        public int SHID = -1;
        public int SLID = -1;
        public int PHID = -1;
        public int PLID = -1;
        public int EIEID = -1;
        public int BJLID = -1;
        public int BJL_SHID = -1;
        public int BJL_PHID = -1;
        public int CashLID = -1;
        public int Cash_SHID = -1;
        public int Cash_PHID = -1;
        /// <summary>
        /// Only passed on to the insert dialog and never used in the grid filter.
        /// </summary>
        public bool CountsInStatistics = false;

        private System.ComponentModel.IContainer components = null;
        #endregion

        public dlgHavsJobDivide()
        {
            InitializeComponent();

            grd.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Call this after the ID fields are set. Both the button visibility and the first query
        /// read those fields.
        /// </summary>
        public void Setup()
        {
            // The photo copy only has work to do when PHID or SHID is set, so the button is hidden
            // otherwise.
            btnCutImages.Visible = SHID != -1 || PHID != -1;

            RefreshData(-1);
        }

        /// <summary>
        /// Reloads the grid and then re-selects the row whose LabelConnection key equals selectID.
        /// Passing -1 skips the re-selection. If the query fails, the grid keeps its old contents
        /// and the error is only logged. The button states are still recomputed either way.
        /// </summary>
        private void RefreshData(int selectID)
        {
            TDataSetStruct bs = DatabaseUtils.DBUtils.GetDataSet(dataSQLString());
            if (bs.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grd, Name);
                // The grid is keyed on the LabelConnection column, which the query aliases from
                // LLID.
                grd.Setup(bs.dataSet, "LabelConnection", GV.gv.UserData.HeadersMultiline);
                grd.Columns["TimeStatus"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (selectID != -1) grd.Locate("LabelConnection", selectID);
            }
            else
            {
                FileUtils.WriteInLogIMA("DatabaseUtils.DBUtils.GetDataSet: " + bs.BasePackage.LogMessage);
            }

            btnInsert.Enabled = GV.gv.pageRight.canInsert;
            // Edit and Delete need both the page right and at least one row. For example, canEdit
            // true with 0 rows still leaves Edit disabled.
            btnEdit.Enabled = GV.gv.pageRight.canEdit && grd.Rows.Count > 0;
            btnDelete.Enabled = GV.gv.pageRight.canDelete && grd.Rows.Count > 0;

            grd.Focus();
        }

        /// <summary>
        /// Builds the grid query from the filter fields. TimeStatus is the run length as a time
        /// value, so 3700 seconds shows as 01:01:40. _CurrentTime is the number of seconds from
        /// TimeStart to now. The *_Hidden aliases carry key columns in the data set.
        /// </summary>
        private string dataSQLString()
        {
            string ret = "SELECT LabelConnection.LLID AS LabelConnection, " +
                                "LabelConnection.LLID, " +
                                "UNIX_TIMESTAMP(LabelConnection.TimeStart) AS TimeStart, " +
                                "UNIX_TIMESTAMP(LabelConnection.TimeEnd) AS TimeEnd, " +
                                "SEC_TO_TIME( UNIX_TIMESTAMP(LabelConnection.TimeEnd) - UNIX_TIMESTAMP(LabelConnection.TimeStart) ) AS TimeStatus, " +
                                "UNIX_TIMESTAMP(CURRENT_TIMESTAMP) - UNIX_TIMESTAMP(LabelConnection.TimeStart) AS _CurrentTime, " +
                                "Customer.Name AS Customer, " +
                                "LabelConnection.SLID AS SLID_Hidden, " +
                                "LabelConnection.SHID AS SHID_Hidden, " +
                                "LabelConnection.PLID AS PLID_Hidden, " +
                                "LabelConnection.PHID AS PHID_Hidden, " +
                                "LabelConnection.EIEID AS EIEID_Hidden, " +
                                "LabelConnection.BJLID AS BJLID_Hidden, " +
                                "LabelConnection.BJL_SHID AS BJL_SHID_Hidden, " +
                                "LabelConnection.BJL_PHID AS BJL_PHID_Hidden, " +
                                "LabelConnection.CashLID AS CashLID_Hidden, " +
                                "LabelConnection.Cash_SHID AS Cash_SHID_Hidden, " +
                                "LabelConnection.Cash_PHID AS Cash_PHID_Hidden, " +
                                "LabelConnection.CountsInStatistics AS CountsInStatistics_Hidden, " +
                                "LabelConnection.CREATED, " +
                                "LabelConnection.CURUSER, " +
                                "LabelConnection.CHANGED, " +
                                "LabelConnection.CHBY " +
                         "FROM LabelConnection " +
                         "LEFT JOIN PackList ON LabelConnection.PLID = PackList.PLID " +
                         "LEFT JOIN StoreHouse ON StoreHouse.SHID = PackList.SHID " +
                         "LEFT JOIN Customer ON  Customer.CID = StoreHouse.CID " +
                         "WHERE 1=1 ";
            // WHERE 1=1 lets every optional filter start with AND. For example, SHID=5 with all
            // other fields at -1 gives "WHERE 1=1  AND LabelConnection.SHID=5".
            if (SHID != -1)
                ret += " AND LabelConnection.SHID=" + SHID;
            if (SLID != -1)
                ret += " AND LabelConnection.SLID=" + SLID;
            if (PHID != -1)
                ret += " AND LabelConnection.PHID=" + PHID;
            if (PLID != -1)
                ret += " AND LabelConnection.PLID=" + PLID;
            if (EIEID != -1)
                ret += " AND LabelConnection.EIEID=" + EIEID;
            // The BJLID and CashLID filters each add their PHID and SHID columns too, even when
            // those are -1. BJLID=7 with BJL_PHID=-1 therefore requires BJL_PHID=-1 on the row.
            if (BJLID != -1)
                ret += string.Format(" AND LabelConnection.BJLID={0} AND LabelConnection.BJL_PHID={1} AND LabelConnection.BJL_SHID={2}", BJLID, BJL_PHID, BJL_SHID);
            if (CashLID != -1)
                ret += string.Format(" AND LabelConnection.CashLID={0} AND LabelConnection.Cash_PHID={1} AND LabelConnection.Cash_SHID={2}", CashLID, Cash_PHID, Cash_SHID);

            return ret;
        }

        /// <summary>
        /// Opens the add dialog with this dialog's filter values as defaults. After OK, it reloads
        /// the grid and selects the record the dialog reports in recID.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            dlgLabelConnectionAdd f = new dlgLabelConnectionAdd();
            f.SHID = SHID;
            f.SLID = SLID;
            f.PHID = PHID;
            f.PLID = PLID;
            f.EIEID = EIEID;
            f.BJLID = BJLID;
            f.CashLID = CashLID;
            f.CountsInStatistics = CountsInStatistics;

            int selectID = -1;
            // selectID stays -1 unless the sender is btnEdit.
            if (sender == btnEdit)
                selectID = grd.CurrentID;
            int tullvariabel = f.Setup(selectID);

            DialogResult tullvariabel2 = f.ShowDialog();

            // Checks the form's DialogResult property rather than the returned value. Both hold
            // the same result after ShowDialog.
            if (f.DialogResult == DialogResult.OK)
                RefreshData(f.recID);

            // ShowDialog does not dispose the form, so it is disposed here.
            f.Dispose();
        }

        /// <summary>
        /// Closes this modal dialog with OK through the DialogResult property.
        /// </summary>
        private void btnOKEdit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Reloads the grid and keeps the current row selected.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            RefreshData(grd.CurrentID);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // CurrentID of -1 means there is no current row, so no editor opens.
            if (grd.CurrentID == -1) return;

            dlgLabelConnectionEdit f = new dlgLabelConnectionEdit();

            int tullvariabel = f.Setup(grd.CurrentID);

            DialogResult tullvariabel2 = f.ShowDialog();

            if (f.DialogResult == DialogResult.OK)
                RefreshData(f.recID);

            f.Dispose();
        }

        /// <summary>
        /// Deletes the LabelConnection row whose LLID is the grid's current ID, but only after the
        /// user answers Yes. The grid then reloads with no row re-selected.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                int tullvariabel = DatabaseUtils.DBUtils.DeleteRecord("LabelConnection", "LLID", grd.CurrentID, false, true, true);

                RefreshData(-1);
            }
        }

        /// <summary>
        /// Replaces the photo report rows of PHID and then of SHID. It reads the existing rows
        /// first, deletes them, and inserts one row for every pair of an old photo row and a
        /// matching LabelConnection row. For example, 3 photo rows and 2 connections give 3
        /// deletions and 6 inserts. Reading before deleting is required, because the in-memory data
        /// set is then the only copy of the photo data.
        /// </summary>
        private void cuttImages_Click(object sender, EventArgs e)
        {
            //copy all info in photo
            //to the divided packlists

            if (PHID != -1)
            {
                DBUtils.BeginTransaction();
                try
                {
                    // This read happens inside the transaction, ahead of the DELETE. The old rows
                    // stay available in tl after they are removed from the table.
                    TDataSetStruct tl = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM PackListPhotoReport WHERE ParentID=" + PHID);

                    DBUtils.RunOneSQL("DELETE FROM PackListPhotoReport WHERE ParentID=" + PHID + ";", true, false);

                    TDataSetStruct tl2 = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM LabelConnection WHERE PHID=" + PHID);
                    foreach (DataRow dr in tl.dataSet.Tables[0].Rows)
                    {
                        foreach (DataRow dr2 in tl2.dataSet.Tables[0].Rows)
                        {
                            // Each insert is enlisted in the open transaction, so a failure in any
                            // one of them rolls back the DELETE as well.
                            DbCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
                            cmd.CommandText = "INSERT INTO PackListPhotoReport (" +
                                                      "BigPicture, " +
                                                      "ParentID, " +
                                                      "OID, " +
                                                      "CREATED, " +
                                                      "CURUSER, " +
                                                      "CHANGED, " +
                                                      "CHBY) " +
                                    "VALUES (@BigPicture, @ParentID, @IID, NOW(), @CURUSER, NOW(), @CHBY);";
                            cmd.Parameters.Add(DBUtils.GetDBParamDouble("BigPicture", dr["BigPicture"]));
                            // OID takes the connection row's PLID, and ParentID keeps the old
                            // photo row's ParentID, which the read's filter makes equal to PHID.
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("IID", dr2["PLID"]));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ParentID", dr["ParentID"]));
                            cmd.Parameters.Add(DBUtils.GetDBParamDouble("BigPicture", dr["BigPicture"]));
                            cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                            cmd.ExecuteNonQuery();
                        }
                    }

                    TBaseStruct bs = DatabaseUtils.DBUtils.Commit();
                }
                catch (Exception ex)
                {
                    // After a rollback, the method returns before the SHID branch runs and without
                    // closing the dialog.
                    TBaseStruct tl = DatabaseUtils.DBUtils.Rollback();

                    FileUtils.WriteInLogIMA("DatabaseUtils.DBUtils.Transaction: " + ex.Message);
                    DialogResult r = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }
            }

            // Runs after the PHID branch when both IDs are set, in its own transaction. A failure
            // here does not undo a PHID copy that has already committed.
            if (SHID != -1)
            {
                DBUtils.BeginTransaction();
                try
                {
                    TDataSetStruct tl = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM StoreHousePhotoReport WHERE ParentID=" + SHID);

                    DBUtils.RunOneSQL("DELETE FROM StoreHousePhotoReport WHERE ParentID=" + SHID + ";", true, false);

                    TDataSetStruct tl2 = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM LabelConnection WHERE SHID=" + SHID);
                    foreach (DataRow dr in tl.dataSet.Tables[0].Rows)
                    {
                        foreach (DataRow dr2 in tl2.dataSet.Tables[0].Rows)
                        {
                            DbCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
                            cmd.CommandText = "INSERT INTO StoreHousePhotoReport (" +
                                                      "BigPicture, " +
                                                      "ParentID, " +
                                                      "OID, " +
                                                      "CREATED, " +
                                                      "CURUSER, " +
                                                      "CHANGED, " +
                                                      "CHBY) " +
                                    "VALUES (@BigPicture, @ParentID, @IID, NOW(), @CURUSER, NOW(), @CHBY);";
                            cmd.Parameters.Add(DBUtils.GetDBParamDouble("BigPicture", dr["BigPicture"]));
                            // OID takes the connection row's SHID, which the filter on the read
                            // above makes equal to SHID.
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("IID", dr2["SHID"]));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ParentID", dr["ParentID"]));
                            cmd.Parameters.Add(DBUtils.GetDBParamDouble("BigPicture", dr["BigPicture"]));
                            cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                            int dr2d = cmd.ExecuteNonQuery();
                        }
                    }

                    TBaseStruct bs = DatabaseUtils.DBUtils.Commit();
                }
                catch (Exception ex)
                {
                    TBaseStruct tl = DatabaseUtils.DBUtils.Rollback();

                    FileUtils.WriteInLogIMA("DatabaseUtils.DBUtils.Transaction: " + ex.Message);
                    DialogResult r = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }
            }

            // Reached only when every branch that ran has committed, or when neither PHID nor SHID
            // is set.
            this.DialogResult = DialogResult.OK;
        }

        private void pPanel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, grid and copy button, and adjusts the inherited panels, OK and
        /// Cancel buttons and image list. The grid's Language is set to null here, and the
        /// constructor replaces it after this method returns. The SetChildIndex calls fix the
        /// z-order that the docked and anchored controls are laid out by.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgHavsJobDivide));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.pnlTop = new pComponents.pPanel();
            this.pnlToolbar = new pComponents.pPanel();
            this.btnView = new pComponents.pToolButton();
            this.btnDelete = new pComponents.pToolButton();
            this.btnEdit = new pComponents.pToolButton();
            this.btnInsert = new pComponents.pToolButton();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.btnCutImages = new pComponents.pButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.btnCutImages);
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
            this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
            this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnCutImages, 0);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(9, 5);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOKEdit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(102, 5);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(457, 1);
            this.pPanel3.Size = new System.Drawing.Size(211, 35);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "document_add.png");
            this.imlGridMenu.Images.SetKeyName(1, "Edit_new.png");
            this.imlGridMenu.Images.SetKeyName(2, "document_delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "Refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "check2.png");
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(198, 217, 255);
            this.pnlTop.Controls.Add(this.pnlToolbar);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTop.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Padding = new Padding(1, 1, 1, 0);
            this.pnlTop.Size = new System.Drawing.Size(668, 30);
            this.pnlTop.TabIndex = 107;
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.Controls.Add(this.btnView);
            this.pnlToolbar.Controls.Add(this.btnDelete);
            this.pnlToolbar.Controls.Add(this.btnEdit);
            this.pnlToolbar.Controls.Add(this.btnInsert);
            this.pnlToolbar.Dock = DockStyle.Fill;
            this.pnlToolbar.Gradient = true;
            this.pnlToolbar.GradientEndColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pnlToolbar.GradientStartColor = System.Drawing.Color.White;
            this.pnlToolbar.Location = new System.Drawing.Point(1, 1);
            this.pnlToolbar.Margin = new Padding(0);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(666, 29);
            this.pnlToolbar.TabIndex = 103;
            this.pnlToolbar.Paint += new PaintEventHandler(this.pPanel3_Paint);
            // 
            // btnView
            // 
            this.btnView.BackColor = System.Drawing.Color.Transparent;
            this.btnView.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnView.Checked = false;
            this.btnView.Down = false;
            this.btnView.FlatAppearance.BorderSize = 0;
            this.btnView.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnView.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnView.FlatStyle = FlatStyle.Flat;
            this.btnView.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnView.FormNameToStart = "";
            this.btnView.Image = Properties.Resources.Refresh;
            this.btnView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnView.Location = new System.Drawing.Point(266, 0);
            this.btnView.Name = "btnView";
            this.btnView.RightName = "";
            this.btnView.Size = new System.Drawing.Size(97, 28);
            this.btnView.TabIndex = 2;
            this.btnView.TabStop = false;
            this.btnView.Text = "Refresh";
            this.btnView.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnDelete.Checked = false;
            this.btnDelete.Down = false;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnDelete.FlatStyle = FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnDelete.FormNameToStart = "";
            this.btnDelete.Image = Properties.Resources.document_delete;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(175, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightName = "";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnEdit.Checked = false;
            this.btnEdit.Down = false;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnEdit.FlatStyle = FlatStyle.Flat;
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnEdit.FormNameToStart = "";
            this.btnEdit.Image = Properties.Resources.Edit_new;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(84, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RightName = "";
            this.btnEdit.Size = new System.Drawing.Size(85, 28);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnInsert.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnInsert.Checked = false;
            this.btnInsert.Down = false;
            this.btnInsert.FlatAppearance.BorderSize = 0;
            this.btnInsert.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnInsert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnInsert.FlatStyle = FlatStyle.Flat;
            this.btnInsert.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnInsert.FormNameToStart = "";
            this.btnInsert.Image = Properties.Resources.document_add;
            this.btnInsert.Location = new System.Drawing.Point(3, 0);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.RightName = "";
            this.btnInsert.Size = new System.Drawing.Size(75, 28);
            this.btnInsert.TabIndex = 0;
            this.btnInsert.TabStop = false;
            this.btnInsert.Text = "Insert";
            this.btnInsert.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.AllowUserToResizeRows = false;
            this.grd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            this.grd.BorderStyle = BorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            cellStyle.ForeColor = System.Drawing.Color.DimGray;
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(225, 235, 255);
            cellStyle.SelectionForeColor = System.Drawing.Color.SteelBlue;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.grd.DefaultCellStyle = cellStyle;
            this.grd.DisplayBlobRectangle = true;
            this.grd.GridColor = System.Drawing.Color.White;
            this.grd.GridSettings = this.grsWhite;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(1, 33);
            this.grd.MenuImageList = null;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = "";
            this.grd.OrderingColumnDiffColor = true;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 25;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = true;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(668, 418);
            this.grd.StandardTab = true;
            this.grd.TabIndex = 108;
            this.grd.WrapTitle = false;
            // 
            // btnCutImages
            // 
            this.btnCutImages.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCutImages.Image = Properties.Resources.check2;
            this.btnCutImages.Location = new System.Drawing.Point(317, 6);
            this.btnCutImages.Name = "btnCutImages";
            this.btnCutImages.Size = new System.Drawing.Size(236, 28);
            this.btnCutImages.TabIndex = 6;
            this.btnCutImages.Text = "Copy photos to divided records";
            this.btnCutImages.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCutImages.UseVisualStyleBackColor = true;
            this.btnCutImages.Click += new System.EventHandler(this.cuttImages_Click);
            // 
            // dlgHavsJobDivide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.grd);
            this.Controls.Add(this.pnlTop);
            this.Name = "dlgHavsJobDivide";
            this.Text = "LabelConnection";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.grd, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
