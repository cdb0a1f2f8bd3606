/*
 * A dialog that edits one row of the tbveh_traction table, which holds only a name. Setup stores
 * the record ID, checks the insert right and, for an existing ID, loads the row's name into the
 * text box. On OK the name must be non-blank and pass the duplicate check. Then an UPDATE or
 * INSERT runs inside a transaction and the dialog closes with OK. recID is the state shared across
 * these steps, with -1 meaning a new record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using DatabaseUtils;
using GV;
using Utils;
using Utils.Definitions;

namespace ima
{
    public class dlgVehTraction : Repository.dlgBase
    {
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox etName;

        /// <summary>
        /// -1 marks a new record; after a successful insert btnOK_Click replaces it with the
        /// generated key, so the caller can read it once the dialog closes.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Used here only as an argument to SetTitle when the form loads.
        /// </summary>
        public int copyID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgVehTraction()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        private void dlgVehTraction_Load(object sender, EventArgs e)
        {
            // Setting form title
            SetTitle(recID, copyID);
            bool f = etName.Focus();
        }

        /// <summary>
        /// Returns 0 on success or for a new record, -3 when the insert right is missing, and -1
        /// when the query reports failure or anything throws (the exception is logged).
        /// </summary>
        public int Setup(int id)
        {
            // uses autorization 1097
            try
            {
                // Stored before the right check, so recID is already set even when Setup returns
                // -3.
                this.recID = id;

                if (!Functions.GetRightValue("uinsert_right_1097",
                        Functions.RightValues.CanInsert))
                {
                    gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -3;
                }

                // For a new record nothing is loaded and the text box keeps its designer value "".
                if (recID == -1) { return 0; } // nove vytvarani zaznamu

                TDataSetStruct dataSetStruct = new TDataSetStruct();
                dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(
                     "SELECT * FROM tbveh_traction WHERE ID = " + recID.ToString(),
                     DBUtils.CustomCommandTimeOut_Lock);
                // A nonzero Result returns -1 before any row is read.
                if (dataSetStruct.BasePackage.Result != 0) return -1;
                DataRow dataRow2 = dataSetStruct.dataSet.Tables[0].Rows[0];
                BindData(dataRow2);
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("dlgVehTraction Setup " + e.Message);
                return -1;
            }
            return 0;
        }
        private void BindData(DataRow dataRow2)
        {
            etName.Text = dataRow2["name"].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as blank; the dialog stays open and nothing is
            // saved.
            if (etName.Text.Trim() == "") { gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                bool f = etName.Focus(); // nemusi se uloz
                return;
            }

            // When a duplicate is reported the dialog stays open with focus on the name and no
            // command is built.
            if (Functions.CheckDuplicateRecords("tbveh_traction", "ID", "name", etName.Text, false, recID, ""))
            {
                etName.Focus();
                return;
            }


            DbCommand command = null;
            // Any recID other than -1 updates only the name; -1 inserts a row that also records
            // the current user's ID and the database's SYSDATE() as the creation time.
            if (recID != -1)
            {
                command = DBUtils.CommandUpdate();
                command.CommandText = "UPDATE tbveh_traction SET " +
                                      "name = ?name" +
                                      " WHERE ID = " + recID.ToString();
            }
            else
            {
                command = DBUtils.CommandInsert();
                command.CommandText = "INSERT INTO tbveh_traction (" +
                "created_by_userid,created_date, " +
                "name)  VALUES( " +
                "?created_by_userid, SYSDATE(), " +
                "?name)";
                //---------------- Parametry ------------
                command.Parameters.Add(DBUtils.GetDBParamInt32("?created_by_userid", GV.gv.UserData.ID));

            }
            //parametry dotazu ---------------------------
            command.Parameters.Add(DBUtils.GetDBParamString("?name", etName.Text));


            try
            {
                TTransactionStruct transactionStruct = DBUtils.BeginTransaction();
                command.Transaction = DBUtils.dbTransaction;
                int res = command.ExecuteNonQuery();

                // The new key is read before Commit, inside the same transaction; on the update
                // path recID keeps the value Setup gave it.
                if (recID == -1) recID = DBUtils.ReturnPK("tbveh_traction", "ID");

                TBaseStruct retComm = DBUtils.Commit();

                // Cleared only after the commit has succeeded.
                this.DelRecOnExit = false;
            }
            catch (Exception e3)
            {
                // On any failure the transaction is rolled back and the error is logged.
                // DialogResult is left unset, so the dialog stays open.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgVehTraction btnOK_Click: " + e3.Message);
                return;
            }

            // Setting DialogResult closes the modal dialog and reports success to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

        }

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehTraction));
            this.pLabel1 = new pComponents.pLabel();
            this.etName = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 60);
            this.pPanel1.Size = new System.Drawing.Size(364, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(154, 1);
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
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(340, 16);
            this.pLabel1.TabIndex = 108;
            this.pLabel1.Text = "name";
            this.pLabel1.UseCompatibleTextRendering = true;

            // 
            // etName
            // 
            this.etName.BackColor = System.Drawing.Color.White;
            this.etName.DefaultValue = double.NaN;
            this.etName.Font = new System.Drawing.Font("Arial", 9F);
            this.etName.Location = new System.Drawing.Point(12, 28);
            this.etName.MaxLength = 255;
            this.etName.Name = "etName";
            this.etName.pAllowNegative = false;
            this.etName.pColor = System.Drawing.Color.White;
            this.etName.pFont = new System.Drawing.Font("Arial", 9F);
            this.etName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.etName.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.etName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.etName.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.etName.pText1 = "";
            this.etName.pText2 = "";
            this.etName.pText3 = "";
            this.etName.pType = TEditType.etText;
            this.etName.Size = new System.Drawing.Size(340, 22);
            this.etName.TabIndex = 0;
            this.etName.Value = "";

            // 
            // dlgVehTraction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 96);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.etName);
            this.Name = "dlgVehTraction";
            this.Text = "tbveh_traction";
            this.Load += new System.EventHandler(this.dlgVehTraction_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.etName, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
