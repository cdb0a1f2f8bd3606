/*
 * Dialog for adding or editing one record with a code and a description. Setup checks insert
 * rights and, for an existing id, loads the row and fills both text boxes. On OK the code is
 * required and checked for duplicates, then an update or insert runs inside a transaction. The
 * shared state is recID: -1 means a new record, any other value selects the update path. The
 * dialog closes with OK only after the save commits.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using ima.Properties;
using Utils;
using Utils.Definitions;
using Ionic.Zip;

using ima;

namespace ima
{
    public class dlgSupAnu : Repository.dlgBase
    {
        #region Vars

        pComponents.pTextBox pTextBox3;
        pComponents.pTextBox txtName;
        pComponents.pLabel pLabel1;
        pComponents.pLabel pLabel2;
        /// <summary>
        /// Set by Setup; after a successful insert it is replaced with the new key read back from
        /// the table.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Enumerators
        #endregion
        #region Controls
        #endregion
        public dlgSupAnu()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns 0 on success, -3 after warning that the insert right is missing, and -1 when the
        /// load fails or throws. The insert right is required even when editing an existing record.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                TDataSetStruct TDS;
                DataRow DR_Data;

                bool CanInsert = Functions.GetRightValue("WindowsAuxTypes", Functions.RightValues.CanInsert);
                if (!CanInsert)
                {
                    gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                

                #region Se o registo j? existir deve ser dada a possibilidade de alterar

                if (recID != -1)
                {
                    TDS = new TDataSetStruct();
                    TDS = DatabaseUtils.DBUtils.GetDataSet("OpenSgAnu " + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (TDS.BasePackage.Result != 0) return -1;

                    // Takes the first row of the first table, so a result with no rows throws here
                    // and Setup returns -1.
                    DR_Data = TDS.dataSet.Tables[0].Rows[0];

                    /* Preenche os campos com os dados da BD */
                    Set_Controls(DR_Data);

                    
                }
                #endregion

                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("dlgSupTipTec.cs :: Setup:" + e.Message);
                return -1;
            }
        }
        #region Events
        private void Set_Controls(DataRow DR)
        {
            txtName.Text = DR["code"].ToString();
            pTextBox3.Text = DR["description"].ToString();
        }
       
       
        private void Form_Load(object sender, EventArgs e)
        {

            SetTitle(recID, copyID);
            bool ftxtName = txtName.Focus();

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Because of the Trim, a code made only of spaces counts as empty.
            if (txtName.Text.Trim() == "")
            {
                DialogResult DT = gf.pMessage("Preencha o campo obrigatório : Sigla.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                bool ftxtName = txtName.Focus();
                return;
            }


            // When the check returns true, focus goes back to the code field and nothing is saved.
            if (Functions.CheckDuplicateRecords("SupSgAnu", "name", "code", txtName.Text, true, recID)) { txtName.Focus(); return; }

            #region Save Data

            DbCommand _dbCommand = null;

            if (recID != -1)
            {
                //Update
                _dbCommand = DatabaseUtils.DBUtils.CommandUpdate();
                // The update puts the id into the command text, while the insert runs as a stored
                // procedure. Both take the same @code and @description parameters added below.
                _dbCommand.CommandText = "UpdSgAnu " + recID.ToString();
            }
            else
            {
                //Insert
                _dbCommand = DatabaseUtils.DBUtils.CommandInsert();
                _dbCommand.CommandText = "InsSgAnu";
                // The procedure takes the code and description below by name.
                _dbCommand.CommandType = CommandType.StoredProcedure;
            }

            _dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@code", txtName.Text));
            _dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@description", pTextBox3.Text));

            try
            {
                TTransactionStruct TS = DatabaseUtils.DBUtils.BeginTransaction();


                _dbCommand.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;

                int fSaveSiglas = _dbCommand.ExecuteNonQuery();

                // The new key is fetched only after an insert, inside the same transaction and
                // before the commit.
                if (recID == -1)
                {
                    recID = DatabaseUtils.DBUtils.ReturnPK("SupSgAnu", "name");
                }

                TBaseStruct Bs = DatabaseUtils.DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // On any failure the transaction is rolled back, the error is logged and
                // DialogResult stays unset, so the dialog remains open for another try.
                TBaseStruct Bs = DatabaseUtils.DBUtils.Rollback();

                FileUtils.WriteInLogIMA("dlgSiglas.btnOk_Click :: btnOK_Click:" + ex.Message);
                return;
            }
            #endregion Save Data

            DialogResult = DialogResult.OK;
        }
        #endregion Events
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Form Specific Code
        /// <summary>
        /// The code box accepts up to 15 characters and the description up to 24. Tab order goes
        /// from code to description, and Form_Load focuses the code box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSupAnu));
            this.pTextBox3 = new pComponents.pTextBox();
            this.txtName = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 68);
            this.pPanel1.Size = new System.Drawing.Size(439, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(229, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "SupPer.gif");
            this.imlGridMenu.Images.SetKeyName(1, "SupEstPer.gif");
            this.imlGridMenu.Images.SetKeyName(2, "TipBar.gif");
            this.imlGridMenu.Images.SetKeyName(3, "TipSer.gif");
            this.imlGridMenu.Images.SetKeyName(4, "SupMarEqu.gif");
            // 
            // pTextBox3
            // 
            this.pTextBox3.BackColor = System.Drawing.Color.White;
            this.pTextBox3.DefaultValue = double.NaN;
            this.pTextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox3.Location = new System.Drawing.Point(166, 32);
            this.pTextBox3.MaxLength = 24;
            this.pTextBox3.Name = "pTextBox3";
            this.pTextBox3.pColor = System.Drawing.Color.White;
            this.pTextBox3.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox3.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox3.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox3.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox3.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox3.pText1 = "";
            this.pTextBox3.pText2 = "";
            this.pTextBox3.pText3 = "";
            this.pTextBox3.pType = TEditType.etText;
            this.pTextBox3.Size = new System.Drawing.Size(260, 22);
            this.pTextBox3.TabIndex = 1;
            this.pTextBox3.Value = "";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.Location = new System.Drawing.Point(12, 32);
            this.txtName.MaxLength = 15;
            this.txtName.Name = "txtName";
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(148, 22);
            this.txtName.TabIndex = 0;
            this.txtName.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(166, 14);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "Designação*";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(208, 15);
            this.pLabel1.TabIndex = 9;
            this.pLabel1.Text = "description";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 14);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "Sigla*";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(148, 15);
            this.pLabel2.TabIndex = 8;
            this.pLabel2.Text = "code";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dlgSupAnu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 104);
            this.ControlBox = true;
            this.Controls.Add(this.pTextBox3);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pLabel2);
            this.Name = "dlgSupAnu";
            this.Text = "Siglas de Anulamento a Materiais";
            this.Load += new System.EventHandler(this.Form_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.pTextBox3, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
