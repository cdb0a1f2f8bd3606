/*
 * Edits the Name of one row in the ErrorReportTypes table. Setup loads an existing row into the
 * single text box, or leaves it empty when given -1. The Load handler passes recID and copyID to
 * SetTitle and focuses the name. On OK the name is validated and saved with an UPDATE or INSERT
 * inside a DBUtils transaction. After a successful save, recID holds the row's key and the dialog
 * returns OK.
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
    public class dlgErrorReportType : Repository.dlgBase
    {
        #region Private variables
        private pComponents.pLabel label1;
        private pComponents.pTextBox txtName;

        #endregion

        #region Public variables
        /// <summary>
        /// -1 means a new row. After a successful insert this holds the generated key for the
        /// caller to read.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Passed to SetTitle with recID; nothing in this class assigns it.
        /// </summary>
        public int copyID = -1;

        #endregion

        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public dlgErrorReportType()
        {
            InitializeComponent();
        }

        #endregion

        private void dlgErrorReportType_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            txtName.Focus();
        }

        /// <summary>
        /// Returns 0 on success, -1 on failure. For example Setup(3) loads the row with ID 3, and
        /// Setup(-1) only stores -1. If no row matches, Rows[0] throws and the catch rolls back,
        /// logs and returns -1.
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

                    dsDataSet = DBUtils.GetDataSet("SELECT * FROM ErrorReportTypes WHERE ID=" + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (dsDataSet.BasePackage.Result != 0) return -1;

                    DataRow drow = dsDataSet.dataSet.Tables[0].Rows[0];
                    TransportData2Form(drow);
                }

                return 0;
            }
            catch (Exception err)
            {
                TBaseStruct bsRollback = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgErrorReportType.Setup() -> " + err.Message);
                return -1;
            }
        }

        #region Form Transports
        /// <summary>
        /// ToString turns a DBNull Name into an empty string.
        /// </summary>
        private void TransportData2Form(DataRow drow)
        {
            //Form <- Table
            txtName.Text = drow["Name"].ToString();
        }

        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trim is used only for this check; the text is saved as typed.
            if (txtName.Text.Trim() == "")
            {
                gf.pMessage("tabNameIsRequired", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return;
            }

            DbCommand dbCommand = null;
            // An existing key leads to an UPDATE of that row; -1 leads to an INSERT.
            if (recID != -1)
            {
                dbCommand = DBUtils.CommandUpdate();
                dbCommand.CommandText = "UPDATE ErrorReportTypes SET Name=@Name WHERE ID=" + recID.ToString();
            }
            else
            {
                dbCommand = DBUtils.CommandInsert();
                dbCommand.CommandText = "INSERT INTO ErrorReportTypes(Name) VALUES(@Name)";
                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@UserID", GV.gv.UserData.ID));
            }

            // @Name is bound after the branch because both statements use it.
            dbCommand.Parameters.Add(DBUtils.GetDBParamString("@Name", txtName.Text));

            try
            {
                DBUtils.BeginTransaction();
                dbCommand.Transaction = DBUtils.dbTransaction;
                int numRowsAffected = dbCommand.ExecuteNonQuery();
                // The key of the inserted row is fetched while the transaction is still
                // open, before Commit.
                if (recID == -1) recID = DBUtils.ReturnPK("ErrorReportTypes", "ID");
                TBaseStruct bsCommit = DBUtils.Commit();
                // Set only after a commit that did not throw; a failed save leaves it unchanged.
                DelRecOnExit = false;
            }
            catch (Exception err)
            {
                TBaseStruct bsRollback = DBUtils.Rollback();
                // Duplicate names keep the dialog open for correction; other errors are
                // logged and the dialog stays open.
                if (Functions.IsDuplicate(err.Message))
                {
                    txtName.Focus();
                    return;
                };

                FileUtils.WriteInLogIMA("dlgErrorReportType.btnOK_Click() -> " + err.Message);
                return;
            }

            // Only a save without an exception gets here. Setting DialogResult closes the modal
            // dialog with OK.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgErrorReportType));
            this.label1 = new pComponents.pLabel();
            this.txtName = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 65);
            this.pPanel1.Size = new System.Drawing.Size(575, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(375, 1);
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
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.pText1 = "";
            this.label1.pText2 = "";
            this.label1.pText3 = "";
            this.label1.Size = new System.Drawing.Size(330, 15);
            this.label1.TabIndex = 13;
            this.label1.Text = "name";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.Location = new System.Drawing.Point(10, 31);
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
            // dlgErrorReportType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 101);
            this.ControlBox = true;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtName);
            this.Name = "dlgErrorReportType";
            this.Text = "name";
            this.Load += new System.EventHandler(this.dlgErrorReportType_Load);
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
