/*
 * A modal editor for one row of the mixjltemp table, where only the Name column is edited. Setup
 * is called with a key before the dialog is shown: -1 means a new record, and any other value
 * loads that row's Name into the text box. On OK, the public recID chooses between an UPDATE and
 * an INSERT, run inside a DBUtils transaction. After a successful insert, recID holds the new key.
 * DialogResult becomes OK only after Commit succeeds, so a validation failure or a database
 * failure leaves the dialog open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima.Financial.Settings
{
    public class dlgMixJLTemplateHeader : Repository.dlgBase
    {
        private pComponents.pTextBox eName;
        private pComponents.pLabel pLabel2;

        /// <summary>
        /// A value of -1 means an insert is pending; any other value is the key of the row being
        /// edited. A successful insert replaces -1 with the generated key, and a failed save
        /// restores the previous value.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Nothing in this class changes it from -1; it is only passed to SetTitle when the form
        /// loads.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// This flag is true only while Setup runs, and the finally block clears it even after an
        /// early return or an exception.
        /// </summary>
        public bool IsFromSetup = false;

        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public dlgMixJLTemplateHeader()
        {
            this.CreateGUI();
        }

        /// <summary>
        /// The title is built from recID and copyID at load time, so Setup must run before the form
        /// is shown.
        /// </summary>
        private void OnForm_Load(object sender, EventArgs e)
        {
            this.SetTitle(this.recID, this.copyID);
            eName.Focus();
        }

        /// <summary>
        /// Setup returns 0 on success, and also for id -1, where nothing is loaded. It returns -1
        /// after logging a failed query or an exception. For example, Setup(7) selects the row with
        /// MixJLTempID=7 and copies its Name into eName.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                this.IsFromSetup = true;

                this.recID = id;

                if (this.recID != -1)
                {
                    TDataSetStruct t = DBUtils.GetDataSet("SELECT *" + " from mixjltemp WHERE MixJLTempID=" + this.recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    
                    // A nonzero Result marks a failed query, so the controls stay untouched.
                    if(t.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA(this.Name + " Setup - error=" + t.BasePackage.LogMessage);
                        return -1;
                    }

                    // Only the first row of the first table is read.
                    DataRow dr = t.dataSet.Tables[0].Rows[0];

                    this.FillControls(dr);
                }
                return 0;
            }
            catch (Exception ex)
            {

                FileUtils.WriteInLogIMA(this.Name + " Setup error: " + ex.Message);
                return -1;
            }
            finally
            {
                this.IsFromSetup = false;

            }    
            
        }

        /// <summary>
        /// Only the Name column is mapped; any newly edited column needs reading here as well.
        /// </summary>
        private void FillControls(DataRow dr)
        {
            this.eName.Text = dr["Name"].ToString();
        }
        #endregion Constructor

        #region FormOperations
         
        private void OnButtonOK_Click(object sender, EventArgs e)
        {
                // A name that is empty or only whitespace shows a warning and puts focus back on
                // eName. DialogResult is not set in that case, so the dialog stays open.
                if (this.eName.Text.Trim() == "")
                {
                    DialogResult dr = gf.pMessage("Ali je obvezen!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
                    eName.Focus();
                }
                else
                {
                    System.Data.Common.DbCommand cmdMixJLTemp = null;

                    //update
                    if (this.recID != -1)
                    {
                        // For an update, recID is written into the WHERE clause, and the name goes
                        // in through the @Name parameter added below.
                        cmdMixJLTemp = DBUtils.CommandUpdate();
                        cmdMixJLTemp.CommandText = "UPDATE mixjltemp SET ";
                        cmdMixJLTemp.CommandText += "Name=@Name ";
                        cmdMixJLTemp.CommandText += " WHERE MixJLTempID=" + this.recID.ToString();
                    }
                    else//insert
                    {
                        // The insert supplies only Name; the key is read back afterwards with
                        // ReturnPK.
                        cmdMixJLTemp = DBUtils.CommandInsert();

                        cmdMixJLTemp.CommandText = @"INSERT INTO mixjltemp (Name) " +
                            "VALUES (@Name) ";
                    }

                    //name
                    cmdMixJLTemp.Parameters.Add(DBUtils.GetDBParamString("@Name",
                    eName.Text));

                    // The old key is kept so a failed insert can put recID back to -1. Without
                    // that, the next click on OK would try to UPDATE a row that was rolled back.
                    int prevRecID = this.recID;
                    try
                    {
                        DBUtils.BeginTransaction();
                        // The command must be enlisted in the transaction that BeginTransaction
                        // opened, or the later Commit and Rollback would not cover it.
                        cmdMixJLTemp.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;

                        int res = cmdMixJLTemp.ExecuteNonQuery();
                        // The new key is read before Commit in the same transaction. Updates
                        // keep their existing recID.
                        if (this.recID == -1) 
                            this.recID = DBUtils.ReturnPK("mixjltemp", "MixJLTempID");

                        DBUtils.Commit(Name + "_OnButtonOK_Click");
                    }

                    catch (Exception er)
                    {
                        // The rollback undoes the statement, and recID is restored so it matches
                        // the database again.
                        DBUtils.Rollback();
                        this.recID = prevRecID;
                        // ne report duplikat errorja ampak vrni v Editors
                        if (Functions.IsDuplicate(er.Message))
                        {
                            eName.Focus();
                            return;
                        }

                        // Errors other than duplicates are logged. Both failure paths return
                        // before DialogResult is set, so the user can correct the name and try
                        // again.
                        FileUtils.WriteInLogIMA("dlgMixJLTemplateHeader_OnButtonOK_Click(): ERROR = " + er.Message);
                        return;
                    }
                    // This line is reached only after Commit, and setting DialogResult closes the
                    // modal dialog.
                    this.DialogResult = DialogResult.OK;
                }
         }

        #endregion FormOperations

        #region Dispose
            /// <summary>Clean up any resources being used.</summary>
            protected override void Dispose(bool disposing) {
                // The designer container is disposed only on an explicit Dispose call; the base
                // class releases the rest.
                if (disposing && (components != null)) {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void CreateGUI() {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(dlgMixJLTemplateHeader));
            this.eName = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            // Layout is suspended while the inherited panels and the new controls are configured,
            // then resumed at the end of the method.
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new global::System.Drawing.Point(0, 64);
            this.pPanel1.Size = new global::System.Drawing.Size(549, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new global::System.EventHandler(this.OnButtonOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new global::System.Drawing.Point(349, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "file_extension_txt.png");
            this.imlGridMenu.Images.SetKeyName(1, "gtk_remove.png");
            this.imlGridMenu.Images.SetKeyName(2, "table.png");
            this.imlGridMenu.Images.SetKeyName(3, "minus.png");
            this.imlGridMenu.Images.SetKeyName(4, "Microsoft-Excel-icon.png");
            // 
            // eName
            // 
            this.eName.BackColor = global::System.Drawing.Color.White;
            this.eName.DefaultValue = double.NaN;
            this.eName.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.eName.Location = new global::System.Drawing.Point(12, 31);
            // MaxLength limits only what the user types. Text assigned in FillControls is not
            // truncated to 15 characters.
            this.eName.MaxLength = 15;
            this.eName.Name = "eName";
            this.eName.pColor = global::System.Drawing.Color.White;
            this.eName.pFont = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.eName.pNegativeColor = global::System.Drawing.Color.MistyRose;
            this.eName.pNegativeFont = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.eName.pReadOnlyColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.eName.pReadOnlyFont = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.eName.pText1 = "";
            this.eName.pText2 = "";
            this.eName.pText3 = "";
            this.eName.pType = TEditType.etText;
            this.eName.Size = new global::System.Drawing.Size(529, 22);
            this.eName.TabIndex = 0;
            this.eName.Value = "";
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new global::System.Drawing.Point(12, 11);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new global::System.Drawing.Size(87, 17);
            this.pLabel2.TabIndex = 49;
            this.pLabel2.Text = "pLabel2";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dlgMixJLTemplateHeader
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(549, 100);
            this.ControlBox = true;
            this.Controls.Add(this.eName);
            this.Controls.Add(this.pLabel2);
            this.Name = "dlgMixJLTemplateHeader";
            // This caption is set at design time; the Load handler then calls SetTitle.
            this.Text = "&New JL Mixer";
            this.Load += new global::System.EventHandler(this.OnForm_Load);
            // Each call moves its control to the front of the z-order, so the last call wins. The
            // result is eName on top, then pLabel2, then pPanel1.
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.eName, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            // ResumeLayout(false) defers the layout pass to the PerformLayout call that follows,
            // so everything is laid out once.
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }
        #endregion
    }
}
