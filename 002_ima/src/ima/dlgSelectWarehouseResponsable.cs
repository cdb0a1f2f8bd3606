/*
 * A dialog that assigns a user as responsible for one warehouse, either as a new link or by
 * editing the existing record recID. The caller runs Setup before showing the form. Setup checks
 * the insert right, fills the user list filtered by warehouse, record and catalog, and loads
 * stored values when recID is set. On OK, one transaction inserts or updates the record. When the
 * shortage box is checked, the same transaction also runs a further statement keyed by the saved
 * record's id.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using pComponents;
using DatabaseUtils;
using Repository;

namespace ima
{
    public class dlgSelectWarehouseResponsable : dlgBase
    {
        private pComboBox cmbWarehouseResponsable;
        private pLabel pLabel1;
        private pCheckBox chkNoCounting;
        private pCheckBox chkNoShortageWhenCounting;
        /// <summary>
        /// A value of -1 means a new record. After a successful insert it holds the new key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle here.
        /// </summary>
        public int copyID = -1;
        public int WarehouseID = -1;

        private IContainer components = null;

        public dlgSelectWarehouseResponsable()
        {
            InitializeComponent();
        }

        void dlgSelectWarehouseResponsable_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            cmbWarehouseResponsable.Focus();
        }

        /// <summary>
        /// Returns 0 on success, -3 when the user lacks the insert right (after a warning), and -1
        /// when an exception is logged.
        /// </summary>
        public int Setup(int id, int warehouseID)
        {
            try
            {
                recID = id;
                WarehouseID = warehouseID;
                if (!Functions.GetRightValue(Managements.TManagementConsts.FUSERS_RT
                            , Functions.RightValues.CanInsert))
                {
                    gf.pMessage(TRes.catalog_NoPermissionToInsert, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -3;
                }                
                Functions.FillCombo(cmbWarehouseResponsable, TWarehouseUser.RESPONSABLE_TABLES,
                                             TUsers.NAME_STR
                                             , string.Format(TWarehouseUser.RESPONSABLE_FILTER, GV.gv.IMA_MainDBName, WarehouseID.ToString(), recID, GV.gv.DataCatalog_Current), false, false);
                // Only an existing record has values to load. A new one starts with no selection
                // and both boxes clear.
                if (recID != -1)
                    FillContent();

                return 0;
            }
            catch (Exception ex)
            {
                TBaseStruct dbResult = DBUtils.Rollback();

                FileUtils.WriteInLogIMA("Setup: " + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Reads the first row of the record's query. If no row comes back or a value fails to
        /// convert, the empty catch leaves the controls unchanged.
        /// </summary>
        void FillContent()
        {
            TDataSetStruct ds = DBUtils.GetDataSet(TWarehouseUser.BASE_SELECT_QUERY + recID);
            try
            {
                Functions.SetComboValue(cmbWarehouseResponsable, ds.dataSet.Tables[0].Rows[0][TWarehouseUser.USER_ID_RT]);

                // This flag is read by comparing its text with GV.gv.TrueText, while the next flag
                // goes through gf.GetBoolVal.
                chkNoCounting.Checked = ds.dataSet.Tables[0].Rows[0][TWarehouseUser.NO_COUNT_RT].ToString() == GV.gv.TrueText;
                chkNoShortageWhenCounting.Checked = gf.GetBoolVal(ds.dataSet.Tables[0].Rows[0][TWarehouseUser.NOT_EXED_WHEN_SET_COUNT_RT]);
            }
            catch { }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A negative index means nothing is chosen. The dialog then stays open and nothing is
            // saved.
            if (cmbWarehouseResponsable.SelectedIndex < 0)
            {
                DialogResult res = gf.pMessage(TRes.dlgSelectWarehouseResponsable_Error_SelectResponsable, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbWarehouseResponsable.Focus();
            }
            else
            {
                DbCommand cmd = null;
                // Only an insert binds the warehouse id. An update addresses the row by recID
                // appended to the query, so its warehouse column is not rebound.
                if (recID == -1)
                {
                    cmd = DBUtils.CommandInsert();
                    cmd.CommandText = TWarehouseUser.INSERT_QUERY;
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32(TWarehouseUser.WAREHOUSE_ID_RT, WarehouseID));
                }
                else
                {
                    cmd = DBUtils.CommandUpdate();
                    cmd.CommandText = TWarehouseUser.UPDATE_QUERY + recID;
                }
                // These three parameters are shared by both branches, so they are added after the
                // command text is chosen.
                cmd.Parameters.Add(DBUtils.GetDBParamBool(TWarehouseUser.NO_COUNT_RT, chkNoCounting.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32(TWarehouseUser.USER_ID_RT, cmbWarehouseResponsable.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(TWarehouseUser.NOT_EXED_WHEN_SET_COUNT_RT, chkNoShortageWhenCounting.Checked));
                try
                {
                    DBUtils.BeginTransaction();
                    cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    int res = cmd.ExecuteNonQuery();
                    // The new key is read back inside the same transaction. The following
                    // statement needs it, and a second OK then takes the update path.
                    if (recID == -1)
                        recID = DBUtils.ReturnPK(TWarehouseUser.TABLE_NAME, TWarehouseUser.ID_RT);
                    if (chkNoShortageWhenCounting.Checked)
                        DBUtils.RunOneSQLwException(TWarehouseUser.UPDATE_NO_COUNT_FOR_OTHERS + recID, false);
                    TBaseStruct dbResult = DBUtils.Commit();
                    // Cleared only after a commit. A rolled-back save leaves the base form's
                    // setting as it was.
                    DelRecOnExit = false;
                }
                catch (Exception Ex)
                {
                    TBaseStruct dbResult = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("SaveQuery" + Ex.Message);
                }
                DialogResult = DialogResult.OK;
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectWarehouseResponsable));
            this.cmbWarehouseResponsable = new pComponents.pComboBox();
            this.pLabel1 = new pComponents.pLabel();
            this.chkNoCounting = new pComponents.pCheckBox();
            this.chkNoShortageWhenCounting = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 122);
            this.pPanel1.Size = new System.Drawing.Size(403, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.TabIndex = 0;
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(203, 1);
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
            // cmbWarehouseResponsable
            // 
            this.cmbWarehouseResponsable.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbWarehouseResponsable.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWarehouseResponsable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbWarehouseResponsable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouseResponsable.FormattingEnabled = true;
            this.cmbWarehouseResponsable.Location = new System.Drawing.Point(12, 27);
            this.cmbWarehouseResponsable.Name = "cmbWarehouseResponsable";
            this.cmbWarehouseResponsable.SearchValueResetInterval = 2000;
            this.cmbWarehouseResponsable.Size = new System.Drawing.Size(379, 23);
            this.cmbWarehouseResponsable.TabIndex = 0;
            this.cmbWarehouseResponsable.TranslateIt = false;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(255, 15);
            this.pLabel1.TabIndex = 106;
            this.pLabel1.Text = "pLabel1";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // chkNoCounting
            // 
            this.chkNoCounting.Location = new System.Drawing.Point(12, 55);
            this.chkNoCounting.Name = "chkNoCounting";
            this.chkNoCounting.Size = new System.Drawing.Size(213, 24);
            this.chkNoCounting.TabIndex = 1;
            this.chkNoCounting.Text = TWarehouseUser.NO_COUNT_RT;
            this.chkNoCounting.UseVisualStyleBackColor = true;
            // 
            // chkNoShortageWhenCounting
            // 
            this.chkNoShortageWhenCounting.Location = new System.Drawing.Point(12, 85);
            this.chkNoShortageWhenCounting.Name = "chkNoShortageWhenCounting";
            this.chkNoShortageWhenCounting.Size = new System.Drawing.Size(213, 24);
            this.chkNoShortageWhenCounting.TabIndex = 2;
            this.chkNoShortageWhenCounting.Text = TWarehouseUser.NOT_EXED_WHEN_SET_COUNT_RT;
            this.chkNoShortageWhenCounting.UseVisualStyleBackColor = true;
            // 
            // dlgSelectWarehouseResponsable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 158);
            this.ControlBox = true;
            this.Controls.Add(this.chkNoShortageWhenCounting);
            this.Controls.Add(this.chkNoCounting);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.cmbWarehouseResponsable);
            this.Name = "dlgSelectWarehouseResponsable";
            this.Text = "dlgSelectWarehouseResponsable";
            this.Load += new System.EventHandler(this.dlgSelectWarehouseResponsable_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cmbWarehouseResponsable, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.chkNoCounting, 0);
            this.Controls.SetChildIndex(this.chkNoShortageWhenCounting, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
