/*
 * Edits a single row of the crm_case_type table, holding only its NAME, in a modal dialog. The
 * caller first runs Setup with a record id, or -1 for a new row, which checks the user's right and
 * loads the existing name. On Load the dialog sets its title from recID and copyID. When OK is
 * clicked, btnDialogOk_Click validates the name, builds an UPDATE or INSERT, runs it in a
 * transaction and closes with DialogResult.OK only after commit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using GV;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils.Definitions;

namespace ima.CRM
{
    public class dlgCrmCaseType : Repository.dlgBase
    {
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox edName;

        public dlgCrmCaseType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A value of -1 means a new row. After a successful insert the OK handler replaces it with
        /// the new key, so the caller can read it after the dialog closes.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;

        

        private void dlgGPGroup_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            edName.Focus();
        }

        /// <summary>
        /// Returns 0 on success, -3 when the user lacks the insert right, and -1 when the query
        /// fails or throws. It must run before the dialog is shown, because Load reads recID.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                // The insert right is required even when an existing row is being edited.
                if (!Functions.GetRightValue("CRM_CASE_TYPE", Functions.RightValues.CanInsert))
                {
                    gf.pMessage("GP Skupina: Uživatel nemá právo upravovat datové záznamy v tabulce!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -3;
                }

                

                if (recID != -1)
                {

                    TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM crm_case_type where ID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                    // A nonzero result means the query failed; Rows[0] below assumes the id
                    // matched a row.
                    if (ds.BasePackage.Result != 0)
                        return -1;

                    DataRow dr = ds.dataSet.Tables[0].Rows[0];

                    FillData(dr);
                }
                return 0;
            }
            catch (Exception ex)
            {
                Utils.Definitions.TBaseStruct pom = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Exception GPGroup.cs: " + ex.Message);
                return -1;
            }
        }

        void FillData(DataRow dr)
        {
            edName.Text = dr["NAME"].ToString();
        }

        private void btnDialogOk_Click(object sender, EventArgs e)
        {
            // A name of only spaces is rejected, but the untrimmed text is what gets stored.
            if (edName.Text.Trim() == "")
            {
                DialogResult pom = gf.pMessage(gf.tr("NEW_CASE_TYPE_CONTROL_TEXT"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                edName.Focus();
                return;
            }
            // A true result stops the save and returns focus to the name; recID is passed along
            // with the name.
            if (Functions.CheckDuplicateRecords("crm_case_type", "ID", "NAME", edName.Text, false, recID, ""))
            {
                edName.Focus();
                return;
            }
            MySqlCommand cmd = null;
            // The update stamps TSCR with now(), while the insert uses CURDATE().
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE crm_case_type set " +
                  "  ID_UZIVATEL_POSL_ZMENA = ?ID_UZIVATEL_POSL_ZMENA" +
                  ", TSCR = now()" +
                  ", NAME = ?NAME" +
                  "  WHERE ID = " + recID.ToString();
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?ID_UZIVATEL_POSL_ZMENA", gv.UserData.ID));
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "insert into crm_case_type (ID_UZIVATEL_POSL_ZMENA, TSCR, NAME) VALUES (?ID_UZIVATEL_POSL_ZMENA" +
                                                                                                     ", CURDATE()" +
                                                                                                     ", ?NAME)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?ID_UZIVATEL_POSL_ZMENA", gv.UserData.ID));
            }

            cmd.Parameters.Add(DBUtils.GetDBParamString("?NAME", edName.Text));
            try
            {
                // The key is read inside the transaction, before commit, right after the insert
                // that created it.
                TTransactionStruct tss = DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                if (recID == -1)
                    recID = Convert.ToInt32(DBUtils.ReturnPK("crm_case_type", "ID"));

                TBaseStruct bs = DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                TBaseStruct pom = DBUtils.Rollback();
                // A duplicate-key error from the database keeps the dialog open without logging;
                // other errors are logged.
                if (Functions.IsDuplicate(ex.Message))
                {
                    edName.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("Exception dlgBankovniSpojeni.cs: " + ex.Message);
                return;
            }
            // Reached only after a successful commit; any other failure is logged and the dialog stays open.
            DialogResult = DialogResult.OK;
        }

        #region XML designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires btnOK to the save handler and the form's Load event to
        /// the load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCrmCaseType));
            this.pLabel1 = new pComponents.pLabel();
            this.edName = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 69);
            this.pPanel1.Size = new System.Drawing.Size(360, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnDialogOk_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(160, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "New.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "Modify.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "Del.bmp");
            this.imlGridMenu.Images.SetKeyName(4, "Find.bmp");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 13);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(330, 15);
            this.pLabel1.TabIndex = 11;
            this.pLabel1.Text = "crm_case_type";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // edName
            // 
            this.edName.BackColor = System.Drawing.Color.White;
            this.edName.DefaultValue = double.NaN;
            this.edName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edName.Location = new System.Drawing.Point(12, 31);
            this.edName.MaxLength = 150;
            this.edName.Name = "edName";
            this.edName.pColor = System.Drawing.Color.White;
            this.edName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edName.pText1 = "";
            this.edName.pText2 = "";
            this.edName.pText3 = "";
            this.edName.pType = TEditType.etText;
            this.edName.Size = new System.Drawing.Size(330, 22);
            this.edName.TabIndex = 0;
            this.edName.Value = "";
            // 
            // dlgCrmCaseType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 105);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.edName);
            this.Name = "dlgCrmCaseType";
            this.Text = "crm_case_type";
            this.Load += new System.EventHandler(this.dlgGPGroup_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.edName, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        
        
    }
}
