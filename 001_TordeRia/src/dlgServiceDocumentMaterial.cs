using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using TordeRia.UtilClasses;
using Utils;
using Utils.Definitions;

namespace TordeRia
{
    /// <summary>
    /// One material line of a service document (ServiceDocs_Lines): the item, its description, the
    /// quantity in a unit of the item and, for a used material (line type 0), the warehouse it is taken
    /// from. The quantity is also kept in the item's base unit (SDocL_QuantitySI). A closed document
    /// (status 4) is only shown.
    /// </summary>
    public class dlgServiceDocumentMaterial : Repository.dlgBase
    {
        public int recID = -1;
        private int docID = -1;
        private int lineType = 0;
        public pComponents.pMultiColumnCombo cbxItem;
        public pComponents.pTextBox tbDescription;
        private pComponents.pTextBox tbQuantity;
        private pComponents.pComboBox cbxUM;
        private pComponents.pComboBox cbxWarehouse;

        public dlgServiceDocumentMaterial()
        {
            InitializeComponent();
        }

        public int Setup(int id, int DocID, int LineType, int docStatus)
        {
            recID = id;
            docID = DocID;
            lineType = LineType;
            string warehouses = Functions.GetWarehousesForOneUser();
            Functions.FillMultiColumnCombo(cbxItem, "Item_ID", "LangVal_Value", Functions.GetItemDBForServiceDocMaterials(warehouses).dataSet, false, false);
            Functions.FillCombo(cbxWarehouse, "WH_ID", "WH_Name", "select WH_ID, WH_Name from Warehouse where WH_ID in (" + warehouses + ") order by WH_Name", false, true);
            cbxWarehouse.Visible = lineType == 0;
            btnOK.Enabled = docStatus != 4;
            if (recID == -1)
                return 0;

            TDataSetStruct ds = DBUtils.GetDataSet("select * from ServiceDocs_Lines where SDocL_ID=@id", new System.Data.SqlClient.SqlParameter("@id", recID));
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
            {
                FileUtils.WriteInLogIMA("dlgServiceDocumentMaterial.Setup: " + ds.BasePackage.LogMessage);
                return -1;
            }
            DataRow dr = ds.dataSet.Tables[0].Rows[0];
            Functions.SetComboValue(cbxItem, dr["SDocL_ItemID"]);
            Functions.SetComboValue(cbxUM, dr["SDocL_UMID"]);
            Functions.SetComboValue(cbxWarehouse, dr["SDocL_WHID"]);
            tbDescription.Text = dr["SDocL_Desc"].ToString();
            tbQuantity.Value = dr["SDocL_Quantity"];
            return 0;
        }

        private void cbxItem_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Functions.ComboSelValue(cbxItem) < 1)
                return;
            Functions.FillCombo(cbxUM, "UM_ID", "UM_DisplayCode", Functions.GetUnitOfMeasureDSForOneItem(Functions.ComboSelValue(cbxItem)).dataSet, false);
            if (cbxUM.Items.Count > 0)
                cbxUM.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (tbDescription.Text.Trim() == "" || FinFunc.GetObjValDecimal(tbQuantity.Value, 0) <= 0 || lineType == 0 && Functions.ComboSelValue(cbxWarehouse) < 1)
            {
                GlobalFunctions.pMessage("Please fill in the description, the quantity and the warehouse!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            decimal multiplier = cbxUM.SelectedIndex < 0 ? 1 : FinFunc.GetObjValDecimal(((DataRowView)cbxUM.SelectedItem)["UM_Multiplier"], 1);
            DbCommand cmd;
            if (recID == -1)
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = @"insert into ServiceDocs_Lines (SDocL_SDocID, SDocL_Type, SDocL_ItemID, SDocL_Desc, SDocL_Quantity, SDocL_QuantitySI, SDocL_UMID, SDocL_WHID)
                    values (@SDocL_SDocID, @SDocL_Type, @SDocL_ItemID, @SDocL_Desc, @SDocL_Quantity, @SDocL_QuantitySI, @SDocL_UMID, @SDocL_WHID)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@SDocL_SDocID", docID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@SDocL_Type", lineType));
            }
            else
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = @"update ServiceDocs_Lines set SDocL_ItemID=@SDocL_ItemID, SDocL_Desc=@SDocL_Desc, SDocL_Quantity=@SDocL_Quantity,
                    SDocL_QuantitySI=@SDocL_QuantitySI, SDocL_UMID=@SDocL_UMID, SDocL_WHID=@SDocL_WHID where SDocL_ID=@SDocL_ID";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@SDocL_ID", recID));
            }
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SDocL_ItemID", Functions.ComboSelValue(cbxItem)));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@SDocL_Desc", tbDescription.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@SDocL_Quantity", tbQuantity.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@SDocL_QuantitySI", FinFunc.GetObjValDecimal(tbQuantity.Value, 0) * multiplier));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SDocL_UMID", Functions.ComboSelValue(cbxUM)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SDocL_WHID", Functions.ComboSelValue(cbxWarehouse)));
            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                if (recID == -1)
                    recID = DBUtils.ReturnPK("ServiceDocs_Lines", "SDocL_ID");
                DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgServiceDocumentMaterial.btnOK_Click: " + ex.Message);
                Functions.ShowInsertError();
            }
        }

        private void InitializeComponent()
        {
            this.cbxItem = new pComponents.pMultiColumnCombo();
            this.tbDescription = new pComponents.pTextBox();
            this.tbQuantity = new pComponents.pTextBox();
            this.cbxUM = new pComponents.pComboBox();
            this.cbxWarehouse = new pComponents.pComboBox();
            this.SuspendLayout();
            this.cbxItem.Location = new Point(12, 12);
            this.cbxItem.Size = new Size(408, 22);
            this.cbxItem.SelectedValueChanged += new EventHandler(this.cbxItem_SelectedValueChanged);
            this.tbDescription.Location = new Point(12, 44);
            this.tbDescription.Size = new Size(408, 22);
            this.tbQuantity.pType = TEditType.etFloat;
            this.tbQuantity.Location = new Point(12, 76);
            this.tbQuantity.Size = new Size(120, 22);
            this.cbxUM.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxUM.Location = new Point(140, 76);
            this.cbxUM.Size = new Size(100, 22);
            this.cbxWarehouse.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxWarehouse.Location = new Point(12, 108);
            this.cbxWarehouse.Size = new Size(408, 22);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.ClientSize = new Size(432, 180);
            this.Controls.AddRange(new Control[] { this.cbxItem, this.tbDescription, this.tbQuantity, this.cbxUM, this.cbxWarehouse });
            this.Name = "dlgServiceDocumentMaterial";
            this.Text = "ServiceDocs_Lines";
            this.ResumeLayout(false);
        }
    }
}
