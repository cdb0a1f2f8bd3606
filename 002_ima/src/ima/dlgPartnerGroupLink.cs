/*
 * Shows a dialog that creates or edits one link between a partner and a group, with a default flag
 * on that link. The caller runs Setup with the link id (-1 for a new link) and the partner id
 * before showing the form. Setup fills the group combo and, when editing, loads the stored row. On
 * OK the chosen group is checked for conflicts, the partner's old default is cleared if needed,
 * and the row is inserted or updated in a transaction. A nested dialog can add a group and
 * preselect it.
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

namespace ima
{
    public class dlgPartnerGroupLink : dlgBase
    {
        private pLabel pLabel2;
        /// <summary>
        /// A value of -1 means a new link. After a successful insert, this field holds the new
        /// primary key.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        public int partnerID = -1;

        pMultiColumnCombo MCCGroup;
        private pToolButton btnGroupAdd;
        private pCheckBox chbActive;
        private System.ComponentModel.IContainer components = null;

        public dlgPartnerGroupLink()
        {

            InitializeComponent();

        }

        private void FrmPartnerGroupLink_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            MCCGroup.Focus();
        }

      
        /// <summary>
        /// Returns 0 on success. Returns -1 if the stored row could not be read or any exception
        /// was thrown and logged.
        /// </summary>
        public int Setup(int id, int PartnerID)
        {
            try
            {
                recID = id;
                partnerID = PartnerID;

                // The combo is filled before the row is loaded so that FillFromDataRow can select
                // the stored group among the loaded items.
                Functions.FillMultiColumnCombo(MCCGroup,
                Res.S("SPPARTNERGROUPLINK_GetGroupSet"),
                Res.S("SPROLE_GetGroupSet"), Res.S("SPPARTNER_GetGroupSet"));


                if (recID != -1)
                {
                    TDataSetStruct b = DBUtils.GetDataSet(Res.S("SPPARTNERGROUPLINK_SELECT_ID") + recID, DBUtils.CustomCommandTimeOut_Lock);
                    // A non-zero Result means the select failed, so -1 is returned without
                    // touching the controls.
                    if (b.BasePackage.Result != 0)
                    {
                        return -1;
                    }
                    // Only the first row is used. An empty result throws here and lands in the
                    // catch, which returns -1.
                    DataRow d = b.dataSet.Tables[0].Rows[0];

                    FillFromDataRow(d);
                }

                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("FrmPartnerGroupLink.Setup: " + e.Message);
                return -1;
            }
        }

        private void FillFromDataRow(DataRow r)
        {
            // Column Res.DN(1) holds the group id and Res.DN(5) holds the default flag. The same
            // keys name the parameters written in btnOK_Click.
            Functions.SetComboValue(MCCGroup, r[Res.DN(1)]);  //PartnerGroupID
            chbActive.Checked = gf.GetBoolVal(r[Res.DN(5)]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A selected value below 1 counts as no group chosen, and the dialog stays open.
            if (Functions.ComboSelValue(MCCGroup) < 1)
            {
                gf.pMessage(Res.S("ERRORS_REQUIRED_GROUP"),
                     MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

                MCCGroup.Focus();
            }
            else
            {
                // If the query returns any row for this group and partner, the save is blocked
                // with a warning and the dialog stays open.
                TDataSetStruct arsStruct = DBUtils.GetDataSet(String.Format(Res.S("SPCUSTOMERGROUP_Select_GroupPartners"),Functions.ComboSelValue(MCCGroup),partnerID) );
                if (arsStruct.dataSet.Tables[0].Rows.Count > 0)
                {
                    DialogResult df;
                        df = gf.pMessage(Res.S("ERROR_NO_MORE_THAN_ONE_GROUP_PARTNERS_CUSTOMERS"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    MCCGroup.Focus();
                }
               
                else
                {

                    System.Data.Common.DbCommand cmdDb = null;

                    // This runs before and outside the transaction below. The partner's previous
                    // default is therefore cleared even if the later insert or update rolls back.
                    if (chbActive.Checked)
                        DBUtils.RunOneSQLwException(Res.S("SPPARTNERGROUPLINK_Update_Remove_DefaultGroup")
                            + partnerID, false);
                    if (recID != -1)
                    {
                        cmdDb = DBUtils.CommandUpdate();
                        cmdDb.CommandText = Res.S("SPPARTNERGROUPLINK_UPDATE_ID") + recID;
                    }
                    else
                    {
                        cmdDb = DBUtils.CommandInsert();
                        cmdDb.CommandText = Res.S("SPPARTNERGROUPLINK_INSERT_ID");
                    }

                    cmdDb.Parameters.Add(DBUtils.GetDBParamInt32(Res.DN(1), Functions.ComboSelValue(MCCGroup)));
                    
                    cmdDb.Parameters.Add(DBUtils.GetDBParamBool(Res.DN(5), chbActive.Checked));
                    cmdDb.Parameters.Add(DBUtils.GetDBParamInt32(Res.DN(2), partnerID));


                    try
                    {
                        DBUtils.BeginTransaction();
                        cmdDb.Transaction = DBUtils.dbTransaction;

                        cmdDb.ExecuteNonQuery();

                        if (recID == -1)
                        {
                            // ReturnPK runs inside the transaction, before Commit, so it reads the
                            // key of the row just inserted.
                            recID = DBUtils.ReturnPK(Res.S("SPPARTNERGROUPLINK_RETURN_PK"), Res.AT(2));
                        }
                        
                        DBUtils.Commit();
                    }
                    catch (Exception exp)
                    {
                        // On failure the change is rolled back and logged, and the dialog stays
                        // open with DialogResult unchanged.
                        DBUtils.Rollback();
                        FileUtils.WriteInLogIMA("FrmPartnerGroupLink.btnOK_Click: " + exp.Message);
                        return;
                    }
                    DialogResult = DialogResult.OK;
                }

            }
        }

        /// <summary>
        /// Opens a new-group dialog. On OK, the group list is reloaded and the new group,
        /// identified by dlg.recID, is selected.
        /// </summary>
        private void btnAdd_Click(object sender2, EventArgs e)
        {
            dlgPartnerGroup dlg = new dlgPartnerGroup();
            try
            {
                // SyncGrid is turned off while the nested dialog is open, and the finally block
                // always restores it.
                SyncGrid = false;

                // This local variable shadows the field. Passing -1 asks the nested dialog for a
                // new record and leaves this link's own id untouched.
                int recID = -1;

                if (dlg.Setup(recID) != 0)
                {
                    Functions.ShowInsertError();
                }
                else
                {
                    dlg.ShowDialog();

                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(MCCGroup,
                        Res.S("SPPARTNERGROUPLINK_GetGroupSet"), Res.S("SPROLE_GetGroupSet"), Res.S("SPPARTNER_GetGroupSet"));

                        Functions.SetComboValue(MCCGroup, dlg.recID);

                    }

                }
            }
            catch (Exception exc1)
            {
                gf.pMessage(Res.S("NO_VALUED_ROW"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("FrmPartnerGroupLink.btnAdd_Click: " + exc1.Message);
            }
            finally
            {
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


        // <summary>
        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        // </summary>
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = (new System.ComponentModel.ComponentResourceManager(typeof(dlgPartnerGroupLink)));
            this.pLabel2 = new pComponents.pLabel();
            this.MCCGroup = new pComponents.pMultiColumnCombo();
            this.btnGroupAdd = new pComponents.pToolButton();
            this.chbActive = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();

            this.pPanel1.Location = new System.Drawing.Point(0, 88);
            this.pPanel1.Size = new System.Drawing.Size(399, 36);
            this.pPanel1.TabIndex = 3;

            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);

            this.pPanel3.Location = new System.Drawing.Point(199, 1);
            this.pPanel3.TabIndex = 0;

            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Add_16x16.png");
            this.imlGridMenu.Images.SetKeyName(1, "Edit_16x16.png");
            this.imlGridMenu.Images.SetKeyName(2, "Delete_16x16.png");
            this.imlGridMenu.Images.SetKeyName(3, "Info_16x16.png");
            this.imlGridMenu.Images.SetKeyName(4, "Print_24x24.png");
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 9);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(254, 17);
            this.pLabel2.TabIndex = 1;
            this.pLabel2.Text = "Group:";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // MCCGroup
            // 
            this.MCCGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.MCCGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.MCCGroup.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("MCCGroup.columnNames")));
            this.MCCGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.MCCGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MCCGroup.FormattingEnabled = true;
            this.MCCGroup.Location = new System.Drawing.Point(12, 29);
            this.MCCGroup.Name = "MCCGroup";
            this.MCCGroup.Size = new System.Drawing.Size(353, 23);
            this.MCCGroup.TabIndex = 0;
            // 
            // btnGroupAdd
            // 
            this.btnGroupAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnGroupAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnGroupAdd.Checked = false;
            this.btnGroupAdd.Down = false;
            this.btnGroupAdd.FlatAppearance.BorderSize = 0;
            this.btnGroupAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnGroupAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnGroupAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroupAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnGroupAdd.FormNameToStart = "";
            this.btnGroupAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnGroupAdd.Image")));
            this.btnGroupAdd.Location = new System.Drawing.Point(371, 29);
            this.btnGroupAdd.Name = "btnGroupAdd";
            this.btnGroupAdd.RightName = "";
            this.btnGroupAdd.Size = new System.Drawing.Size(18, 23);
            this.btnGroupAdd.TabIndex = 1;
            this.btnGroupAdd.UseVisualStyleBackColor = true;
            this.btnGroupAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // chbActive
            // 
            this.chbActive.Location = new System.Drawing.Point(12, 60);
            this.chbActive.Name = "chbActive";
            this.chbActive.Size = new System.Drawing.Size(204, 18);
            this.chbActive.TabIndex = 2;
            this.chbActive.Text = "default";
            this.chbActive.UseVisualStyleBackColor = true;
            // 
            // dlgPartnerGroupLink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 124);
            this.ControlBox = true;
            this.Controls.Add(this.chbActive);
            this.Controls.Add(this.btnGroupAdd);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.MCCGroup);
            this.Name = "dlgPartnerGroupLink";
            this.Text = "FrmPartnerGroupLink";
            this.Load += new System.EventHandler(this.FrmPartnerGroupLink_Load);
            this.Controls.SetChildIndex(this.MCCGroup, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.btnGroupAdd, 0);
            this.Controls.SetChildIndex(this.chbActive, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
