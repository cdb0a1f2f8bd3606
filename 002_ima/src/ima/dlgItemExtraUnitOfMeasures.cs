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
    /// Adds (recID == -1) or edits one extra unit of measure of an item (ItemPrices): the unit, how many
    /// of the item's main unit it holds (Default_Exch_Ratio) and the least quantity that may be typed in it
    /// (Min_Quantity_Manual_Input). dlgItemNew opens it with the item and its main unit; call Setup first.
    /// </summary>
    public class dlgItemExtraUnitOfMeasures : dlgBase
    {
        public pComboBox cbxUM;
        pLabel lblUM;
        pLabel lblRatio;
        pTextBox tbRatio;
        pLabel lblMainUM;
        pLabel lblMinQuantity;
        pTextBox tbMinQuantity;

        public int recID = -1;
        int itemID = -1;
        int mainUnitID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgItemExtraUnitOfMeasures()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0 when the units and the row (when editing) are read, -1 otherwise.
        /// </summary>
        public int Setup(int id, int ItemID, int MainUnitID)
        {
            try
            {
                recID = id;
                itemID = ItemID;
                mainUnitID = MainUnitID;
                SetTitle(recID, -1);
                Functions.FillCombo(cbxUM, "ID", "Name", "SELECT ID, Name FROM UnitOfMeasures ORDER BY Name", false, true);
                TDataSetStruct dsMain = DBUtils.GetDataSet("SELECT Name FROM UnitOfMeasures WHERE ID = ?id",
                    new MySqlParameter[] { DBUtils.GetDBParamInt32("?id", mainUnitID) });
                if (dsMain.BasePackage.Result == 0 && dsMain.dataSet.Tables[0].Rows.Count > 0)
                    lblMainUM.Text = dsMain.dataSet.Tables[0].Rows[0]["Name"].ToString();
                if (recID != -1)
                {
                    TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM ItemPrices WHERE ID = ?id",
                        new MySqlParameter[] { DBUtils.GetDBParamInt32("?id", recID) }, DBUtils.CustomCommandTimeOut_Lock);
                    if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return -1;
                    DataRow row = ds.dataSet.Tables[0].Rows[0];
                    Functions.SetComboValue(cbxUM, row["Unit_Of_Measure_ID"]);
                    tbRatio.Text = Functions.MakeDouble(row["Default_Exch_Ratio"], 4);
                    tbMinQuantity.Text = Functions.MakeDouble(row["Min_Quantity_Manual_Input"], 4);
                }
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgItemExtraUnitOfMeasures Setup: " + ex.Message);
                return -1;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int unitID = Functions.ComboSelValue(cbxUM);
            if (unitID <= 0)
            {
                gf.pMessage("Select a unit of measure.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cbxUM.Focus();
                return;
            }
            if (FinFunc.GetObjValDecimal(tbRatio.Text, 0, false) <= 0)
            {
                gf.pMessage("The exchange ratio must be greater than zero.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tbRatio.Focus();
                return;
            }
            TDataSetStruct dup = DBUtils.GetDataSet("SELECT COUNT(*) AS Cnt FROM ItemPrices WHERE Item_ID = ?item AND Unit_Of_Measure_ID = ?unit AND ID <> ?id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("?item", itemID), DBUtils.GetDBParamInt32("?unit", unitID), DBUtils.GetDBParamInt32("?id", recID) });
            if (dup.BasePackage.Result == 0 && FinFunc.GetObjValInt(dup.dataSet.Tables[0].Rows[0]["Cnt"], 0) > 0)
            {
                gf.pMessage("The item already has this unit of measure.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cbxUM.Focus();
                return;
            }

            MySqlCommand cmd;
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE ItemPrices SET Unit_Of_Measure_ID = @unit, Default_Exch_Ratio = @ratio, Min_Quantity_Manual_Input = @minQty WHERE ID = @id";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", recID));
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO ItemPrices (Item_ID, Unit_Of_Measure_ID, Default_Exch_Ratio, Min_Quantity_Manual_Input) VALUES (@item, @unit, @ratio, @minQty)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@item", itemID));
            }
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@unit", unitID));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@ratio", tbRatio.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@minQty", tbMinQuantity.Text == "" ? "0" : tbMinQuantity.Text));
            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                if (recID == -1) recID = DBUtils.ReturnPK("ItemPrices", "ID");
                DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                gf.pMessage(GV.gv.Hiba, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("dlgItemExtraUnitOfMeasures save: " + ex.Message);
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
            this.lblUM = new pLabel();
            this.cbxUM = new pComboBox();
            this.lblRatio = new pLabel();
            this.tbRatio = new pTextBox();
            this.lblMainUM = new pLabel();
            this.lblMinQuantity = new pLabel();
            this.tbMinQuantity = new pTextBox();
            this.SuspendLayout();
            //
            // btnOK
            //
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // lblUM
            //
            this.lblUM.Location = new System.Drawing.Point(8, 19);
            this.lblUM.Name = "lblUM";
            this.lblUM.Size = new System.Drawing.Size(120, 18);
            this.lblUM.Text = "Unit of measure";
            //
            // cbxUM
            //
            this.cbxUM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUM.Location = new System.Drawing.Point(134, 16);
            this.cbxUM.Name = "cbxUM";
            this.cbxUM.Size = new System.Drawing.Size(200, 23);
            this.cbxUM.TabIndex = 0;
            //
            // lblRatio
            //
            this.lblRatio.Location = new System.Drawing.Point(8, 49);
            this.lblRatio.Name = "lblRatio";
            this.lblRatio.Size = new System.Drawing.Size(120, 18);
            this.lblRatio.Text = "Exchange ratio";
            //
            // tbRatio
            //
            this.tbRatio.Location = new System.Drawing.Point(134, 46);
            this.tbRatio.Name = "tbRatio";
            this.tbRatio.Size = new System.Drawing.Size(100, 22);
            this.tbRatio.TabIndex = 1;
            //
            // lblMainUM
            //
            this.lblMainUM.Location = new System.Drawing.Point(240, 49);
            this.lblMainUM.Name = "lblMainUM";
            this.lblMainUM.Size = new System.Drawing.Size(120, 18);
            //
            // lblMinQuantity
            //
            this.lblMinQuantity.Location = new System.Drawing.Point(8, 79);
            this.lblMinQuantity.Name = "lblMinQuantity";
            this.lblMinQuantity.Size = new System.Drawing.Size(120, 18);
            this.lblMinQuantity.Text = "Min. quantity";
            //
            // tbMinQuantity
            //
            this.tbMinQuantity.Location = new System.Drawing.Point(134, 76);
            this.tbMinQuantity.Name = "tbMinQuantity";
            this.tbMinQuantity.Size = new System.Drawing.Size(100, 22);
            this.tbMinQuantity.TabIndex = 2;
            //
            // dlgItemExtraUnitOfMeasures
            //
            this.ClientSize = new System.Drawing.Size(420, 150);
            this.Controls.Add(this.lblUM);
            this.Controls.Add(this.cbxUM);
            this.Controls.Add(this.lblRatio);
            this.Controls.Add(this.tbRatio);
            this.Controls.Add(this.lblMainUM);
            this.Controls.Add(this.lblMinQuantity);
            this.Controls.Add(this.tbMinQuantity);
            this.Name = "dlgItemExtraUnitOfMeasures";
            this.Text = "Extra unit of measure";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
