/*
 * Edits the Name of one row in the ErrorReportNatures table. A caller first calls Setup with -1
 * for a new row or an existing ID, which loads that row's Name into the text box. On OK the name
 * is checked, an UPDATE or INSERT is chosen by recID and run in a DBUtils transaction. On success
 * recID holds the row's key and the dialog closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
    public class dlgErrorReportNature : Repository.dlgBase
    {
        #region Private variables
        private pComponents.pLabel label1;
        private pComponents.pTextBox txtName;

        #endregion

        #region Public variables
        /// <summary>
        /// Key of the row being edited; -1 means a new row. A successful insert replaces it with
        /// the new key, so callers can read it after OK.
        /// </summary>
        public int recID = -1;

        #endregion

        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public dlgErrorReportNature()
        {
            InitializeComponent();
        }

        #endregion

        private void dlgErrorReportNature_Load(object sender, EventArgs e)
        {
            SetTitle(recID, -1);
            txtName.Focus();
        }

        /// <summary>
        /// Returns 0 or -1. Setup(-1) loads nothing and returns 0, and Setup(5) reads the row with
        /// ID 5. A failed query returns -1, and when no row matches, Rows[0] throws, so the catch
        /// rolls back, logs and returns -1.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                if (recID != -1)
                {
                    //Load recID's data and fill all TextBoxes, etc
                    TDataSetStruct dsDataSet = new TDataSetStruct();

                    dsDataSet = DBUtils.GetDataSet("SELECT * FROM ErrorReportNatures WHERE ID=" + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (dsDataSet.BasePackage.Result != 0) return -1;

                    DataRow drow = dsDataSet.dataSet.Tables[0].Rows[0];
                    TransportData2Form(drow);
                }

                return 0;
            }
            catch (Exception err)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgErrorReportNature.Setup() -> " + err.Message);
                return -1;
            }
        }

        #region Form Transports
        /// <summary>
        /// A DBNull Name becomes an empty string through ToString.
        /// </summary>
        private void TransportData2Form(DataRow drow)
        {
            //Form <- Table
            txtName.Text = drow["Name"].ToString();
        }

        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty, but the untrimmed text is what gets saved.
            if (txtName.Text.Trim() == "")
            {
                gf.pMessage("tabNameIsRequired", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return;
            }

            DbCommand dbCommand=null;
            // recID picks the statement: an existing key updates that row, and -1 inserts a new
            // one.
            if (recID != -1)
            {
                dbCommand = DBUtils.CommandUpdate();
                dbCommand.CommandText = "UPDATE ErrorReportNatures SET Name=@Name WHERE ID=" + recID.ToString();
            }
            else
            {
                dbCommand = DBUtils.CommandInsert();
                dbCommand.CommandText = "INSERT INTO ErrorReportNatures(Name) VALUES(@Name)";
                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@UserID", GV.gv.UserData.ID));
            }

            dbCommand.Parameters.Add(DBUtils.GetDBParamString("@Name", txtName.Text));

            try
            {
                DBUtils.BeginTransaction();
                // Tying the command to the transaction opened just above keeps the statement and
                // the key lookup in one unit that commits or rolls back together.
                dbCommand.Transaction = DBUtils.dbTransaction;
                dbCommand.ExecuteNonQuery();
                // The new key is looked up before commit, so it must run inside the same
                // transaction as the insert.
                if (recID == -1) recID = DBUtils.ReturnPK("ErrorReportNatures", "ID");
                TBaseStruct bsCommit = DBUtils.Commit();
                // Cleared only once the commit returns without throwing.
                DelRecOnExit = false;
            }
            catch (Exception err)
            {
                TBaseStruct bsRollback = DBUtils.Rollback();
                // On a duplicate name the dialog stays open with focus on the name; any other
                // error is logged and the dialog stays open.
                if (Functions.IsDuplicate(err.Message))
                {
                    txtName.Focus();
                    return;
                };

                FileUtils.WriteInLogIMA("dlgErrorReportNature.btnOK_Click() -> " + err.Message);
                return;
            }

            // Reached only when the save did not throw. Setting DialogResult closes the modal
            // dialog.
            this.DialogResult = DialogResult.OK;
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgErrorReportNature));
            this.label1 = new pComponents.pLabel();
            this.txtName = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 66);
            this.pPanel1.Size = new System.Drawing.Size(567, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(367, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "1.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "2.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "17.gif");
            this.imlGridMenu.Images.SetKeyName(3, "32.png");
            this.imlGridMenu.Images.SetKeyName(4, "accept.ico");
            // 
            // label1
            // 
            this.label1.Int1 = 0;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.pText1 = "";
            this.label1.pText2 = "";
            this.label1.pText3 = "";
            this.label1.Size = new System.Drawing.Size(330, 15);
            this.label1.TabIndex = 15;
            this.label1.Text = "name";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.Location = new System.Drawing.Point(12, 32);
            this.txtName.MaxLength = 255;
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
            this.txtName.Size = new System.Drawing.Size(548, 22);
            this.txtName.TabIndex = 0;
            this.txtName.Value = "";
            // 
            // dlgErrorReportNature
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(567, 102);
            this.ControlBox = true;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtName);
            this.Name = "dlgErrorReportNature";
            this.Text = "name";
            this.Load += new System.EventHandler(this.dlgErrorReportNature_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
