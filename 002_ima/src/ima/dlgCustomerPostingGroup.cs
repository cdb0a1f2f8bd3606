using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Specialized;
using System.Data.Common;

using Utils;
using System.Security.Cryptography;
using DatabaseUtils;
using Repository;
using ima;
using System.Web;
using System.Security.Policy;
using System.Security.Principal;
using Newtonsoft.Json;
using FastReport;
using pComponents;

namespace ima
{
    public class dlgCustomerPostingGroup : dlgBase
    {
        // The rights page of the posting group screens.
        private static class JournalsScreens { public const string JournalsScreens_105 = "frmCustomerPostingGroup"; }
        private pPanel panelBase;
        private pPanel pPanelContainer;
        private pPanel pPanelContainer2;
        private pLabel pLabel1;
        private pTextBox txtCode;
        private pLabel pLabel2;
        private pMultiColumnCombo cmbGeneralPostingGroup;
        private pCheckBox chkDefault;
        public int recID = -1;
        public int copyID = -1;
        private System.ComponentModel.Container components = null;

        public dlgCustomerPostingGroup()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCustomerPostingGroup));
            panelBase = new pComponents.pPanel();
            pPanelContainer2 = new pComponents.pPanel();
            pPanelContainer = new pComponents.pPanel();
            pLabel1 = new pComponents.pLabel();
            txtCode = new pComponents.pTextBox();
            pLabel2 = new pComponents.pLabel();
            cmbGeneralPostingGroup = new pComponents.pMultiColumnCombo();
            chkDefault = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanelContainer2.SuspendLayout();
            this.pPanelContainer.SuspendLayout();
            this.SuspendLayout();
            //
            // pPanel1
            //
            this.pPanel1.Location = new System.Drawing.Point(0, 119);
            this.pPanel1.Size = new System.Drawing.Size(480, 36);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // pPanel3
            //
            this.pPanel3.Location = new System.Drawing.Point(280, 1);
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            //
            // panelBase
            //
            this.panelBase.AutoScroll = true;
            this.panelBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBase.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.panelBase.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.panelBase.Location = new System.Drawing.Point(0, 0);
            this.panelBase.Name = "panelBase";
            this.panelBase.Padding = new System.Windows.Forms.Padding(5);
            this.panelBase.Size = new System.Drawing.Size(837, 419);
            this.panelBase.TabIndex = 0;
            //
            // pPanelContainer2
            //
            this.pPanelContainer2.Controls.Add(this.pPanelContainer);
            this.pPanelContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanelContainer2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanelContainer2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanelContainer2.Location = new System.Drawing.Point(0, 0);
            this.pPanelContainer2.Name = "pPanelContainer2";
            this.pPanelContainer2.Size = new System.Drawing.Size(837, 419);
            this.pPanelContainer2.TabIndex = 37;
            //
            // pPanelContainer
            //
            this.pPanelContainer.Controls.Add(this.panelBase);
            this.pPanelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanelContainer.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanelContainer.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.pPanelContainer.Name = "pPanelContainer";
            this.pPanelContainer.Size = new System.Drawing.Size(837, 419);
            this.pPanelContainer.TabIndex = 1;
            //
            // pLabel1
            //
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 15);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(138, 17);
            this.pLabel1.TabIndex = 16;
            this.pLabel1.Text = "Code";
            this.pLabel1.UseCompatibleTextRendering = true;
            //
            // txtCode
            //
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.DefaultValue = Double.NaN;
            this.txtCode.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtCode.Location = new System.Drawing.Point(12, 35);
            this.txtCode.MaxLength = 10;
            this.txtCode.Name = "txtCode";
            this.txtCode.pColor = System.Drawing.Color.White;
            this.txtCode.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtCode.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtCode.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtCode.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtCode.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtCode.pText1 = "";
            this.txtCode.pText2 = "";
            this.txtCode.pText3 = "";
            this.txtCode.pType = TEditType.etText;
            this.txtCode.Size = new System.Drawing.Size(138, 22);
            this.txtCode.TabIndex = 14;
            this.txtCode.Value = "";
            //
            // pLabel2
            //
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(156, 14);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(301, 17);
            this.pLabel2.TabIndex = 17;
            this.pLabel2.Text = "General Posting Group";
            this.pLabel2.UseCompatibleTextRendering = true;
            //
            // cmbGeneralPostingGroup
            //
            this.cmbGeneralPostingGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbGeneralPostingGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGeneralPostingGroup.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbGeneralPostingGroup.columnNames")));
            this.cmbGeneralPostingGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbGeneralPostingGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGeneralPostingGroup.FormattingEnabled = true;
            this.cmbGeneralPostingGroup.Location = new System.Drawing.Point(156, 34);
            this.cmbGeneralPostingGroup.Name = "cmbGeneralPostingGroup";
            this.cmbGeneralPostingGroup.Size = new System.Drawing.Size(305, 23);
            this.cmbGeneralPostingGroup.TabIndex = 15;
            //
            // chkDefault
            //
            this.chkDefault.Location = new System.Drawing.Point(12, 72);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(205, 24);
            this.chkDefault.TabIndex = 18;
            this.chkDefault.Text = "Default Posting Group for Customers";
            this.chkDefault.UseVisualStyleBackColor = true;
            //
            // dlgCustomerPostingGroup
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 155);
            this.ControlBox = true;
            this.Controls.Add(this.chkDefault);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.cmbGeneralPostingGroup);
            this.Name = "dlgCustomerPostingGroup";
            this.Text = "Customer Posting Group";
            this.Load += new System.EventHandler(this.dlgCustomerLedgerAccounts_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cmbGeneralPostingGroup, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.txtCode, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.chkDefault, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanelContainer2.ResumeLayout(false);
            this.pPanelContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void dlgCustomerLedgerAccounts_Load(object sender, System.EventArgs e)
        {
            SetTitle(recID, copyID);
            txtCode.Focus();
        }

        /// <summary>
        /// Retrieve posting group
        /// </summary>
        public int Setup(int id) {
            try {

                recID = id;

                // Opening the dialog requires insert rights even for editing; -3 tells the caller
                // access was denied, as opposed to -1 for a load failure.
                if (!Functions.GetRightValue(JournalsScreens.JournalsScreens_105, Functions.RightValues.CanInsert)) {
                    gf.pMessage("Operation Denied due to Non-Sufficient Privileges", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return -3;
                }

                //- lookups
                Definitions.TDataSetStruct dbStruct = new Definitions.TDataSetStruct();
                dbStruct = DatabaseUtils.DBUtils.GetDataSet("select rowID as pkidint, Code from tblGeneralPostingGroup");

                // If the lookup query fails, the combo stays empty and the dialog still opens, so
                // saving would store NULL for the general posting group.
                if (dbStruct.BasePackage.Result == 0)
                {
                    Functions.FillMultiColumnCombo(cmbGeneralPostingGroup, "pkidint", "code", dbStruct.dataSet, false, true);
                }

                // recID -1 means a new record, so there is no row to load.
                if (recID != -1)
                {
                    //- main
                    Definitions.TDataSetStruct userStruct = new Definitions.TDataSetStruct();

                    // with lock
                    userStruct = DatabaseUtils.DBUtils.GetDataSet("select * from tblCustomerPostingGroup where rowID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                    if (userStruct.BasePackage.Result != 0)
                    {
                        return -1;
                    }

                    // Assumes the query returned a row; a missing record throws here and is caught
                    // below, so Setup returns -1.
                    DataRow userRow = userStruct.dataSet.Tables[0].Rows[0];
                    setFields(userRow);
                }
                return 0;
            }
            catch (Exception ex) {
                FileUtils.WriteInLogIMA("Error on dlgCustomerPostingGroup#Setup - " + ex.Message);
                return -1;
            }
        }

        private void setFields(DataRow row)
        {
            txtCode.Text = row["Code"].ToString();

            // A NULL foreign key leaves the combo with no selection instead of failing on the int
            // cast.
            if (row["fkidGeneralPostingGroup"] != DBNull.Value)
                cmbGeneralPostingGroup.SelectedValue = (int)row["fkidGeneralPostingGroup"];

            // A NULL flag is read through gf.isNullCheckBool rather than cast directly.
            chkDefault.Checked = gf.GetBoolVal(row["IsDefaultForCustomers"]);
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // A code made only of spaces is rejected, but a code that passes is saved untrimmed.
            if (txtCode.Text.Trim() == "") {
                gf.pMessage("Please specify 'Code'", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                txtCode.Focus();
                return;
            }
            DbCommand dbCommand = null;
            if (recID != -1)
            {
                dbCommand = DBUtils.CommandUpdate();
                dbCommand.CommandText = "update tblCustomerPostingGroup SET " +
                    "isdefaultforcustomers = @isdefaultforcustomers, " +
                    "code = @code, " +
                    "fkidgeneralpostinggroup = @fkidgeneralpostinggroup " +
                    "WHERE rowid = " + recID.ToString();
            }
            else {
                dbCommand = DBUtils.CommandInsert();
                dbCommand.CommandText = "insert into tblCustomerPostingGroup (isdefaultforcustomers, code, fkidgeneralpostinggroup) " +
                    " values (@isdefaultforcustomers, @code, @fkidgeneralpostinggroup) ";
            }

            dbCommand.Parameters.Add(DBUtils.GetDBParamBool("isdefaultforcustomers", chkDefault.Checked));
            dbCommand.Parameters.Add(DBUtils.GetDBParamString("code", txtCode.Text));

            // No general posting group selected stores NULL; otherwise the selected rowID is
            // stored as an Int32.
            if (cmbGeneralPostingGroup.SelectedValue == null || cmbGeneralPostingGroup.SelectedValue == DBNull.Value)
            {
                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("fkidGeneralPostingGroup", DBNull.Value));
            }
            else
            {
                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("fkidGeneralPostingGroup", (int)(cmbGeneralPostingGroup.SelectedValue)));
            }

            int idBeforeSave = recID;
            try
            {
                Definitions.TTransactionStruct ret;
                ret = DBUtils.BeginTransaction();
                // The command has to join the transaction opened just above so that it commits or
                // rolls back together with the default reset.
                dbCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
                int nn = dbCommand.ExecuteNonQuery();

                // A new row's key must be read inside the transaction and before the default
                // reset, because the reset excludes recID and would otherwise clear the new row
                // too.
                if (recID == -1)
                    recID = DBUtils.ReturnPK("tblCustomerPostingGroup", "rowID");

                // Only one row may be the customers' default: every other row is cleared inside
                // the same transaction, so a failure rolls back both the save and the reset.
                if (chkDefault.Checked)
                {
                    DBUtils.RunOneSQLwException("UPDATE tblCustomerPostingGroup SET IsDefaultForCustomers = 0 WHERE rowID <> " + recID, false);
                    // The global default is updated before Commit; if Commit throws, the rollback
                    // path leaves this value pointing at a row whose default flag was not saved.
                    GV.gv.CPG_Default = recID;
                }

                DBUtils.Commit();
                ClearCache();
            }
            catch (Exception x) {
                Definitions.TBaseStruct p = DBUtils.Rollback();
                recID = idBeforeSave;

                // A duplicate code keeps the dialog open with focus on Code so the user can change
                // it; any other error is logged and the dialog stays open.
                if (Functions.IsDuplicate(x.Message))
                {
                    txtCode.Focus();
                    return;
                }

                FileUtils.WriteInLogIMA("dlgGeneralPostingGroup#btnOK_Click -" + x.Message);
                return;
            }           
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Reads the customers' default posting group again into GV.gv.CPG_Default (-1 when no row
        /// is the default), so a default cleared or moved by the save is not kept.
        /// </summary>
        private void ClearCache()
        {
            Definitions.TDataSetStruct ds = DBUtils.GetDataSet("SELECT rowID FROM tblCustomerPostingGroup WHERE IsDefaultForCustomers = 1 AND DELETED = 0");
            GV.gv.CPG_Default = ds.BasePackage.Result == 0 && ds.dataSet.Tables[0].Rows.Count > 0 ? FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], -1) : -1;
        }

        /// <summary>
        /// Refills every multi-column combo on the panel and restores its previous selection when
        /// that value still exists; a failed restore is ignored and leaves the refreshed list with
        /// no selection.
        /// </summary>
        private void populateComboBoxes(DataSet set, pCollapsePanel panel)
        {
            for (int f = 0; f < panel.Controls.Count; f++)
            {
                if (panel.Controls[f] is pMultiColumnCombo)
                {
                    object sel_value = (panel.Controls[f] as pMultiColumnCombo).SelectedValue;

                    Functions.FillMultiColumnCombo(
                        panel.Controls[f] as pMultiColumnCombo, "pkidint", "objectname", set, false, true);
                    try
                    {
                        if (sel_value != null)
                            (panel.Controls[f] as pMultiColumnCombo).SelectedValue = sel_value;
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Same as the pCollapsePanel overload, for a plain pPanel.
        /// </summary>
        private void populateComboBoxes(DataSet set, pPanel panel)
        {
            for (int f = 0; f < panel.Controls.Count; f++)
            {
                if (panel.Controls[f] is pMultiColumnCombo)
                {
                    object sel_value = (panel.Controls[f] as pMultiColumnCombo).SelectedValue;

                    Functions.FillMultiColumnCombo(
                        panel.Controls[f] as pMultiColumnCombo, "pkidint", "objectname", set, false, true);
                    try
                    {
                        if (sel_value != null)
                            (panel.Controls[f] as pMultiColumnCombo).SelectedValue = sel_value;
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
