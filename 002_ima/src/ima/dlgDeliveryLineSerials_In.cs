using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The serial numbers of the items that come in on a line: a delivery letter line (dll_ID), a purchase
    /// line (pl_ID) or a sales line taken back (sl_ID); the others are -1. Each serial is stored at once
    /// (DeliveryLineSerialsIn); the line takes at most its quantity of serials, each serial once per item.
    /// The callers switch New, Edit and Delete off for a line that can only be viewed.
    /// </summary>
    public class dlgDeliveryLineSerials_In : dlgBase
    {
        private pLabel lblItem;
        private pLabel lblSerial;
        private pTextBox txtSerial;
        private pLabel lblCount;
        private pPanel pnlTools;
        public pToolButton btnNew;
        public pToolButton btnEdit;
        public pToolButton btnDelete;
        private pDBGridViewSpecial_Ima2 gridSerials;
        private System.ComponentModel.IContainer components = null;

        private int dllID = -1;
        private int itemID = -1;
        private int plID = -1;
        private int slID = -1;
        private double quantity = 0;

        public dlgDeliveryLineSerials_In()
        {
            InitializeComponent();
            gridSerials.Language = pLanguageClass.lngMain;
        }

        public void Setup(string ItemName, double Quantity, int dll_ID, int item_ID, int pl_ID, int sl_ID)
        {
            dllID = dll_ID;
            itemID = item_ID;
            plID = pl_ID;
            slID = sl_ID;
            quantity = Quantity;
            lblItem.Text = ItemName + " (" + Functions.MakeDouble(Quantity) + ")";
            LoadSerials(-1);
        }

        // The line's own condition: all three keys, so that the serials of one line never mix with another's.
        const string LineCondition = "dll_ID = @dll AND pl_ID = @pl AND sl_ID = @sl";

        MySqlParameter[] LineParameters(params MySqlParameter[] more)
        {
            MySqlParameter[] p = new MySqlParameter[3 + more.Length];
            p[0] = DBUtils.GetDBParamInt32("@dll", dllID);
            p[1] = DBUtils.GetDBParamInt32("@pl", plID);
            p[2] = DBUtils.GetDBParamInt32("@sl", slID);
            more.CopyTo(p, 3);
            return p;
        }

        static TBaseStruct Run(string sql, MySqlParameter[] parameters)
        {
            TBaseStruct r = new TBaseStruct();
            try
            {
                MySqlCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = sql;
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                r.Result = -1;
                r.LogMessage = ex.Message;
            }
            return r;
        }

        private void LoadSerials(int locateID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT ID, SerialNo FROM DeliveryLineSerialsIn WHERE " + LineCondition + " ORDER BY ID", LineParameters());
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgDeliveryLineSerials_In: " + ds.BasePackage.LogMessage);
                return;
            }
            gridSerials.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
            gridSerials.Columns["SerialNo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            if (locateID != -1)
                gridSerials.Locate("ID", locateID);
            lblCount.Text = gridSerials.Rows.Count + " / " + Functions.MakeDouble(quantity);
        }

        /// <summary>
        /// The serial typed in, or "" after telling the user why it cannot be stored: it is empty, or the
        /// item already has it (apart from the row being edited).
        /// </summary>
        private string CheckedSerial(int exceptID)
        {
            string serial = txtSerial.Text.Trim();
            if (serial == "")
            {
                gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Type the serial number."), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtSerial.Focus();
                return "";
            }
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT ID FROM DeliveryLineSerialsIn WHERE item_ID = @item AND SerialNo = @serial AND ID <> @id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@item", itemID), DBUtils.GetDBParamString("@serial", serial), DBUtils.GetDBParamInt32("@id", exceptID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count > 0)
            {
                gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("The item already has this serial number."), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtSerial.Focus();
                return "";
            }
            return serial;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (gridSerials.Rows.Count >= quantity)
            {
                gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("The line has as many serial numbers as its quantity."), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }
            string serial = CheckedSerial(-1);
            if (serial == "") return;
            TBaseStruct r = Run("INSERT INTO DeliveryLineSerialsIn (dll_ID, pl_ID, sl_ID, item_ID, SerialNo) VALUES (@dll, @pl, @sl, @item, @serial)",
                LineParameters(DBUtils.GetDBParamInt32("@item", itemID), DBUtils.GetDBParamString("@serial", serial)));
            if (r.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgDeliveryLineSerials_In.btnNew_Click: " + r.LogMessage);
                Functions.ShowInsertError();
                return;
            }
            txtSerial.Text = "";
            LoadSerials(DBUtils.ReturnPK("DeliveryLineSerialsIn", "ID"));
            txtSerial.Focus();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (gridSerials.Rows.Count == 0) return;
            int id = gridSerials.CurrentID;
            string serial = CheckedSerial(id);
            if (serial == "") return;
            TBaseStruct r = Run("UPDATE DeliveryLineSerialsIn SET SerialNo = @serial WHERE ID = @id",
                new MySqlParameter[] { DBUtils.GetDBParamString("@serial", serial), DBUtils.GetDBParamInt32("@id", id) });
            if (r.Result != 0)
                FileUtils.WriteInLogIMA("dlgDeliveryLineSerials_In.btnEdit_Click: " + r.LogMessage);
            txtSerial.Text = "";
            LoadSerials(id);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gridSerials.Rows.Count == 0) return;
            TBaseStruct r = Run("DELETE FROM DeliveryLineSerialsIn WHERE ID = @id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@id", gridSerials.CurrentID) });
            if (r.Result != 0)
                FileUtils.WriteInLogIMA("dlgDeliveryLineSerials_In.btnDelete_Click: " + r.LogMessage);
            LoadSerials(-1);
        }

        // The serial of the chosen row goes into the box, to be changed there and stored with Edit.
        private void gridSerials_SelectionChanged(object sender, EventArgs e)
        {
            if (gridSerials.CurrentRow != null && gridSerials.Columns.Contains("SerialNo"))
                txtSerial.Text = gridSerials.CurrentRow.Cells["SerialNo"].Value.ToString();
        }

        private void dlgDeliveryLineSerials_In_Load(object sender, EventArgs e)
        {
            txtSerial.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblItem = new pComponents.pLabel();
            this.lblSerial = new pComponents.pLabel();
            this.txtSerial = new pComponents.pTextBox();
            this.lblCount = new pComponents.pLabel();
            this.pnlTools = new pComponents.pPanel();
            this.btnNew = new pComponents.pToolButton();
            this.btnEdit = new pComponents.pToolButton();
            this.btnDelete = new pComponents.pToolButton();
            this.gridSerials = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSerials)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = Properties.Resources.check2;
            this.btnCancel.Text = "Close";
            // 
            // lblItem
            // 
            this.lblItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblItem.Location = new System.Drawing.Point(8, 8);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(420, 18);
            this.lblItem.TabIndex = 0;
            // 
            // lblSerial
            // 
            this.lblSerial.Location = new System.Drawing.Point(8, 34);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(90, 18);
            this.lblSerial.TabIndex = 1;
            this.lblSerial.Text = "Serial number";
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(100, 32);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(220, 22);
            this.txtSerial.TabIndex = 2;
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(330, 34);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(98, 18);
            this.lblCount.TabIndex = 3;
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlTools
            // 
            this.pnlTools.Controls.Add(this.btnDelete);
            this.pnlTools.Controls.Add(this.btnEdit);
            this.pnlTools.Controls.Add(this.btnNew);
            this.pnlTools.Location = new System.Drawing.Point(8, 60);
            this.pnlTools.Name = "pnlTools";
            this.pnlTools.Size = new System.Drawing.Size(420, 28);
            this.pnlTools.TabIndex = 4;
            // 
            // btnNew
            // 
            this.btnNew.Image = Properties.Resources.Symbol_Add;
            this.btnNew.Location = new System.Drawing.Point(0, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(24, 24);
            this.btnNew.TabIndex = 0;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = Properties.Resources.Edit_new;
            this.btnEdit.Location = new System.Drawing.Point(28, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(24, 24);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = Properties.Resources.Symbol_Delete;
            this.btnDelete.Location = new System.Drawing.Point(56, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(24, 24);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gridSerials
            // 
            this.gridSerials.AllowUserToAddRows = false;
            this.gridSerials.AllowUserToDeleteRows = false;
            this.gridSerials.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSerials.BackgroundColor = System.Drawing.Color.Silver;
            this.gridSerials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSerials.GridSettings = grsWhite;
            this.gridSerials.Location = new System.Drawing.Point(8, 92);
            this.gridSerials.MultiSelect = false;
            this.gridSerials.Name = "gridSerials";
            this.gridSerials.ReadOnly = true;
            this.gridSerials.RowHeadersWidth = 30;
            this.gridSerials.RowTemplate.Height = 17;
            this.gridSerials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSerials.ShowChecks = false;
            this.gridSerials.ShowColProp = false;
            this.gridSerials.Size = new System.Drawing.Size(420, 260);
            this.gridSerials.TabIndex = 5;
            this.gridSerials.SelectionChanged += new System.EventHandler(this.gridSerials_SelectionChanged);
            // 
            // dlgDeliveryLineSerials_In
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 396);
            this.ControlBox = true;
            this.Controls.Add(this.gridSerials);
            this.Controls.Add(this.pnlTools);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblItem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "dlgDeliveryLineSerials_In";
            this.Text = "Serial numbers";
            this.Load += new System.EventHandler(this.dlgDeliveryLineSerials_In_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlTools.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSerials)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
