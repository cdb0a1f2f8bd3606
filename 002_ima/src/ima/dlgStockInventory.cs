/*
 * Edits one row of the stocknumbers table, its Code and Caption, in a dialog. A caller passes the
 * record to Setup before showing the dialog: an ID loads that row into the two text boxes, while
 * -1 leaves them empty for a new row. On load the title is set from recID and copyID. OK checks
 * that Code is filled, then runs an UPDATE for an existing ID or an INSERT for -1 inside a
 * transaction. It stores the new key on insert and closes with OK only after the commit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using GV;

namespace ima
{
    /// <summary>
    /// Summary description for dlgStockInventory.
    /// </summary>
    public class dlgStockInventory : Repository.dlgBase
    {
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox tbCode;
        private pComponents.pLabel pLabel2;
        private pComponents.pTextBox tbCaption;
        /// <summary>
        /// -1 means a new record. Setup sets this field, and a successful insert replaces it with
        /// the new row's ID, so the caller can read that ID after OK.
        /// </summary>
        public Int32 recID = -1;
        /// <summary>
        /// Only passed with recID to SetTitle when the form loads.
        /// </summary>
        public Int32 copyID = -1;
        // **** Standardní metody v dialogu ****
        private System.ComponentModel.IContainer components = null;

        public dlgStockInventory()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void dlgNumbersExternal_Load(object sender, System.EventArgs e)
        {
            // Runs on the Load event, so Setup must be called before the dialog is shown for the
            // title to match the record.
            this.SetTitle(this.recID, this.copyID);
            this.tbCode.Focus();
        }

        /// <summary>
        /// Načte data ze struktury do prvků dlgu.
        /// </summary>
        /// <param name="id">ID záznamu</param>
        /// <returns>0 OK; -1 error</returns>
        public Int32 Setup(Int32 id)
        {
            try
            {
                recID = id;
                TDataSetStruct dataStruct;
                DataRow data;
                // For -1 nothing is read, and the boxes keep their empty designer values.
                if (recID != -1)
                {
                    dataStruct = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM stocknumbers WHERE ID = " + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (dataStruct.BasePackage.Result != 0) return -1;
                    // If no row has this ID, indexing Rows[0] throws; the catch logs it and Setup
                    // returns -1.
                    data = dataStruct.dataSet.Tables[0].Rows[0];
                    this.SetDataRow(data);
                }
                return 0;
            }
            catch (System.Exception e)
            {
                TBaseStruct baseStruct = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Setup: " + e.Message);
                return -1;
            }
        }

        private void SetDataRow(System.Data.DataRow data)
        {
            this.tbCode.Text = data["Code"].ToString();
            this.tbCaption.Text = data["Caption"].ToString();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Trim makes a Code of only spaces count as empty; the dialog then stays open with no
            // DialogResult set. Caption may be empty.
            if (tbCode.Text.Trim() == "")
            {
                global::Utils.gf.pMessage((string)("Inventarizátor musí mít vyplněnou zkratku"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                tbCode.Focus();
            }
            else
            {

                DbCommand command = null;
                if (recID != -1)
                {
                    command = DatabaseUtils.DBUtils.CommandUpdate();
                    command.CommandText = "UPDATE stocknumbers SET " +
                                  "Code = @Code," +
                                  "Caption = @Caption" +
                                  " WHERE ID = " + recID.ToString();
                }
                else
                {
                    command = DatabaseUtils.DBUtils.CommandInsert();
                    command.CommandText = "INSERT INTO stocknumbers (iduser, Code, Caption) VALUES (" +
                                  "@iduser, @Code, @Caption)";
                    // Only an insert sets iduser, taken from GV.gv.UserData.ID; an update leaves
                    // that column unchanged.
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("iduser", GV.gv.UserData.ID));
                }
                command.Parameters.Add(DBUtils.GetDBParamString("Code", this.tbCode.Text));
                command.Parameters.Add(DBUtils.GetDBParamString("Caption", this.tbCaption.Text));
                try
                {
                    TTransactionStruct localTransaction = DBUtils.BeginTransaction();
                    // The command runs on the transaction that DBUtils holds after
                    // BeginTransaction, so the transaction has to be started first.
                    command.Transaction = DBUtils.dbTransaction;
                    int rows = command.ExecuteNonQuery();
                    if (recID == -1)
                    {
                        // Read before Commit, inside the same transaction, so it picks up the row
                        // just inserted.
                        this.recID = DBUtils.ReturnPK("stocknumbers", "ID");
                    }
                    TBaseStruct localBase = DBUtils.Commit();
                    // Cleared only after a successful commit.
                    this.DelRecOnExit = false;
                }
                catch (Exception ex)
                {
                    DatabaseUtils.DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("SaveDataInfo: " + ex.Message);
                    return;
                }
                // Not reached when the insert or update threw: that save is rolled back, logged
                // and leaves the dialog open.
                DialogResult = DialogResult.OK;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finalizer; the
            // base class then releases the form itself.
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgStockInventory));
            this.pLabel1 = new pComponents.pLabel();
            this.tbCode = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.tbCaption = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 394);
            this.pPanel1.Size = new System.Drawing.Size(398, 36);
            this.pPanel1.TabIndex = 3;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(198, 1);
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
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 15);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(65, 19);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "Zkratka";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // tbCode
            // 
            this.tbCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right))));
            this.tbCode.BackColor = System.Drawing.Color.White;
            this.tbCode.DefaultValue = double.NaN;
            this.tbCode.Font = new System.Drawing.Font("Verdana", 9F);
            this.tbCode.Location = new System.Drawing.Point(12, 37);
            this.tbCode.MaxLength = 255;
            this.tbCode.Name = "tbCode";
            this.tbCode.pColor = System.Drawing.Color.White;
            this.tbCode.pFont = new System.Drawing.Font("Verdana", 9F);
            this.tbCode.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCode.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.tbCode.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCode.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.tbCode.pText1 = "";
            this.tbCode.pText2 = "";
            this.tbCode.pText3 = "";
            this.tbCode.pType = TEditType.etText;
            this.tbCode.Size = new System.Drawing.Size(374, 22);
            this.tbCode.TabIndex = 0;
            this.tbCode.Value = "";
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 68);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(57, 19);
            this.pLabel2.TabIndex = 1;
            this.pLabel2.Text = "Název";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // tbCaption
            // 
            this.tbCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCaption.BackColor = System.Drawing.Color.White;
            this.tbCaption.DefaultValue = double.NaN;
            this.tbCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.tbCaption.Location = new System.Drawing.Point(12, 90);
            this.tbCaption.Multiline = true;
            this.tbCaption.Name = "tbCaption";
            this.tbCaption.pColor = System.Drawing.Color.White;
            this.tbCaption.pFont = new System.Drawing.Font("Verdana", 9F);
            this.tbCaption.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCaption.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.tbCaption.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCaption.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.tbCaption.pText1 = "";
            this.tbCaption.pText2 = "";
            this.tbCaption.pText3 = "";
            this.tbCaption.pType = TEditType.etText;
            this.tbCaption.Size = new System.Drawing.Size(374, 292);
            this.tbCaption.TabIndex = 0;
            this.tbCaption.Value = "";
            // 
            // dlgStockInventory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(398, 430);
            this.ControlBox = true;
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.tbCaption);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgStockInventory";
            this.SaveSettings = true;
            this.Text = "Inventarizátor";
            this.Load += new System.EventHandler(this.dlgNumbersExternal_Load);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.tbCaption, 0);
            this.Controls.SetChildIndex(this.tbCode, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
