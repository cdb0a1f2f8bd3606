/*
 * Shows a partner's addresses in an embedded address control, lets the user choose one, and writes
 * the chosen address ID into a table and column named by the caller. Setup must run first: it
 * stores the table, key column and address column names and configures the control. Load then
 * reloads the list with AddressID. A cell click tracks the current row's ID, and OK runs a one-row
 * UPDATE inside a transaction before closing. The grid layout is saved when the form closes.
 */
using Repository;
using Utils;
using System.Windows.Forms;
using System;

namespace ima
{
    public class dlgSelectPartnerAddress : Repository.dlgBase
    {
        ucAddressPartner            UserControl1;
        public int                  ContractID = -1;
        public int                  recID = -1;
        public int                  AddressID = -1;
        /// <summary>
        /// Setup copies this into the control, so it takes effect only if assigned before Setup is
        /// called.
        /// </summary>
        public string               ignoreAddressIDList = "";
        string                      TableName = "";
        string                      IdFieldName = "";
        string                      AddressIdFieldName = "";
        private System.ComponentModel.IContainer components = null;

        public dlgSelectPartnerAddress() : base()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which creates UserControl1 and with it the
            // grid.
            this.UserControl1.grd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellClick);
        }
        public int Setup(int id, int partnerID, int contractID, string TableName, string IdFieldName, string AddressIdFieldName)
        {
            recID = id;
            ContractID = contractID;
            this.TableName = TableName;
            this.IdFieldName = IdFieldName;
            this.AddressIdFieldName = AddressIdFieldName;
            UserControl1.displayType = SysEnums.seAddressDisplayType.adt_all;
            UserControl1.ParentName = this.Name;
            UserControl1.PartnerID = partnerID;
            UserControl1.lblTitle.Text = pLanguageClass.lngMain.TranslateOneValue("Választott ügyvitelhez tartozó címek");
            UserControl1.IgnoreAddressIDList = ignoreAddressIDList;
            UserControl1.ShowFilter = true;
            // Loads the list once with -1. Load reloads it with AddressID, which is still -1
            // unless the caller set it.
            UserControl1.GetAddress(-1);
            return 0;
        }
        void btnOK_Click(object sender, EventArgs e)
        {
            if (UserControl1.grd.CurrentID == -1)
            {
                gf.pMessage("Nem választott rekordot", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }
            AddressID = UserControl1.grd.CurrentID;
            System.Data.Common.DbCommand cmd = null; cmd = DatabaseUtils.DBUtils.CommandUpdate();
            // Table and column names are formatted into the SQL text because parameters can only
            // carry values. Only the row key and the address ID are bound as parameters.
            cmd.CommandText = string.Format(@"UPDATE {0} 
                                        SET {2} = @v_addrid where {1} = @v_recid ",
                                        TableName, IdFieldName, AddressIdFieldName);
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@v_recid",  ContractID));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@v_addrid", AddressID));
            try
            {
                DatabaseUtils.DBUtils.BeginTransaction();
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                DatabaseUtils.DBUtils.Commit();
                // This is cleared only after a commit. On an exception the transaction is rolled
                // back, the message is logged, and the dialog still closes with OK.
                DelRecOnExit = false;
            }
            catch (Exception exc)
            {
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("PartnerAddress save error: " + exc.Message);
            }
            this.DialogResult = DialogResult.OK;
        }
        void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserControl1.SaveGridState();
        }
        void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row or header column report index -1 and are ignored.
            if (e.ColumnIndex <= -1 || e.RowIndex <= -1) return;
            AddressID = UserControl1.grd.CurrentID;
        }
        private void dlgSelectPartnerAddress_Load(object sender, EventArgs e)
        {
            UserControl1.GetAddress(AddressID);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectPartnerAddress));
            this.UserControl1 = new ucAddressPartner();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            this.pPanel1.Location = new System.Drawing.Point(0, 356);
            this.pPanel1.Size = new System.Drawing.Size(768, 36);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.pPanel3.Location = new System.Drawing.Point(568, 1);
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "grid_menu_0");
            this.imlGridMenu.Images.SetKeyName(1, "grid_menu_1");
            this.imlGridMenu.Images.SetKeyName(2, "grid_menu_2");
            this.imlGridMenu.Images.SetKeyName(3, "grid_menu_3");
            this.imlGridMenu.Images.SetKeyName(4, "grid_menu_4");
            this.UserControl1.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.UserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControl1.Location = new System.Drawing.Point(0, 0);
            this.UserControl1.Name = "UserControl1";
            this.UserControl1.Size = new System.Drawing.Size(768, 356);
            this.UserControl1.TabIndex = 2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 392);
            this.ControlBox = true;
            this.Controls.Add(this.UserControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgSelectPartnerAddress";
            this.SaveSettings = true;
            this.Text = "Partner addresses";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.dlgSelectPartnerAddress_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.UserControl1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
