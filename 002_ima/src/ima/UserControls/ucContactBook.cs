using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

using Utils;
using DatabaseUtils;

namespace ima.UserControls
{
    /// <summary>
    /// Shared body of ucPhone, ucEmail and ucMessengerAddress: lists the rows of one table that
    /// belong to the owner set (address, bank account, contact person or employee), edits them in
    /// the owner's dialog with the row locked, deletes them, and keeps the grid column settings
    /// under ParentName. Only owner IDs other than -1 filter; with none set the list stays empty.
    /// </summary>
    public class ucContactBook : UserControl
    {
        public string ParentName = "";
        public int AddressID = -1;
        public int BankAccID = -1;
        public int ContactID = -1;
        public int EmployeeID = -1;

        public pComponents.pDBGridViewSpecial_Ima2 grd;
        private pComponents.pToolButton btnNew;
        private pComponents.pToolButton btnEdit;
        private pComponents.pToolButton btnDelete;
        private readonly string table, key;
        private readonly string[] ownerColumns;

        /// <summary>
        /// ownerColumns name the table's columns for AddressID, BankAccID, ContactID and
        /// EmployeeID, in that order; null where the table has none.
        /// </summary>
        public ucContactBook(string tableName, string keyField, string[] ownerColumns, string title)
        {
            table = tableName;
            key = keyField;
            this.ownerColumns = ownerColumns;

            grd = new pComponents.pDBGridViewSpecial_Ima2();
            grd.Name = "grd";
            grd.GridSettings = new pComponents.pDBGridSettings();
            grd.Dock = DockStyle.Fill;
            grd.AllowUserToAddRows = grd.AllowUserToDeleteRows = grd.MultiSelect = false;
            grd.ReadOnly = true;
            grd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grd.BackgroundColor = System.Drawing.Color.White;
            grd.BorderStyle = BorderStyle.None;
            grd.RowHeadersWidth = 25;
            grd.ShowColProp = true;
            grd.Language = pLanguageClass.lngMain;
            grd.pOnPropChangeClick += delegate { GridFunctions.EditGridProperties(grd, ParentName); };
            grd.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { if (e.ColumnIndex > -1 && e.RowIndex > -1) btn_Click(btnEdit, null); };

            btnNew = NewButton("Nový", global::ima.Properties.Resources.document_add, 3, btn_Click);
            btnEdit = NewButton("Upravit", global::ima.Properties.Resources.Edit_new, 84, btn_Click);
            btnDelete = NewButton("Smazat", global::ima.Properties.Resources.document_delete, 175, btnDelete_Click);

            pComponents.pPanel tools = new pComponents.pPanel();
            tools.Dock = DockStyle.Top;
            tools.Height = 29;
            tools.Controls.AddRange(new Control[] { btnNew, btnEdit, btnDelete });

            pComponents.pLabel lblTitle = new pComponents.pLabel();
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 20;
            lblTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            lblTitle.Text = title;

            BackColor = System.Drawing.Color.Transparent;
            Size = new System.Drawing.Size(250, 250);
            Controls.Add(grd);
            Controls.Add(tools);
            Controls.Add(lblTitle);
        }

        private static pComponents.pToolButton NewButton(string text, System.Drawing.Image image, int left, EventHandler click)
        {
            pComponents.pToolButton b = new pComponents.pToolButton();
            b.Text = text;
            b.Image = image;
            b.Location = new System.Drawing.Point(left, 0);
            b.Size = new System.Drawing.Size(left == 3 ? 75 : 85, 28);
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderSize = 0;
            b.TextImageRelation = TextImageRelation.ImageBeforeText;
            b.TabStop = false;
            b.Click += click;
            return b;
        }

        /// <summary>
        /// Reloads the owner's rows; LocateID of -1 reloads without moving to a row.
        /// </summary>
        protected void GetRows(int LocateID)
        {
            int[] ids = { AddressID, BankAccID, ContactID, EmployeeID };
            string sql = "select * from " + table + " where 1=1";
            int owners = 0;
            MySqlParameter[] pars = new MySqlParameter[4];
            for (int i = 0; i < 4; i++)
            {
                pars[i] = new MySqlParameter("@owner" + i, ids[i]);
                if (ids[i] != -1 && ownerColumns[i] != null) { sql += " and " + ownerColumns[i] + "=@owner" + i; owners++; }
            }
            if (owners == 0) sql += " and 1=0";

            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(sql, pars);

            if (ds.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(grd, ParentName);
                grd.Setup(ds.dataSet, key, GV.gv.UserData.HeadersMultiline);

                if (LocateID != -1)
                    grd.Locate(key, LocateID);
            }
            else
                FileUtils.WriteInLogIMA(Name + ".GetRows: " + ds.BasePackage.LogMessage);

            btnEdit.Enabled = btnDelete.Enabled = grd.Rows.Count > 0;
        }

        /// <summary>
        /// Opens the owner's dialog on record id (-1 for a new one) and returns the saved record's
        /// ID, or -1 when nothing was saved.
        /// </summary>
        protected virtual int EditRow(int id)
        {
            return -1;
        }

        private void btn_Click(object sender, EventArgs e)
        {
            int ID = -1;
            try
            {
                if (sender == btnEdit)
                {
                    if (Locking.IsRecordLocked(table, grd.CurrentID))
                        return;
                    Locking.LockRecord(table, grd.CurrentID);
                    ID = grd.CurrentID;
                }

                int saved = EditRow(ID);
                if (saved != -1)
                    GetRows(saved);
            }
            catch (Exception ex)
            {
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(Name + ".btn_Click:" + ex.Message);
            }
            finally
            {
                if (ID != -1)
                    Locking.UnlockOwnRecord(table, ID);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // DeleteRecord asks the user itself; 0 means the row is gone.
            if (DBUtils.DeleteRecord(table, key, grd.CurrentID) == 0)
                GetRows(-1);
        }

        public void SaveGridState()
        {
            GridFunctions.SaveGridProperties(grd, ParentName);
        }
    }
}
