using System;
using System.Data;
using System.Windows.Forms;
using pComponents;
using Utils;
using Utils.Definitions;
using Repository;
using DatabaseUtils;
using MySql.Data.MySqlClient;

namespace ima
{
    /// <summary>
    /// Adds (recID == -1) or edits one raw material of an item (ItemMaterial): the material item and its quantity.
    /// dlgItemNew opens it with the item; call Setup first.
    /// </summary>
    public class dlgItemRawMaterial : dlgBase
    {
        pLabel lblMaterial;
        pMultiColumnCombo cbxMaterial;
        pLabel lblQuantity;
        pTextBox tbQuantity;

        public int recID = -1;
        int itemID = -1;
        /// <summary>The item dialog's UpAllItems box as it was when this dialog was opened; nothing here reads it.</summary>
        bool upAllItems = false;

        private System.ComponentModel.IContainer components = null;

        public dlgItemRawMaterial()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0 when the items and the row (when editing) are read, -1 otherwise.
        /// </summary>
        public int Setup(int id, int ItemID, bool UpAllItems)
        {
            try
            {
                recID = id;
                itemID = ItemID;
                upAllItems = UpAllItems;
                SetTitle(recID, -1);
                Functions.FillMultiColumnCombo(cbxMaterial, "ID", "Name",
                    "SELECT ID, Code, Name FROM items WHERE DELETED = 0 AND ID <> " + itemID.ToString() + " ORDER BY Name", false, true);
                if (recID != -1)
                {
                    TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM ItemMaterial WHERE Item_Material_ID = ?id",
                        new MySqlParameter[] { DBUtils.GetDBParamInt32("?id", recID) }, DBUtils.CustomCommandTimeOut_Lock);
                    if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return -1;
                    DataRow row = ds.dataSet.Tables[0].Rows[0];
                    Functions.SetComboValue(cbxMaterial, row["Material_Item_ID"]);
                    tbQuantity.Text = Functions.MakeDouble(row["Quantity"], 4);
                }
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgItemRawMaterial Setup: " + ex.Message);
                return -1;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int materialID = Functions.ComboSelValue(cbxMaterial);
            if (materialID <= 0)
            {
                gf.pMessage("Select the raw material.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cbxMaterial.Focus();
                return;
            }
            if (FinFunc.GetObjValDecimal(tbQuantity.Text, 0, false) <= 0)
            {
                gf.pMessage("The quantity must be greater than zero.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tbQuantity.Focus();
                return;
            }

            MySqlCommand cmd;
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE ItemMaterial SET Material_Item_ID = @material, Quantity = @quantity WHERE Item_Material_ID = @id";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", recID));
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO ItemMaterial (Item_ID, Material_Item_ID, Quantity) VALUES (@item, @material, @quantity)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@item", itemID));
            }
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@material", materialID));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@quantity", tbQuantity.Text));
            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                if (recID == -1) recID = DBUtils.ReturnPK("ItemMaterial", "Item_Material_ID");
                DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                gf.pMessage(GV.gv.Hiba, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("dlgItemRawMaterial save: " + ex.Message);
            }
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
            this.lblMaterial = new pLabel();
            this.cbxMaterial = new pMultiColumnCombo();
            this.lblQuantity = new pLabel();
            this.tbQuantity = new pTextBox();
            this.SuspendLayout();
            //
            // btnOK
            //
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // lblMaterial
            //
            this.lblMaterial.Location = new System.Drawing.Point(8, 19);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new System.Drawing.Size(100, 18);
            this.lblMaterial.Text = "Raw material";
            //
            // cbxMaterial
            //
            this.cbxMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMaterial.Location = new System.Drawing.Point(114, 16);
            this.cbxMaterial.Name = "cbxMaterial";
            this.cbxMaterial.Size = new System.Drawing.Size(260, 23);
            this.cbxMaterial.TabIndex = 0;
            //
            // lblQuantity
            //
            this.lblQuantity.Location = new System.Drawing.Point(8, 49);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(100, 18);
            this.lblQuantity.Text = "Quantity";
            //
            // tbQuantity
            //
            this.tbQuantity.Location = new System.Drawing.Point(114, 46);
            this.tbQuantity.Name = "tbQuantity";
            this.tbQuantity.Size = new System.Drawing.Size(100, 22);
            this.tbQuantity.TabIndex = 1;
            //
            // dlgItemRawMaterial
            //
            this.ClientSize = new System.Drawing.Size(420, 120);
            this.Controls.Add(this.lblMaterial);
            this.Controls.Add(this.cbxMaterial);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.tbQuantity);
            this.Name = "dlgItemRawMaterial";
            this.Text = "Raw material";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
