/*
 * Edits one contact category's description, either inserting a new row or updating an existing one
 * in the ContactCategories table. The caller runs Setup first, which checks the insert right and,
 * for an existing ID, loads the current description. The Load handler then sets the title from
 * recID and copyID and puts focus in the text box. On OK, btnOK_Click checks the text and, for a
 * new row, looks for a live duplicate. It then writes the row inside a transaction and leaves the
 * new key in recID for the caller.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using pComponents;

namespace ima
{
	public class dlgContactCategory : Repository.dlgBase
	{
        pComponents.pLabel lblDescription;
        pComponents.pTextBox txtDescription;
        /// <summary>
        /// A value of -1 means a new category; any other value is the ID of the row being edited.
        /// After a successful insert it holds the new key.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;

        private System.ComponentModel.IContainer components = null;

        #region Constructors

		public dlgContactCategory()
		{
			InitializeComponent();
		}
        #endregion

        #region Form Events
        private void dlgType_IfrLoad(object sender, System.EventArgs e)
        {
            SetTitle(recID, copyID);
            txtDescription.Focus();
        }
        #endregion

        /// <summary>
        /// Returns 0 on success, -3 when the user lacks the insert right and -1 when loading fails.
        /// The insert right is checked even when an existing row is being edited.
        /// </summary>
        public int Setup(int id)
        {
            Definitions.TDataSetStruct dataSetStruct;
            DataRow row;
            bool hasRight;

            try
            {
                recID = id;

                hasRight = Functions.GetRightValue("CONTACTCATEGORIES", Functions.RightValues.CanInsert);
                if (!hasRight)
                {
                    DialogResult dialogResult = gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -3;
                }

                if (recID != -1)
                {
                    dataSetStruct = new Definitions.TDataSetStruct();
                    dataSetStruct = DatabaseUtils.DBUtils.GetDataSet((string)("SELECT Description FROM ContactCategories WHERE ID=" + recID.ToString()), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    // A nonzero Result from the helper is treated as a load failure, and the text
                    // box stays empty.
                    if (dataSetStruct.BasePackage.Result != 0)
                        return -1;

                    row = dataSetStruct.dataSet.Tables[0].Rows[0];

                    LoadValues(row);
                }
                return 0;

            }
            catch (Exception e)
            {
                // Rolls back through the shared DBUtils transaction state before logging and
                // returning -1.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgContactCategory.Setup(int file) " + e.Message);
                return -1;
            }
        }

        private void LoadValues(DataRow row)
		{
            this.txtDescription.Text = row["Description"].ToString();
        }



        #region Events

        private void btnOK_Click(object sender, System.EventArgs e)
		{
            Definitions.TDataSetStruct res;
            // Whitespace-only text counts as empty, so the dialog stays open with focus on the
            // field.
            if (txtDescription.Text.Trim() == "")
			{
				gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtDescription.Focus();		
				return;
			}

            if (recID == -1)
            {
                // Compares the trimmed text and skips rows marked for delete, so a deleted
                // category's name can be reused. This lookup runs only for inserts.
                res = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM ContactCategories con WHERE con.Description=@Param0 AND (con.MarkForDelete=0 OR con.MarkForDelete IS NULL)", new[] { DatabaseUtils.DBUtils.GetDBParamString("@Param0", this.txtDescription.Text.Trim()) });
                try
                {
                    if (res.dataSet.Tables[0].Rows.Count > 0)
                    {
                        gf.pMessage(GV.gv.DuplicateMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtDescription.Focus();
                        return;
                    }
                }
                catch { }
            }

			DbCommand cmd = null;

            if (recID != -1)
            {
                cmd = DatabaseUtils.DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE ContactCategories SET Description=@Param0 WHERE ID=" + recID.ToString();
            }
			else
			{
				cmd = DatabaseUtils.DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO ContactCategories ( Description ) VALUES( @Param0 )";
			}

            // Stores the untrimmed text, while the empty check and the duplicate lookup used the
            // trimmed text.
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@Param0",txtDescription.Text));

            try
            {
                Definitions.TTransactionStruct dbStatus = DatabaseUtils.DBUtils.BeginTransaction();
                // The command joins the transaction opened just above, and ReturnPK and Commit run
                // against that same transaction.
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                Int32 ret = cmd.ExecuteNonQuery();

                // The new key is read before Commit, inside the same transaction.
                if (recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK("ContactCategories", "ID");

                Definitions.TBaseStruct tb = DatabaseUtils.DBUtils.Commit();

                DelRecOnExit = false;

            }
            catch (Exception ex)
            {
                DatabaseUtils.DBUtils.Rollback();
                // A duplicate-key error keeps the dialog open without a message. Other errors are
                // logged, and the dialog then closes with OK.
                if (Functions.IsDuplicate(ex.Message))
                {
                    txtDescription.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("dlgContactCategory.btnOK_Click(object sender, System.EventArgs e) " + ex.Message);
            }

            this.DialogResult = DialogResult.OK;
        }
		#endregion
		#region Disposed

        protected override void Dispose(bool disposing) 
		{
            // Disposes the designer container only on an explicit Dispose call, not from the
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
           
            base.Dispose(disposing);
         }
		#endregion

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgContactCategory));
            this.lblDescription = new pComponents.pLabel();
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
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
            // lblDescription
            // 
            this.lblDescription.Int1 = 0;
            this.lblDescription.Location = new System.Drawing.Point(12, 9);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.pText1 = "";
            this.lblDescription.pText2 = "";
            this.lblDescription.pText3 = "";
            this.lblDescription.Size = new System.Drawing.Size(330, 15);
            this.lblDescription.TabIndex = 9;
            this.lblDescription.Text = "Description";
            this.lblDescription.UseCompatibleTextRendering = true;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.DefaultValue = double.NaN;
            this.txtDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDescription.Location = new System.Drawing.Point(12, 27);
            this.txtDescription.MaxLength = 150;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.pColor = System.Drawing.Color.White;
            this.txtDescription.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDescription.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtDescription.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtDescription.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDescription.pText1 = "";
            this.txtDescription.pText2 = "";
            this.txtDescription.pText3 = "";
            this.txtDescription.pType = TEditType.etText;
            this.txtDescription.Size = new System.Drawing.Size(330, 22);
            this.txtDescription.TabIndex = 0;
            this.txtDescription.Value = "";
            // 
            // dlgContactCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 98);
            this.ControlBox = true;
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Name = "dlgContactCategory";
            this.Text = "Contact Type";
            this.Load += new System.EventHandler(this.dlgType_IfrLoad);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
