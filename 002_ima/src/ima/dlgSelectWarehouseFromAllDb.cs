/*
 * Builds one list of warehouses drawn from each work server instance that the main catalog query
 * returns, lets the user pick one, and inserts a record linking that warehouse to a document.
 * Setup must run before the dialog is shown: it stores the document ID and the per-instance
 * filters, calls GetWHData to fill ds, and binds the combo to it. On OK, the chosen row is found
 * by its ID, and its database ID, name, employee ID and instance name are inserted in one
 * transaction. The new key is left in recID.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using pComponents;
using Utils;
using Utils.Definitions;

#endregion

namespace ima
{
    public partial class dlgSelectWarehouseFromAllDb : Repository.dlgBase
    {
        private pMultiColumnCombo cmbWarehouse;
        /// <summary>
        /// Maps an instance name to a warehouse filter value; when it is null or lacks an instance,
        /// that instance's warehouses are not filtered.
        /// </summary>
        private Dictionary<string, string> getConnections = null;
        private DataSet ds = null;
        private int DocID = -1;
        /// <summary>
        /// Key of the inserted record for the caller; stays -1 until ReturnPK succeeds.
        /// </summary>
        public int recID = -1;
        private IContainer components = null;

        public dlgSelectWarehouseFromAllDb()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns -1 and leaves the combo unfilled when loading fails; otherwise binds the combo
        /// and preselects the first row when there is one.
        /// </summary>
        public int Setup(int DocID, Dictionary<string, string> filter)
        {
            this.DocID = DocID;
            getConnections = filter;
            if (GetWHData() < 0)
                return -1;

            Functions.FillMultiColumnCombo(cmbWarehouse, A.Title_ID, A.Title_LName, ds, false, false);
            if (ds.Tables[0].Rows.Count > 0)
                cmbWarehouse.SelectedIndex = 0;
            return 0;
        }

        public int GetWHData()
        {
            string query = string.Format(GV.SQLString.IMA_GetWareHouses, GV.gv.IMA_MainDBName,
                GV.gv.DataCatalogID_Current);
            TDataSetStruct out_dsCatalog = DatabaseUtils.DBUtils.GetDataSet(query);
            if (out_dsCatalog.BasePackage.Result != 0)
            {
                Functions.ShowInsertError();
                FileUtils.WriteInLogIMA(A.SQLError_GetData + out_dsCatalog.BasePackage.LogMessage);
                return -1;
            }

            DataTable dt = new DataTable();
            // ID is the table key and holds a running counter, while Database_ID keeps the
            // warehouse's own ID, so rows stay distinct even if two instances return the same
            // Database_ID.
            dt.PrimaryKey = new DataColumn[] {dt.Columns.Add(A.Title_ID, typeof(int))};
            DataColumn ln = dt.Columns.Add(A.Title_LName, typeof(string));
            dt.Columns.Add(A.Title_Database_ID, typeof(int));
            dt.Columns.Add(A.Title_WorkEmplID, typeof(string));
            DataColumn itsNami = dt.Columns.Add(A.Title_IMAWorkServerInstanceName, typeof(string));

            // Counter shared across all instances: if the first instance yields 2 rows and the
            // second 3, their IDs are 1, 2 and 3, 4, 5.
            int ss = 0;
            foreach (DataRow r in out_dsCatalog.dataSet.Tables[0].Rows)
            {
                string instanceName = r[A.Title_IMAWorkServerInstanceName].ToString();
                string warehouseFilter = "";
                // The begin and end fragments wrap the filter only when a value exists for this
                // instance; otherwise an empty string goes into the query.
                if (getConnections != null && getConnections.ContainsKey(instanceName))
                    warehouseFilter = GV.SQLString.CatalogFilterBegin + getConnections[instanceName] +
                                      GV.SQLString.CatalogFilterEnd;

                string query1 = string.Format(GV.SQLString.CatalogAll, instanceName, warehouseFilter);
                // Support users get every catalog entry; other users get a query that also takes
                // their user ID.
                if (!GV.gv.UserData.isSupport)
                    query1 = string.Format(GV.SQLString.CatalogAccessibleToUser, instanceName,
                        GV.gv.UserData.ID, warehouseFilter);

                TDataSetStruct out_ds = DatabaseUtils.DBUtils.GetDataSet(query1);
                if (out_ds.BasePackage.Result != 0)
                {
                    Functions.ShowInsertError();
                    FileUtils.WriteInLogIMA(A.SQLError_GetCatalogData + out_ds.BasePackage.LogMessage);
                    // A failure on any instance abandons the whole load, so the rows gathered so
                    // far are dropped and ds is not replaced.
                    return -1;
                }

                foreach (DataRow r1 in out_ds.dataSet.Tables[0].Rows)
                {
                    DataRow row1 = dt.NewRow();
                    row1[A.Title_ID] = ++ss;
                    row1[A.Title_LName] = r1[A.Title_LName];
                    row1[A.Title_Database_ID] = r1[A.Title_Database_ID];
                    // The employee ID and instance name come from the catalog row, not from the
                    // warehouse row.
                    row1[A.Title_WorkEmplID] = r[A.Title_WorkEmplID];
                    row1[A.Title_IMAWorkServerInstanceName] = r[A.Title_IMAWorkServerInstanceName];
                    dt.Rows.Add(row1);
                }
            }

            ds = new DataSet();
            ds.Tables.Add(dt);

            return 0;
        }

        private void dlgValidEmplForm_Load(object sender, EventArgs e)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // IDs start at 1, so a value below 1 means no row is selected.
            if (Functions.ComboSelValue(cmbWarehouse) < 1)
            {
                DialogResult Answer = global::Utils.gf.pMessage(A.Mes_SelectRecord, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, "");
                cmbWarehouse.Focus();
                return;
            }

            DbCommand dbCommand = null;
            dbCommand = DatabaseUtils.DBUtils.CommandInsert();
            dbCommand.CommandText = GV.SQLString.InsertMainRecord;
            // Because ID is the primary key, this returns exactly one row for a valid selection.
            DataRow row = ds.Tables[0].Select("ID=" + Functions.ComboSelValue(cmbWarehouse))[0];

            dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("p_MainCardexDoc_ID", DocID));
            dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("p_Work_Warehouse_ID", row[A.Title_Database_ID]));
            dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("p_Work_WarehouseName", row[A.Title_LName]));
            dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("p_Work_EmplID", row[A.Title_WorkEmplID]));
            dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("p_IMAWorkServerInstanceName", row[A.Title_IMAWorkServerInstanceName]));
            
            try
            {
                DatabaseUtils.DBUtils.BeginTransaction();
                dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                int k = dbCommand.ExecuteNonQuery();
                // The key is read inside the still-open transaction, before Commit.
                recID = DatabaseUtils.DBUtils.ReturnPK("ima_MainOpers_CardexDocInfo", "ID");

                TBaseStruct out_base = DatabaseUtils.DBUtils.Commit();
            }
            catch (Exception e1)
            {
                // Any exception from the transaction, execution, key lookup or commit ends here.
                TBaseStruct out_base = DatabaseUtils.DBUtils.Rollback();
                Functions.ShowInsertError();
                FileUtils.WriteInLogIMA(A.SQLError_InsertData + e1.Message);
            }

            // Set whether or not the insert succeeded; recID keeps -1 when the failure comes
            // before ReturnPK.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectWarehouseFromAllDb));
            this.cmbWarehouse = new pComponents.pMultiColumnCombo();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 47);
            this.pPanel1.Size = new System.Drawing.Size(426, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(226, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream =
                ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Delete a group.png");
            this.imlGridMenu.Images.SetKeyName(1, "Delete.png");
            this.imlGridMenu.Images.SetKeyName(2, "Edit.png");
            this.imlGridMenu.Images.SetKeyName(3, "Group.png");
            this.imlGridMenu.Images.SetKeyName(4, "Save.png");
            //
            // cmbWarehouse
            //
            this.cmbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWarehouse.columnNames =
                ((System.Collections.Specialized.StringCollection) (resources.GetObject("cmbWarehouse.columnNames")));
            this.cmbWarehouse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouse.FormattingEnabled = true;
            this.cmbWarehouse.Location = new System.Drawing.Point(12, 12);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Size = new System.Drawing.Size(402, 23);
            this.cmbWarehouse.TabIndex = 0;
            // 
            // dlgSelectWarehouseFromAllDb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 83);
            this.ControlBox = true;
            this.Controls.Add(this.cmbWarehouse);
            this.Name = "dlgSelectWarehouseFromAllDb";
            this.Text = "Dialogs.Select Warehouse...";
            this.Load += new System.EventHandler(this.dlgValidEmplForm_Load);
            this.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
