/*
 * Adds or edits one phone-type entry, kept as an IndexValue row with indexType 1001. A caller
 * first runs Setup with an id, where -1 means a new entry. Setup checks the insert right and, for
 * an existing id, loads that row's defineValue into the text box. On OK, btnNew_Click checks the
 * text and, for new entries, rejects an active duplicate. It then runs an update or insert in a
 * transaction and sets DialogResult.OK only after the commit.
 */
using DatabaseUtils;
using System;
using System.Data;
using System.Windows.Forms;
using Utils;

namespace ima
{
    public class dlgUserPhoneType : Repository.dlgBase
    {
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox txtDescription;
        /// <summary>
        /// A value of -1 marks a new entry; after a successful insert it holds the new key, so the
        /// caller can read it back.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Passed only to SetTitle on load, together with recID.
        /// </summary>
        public int copyID = -1;
        private System.ComponentModel.IContainer components = null;

        public dlgUserPhoneType() : base()
        {
            InitializeComponent();
        }

        private void dlgUserPhoneType_Load(object sender, EventArgs e)
        {

            SetTitle(recID, copyID);
            txtDescription.Focus();
        }

        /// <summary>
        /// Returns 0 on success, -3 when the user lacks the insert right (checked for edits too),
        /// and -1 when loading fails or throws.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                if (Functions.GetRightValue("MenuIDUserPhoneType", Functions.RightValues.CanInsert) == false)
                {
                    gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -3;
                }

                if (recID != -1)
                {

                    Definitions.TDataSetStruct dsUserPhoneType = DBUtils.GetDataSet("Select * From IndexValue Where indexValueID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (dsUserPhoneType.BasePackage.Result != 0) return -1;
                    // An id with no matching row throws here, so the catch below returns -1.
                    DataRow dr = dsUserPhoneType.dataSet.Tables[0].Rows[0];

                    FillRecord(dr);
                }

                return 0;
            }

            catch (Exception ex)
            {
                // On any exception, a rollback runs before the error is logged.
                Definitions.TBaseStruct bsRollback = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("<DlgUserPhoneTypeEdit.vb> Setup : " + ex.Message);
                return -1;
            }
        }

        private void FillRecord(DataRow dr)
        {
            txtDescription.Text = dr["defineValue"].ToString();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            Definitions.TDataSetStruct dsUserPhoneType;
            System.Data.Common.DbCommand dbCommand;

            if (txtDescription.Text.Trim() == "")
            {
                DialogResult result = gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                bool f = txtDescription.Focus();
                return;
            }

            if (recID == -1)
            {
                // Only new entries are checked, against active rows of type 1001, with single
                // quotes doubled to keep the literal intact. For example, O'Neil becomes O''Neil.
                dsUserPhoneType = DBUtils.GetDataSet(string.Format("Select indexValueID from IndexValue where active=1 And indexType=1001 And defineValue='{0}'", txtDescription.Text.Trim().Replace("'", "''")));
                try
                {
                    if (dsUserPhoneType.dataSet.Tables[0].Rows.Count > 0)
                    {
                        DialogResult result = gf.pMessage(GV.gv.DuplicateMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        bool f = txtDescription.Focus();
                        return;
                    }
                }
                catch { }
            }

            dbCommand = null;

            if (recID != -1)
            {

                dbCommand = DBUtils.CommandUpdate();
                dbCommand.CommandText = "Update IndexValue Set " + "defineValue=@defineValue Where " + "indexValueID=" + recID.ToString();
            }
            else
            {

                dbCommand = DBUtils.CommandInsert();
                dbCommand.CommandText = "Insert Into IndexValue (active,indexType,indexCode,defineValue,defineEngName,defineRusName) " + "Values( 1,1001,1001, @defineValue,' ',' ')";
            }

            // The text is stored as typed, without the trimming that the empty and duplicate
            // checks use.
            dbCommand.Parameters.Add(DBUtils.GetDBParamString("defineValue", txtDescription.Text));
            try
            {
                Definitions.TTransactionStruct bs = DBUtils.BeginTransaction();

                dbCommand.Transaction = DBUtils.dbTransaction;
                dbCommand.ExecuteNonQuery();

                // The new key is read inside the same transaction, before the commit.
                if (recID == -1)
                {
                    recID = DBUtils.ReturnPK("IndexValue", "indexValueID");
                }

                Definitions.TBaseStruct sCommit = DBUtils.Commit();
                // Cleared only after a successful commit; the exception path leaves it as it was.
                DelRecOnExit = false;
            }

            catch (Exception ex)
            {
                DBUtils.Rollback();
                // A duplicate-key error from the database keeps the dialog open with focus on the
                // description; any other failure is logged and also keeps the dialog open.
                if (Functions.IsDuplicate(ex.Message))
                {

                    txtDescription.Focus();
                    return;
                }


                FileUtils.WriteInLogIMA("<dlgUserPhoneTypeEdit.vb> Form btnNew: " + ex.Message);
                return;
            }
            // Reached only when the commit succeeded; both failure paths return early, so the
            // dialog stays open.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only during explicit disposal and only when it
            // exists, then lets the base class clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgUserPhoneType));
            this.pLabel1 = new pComponents.pLabel();
            this.txtDescription = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 62);
            this.pPanel1.Size = new System.Drawing.Size(358, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(148, 1);
            this.pPanel3.TabIndex = 0;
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
            this.pLabel1.Size = new System.Drawing.Size(330, 15);
            this.pLabel1.TabIndex = 7;
            this.pLabel1.Text = "defineValue";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.DefaultValue = double.NaN;
            this.txtDescription.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDescription.Location = new System.Drawing.Point(12, 27);
            this.txtDescription.MaxLength = 150;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.pColor = System.Drawing.Color.White;
            this.txtDescription.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDescription.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtDescription.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtDescription.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDescription.pText1 = "";
            this.txtDescription.pText2 = "";
            this.txtDescription.pText3 = "";
            this.txtDescription.pType = TEditType.etText;
            this.txtDescription.Size = new System.Drawing.Size(330, 22);
            this.txtDescription.TabIndex = 0;
            this.txtDescription.Value = "";
            // 
            // dlgUserPhoneType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 98);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.txtDescription);
            this.Name = "dlgUserPhoneType";
            this.Text = "pForm1";
            this.Load += new System.EventHandler(this.dlgUserPhoneType_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
